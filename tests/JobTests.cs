/*
 * Drives the program's forms as a user would, one test per job: starting and quitting, logging in,
 * reading a test's details, answering questions, viewing the report, saving and uploading answers,
 * and stopping a forbidden process. The tests build their data with TestData. Some write set files
 * into a fresh folder that TestSet.Folder then points at, and one opens its set in
 * AppContext.Current, because that is where these forms and calls look sets up. Controls are found
 * by name and then filled in or clicked directly. Message boxes are answered through
 * TestData.Answer, so no one needs to be at the screen.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zenritro.ZENLELIX.Business.Model;
using Zenritro.ZENLELIX.Mono.Properties;
using Zenritro.ZENLELIX.Mono.UserControls;

namespace Zenritro.ZENLELIX.Mono.Tests
{
    /// <summary>
    /// One test for each job, through the forms as the program joins them.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void StartAndQuit()
        {
            // An empty data folder is enough, since the login screen is closed before any key is
            // typed.
            TestData.Folder();
            // Konec is pressed as soon as the login screen is open.
            TestData.Meanwhile(form => { if (form is FormWelcome) ((Button)form.Controls.Find("cmdCancel", true)[0]).PerformClick(); }, Program.Run);
            // When Program.Run returns, no form of the program may still be open, so quitting from
            // the login screen has to end the whole run.
            Assert.Empty(Application.OpenForms.OfType<AppForm>());
        }

        [Fact]
        public void LogIn()
        {
            // FreeUrl gives a port that nothing listens on, so the set can be looked up but any
            // call to its service fails.
            TestData.Folder(TestData.Set("KOD1", "HESLO1", TestData.Test(1, TestType.Test, TimeSpan.Zero, TestData.FreeUrl())));
            using (FormWelcome form = new FormWelcome())
            {
                form.Show();
                // Controls.Find with true searches all nested children, so names are found even
                // inside panels.
                Button ok = ((Button)form.Controls.Find("cmdOK", true)[0]);

                ((TextBox)form.Controls.Find("ctrlTestKey", true)[0]).Text = "KOD1";
                // Typing a test key that has a file in the data folder fills these labels from
                // that set, as TestData.Set built it.
                Assert.Equal("ZŠ Lipová", ((Label)form.Controls.Find("ctrlSchool", true)[0]).Text);
                Assert.Equal("8.A", ((Label)form.Controls.Find("ctrlClass", true)[0]).Text);
                Assert.Equal("Sada KOD1", ((Label)form.Controls.Find("ctrlName", true)[0]).Text);
                Assert.Equal("Jan Novák", ((Label)form.Controls.Find("ctrlStudentName", true)[0]).Text);

                ((CheckBox)form.Controls.Find("ctrlAgree", true)[0]).Checked = true;
                // OK needs both the agreement and the student key, so with only the agreement
                // checked it stays disabled.
                Assert.False(ok.Enabled);
                ((TextBox)form.Controls.Find("ctrlStudentKey", true)[0]).Text = "HESLO1";
                Assert.True(ok.Enabled);

                // The service can't be reached, so the test can't be opened: the form stays open.
                TestData.Answer(DialogResult.Yes, ok.PerformClick);
                Assert.True(form.Visible);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);

                ((CheckBox)form.Controls.Find("ctrlAgree", true)[0]).Checked = false;
                // Unchecking the agreement disables OK again, even though the student key is still
                // filled in.
                Assert.False(ok.Enabled);

                ((TextBox)form.Controls.Find("ctrlTestKey", true)[0]).Text = "KOD9";
                // A key with no set file clears all four labels, so their joined text is empty.
                Assert.Equal("", ((Label)form.Controls.Find("ctrlSchool", true)[0]).Text + ((Label)form.Controls.Find("ctrlClass", true)[0]).Text + ((Label)form.Controls.Find("ctrlName", true)[0]).Text + ((Label)form.Controls.Find("ctrlStudentName", true)[0]).Text);
            }
        }

        [Fact]
        public void TestInfo()
        {
            TestSet testSet = TestData.Set("KOD1", "HESLO1",
                TestData.Test(1, TestType.SurveyBefore, TimeSpan.Zero, null, TestData.Question(1, QuestionType.SingleSelection, "A", "?", false)),
                TestData.Test(2, TestType.Test, TimeSpan.FromMinutes(15), null),
                TestData.Test(3, TestType.School, TimeSpan.FromMinutes(2), null));
            // The set is opened in AppContext.Current before the forms are built, and each form is
            // given only one of its tests.
            AppContext.Current.OpenTestSet(testSet);

            using (FormTestInfo form = new FormTestInfo(testSet.Tests[0]))
            {
                form.Show();
                Assert.Equal("Matematika", ((Label)form.Controls.Find("ctrlSubject", true)[0]).Text);
                Assert.Equal("Test 1", ((Label)form.Controls.Find("ctrlName", true)[0]).Text);
                // The first test has one question, so the count reads 1.
                Assert.Equal("1", ((Label)form.Controls.Find("ctrlQuestionCount", true)[0]).Text);
                // A zero duration shows the no-limit message instead of a time.
                Assert.Equal(Resources.MSG_TestHasNoLimit, ((Label)form.Controls.Find("ctrlDuration", true)[0]).Text);
                // The note names the types of every test in the set (survey before, test and
                // school), not just the test that is shown.
                string note = ((Label)form.Controls.Find("ctrlNote", true)[0]).Text;
                Assert.Contains(Resources.UI_TestSurveyBefore_4Case, note);
                Assert.Contains(Resources.UI_TestTest_4Case, note);
                Assert.Contains(Resources.UI_TestSchool_4Case, note);
            }
            using (FormTestInfo form = new FormTestInfo(testSet.Tests[1]))
            {
                form.Show();
                // Fifteen minutes is shown as hours, minutes and seconds.
                Assert.Equal("00:15:00", ((Label)form.Controls.Find("ctrlDuration", true)[0]).Text);

                // The test has no service, so it can't be started: the form stays open.
                TestData.Answer(DialogResult.Yes, ((Button)form.Controls.Find("cmdOK", true)[0]).PerformClick);
                Assert.True(form.Visible);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void TakeATest()
        {
            // Question 1 has its correct answer first, question 2 has it second, and both of
            // question 3's answers are correct. The HTML in the texts checks that the question box
            // shows plain text.
            Test test = TestData.Test(1, TestType.Test, TimeSpan.FromMinutes(10), null,
                TestData.Question(1, QuestionType.SingleSelection, "A", "<p>První</p>", true, false),
                TestData.Question(2, QuestionType.SingleSelection, "A", "Druhá &amp; <b>poslední</b>", false, true),
                TestData.Question(3, QuestionType.MultipleSelection, "A", "Třetí", true, true));
            // The set only links the test back through Test.TestSet, and nothing is written to
            // disk.
            TestData.Set("KOD1", "HESLO1", test);

            using (FormTest form = new FormTest(test))
            {
                form.Show();
                ((Button)form.Controls.Find("cmdNext", true)[0]).PerformClick();
                // Next moves from question 1 to question 2, whose tags are removed and whose &amp;
                // is decoded to &.
                Assert.Equal("Druhá & poslední", ((RichTextBox)form.Controls.Find("wbQuestion_tb", true)[0]).Text);

                // The current question's answers sit in one ucAnswerList, the first control of
                // panelAnswers.
                ucAnswerList answers = (ucAnswerList)((Panel)form.Controls.Find("panelAnswers", true)[0]).Controls[0];
                // The last radio button is question 2's second, correct answer.
                RadioButton answer = answers.Controls.OfType<RadioButton>().Last();
                answer.Checked = true;

                // Only question 2 is answered, so the count is one of three.
                Assert.Equal("1 z 3", ((Label)form.Controls.Find("ctrlAnsweredQuestions", true)[0]).Text);
                DataGridView list = ((DataGridView)form.Controls.Find("ctrlQuestionList", true)[0]);
                // Column 1 of the question list marks answered questions: it is empty for question
                // 1 and filled for question 2.
                Assert.Equal("", list.Rows[0].Cells[1].FormattedValue);
                Assert.NotEqual("", list.Rows[1].Cells[1].FormattedValue);

                // The Right key moves on even while an answer has the focus.
                Message right = Message.Create(answer.Handle, 0x100, (IntPtr)Keys.Right, IntPtr.Zero);
                // The message is handed straight to the radio button's PreProcessMessage, as the
                // message loop would do, so the key is handled without a real keypress.
                answer.PreProcessMessage(ref right);
                Assert.Equal("Třetí", ((RichTextBox)form.Controls.Find("wbQuestion_tb", true)[0]).Text);

                // Declining to finish goes on timing the question.
                TestData.Answer(DialogResult.No, ((Button)form.Controls.Find("cmdOK", true)[0]).PerformClick);
                // Spent is read after the dialog is declined and before the wait, so the
                // difference below counts only time that passed while question 3 stayed on screen.
                TimeSpan spent = test.TestQuestions[2].Spent;
                System.Threading.Thread.Sleep(300);
                ((Button)form.Controls.Find("cmdPrevious", true)[0]).PerformClick();
                // Leaving question 3 with Previous adds its time on screen, which has to include
                // the 300 ms wait.
                Assert.True(test.TestQuestions[2].Spent - spent >= TimeSpan.FromMilliseconds(300));
            }
        }

        [Fact]
        public void Report()
        {
            Test test = TestData.Test(1, TestType.School, TimeSpan.Zero, null,
                TestData.Question(1, QuestionType.SingleSelection, "Geometrie", "?", true, false),
                TestData.Question(2, QuestionType.SingleSelection, "Geometrie", "?", true, false),
                TestData.Question(3, QuestionType.MultipleSelection, "Aritmetika", "?", true, true));
            // Question 1 gets its correct first answer, question 2 its wrong second answer, and
            // question 3 both of its correct answers.
            test.TestQuestions[0].TestAnswers[0].AnsweredValue = true;
            test.TestQuestions[1].TestAnswers[1].AnsweredValue = true;
            test.TestQuestions[2].TestAnswers.ForEach(a => a.AnsweredValue = true);
            // The description and the text repeated 8 times give cells long enough to wrap, which
            // the row-height check below depends on.
            test.TestQuestions[0].Question.Description = "Pravý úhel je čtvrtina plného úhlu.";
            // With no category, question 2 drops out of the per-category counts.
            test.TestQuestions[1].Question.Category = null;
            test.TestQuestions[1].Question.Text = string.Concat(Enumerable.Repeat("Které útvary mají čtyři strany a čtyři pravé úhly? ", 8));
            TestData.Set("KOD1", "HESLO1", test);

            using (FormReport form = new FormReport(test))
            {
                form.Show();
                // The report's grids are inside ctrlBrowser, and the last of them holds the
                // totals.
                DataGridView totals = ((ScrollableControl)form.Controls.Find("ctrlBrowser", true)[0]).Controls.OfType<DataGridView>().Last();
                // Questions 1 and 3 are right and question 2 is wrong, which fits the 2 and 1 in
                // the second row.
                Assert.Equal("2", totals.Rows[1].Cells[0].Value);
                Assert.Equal("1", totals.Rows[1].Cells[1].Value);
                DataGridView categories = ((ScrollableControl)form.Controls.Find("ctrlBrowser", true)[0]).Controls.OfType<DataGridView>().First();
                // The cells read row by row: first the two category names, then 1 / 0 for each,
                // because each category's one counted question is right.
                Assert.Equal(new object[] { "Geometrie", "Aritmetika", "1 / 0", "1 / 0" }, categories.Rows.Cast<DataGridViewRow>().SelectMany(row => row.Cells.Cast<DataGridViewCell>()).Select(cell => cell.Value));

                // Mono draws a cell's text only where all its lines fit the row.
                foreach (DataGridViewCell cell in form.Controls.Find("dataGV", true).Cast<DataGridView>().SelectMany(grid => grid.Rows.Cast<DataGridViewRow>()).SelectMany(row => row.Cells.Cast<DataGridViewCell>()).Where(cell => cell.HasStyle && cell.Style.Font != null))
                    Assert.True(cell.OwningRow.Height >= TextRenderer.MeasureText((string)cell.Value, cell.Style.Font, new System.Drawing.Size(cell.Size.Width, 0), TextFormatFlags.WordBreak).Height + 4, (string)cell.Value);
            }
        }

        [Fact]
        public void SaveAndUpload()
        {
            // The stub will listen on this URL, and test 4 of the set uses it for both service
            // URLs.
            string url = TestData.FreeUrl();
            // The stub writes uploaded sets into this folder.
            string uploads = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            TestData.Folder(TestData.Set("KOD1", "HESLO1", TestData.Test(4, TestType.School, TimeSpan.Zero, url, TestData.Question(1, QuestionType.SingleSelection, "A", "?", true))));
            // Reading the set back from its file gives the object that Save works on.
            TestSet testSet = TestSet.GetTestSetHeader2Client("KOD1");
            testSet.Tests[0].TestQuestions[0].TestAnswers[0].AnsweredValue = true;
            using (TestServiceStub.TestService service = new TestServiceStub.TestService(url, uploads))
            {
                service.Start();
                Business.Service.ITestService client = AppContext.CreateWebServiceReference(url, url);
                // The test is opened on the service before its answers are uploaded.
                client.OpenTest("KOD1", "HESLO1", 4);

                Exception exception;
                string text = testSet.Save(out exception);
                client.UploadTestSet("KOD1", "HESLO1", text);

                Assert.Contains("<AnsweredValue>true</AnsweredValue>", text);
                // The stub stores the uploaded text unchanged as KOD1.xml, so the file has to
                // match exactly what Save returned.
                Assert.Equal(text, File.ReadAllText(Path.Combine(uploads, "KOD1.xml")));
            }
        }

        [Fact]
        public void ProcessGuard()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            // Copies /bin/sleep under the name calc into a fresh folder, and waits so the copy
            // exists before it is started.
            Process.Start("cp", "/bin/sleep " + Path.Combine(folder, "calc")).WaitForExit();
            using (EnvironmentValidator validator = new EnvironmentValidator())
            {
                validator.Start();
                // With the argument 60, sleep would run a minute, so the 15 s limit is met only if
                // the running validator ends the process.
                Process calc = Process.Start(Path.Combine(folder, "calc"), "60");
                Assert.True(calc.WaitForExit(15000));
            }
        }
    }
}
