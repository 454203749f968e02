/*
 * Checks small UI parts on their own: stripping HTML from question text, listing questions with
 * their answered marks, and the answer list control. That control writes the choice into the model
 * before it raises CheckedChanged, so handlers see the model already updated.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using Zenritro.ZENLELIX.Business.Model;
using Zenritro.ZENLELIX.Mono.Code;
using Zenritro.ZENLELIX.Mono.UserControls;

namespace Zenritro.ZENLELIX.Mono.Tests
{
    public class UiPartsTests
    {
        [Theory]
        [InlineData("<p>Kolik je <b>2&nbsp;+&nbsp;2</b>?</p>", "Kolik je 2\u00a0+\u00a02?")]
        [InlineData(null, "")]
        public void RemoveHTMLElements_StripsTagsAndDecodesEntities(string html, string expected)
        {
            // Tags are dropped and &nbsp; becomes U+00A0, not a plain space, while null gives an
            // empty string.
            Assert.Equal(expected, StringTools.RemoveHTMLElements(html));
        }

        [Fact]
        public void GetQuestionInfo_MarksOnlyAnsweredQuestionsInOrder()
        {
            Test test = new Test();
            test.TestQuestions.Add(TestData.Question(7, QuestionType.SingleSelection, "A", "?", false, true));
            test.TestQuestions.Add(TestData.Question(8, QuestionType.SingleSelection, "A", "?", false, false));
            test.TestQuestions[0].TestAnswers[1].AnsweredValue = true;

            List<QuestionInfo> info = QuestionInfo.GetQuestionInfo(test);

            Assert.Equal(2, info.Count);
            // Number comes from the question, and Index from its position in the test.
            Assert.Equal(new[] { 7, 8 }, new[] { info[0].Number, info[1].Number });
            Assert.Equal(new[] { 0, 1 }, new[] { info[0].Index, info[1].Index });
            // Answered holds some text for an answered question and an empty string for one that
            // isn't answered.
            Assert.NotEmpty(info[0].Answered);
            Assert.Equal(string.Empty, info[1].Answered);
        }

        [Fact]
        public void AnswerList_SingleSelection_WritesChoiceBeforeCheckedChanged()
        {
            TestQuestion tq = TestData.Question(1, QuestionType.SingleSelection, "A", "?", false, false, false);
            List<bool[]> seen = new List<bool[]>();
            using (Form form = new Form())
            {
                ucAnswerList list = new ucAnswerList(tq);
                // The handler copies the answers at the moment it runs, so each copy shows whether
                // the model had already changed.
                list.CheckedChanged += (s, e) => seen.Add(tq.TestAnswers.ConvertAll(a => a.AnsweredValue).ToArray());
                form.Controls.Add(list);
                list.Initialize();
                // Each answer's text is prefixed with a letter.
                Assert.Equal("A) Odpověď 1", list.Controls[0].Text);

                ((RadioButton)list.Controls[0]).Checked = true;
                ((RadioButton)list.Controls[1]).Checked = true;
            }

            // Moving the choice to the second button raises one event, not a second one for the
            // first button being unchecked.
            Assert.Equal(2, seen.Count);
            Assert.Equal(new[] { true, false, false }, seen[0]);
            Assert.Equal(new[] { false, true, false }, seen[1]);
        }

        [Fact]
        public void AnswerList_MultipleSelection_WritesChecksBeforeCheckedChanged()
        {
            TestQuestion tq = TestData.Question(1, QuestionType.MultipleSelection, "A", "?", false, false, false);
            tq.TestAnswers[0].AnsweredValue = true;
            List<bool[]> seen = new List<bool[]>();
            using (Form form = new Form())
            {
                ucAnswerList list = new ucAnswerList(tq);
                list.CheckedChanged += (s, e) => seen.Add(tq.TestAnswers.ConvertAll(a => a.AnsweredValue).ToArray());
                form.Controls.Add(list);
                list.Initialize();
                // The initial checks are taken from the model's AnsweredValue.
                Assert.True(((CheckBox)list.Controls[0]).Checked);

                ((CheckBox)list.Controls[2]).Checked = true;
                ((CheckBox)list.Controls[0]).Checked = false;
            }

            // Two changes raise two events, and each event sees the model already updated.
            Assert.Equal(2, seen.Count);
            Assert.Equal(new[] { true, false, true }, seen[0]);
            Assert.Equal(new[] { false, false, true }, seen[1]);
        }
    }
}
