using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Zenritro.ZENLELIX.Business.Model
{
    public class TestQuestion
    {
        public int Number { get; set; }
        public Question Question { get; set; }
        public List<TestAnswer> TestAnswers { get; set; } = new List<TestAnswer>();
        public bool MarkedForReview { get; set; }
        public int Displayed { get; set; }

        [XmlIgnore]
        public TimeSpan Spent { get; set; }

        [XmlElement("Spent")]
        public string SpentText
        {
            get { return XmlConvert.ToString(Spent); }
            set { Spent = XmlConvert.ToTimeSpan(value); }
        }

        /// <summary>
        /// A question is answered once at least one of its answers is marked.
        /// </summary>
        public bool Answered
        {
            get { return TestAnswers.Exists(a => a.AnsweredValue); }
        }

        /// <summary>
        /// A question is correct when every answer is marked exactly as its correct value says.
        /// </summary>
        public bool IsCorrect
        {
            get { return TestAnswers.TrueForAll(a => a.AnsweredValue == a.Answer.CorrectValue); }
        }
    }
}
