using System.Collections.Generic;
using Zenritro.ZENLELIX.Business.Model;

namespace Zenritro.ZENLELIX.Mono.Code
{
    /// <summary>
    /// One row of FormTest's question list.
    /// </summary>
    public class QuestionInfo
    {
        // The mark shown for an answered question.
        private const string AnsweredMark = "\u2713";

        public int Number { get; private set; }
        public string Answered { get; private set; }
        /// <summary>
        /// The question's index in Test.TestQuestions.
        /// </summary>
        public int Index { get; private set; }

        public static List<QuestionInfo> GetQuestionInfo(Test test)
        {
            List<QuestionInfo> list = new List<QuestionInfo>(test.TestQuestions.Count);
            for (int i = 0; i < test.TestQuestions.Count; i++)
            {
                TestQuestion tq = test.TestQuestions[i];
                list.Add(new QuestionInfo
                {
                    Number = tq.Number,
                    Answered = tq.Answered ? AnsweredMark : string.Empty,
                    Index = i
                });
            }
            return list;
        }
    }
}
