/*
 * One test of a set with its questions, service URLs and timestamps, as it is read from and
 * written back to the set's XML file. Each TimeSpan sits in an ignored property and is serialized
 * through a string twin, because XmlSerializer writes a TimeSpan as an empty element. The
 * stopwatch and the link back to the set exist only at run time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace Zenritro.ZENLELIX.Business.Model
{
    public class Test
    {
        public int Id { get; set; }
        public TestTemplate TestTemplate { get; set; }
        public string ServiceUrl1 { get; set; }
        public string ServiceUrl2 { get; set; }
        public DateTime DateOpened { get; set; }
        public DateTime DateStarted { get; set; }
        public DateTime DateEnded { get; set; }
        /// <summary>
        /// Starts as an empty list, so a test whose file holds no questions has a count of zero
        /// rather than a null list.
        /// </summary>
        public List<TestQuestion> TestQuestions { get; set; } = new List<TestQuestion>();

        /// <summary>
        /// The set this test belongs to; set when the set is loaded.
        /// </summary>
        [XmlIgnore]
        public TestSet TestSet { get; set; }

        [XmlIgnore]
        public TimeSpan Duration { get; set; }

        [XmlElement("Duration")]
        public string DurationText
        {
            // XmlConvert writes an ISO 8601 duration, so 45 minutes becomes "PT45M", and
            // ToTimeSpan reads that form back. A malformed value throws while the set is loading.
            get { return XmlConvert.ToString(Duration); }
            set { Duration = XmlConvert.ToTimeSpan(value); }
        }

        [XmlIgnore]
        public TimeSpan WarningInterval { get; set; }

        [XmlElement("WarningInterval")]
        public string WarningIntervalText
        {
            get { return XmlConvert.ToString(WarningInterval); }
            set { WarningInterval = XmlConvert.ToTimeSpan(value); }
        }

        /// <summary>
        /// Runs while the test's time runs; not stored.
        /// </summary>
        [XmlIgnore]
        public Stopwatch Elapsed { get; } = new Stopwatch();

        public int TestQuestionsAnswered
        {
            // Builds a filtered copy of the list on each read and counts the questions with at
            // least one marked answer.
            get { return TestQuestions.FindAll(q => q.Answered).Count; }
        }
    }
}
