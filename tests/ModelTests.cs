/*
 * Checks the model classes without any forms: finding a set by its code and checking its student
 * key, deciding whether a question is answered and correct, and saving a set back to its file.
 * Sets are written by TestData.Folder into a new folder and read back with
 * GetTestSetHeader2Client, so each test sees only the files it wrote itself.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;
using Zenritro.ZENLELIX.Business.Model;

namespace Zenritro.ZENLELIX.Mono.Tests
{
    public class ModelTests
    {
        [Fact]
        public void LookUpsFindTheSetByCodeAndCheckItsPassword()
        {
            // With two sets in one folder, the lookup has to pick by test key and not just take
            // the first file.
            TestData.Folder(TestData.Set("KOD1", "HESLO1"), TestData.Set("KOD2", "HESLO2"));

            Assert.Equal("HESLO2", TestSet.GetTestSetHeader2Client("KOD2").StudentKey);
            Assert.True(TestSet.Exists2Client("KOD1"));
            // An unknown code gives null rather than throwing.
            Assert.Null(TestSet.GetTestSetHeader2Client("KOD3"));
            Assert.False(TestSet.Exists2Client("KOD3"));

            TestSet testSet;
            Assert.True(TestSet.AreKeysValid("KOD1", "HESLO1", out testSet));
            Assert.Equal("KOD1", testSet.TestKey);
            Assert.False(TestSet.AreKeysValid("KOD1", "HESLO2", out testSet));
            // A wrong student key fails and also leaves the out value null.
            Assert.Null(testSet);
            Assert.False(TestSet.AreKeysValid("KOD3", "HESLO1", out testSet));
        }

        [Fact]
        public void SingleSelectionIsAnsweredByAnyMarkAndCorrectOnlyByTheRightOne()
        {
            TestQuestion question = TestData.Question(1, QuestionType.SingleSelection, "A", "?", false, true);
            // Putting the question in a test lets TestQuestionsAnswered count it, and the second
            // question has no mark, so the count is 1.
            Test test = TestData.Test(1, TestType.Test, TimeSpan.Zero, null, question, TestData.Question(2, QuestionType.SingleSelection, "A", "?", true));
            Assert.False(question.Answered);
            Assert.False(question.IsCorrect);

            // Marking the wrong answer makes the question answered but not correct.
            question.TestAnswers[0].AnsweredValue = true;
            Assert.True(question.Answered);
            Assert.False(question.IsCorrect);
            Assert.Equal(1, test.TestQuestionsAnswered);

            question.TestAnswers[0].AnsweredValue = false;
            question.TestAnswers[1].AnsweredValue = true;
            Assert.True(question.IsCorrect);
        }

        [Fact]
        public void MultipleSelectionIsCorrectOnlyWithEveryRightAnswerAndNoWrongOne()
        {
            // Answers 1 and 3 are correct and answer 2 is wrong.
            TestQuestion question = TestData.Question(1, QuestionType.MultipleSelection, "A", "?", true, false, true);
            question.TestAnswers[0].AnsweredValue = true;
            Assert.True(question.Answered);
            // One of the two correct answers is not enough.
            Assert.False(question.IsCorrect);

            question.TestAnswers[2].AnsweredValue = true;
            Assert.True(question.IsCorrect);

            question.TestAnswers[1].AnsweredValue = true;
            // Adding the wrong answer spoils a selection that was otherwise complete.
            Assert.False(question.IsCorrect);
        }

        [Fact]
        public void SaveWritesTheAnswersTimesAndImageBackToTheSetsFile()
        {
            TestQuestion question = TestData.Question(1, QuestionType.SingleSelection, "A", "<b>?</b>", false, true);
            // The image checks that Save keeps it, and only its size is compared after reloading.
            question.Question.Image = new Bitmap(4, 3);
            TestData.Folder(TestData.Set("KOD1", "HESLO1", TestData.Test(7, TestType.School, TimeSpan.FromMinutes(2), null, question)));
            TestSet testSet = TestSet.GetTestSetHeader2Client("KOD1");
            testSet.Tests[0].TestQuestions[0].TestAnswers[1].AnsweredValue = true;
            testSet.Tests[0].TestQuestions[0].Spent = TimeSpan.FromSeconds(42);
            testSet.Tests[0].DateEnded = new DateTime(2026, 12, 14, 10, 30, 0);

            Exception exception;
            string text = testSet.Save(out exception);

            Assert.Null(exception);
            Assert.Contains("<AnsweredValue>true</AnsweredValue>", text);
            // Reading the file again gives a new set whose test links back to that set.
            Test loaded = TestSet.GetTestSetHeader2Client("KOD1").Tests[0];
            Assert.Same(loaded.TestSet.Tests[0], loaded);
            Assert.True(loaded.TestQuestions[0].IsCorrect);
            Assert.Equal(TimeSpan.FromSeconds(42), loaded.TestQuestions[0].Spent);
            Assert.Equal(TimeSpan.FromMinutes(2), loaded.Duration);
            Assert.Equal(new DateTime(2026, 12, 14, 10, 30, 0), loaded.DateEnded);
            Assert.Equal(new Size(4, 3), loaded.TestQuestions[0].Question.Image.Size);
        }

        [Fact]
        public void SaveThatCannotWriteReturnsTheTextWithTheException()
        {
            string folder = TestData.Folder(TestData.Set("KOD1", "HESLO1"));
            TestSet testSet = TestSet.GetTestSetHeader2Client("KOD1");
            // Deleting the folder makes the write fail.
            Directory.Delete(folder, true);

            Exception exception;
            string text = testSet.Save(out exception);

            // Save reports the failure through the out parameter instead of throwing, and it still
            // returns the text.
            Assert.IsAssignableFrom<IOException>(exception);
            Assert.Contains("<TestKey>KOD1</TestKey>", text);
        }
    }
}
