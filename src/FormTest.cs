/*
 * Runs one test session in a window: it shows the test's questions one at a time, lets the student
 * move between them, records answers, time and review marks for each question, and ends the test
 * on the server. FormTest_Load lays out the panels, starts the overall clock for timed test types,
 * and then ShowQuestion draws the question at m_currentQuestionIndex and starts a per-question
 * stopwatch. Every move away from a question (Previous, Next, a grid click or the end button)
 * first calls UpdateCurrentQuestion, which stops that stopwatch, adds its time to the question and
 * has the answer control write its choices back. The one-second timer updates the clock display
 * and, once the duration is used up, runs the same end path as the end button. cmdOK_Click asks
 * for confirmation, shows a closing message by test type, calls EndTest and closes the form with
 * DialogResult OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;

using Zenritro.ZENLELIX.Business.Model;
using Zenritro.ZENLELIX.Business;
using Zenritro.ZENLELIX.Mono.UserControls;
using Zenritro.ZENLELIX.Mono.Code;
using System.Drawing.Drawing2D;
using Zenritro.ZENLELIX.Mono.Properties;
using Zenritro.ZENLELIX.Business.Service;

namespace Zenritro.ZENLELIX.Mono
{
    /// <summary>
    /// Dialog for taking one Test. The caller passes the test in and reads DialogResult, which is
    /// OK both after the end path and when the test has no questions.
    /// </summary>
    public class FormTest : BaseForm
    {
        #region private fields
        /// <summary>
        /// The test being taken. Its question list, Elapsed clock, Duration and template type drive
        /// the layout, the timing and the end path.
        /// </summary>
        private Test m_test;
        /// <summary>
        /// Index into m_test.TestQuestions of the question on screen. ShowQuestion,
        /// UpdateCurrentQuestion and UpdateAnswers all read it, so it must change only after
        /// UpdateCurrentQuestion has saved the old question.
        /// </summary>
        private int m_currentQuestionIndex = 0;
        /// <summary>
        /// Measures time on the current question only. It is created in FormTest_Load, so it is
        /// null until then; ShowQuestion starts it and UpdateCurrentQuestion stops and resets it.
        /// </summary>
        private Stopwatch m_questionStopWatch = null;
        /// <summary>
        /// Latches once the remaining time falls within the test's warning interval. From then on,
        /// each tick keeps the remaining-time label updated.
        /// </summary>
        private bool m_isEnding = false;
        /// <summary>
        /// Set just before question text is written and cleared by the Navigated handler. While it
        /// is false, the Navigating handler cancels any navigation.
        /// </summary>
        private bool allowNavigate = false;
        #endregion

        #region custom construction
        /// <summary>
        /// m_test is assigned before InitializeComponent because the grid's Resize handler is
        /// subscribed there before the grid's size is set. That handler can run during
        /// initialization, and it reads m_test.
        /// </summary>
        public FormTest(Test test)
        {
            m_test = test;

            InitializeComponent();

            ctrlTimeSpent.Text = string.Empty;

            // The designer text of cmdOK holds a {0} placeholder, filled here with the short name
            // of the test type.
            cmdOK.Text = string.Format(cmdOK.Text, FormTestInfo.GetShortTestTypeName4Case(m_test.TestTemplate.Type));
        }

        /// <summary>
        /// Title of both confirmation dialogs in ConfirmClosing, built from the short test-type
        /// name.
        /// </summary>
        private string ConfirmDialogTitle
        {
            get
            {
                return string.Format("Konec {0}", FormTestInfo.GetShortTestTypeName2Case(m_test.TestTemplate.Type));
            }
        }
        #endregion


        #region event handling methods
        /// <summary>
        /// Closes the window opened by ShowQuestion, so any navigation after the new content has
        /// loaded is cancelled again.
        /// </summary>
        private void wbQuestion_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            allowNavigate = false;
        }

        /// <summary>
        /// Cancels every navigation except the one allowed while ShowQuestion loads the question
        /// text.
        /// </summary>
        private void wbQuestion_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (allowNavigate)
                return;

            e.Cancel = true;
        }

        /// <summary>
        /// Runs every second (timer1.Interval is 1000 ms) while the test is timed. timeToEnd goes
        /// negative once Elapsed passes Duration: for a 30-minute test at 30:00.4 elapsed it is
        /// -0.4 s, which triggers the timeout branch.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            TimeSpan timeToEnd = m_test.Duration - m_test.Elapsed.Elapsed;
            if (timeToEnd.TotalSeconds < 0)
            {
                // The timer is stopped first so that no later tick re-enters this branch while the
                // message box below is open.
                timer1.Enabled = false;

                // Shows the full duration as spent (for example 00:30:00 z 00:30:00) and 00:00 as
                // remaining. Update then repaints before the modal message box blocks.
                ctrlTimeSpent.Text = string.Format("{0:00}:{1:00}:{2:00} z {3:00}:{4:00}:{5:00}", m_test.Duration.Hours, m_test.Duration.Minutes, m_test.Duration.Seconds, m_test.Duration.Hours, m_test.Duration.Minutes, m_test.Duration.Seconds);
                ctrlTimeRemaining.Text = string.Format("{0:00}:{0:00}", 0);
                Update();

                AppMessageBox.Show(this, Resources.MSG_Timeout, Resources.MSG_Timeout_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Runs the normal end path. Because the time is up, ConfirmClosing returns true
                // without asking, so the test is ended on the server and the form closes.
                // Execution then continues into the display updates below.
                cmdOK_Click(sender, e);
            }


            TimeSpan currentSpent = m_test.Elapsed.Elapsed;
            ctrlTimeSpent.Text = string.Format("{0:00}:{1:00}:{2:00} z {3:00}:{4:00}:{5:00}", currentSpent.Hours, currentSpent.Minutes, currentSpent.Seconds, m_test.Duration.Hours, m_test.Duration.Minutes, m_test.Duration.Seconds);

            // The bar's Maximum is the duration in whole seconds. Once elapsed time runs past it,
            // the value is clamped, because a ProgressBar throws on a Value above Maximum.
            if ((int)currentSpent.TotalSeconds > ctrlProgressTime.Maximum)
                ctrlProgressTime.Value = ctrlProgressTime.Maximum;
            else
                ctrlProgressTime.Value = (int)currentSpent.TotalSeconds;

            // A zero or negative warning interval keeps the countdown label hidden for the whole
            // test.
            if (m_test.WarningInterval.TotalMilliseconds > 0)
            {
                // Example: with a 5-minute warning interval and 4:59 left, the flag is set and the
                // remaining-time label and its caption become visible. Because of m_isEnding, this
                // happens only once.
                if (!m_isEnding && timeToEnd <= m_test.WarningInterval)
                {
                    m_isEnding = true;
                    ctrlTimeRemainingLabel.Visible = ctrlTimeRemaining.Visible = true;
                }
            }

            if (m_isEnding)
            {
                // Shown one second higher than the truncated value. For example, 2 min 4.3 s
                // left reads 02:05, and 2 min 59.3 s reads 03:00.
                TimeSpan shown = timeToEnd.Add(TimeSpan.FromSeconds(1));
                ctrlTimeRemaining.Text = string.Format("{0:00}:{1:00}", shown.Minutes, shown.Seconds);
            }
        }
        #endregion

        /// <summary>
        /// Handles two cases. A test with no questions is reported and closed with OK; otherwise
        /// the layout, counters and clocks are set up and the first question is shown.
        /// </summary>
        private void FormTest_Load(object sender, EventArgs e)
        {
            if (m_test.TestQuestions.Count == 0)
            {
                // All content panels are hidden before the message, so the form shows no
                // placeholder controls behind it.
                panelDescription.Visible = panelQuestion.Visible = panelPicture.Visible = panelAnswers.Visible = panelProgress.Visible = panelButtons.Visible = ctrlQuestionList.Visible = false;
                Update();
                AppMessageBox.Show(this, string.Format(Resources.MSG_TestHasNoQuestions, m_test.TestTemplate.Name), Resources.MSG_Error, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // The content panels take the left edge and width of the docked question-number
                // panel so that they line up with it.
                panelQuestion.Left = panelDescription.Left = panelPicture.Left = panelAnswers.Left = panelQuestionNo.Left;
                panelQuestion.Width = panelDescription.Width = panelPicture.Width = panelAnswers.Width = panelQuestionNo.Width;

                m_currentQuestionIndex = 0;
                m_questionStopWatch = new Stopwatch();
                m_questionStopWatch.Reset();

                // The answered-count bar runs from 0 to the number of questions.
                ctrlProgressNumber.Maximum = m_test.TestQuestions.Count;
                ctrlProgressNumber.Value = 0;

                if (AppContext.IsTimeKeeping(m_test.TestTemplate.Type))
                {
                    ctrlProgressTime.Visible = ctrlTimeSpent.Visible = ctrlTimeSpentLabel.Visible = true;

                    // Start test timer
                    if (!m_test.Elapsed.IsRunning)
                    {
                        // The test clock is reset and started only if it is not already running. A
                        // test whose Elapsed stopwatch is already running keeps its earlier time.
                        m_test.Elapsed.Reset();
                        m_test.Elapsed.Start();
                    }
                    // For a 30-minute Duration the bar's maximum is 1800, matching the whole
                    // seconds the tick handler writes into Value.
                    ctrlProgressTime.Maximum = (int)m_test.Duration.TotalSeconds;
                    ctrlProgressTime.Value = 0;

                    // The tick handler is enabled only for time-keeping test types, so untimed
                    // tests never time out.
                    timer1.Enabled = true;
                }

                PrepareTestIcon();

                ShowQuestion();
            }
        }

        /// <summary>
        /// Picks the header icon: one image for TestType.Test, another for both survey types, and
        /// no icon for any other type.
        /// </summary>
        private void PrepareTestIcon()
        {
            if (m_test.TestTemplate.Type == TestType.Test)
            {
                ctrlTestIcon.Image = Resources.TestFormTest;
                ctrlTestIcon.Visible = true;
            }
            else if (m_test.TestTemplate.Type == TestType.SurveyBefore || m_test.TestTemplate.Type == TestType.SurveyAfter)
            {
                ctrlTestIcon.Image = Resources.TestFormSurvey;
                ctrlTestIcon.Visible = true;
            }
            else
            {
                ctrlTestIcon.Visible = false;
            }
        }

        /// <summary>
        /// The end path used both by the button and by the timeout in timer1_Tick. The current
        /// question is saved first, so the answers on screen are written back before ConfirmClosing
        /// reads the questions' Answered flags.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            UpdateCurrentQuestion();

            // If the student declines, nothing is sent and the form stays open on the same
            // question, whose stopwatch, stopped by UpdateCurrentQuestion, runs again.
            if (!ConfirmClosing())
            {
                m_questionStopWatch.Start();
                return;
            }

            // Certification, Home and School end without a closing message. Test gets a fixed
            // message, and both survey types get a thank-you naming the type. None or any unlisted
            // value throws before EndTest is reached, so such a test is not ended on the server.
            switch (m_test.TestTemplate.Type)
            {
                case TestType.Certification:
                case TestType.Home:
                case TestType.School:
                    break;
                case TestType.Test:
                    AppMessageBox.Show(this, Resources.MSG_TestTestEnded, Resources.MSG_TestTestEnded_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case TestType.SurveyAfter:
                case TestType.SurveyBefore:
                    AppMessageBox.Show(this, string.Format(Resources.MSG_ThanksFor, FormTestInfo.GetTestTypeName2Case(m_test.TestTemplate.Type).ToLower()), string.Format(Resources.MSG_ThanksFor_Title, FormTestInfo.GetTestTypeName2Case(m_test.TestTemplate.Type).ToLower()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case TestType.None:
                default:
                    throw new ApplicationException(string.Format("Application Error. Unknown test type: '{0}'", m_test.TestTemplate.Type));
            }

            // WaitCursor wraps only the server call, so the busy cursor shows while EndTest runs.
            using (new WaitCursor(this, cmdOK))
            {
                EndTest();
            }

            // The form closes with OK whether EndTest returned true or false. A failure is
            // reported only by EndTest's own message box.
            DialogResult = DialogResult.OK;
            CloseForm();
        }

        /// <summary>
        /// Records the end time from the server clock and tells the service the test is over,
        /// identified by the test key, student key and test id. Both service URLs are handed to
        /// AppContext for the service reference and for the time request.
        /// </summary>
        private bool EndTest()
        {
            try
            {
                // create web service reference
                ITestService service = AppContext.CreateWebServiceReference(m_test.ServiceUrl1, m_test.ServiceUrl2);

                // End test on server
                m_test.DateEnded = AppContext.Current.GetServerNow(m_test.ServiceUrl1, m_test.ServiceUrl2);

                // DateEnded is assigned before this call, so it stays set on m_test even if this
                // call throws.
                service.EndTest(m_test.TestSet.TestKey, m_test.TestSet.StudentKey, m_test.Id);

                return true;
            }
            catch (Exception ex)
            {
                // Any exception from creating the service, reading the server time or ending the
                // test lands here. It is logged and shown to the user, and false is returned
                // instead of rethrowing.
                LogManager.Error("Zenritro.ZENLELIX.Mono.UserControls.FormTest.EndTest", ex);
                AppMessageBox.Show(string.Format(Resources.MSG_CommunicationError_End, Environment.NewLine, FormTestInfo.GetShortTestTypeName2Case(m_test.TestTemplate.Type)), Resources.MSG_CommunicationErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Hides the base class ConfirmClosing with new, so only calls made through FormTest reach
        /// this version. It returns true when the user chooses Yes, or without asking when a timed
        /// test has no time left.
        /// </summary>
        private new bool ConfirmClosing()
        {
            // Elapsed time
            if (AppContext.IsTimeKeeping(m_test.TestTemplate.Type))
            {
                TimeSpan ts = m_test.Duration - m_test.Elapsed.Elapsed;
                // At zero or less remaining the user is not asked, which lets the timeout path in
                // timer1_Tick close without a prompt.
                if (ts.TotalSeconds <= 0)
                {
                    return true;
                }
            }

            // count unanswered questions
            int c = 0;
            // Counts the questions whose Answered flag is false; the message chosen below depends
            // on this count.
            foreach (TestQuestion tq in m_test.TestQuestions)
            {
                if (!tq.Answered)
                    c++;
            }

            DialogResult dr;
            // With no unanswered questions, a plain confirmation naming the test type is shown.
            if (c == 0)
            {
                string testTypeName4Case = FormTestInfo.GetTestTypeName4Case(m_test.TestTemplate.Type);
                dr = AppMessageBox.Show(this, string.Format(Resources.MSG_ConfirmEndTest1, testTypeName4Case), ConfirmDialogTitle, System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            }
            else
            {
                // The word for questions is chosen by count: 1 uses the singular form, 2 to 4 the
                // second form, and 5 or more the third. So 3 unanswered picks
                // MSG_Confirm_Question2_4 and 7 picks MSG_Confirm_Question5_. Button2 (No) is the
                // default, so pressing Enter does not end the test.
                dr = AppMessageBox.Show(this, string.Format(Resources.MSG_ConfirmEndTest2, Environment.NewLine, c, c == 1 ? Resources.MSG_Confirm_Question1 : c < 5 ? Resources.MSG_Confirm_Question2_4 : Resources.MSG_Confirm_Question5_, FormTestInfo.GetShortTestTypeName4Case(m_test.TestTemplate.Type)), ConfirmDialogTitle, System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            }

            return (dr == DialogResult.Yes);
        }

        /// <summary>
        /// Does nothing on the first question. Otherwise the current question is saved before the
        /// index moves, because UpdateCurrentQuestion writes to the question at
        /// m_currentQuestionIndex.
        /// </summary>
        private void cmdPrevious_Click(object sender, EventArgs e)
        {
            if (m_currentQuestionIndex > 0)
            {
                UpdateCurrentQuestion();

                --m_currentQuestionIndex;
                ShowQuestion();
            }
        }

        /// <summary>
        /// Mirror of cmdPrevious_Click: on the last question (index Count - 1) nothing happens.
        /// </summary>
        private void cmdNext_Click(object sender, EventArgs e)
        {
            if (m_currentQuestionIndex < m_test.TestQuestions.Count - 1)
            {
                UpdateCurrentQuestion();

                ++m_currentQuestionIndex;
                ShowQuestion();
            }
        }

        /// <summary>
        /// Draws the question at m_currentQuestionIndex and refreshes every view of it: layout,
        /// navigation buttons, text, picture, review flag, grid, progress and answers. Each call
        /// increments the question's Displayed counter.
        /// </summary>
        private void ShowQuestion()
        {
            using (new WaitCursor(this))
            {
                // The buttons are hidden and the form repainted first, so they cannot be clicked
                // while the next question is being built.
                cmdPrevious.Visible = cmdNext.Visible = cmdOK.Visible = false;
                Update();

                TestQuestion tq = m_test.TestQuestions[m_currentQuestionIndex];

                // Re-Order panels according to question content
                ReorderPanels(tq);

                // update navigation buttons according to current question index
                cmdPrevious.Visible = cmdPrevious.Enabled = m_currentQuestionIndex > 0;
                // On question 1 of 10, Previous is hidden and Next is shown. On question 10, Next
                // is hidden and only Previous and OK remain.
                cmdNext.Visible = cmdNext.Enabled = m_currentQuestionIndex < m_test.TestQuestions.Count - 1;
                cmdOK.Visible = cmdOK.Enabled = true;

                // increase displayed counter
                tq.Displayed++;

                // and show question and answers

                // Number
                ctrlQuestionNumber.Text = string.Format((string)ctrlQuestionNumber.Tag, tq.Number);

                // Question text
                allowNavigate = true;
                // HTML elements are stripped and the text is placed in a read-only RichTextBox.
                // Fonts are set in pixels: 24 for the question and 18 for the description.
                wbQuestion_tb.Text = StringTools.RemoveHTMLElements(tq.Question.Text);
                wbQuestion_tb.Font = new Font("Tahoma", 24, FontStyle.Regular, GraphicsUnit.Pixel);

                // Question description
                wbDescription_tb.Text = StringTools.RemoveHTMLElements(tq.Question.Description);
                wbDescription_tb.Font = new Font("Tahoma", 18, FontStyle.Regular, GraphicsUnit.Pixel);

                // Question image
                if (tq.Question.Image != null)
                    ctrlPicture.Image = tq.Question.Image;

                // A question without an image leaves the previous image in ctrlPicture, which
                // stays out of sight because ReorderPanels has hidden panelPicture. The review
                // checkbox then shows this question's stored flag, which UpdateCurrentQuestion
                // copies back when the student leaves.
                ctrlReview.Checked = tq.MarkedForReview;

                BindQuestionsToGrid();

                // progress
                ctrlAnsweredQuestions.Text = string.Format("{0} z {1}", m_test.TestQuestionsAnswered, m_test.TestQuestions.Count);
                // Progress is read from m_test.TestQuestionsAnswered rather than counted here.
                ctrlProgressNumber.Value = m_test.TestQuestionsAnswered;

                // ShowAnswers rebuilds the answer control, and FocusButtons then gives keyboard
                // focus to a navigation button.
                ShowAnswers();
                FocusButtons();
            }

            // The per-question stopwatch starts only after the question is fully built and outside
            // the wait cursor, so build time is not charged to the question.
            m_questionStopWatch.Start();
        }

        /// <summary>
        /// Stacks the panels below the question-number panel in one of four layouts, chosen by
        /// whether the trimmed description is non-empty and whether an image exists. Positions are
        /// measured against the grid's height, so a grid resize calls this method again.
        /// </summary>
        private void ReorderPanels(TestQuestion q)
        {
            // A description made only of spaces counts as empty after trimming.
            string questionDescription = string.IsNullOrEmpty(q.Question.Description) ? q.Question.Description : q.Question.Description.Trim();

            if (string.IsNullOrEmpty(questionDescription) && q.Question.Image == null)
            {
                //  If there is no Question.Image or Question.Description, hide panelDescription and panelPicture
                // and set top position for panelQuestion

                panelDescription.Visible = false;
                panelPicture.Visible = false;
                panelQuestion.Top = panelQuestionNo.Top + panelQuestionNo.Height;

                // With neither description nor image, the answers take all the space below the
                // question. With a grid 647 high, a 30-high number panel and a 112-high question
                // panel, answers start at 142 and are 505 high.
                panelAnswers.Top = panelQuestion.Top + panelQuestion.Height;
                panelAnswers.Height = ctrlQuestionList.Height - panelAnswers.Top;
            }
            else if (!string.IsNullOrEmpty(questionDescription) && q.Question.Image != null)
            {
                // resize image
                ResizeImage(q, 130);

                // If there is Question.Image and Question.Description, set panelDescription.Height
                // and then set panelQuestion and panelPicture and panelAnswers

                // Show panelDescriptions (to get proper .Height!!!
                panelDescription.Visible = true;
                panelPicture.Visible = true;

                // Worked example with the designer sizes and a picture capped at 130: 647 - 30 -
                // 112 - 130 - 260 = 115. So the description spans 30 to 145, the question 145 to
                // 257, the picture 257 to 387 and the answers 387 to 647.
                int dynamicSize = ctrlQuestionList.Height                  // vyska celeho komponentu
                    - (panelQuestionNo.Top + panelQuestionNo.Height)      // vyska panelu s cislem otazky
                    - panelQuestion.Height    // vyska panelu s otazkou 
                    - panelPicture.Height     // vyska panelu s obrazkem -- jiz nastavena, upravena podle min. velikosti
                    - (2*130);                       // rezerva pro odpovedi

                panelDescription.Top = panelQuestionNo.Top + panelQuestionNo.Height;
                panelDescription.Height = dynamicSize;

                panelQuestion.Top = panelDescription.Top + panelDescription.Height;

                panelPicture.Top = panelQuestion.Top + panelQuestion.Height;

                panelAnswers.Top = panelPicture.Top + panelPicture.Height;
                panelAnswers.Height = 260;
            }
            else if (!string.IsNullOrEmpty(questionDescription))
            {
                //  If there is Question.Description (and not Image), show panelDescription, 
                // hide panelPicture and set bottom position for panelAnswers

                panelDescription.Visible = true;
                panelPicture.Visible = false;

                // Answers are pinned to the grid's bottom and the question sits directly above
                // them. With the designer sizes, answers run from 387 to 647, the question from
                // 275 to 387, and the description fills 30 to 275.
                panelAnswers.Height = 260;
                panelAnswers.Top = ctrlQuestionList.Top + ctrlQuestionList.Height - panelAnswers.Height;

                panelQuestion.Top = panelAnswers.Top - panelQuestion.Height;

                panelDescription.Top = panelQuestionNo.Top + panelQuestionNo.Height;
                panelDescription.Height = panelQuestion.Top - (panelQuestionNo.Top + panelQuestionNo.Height);
            }
            else
            {
                // If there is Question.Image (and not Description), show panelPicture, 
                // hide panelDescription and set bottom position for panelAnswers

                panelDescription.Visible = false;
                panelPicture.Visible = true;

                // The height ResizeImage sets is overwritten below, so in this layout only its
                // SizeMode choice remains. The picture gets whatever space lies between the
                // question and the answers.
                ResizeImage(q, 130);

                // Answers are 280 high here, not 260. With a 647-high grid they start at 367, and
                // the picture fills 142 to 367.
                panelAnswers.Height = 280;
                panelAnswers.Top = ctrlQuestionList.Top + ctrlQuestionList.Height - panelAnswers.Height;

                panelQuestion.Top = panelQuestionNo.Top + panelQuestionNo.Height;

                panelPicture.Top = panelQuestion.Top + panelQuestion.Height;
                panelPicture.Height = panelAnswers.Top - (panelQuestion.Top + panelQuestion.Height);
            }

        }

        /// <summary>
        /// Caps the picture panel at picturePanelMaxHeight. A 400-pixel image gives a 130-high
        /// panel in Zoom mode; a 90-pixel image gives a 90-high panel with the image centred and
        /// unscaled. Callers pass only questions that have an image; a null Image would throw here.
        /// </summary>
        private void ResizeImage(TestQuestion q, int picturePanelMaxHeight)
        {
            if (q.Question.Image.Height > picturePanelMaxHeight)
            {
                panelPicture.Height = picturePanelMaxHeight;
                ctrlPicture.SizeMode = PictureBoxSizeMode.Zoom;
            }
            else
            {
                panelPicture.Height = q.Question.Image.Height;
                ctrlPicture.SizeMode = PictureBoxSizeMode.CenterImage;
            }
        }

        /// <summary>
        /// Gives focus to the first usable button in the order Next, OK, Previous, so a key press
        /// on the focused button moves forward when possible.
        /// </summary>
        private void FocusButtons()
        {
            if (cmdNext.Visible && cmdNext.Enabled)
                cmdNext.Focus();
            else if (cmdOK.Visible && cmdOK.Enabled)
                cmdOK.Focus();
            else if (cmdPrevious.Visible && cmdPrevious.Enabled)
                cmdPrevious.Focus();
        }

        private void ShowAnswers()
        {
            TestQuestion tq = m_test.TestQuestions[m_currentQuestionIndex];

            ucAnswerList ucAnswers = null;

            // The old answer control is disposed and removed before the new one is added.
            // UpdateAnswers depends on the answer list being Controls[0].
            for (int i = panelAnswers.Controls.Count - 1; i >= 0; i--)
                panelAnswers.Controls[i].Dispose();
            panelAnswers.Controls.Clear();
            // Only single- and multiple-selection questions get an answer control. For every other
            // type the panel stays empty, and nothing is written back when the student leaves the
            // question.
            switch (tq.Question.Type)
            {
                case QuestionType.None:
                    break;
                case QuestionType.SingleSelection:
                case QuestionType.MultipleSelection:
                    ucAnswers = new ucAnswerList(tq);
                    break;
                case QuestionType.Essay:
                    break;
                case QuestionType.Sorting:
                    break;
                case QuestionType.Number:
                    break;
                default:
                    break;
            }

            if (ucAnswers != null)
            {
                ucAnswers.CheckedChanged += new EventHandler(AnswerChecked);
                panelAnswers.Controls.Add(ucAnswers);
                ucAnswers.Initialize();
            }
        }

        /// <summary>
        /// Runs on each answer change, so the answered count, its bar and the grid's answered
        /// column update without leaving the question.
        /// </summary>
        private void AnswerChecked(object sender, EventArgs e)
        {
            // progress
            ctrlProgressNumber.Value = m_test.TestQuestionsAnswered;
            ctrlAnsweredQuestions.Text = string.Format("{0} z {1}", m_test.TestQuestionsAnswered, m_test.TestQuestions.Count);

            // in list grid of questions
            BindQuestionsToGrid();
        }

        /// <summary>
        /// Reads the checked state of a RadioButton or CheckBox; any other control type throws
        /// ApplicationException. The assert is checked only in debug builds.
        /// </summary>
        private bool IsAnswerChecked(Control ctrl)
        {
            Debug.Assert(ctrl != null);

            if (ctrl is RadioButton)
            {
                return ((RadioButton)ctrl).Checked;
            }
            else if (ctrl is CheckBox)
            {
                return ((CheckBox)ctrl).Checked;
            }
            else
                throw new ApplicationException(String.Format("Application error. Unknown control type: '{0}'", ctrl.GetType().Name));
        }

        /// <summary>
        /// Saves the on-screen state into the current question: it stops the stopwatch, stores the
        /// review flag, adds the time spent and has the answer control write its choices back. Time
        /// accumulates across visits, so 40 s on a first visit and 25 s on a return give a Spent of
        /// 65 s.
        /// </summary>
        private void UpdateCurrentQuestion()
        {
            using (new WaitCursor(this))
            {
                // zastavime timer
                m_questionStopWatch.Stop();

                TestQuestion tq = m_test.TestQuestions[m_currentQuestionIndex];
                tq.MarkedForReview = ctrlReview.Checked;

                // Spent time
                tq.Spent = tq.Spent.Add(m_questionStopWatch.Elapsed);

                // Reset timer for next question
                m_questionStopWatch.Reset();

                UpdateAnswers();
            }
        }

        /// <summary>
        /// For selection questions, finds the answer control as Controls[0] of panelAnswers and
        /// lets it write the answers to the question. Other types and an empty panel do nothing.
        /// </summary>
        private void UpdateAnswers()
        {
            TestQuestion tq = m_test.TestQuestions[m_currentQuestionIndex];

            ucAnswerList ucAnswerList = null;
            if (panelAnswers.Controls != null && panelAnswers.Controls.Count > 0)
            {
                switch (tq.Question.Type)
                {
                    case QuestionType.None:
                        break;
                    case QuestionType.SingleSelection:
                    case QuestionType.MultipleSelection:
                        ucAnswerList = (ucAnswerList)panelAnswers.Controls[0];
                        break;
                    case QuestionType.Essay:
                        break;
                    case QuestionType.Sorting:
                        break;
                    case QuestionType.Number:
                        break;
                    default:
                        break;
                }
            }

            if (ucAnswerList != null)
            {
                ucAnswerList.UpdateAnswers();
            }
        }

        /// <summary>
        /// Rebinds the grid to a fresh list from QuestionInfo.GetQuestionInfo and selects the
        /// current question's row. Row selection assumes one row per question, in question order.
        /// </summary>
        private void BindQuestionsToGrid()
        {
            ctrlQuestionList.DataSource = Zenritro.ZENLELIX.Mono.Code.QuestionInfo.GetQuestionInfo(m_test);
            // Because databind causes clearing selection
            ctrlQuestionList.ClearSelection();
            ctrlQuestionList.Rows[m_currentQuestionIndex].Selected = true;
        }

        /// <summary>
        /// PageDown and PageUp act like Next and Previous; any combination with Alt or Ctrl is
        /// ignored.
        /// </summary>
        private void FormTest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt || e.Control)
                return;

            switch (e.KeyCode)
            {
                case Keys.PageDown:
                    cmdNext_Click(sender, e);
                    break;
                case Keys.PageUp:
                    cmdPrevious_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// The Left and Right arrows are taken before dialog navigation, and returning true keeps
        /// focus from moving between controls. keyData includes modifiers, so Shift+Left does not
        /// match and falls through to the base.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Left:
                    cmdPrevious_Click(this, EventArgs.Empty);
                    return true;
                case Keys.Right:
                    cmdNext_Click(this, EventArgs.Empty);
                    return true;
            }

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Jump to selected question
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctrlQuestionList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // This handler is wired to the grid's MouseClick, so a single click jumps. With
            // full-row single selection, SelectedRows[0] is the clicked row; the current question
            // is saved before the index changes to info.Index.
            QuestionInfo info = ctrlQuestionList.SelectedRows[0].DataBoundItem as QuestionInfo;
            if (info != null)
            {
                UpdateCurrentQuestion();

                m_currentQuestionIndex = info.Index;
                this.ShowQuestion();
            }
        }

        /// <summary>
        /// The content panels take the width left over beside the question grid; for example, a
        /// 1040-wide form next to the 60-wide grid gives 980.
        /// </summary>
        private void FormTest_Resize(object sender, EventArgs e)
        {
            panelQuestion.Width = this.Width - ctrlQuestionList.Width;
            panelAnswers.Width = this.Width - ctrlQuestionList.Width;
            panelDescription.Width = this.Width - ctrlQuestionList.Width;
            panelPicture.Width = this.Width - ctrlQuestionList.Width;
        }

        /// <summary>
        /// Re-runs the layout when the grid's size changes. The guard returns for a test with no
        /// questions, where index 0 has no question, including resizes during InitializeComponent.
        /// </summary>
        private void ctrlQuestionList_Resize(object sender, EventArgs e)
        {
            if (m_currentQuestionIndex >= m_test.TestQuestions.Count)
                return;

            ReorderPanels(m_test.TestQuestions[m_currentQuestionIndex]);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Owns the timer and both tooltips, which Dispose releases with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panelProgress;
        private System.Windows.Forms.CheckBox ctrlReview;
        private System.Windows.Forms.ProgressBar ctrlProgressTime;
        private System.Windows.Forms.ProgressBar ctrlProgressNumber;
        private System.Windows.Forms.Label ctrlTimeSpent;
        private System.Windows.Forms.Label ctrlAnsweredQuestions;
        private System.Windows.Forms.Label ctrlTimeSpentLabel;
        private System.Windows.Forms.Label labelControl3;
        private System.Windows.Forms.DataGridView ctrlQuestionList;
        private System.Windows.Forms.Panel panelQuestionNo;
        /// <summary>
        /// Its Tag holds the format string that ShowQuestion uses for the question-number text.
        /// </summary>
        private System.Windows.Forms.Label ctrlQuestionNumber;
        private System.Windows.Forms.Panel panelAnswers;
        /// <summary>
        /// Ticks once per second into timer1_Tick. It stays disabled until FormTest_Load enables it
        /// for timed tests.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button cmdPrevious;
        private System.Windows.Forms.Button cmdNext;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Label ctrlTimeRemaining;
        private System.Windows.Forms.Label ctrlTimeRemainingLabel;
        private System.Windows.Forms.PictureBox ctrlTestIcon;
        private System.Windows.Forms.Panel panelQuestion;
        private System.Windows.Forms.Panel wbQuestion;
        private System.Windows.Forms.Panel panelPicture;
        private System.Windows.Forms.PictureBox ctrlPicture;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAview;
        private System.Windows.Forms.Panel wbDescription;
        private System.Windows.Forms.Panel panelDescription;
        /// <summary>
        /// Read-only rich text boxes that display the stripped question and description text.
        /// </summary>
        private System.Windows.Forms.RichTextBox wbQuestion_tb;
        private System.Windows.Forms.RichTextBox wbDescription_tb;
        private System.Windows.Forms.ToolTip superToolTip1;
        private System.Windows.Forms.ToolTip superToolTip2;

        /// <summary>
        /// Disposes the designer container, and through it the timer and tooltips, before the base
        /// form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places all controls and wires their events: timer1_Tick, the button clicks,
        /// the grid's Resize and MouseClick, and the form's Resize, Load and KeyDown.
        /// ctrlQuestionNumber.Tag and cmdOK.Text carry {0} format strings that are filled at run
        /// time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.superToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.superToolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelAnswers = new System.Windows.Forms.Panel();
            this.panelQuestionNo = new System.Windows.Forms.Panel();
            this.ctrlTestIcon = new System.Windows.Forms.PictureBox();
            this.ctrlQuestionNumber = new System.Windows.Forms.Label();
            this.ctrlQuestionList = new System.Windows.Forms.DataGridView();
            this.ColumnNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAview = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelProgress = new System.Windows.Forms.Panel();
            this.ctrlReview = new System.Windows.Forms.CheckBox();
            this.ctrlProgressTime = new System.Windows.Forms.ProgressBar();
            this.ctrlProgressNumber = new System.Windows.Forms.ProgressBar();
            this.ctrlTimeRemaining = new System.Windows.Forms.Label();
            this.ctrlTimeSpent = new System.Windows.Forms.Label();
            this.ctrlAnsweredQuestions = new System.Windows.Forms.Label();
            this.ctrlTimeRemainingLabel = new System.Windows.Forms.Label();
            this.ctrlTimeSpentLabel = new System.Windows.Forms.Label();
            this.labelControl3 = new System.Windows.Forms.Label();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.cmdPrevious = new System.Windows.Forms.Button();
            this.cmdNext = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.panelQuestion = new System.Windows.Forms.Panel();
            this.wbQuestion = new System.Windows.Forms.Panel();
            this.wbQuestion_tb = new System.Windows.Forms.RichTextBox();
            this.panelPicture = new System.Windows.Forms.Panel();
            this.ctrlPicture = new System.Windows.Forms.PictureBox();
            this.wbDescription = new System.Windows.Forms.Panel();
            this.wbDescription_tb = new System.Windows.Forms.RichTextBox();
            this.panelDescription = new System.Windows.Forms.Panel();
            this.panelQuestionNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlTestIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlQuestionList)).BeginInit();
            this.panelProgress.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.panelQuestion.SuspendLayout();
            this.panelPicture.SuspendLayout();
            this.wbQuestion.SuspendLayout();
            this.wbDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlPicture)).BeginInit();
            this.panelDescription.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panelAnswers
            // 
            this.panelAnswers.BackColor = System.Drawing.Color.Silver;
            this.panelAnswers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAnswers.Location = new System.Drawing.Point(69, 300);
            this.panelAnswers.Name = "panelAnswers";
            this.panelAnswers.Size = new System.Drawing.Size(902, 259);
            this.panelAnswers.TabIndex = 25;
            // 
            // panelQuestionNo
            // 
            this.panelQuestionNo.BackColor = System.Drawing.Color.Silver;
            this.panelQuestionNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelQuestionNo.Controls.Add(this.ctrlTestIcon);
            this.panelQuestionNo.Controls.Add(this.ctrlQuestionNumber);
            this.panelQuestionNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuestionNo.Location = new System.Drawing.Point(63, 0);
            this.panelQuestionNo.Name = "panelQuestionNo";
            this.panelQuestionNo.Size = new System.Drawing.Size(961, 30);
            this.panelQuestionNo.TabIndex = 18;
            // 
            // ctrlTestIcon
            // 
            this.ctrlTestIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlTestIcon.Image = Zenritro.ZENLELIX.Mono.Properties.Resources.TestFormTest;
            this.ctrlTestIcon.Location = new System.Drawing.Point(932, 3);
            this.ctrlTestIcon.Name = "ctrlTestIcon";
            this.ctrlTestIcon.Size = new System.Drawing.Size(24, 24);
            this.ctrlTestIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ctrlTestIcon.TabIndex = 16;
            this.ctrlTestIcon.TabStop = false;
            // 
            // ctrlQuestionNumber
            // 
            this.ctrlQuestionNumber.AutoSize = true;
            this.ctrlQuestionNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlQuestionNumber.Location = new System.Drawing.Point(6, 2);
            this.ctrlQuestionNumber.Name = "ctrlQuestionNumber";
            this.ctrlQuestionNumber.Size = new System.Drawing.Size(115, 24);
            this.ctrlQuestionNumber.TabIndex = 15;
            this.ctrlQuestionNumber.Tag = "Otázka číslo {0}";
            this.ctrlQuestionNumber.Text = "Otázka číslo 0";
            // 
            // ctrlQuestionList
            // 
            this.ctrlQuestionList.AutoSize = false;
            this.ctrlQuestionList.AutoGenerateColumns = false;
            this.ctrlQuestionList.AllowUserToAddRows = false;
            this.ctrlQuestionList.AllowUserToDeleteRows = false;
            this.ctrlQuestionList.AllowUserToResizeColumns = false;
            this.ctrlQuestionList.AllowUserToResizeRows = false;
            this.ctrlQuestionList.ColumnHeadersHeight = 28;
            this.ctrlQuestionList.Resize += new System.EventHandler(this.ctrlQuestionList_Resize);
            this.ctrlQuestionList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ctrlQuestionList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNumber,
            this.ColumnAview});
            this.ctrlQuestionList.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctrlQuestionList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.ctrlQuestionList.Location = new System.Drawing.Point(0, 0);
            this.ctrlQuestionList.MultiSelect = false;
            this.ctrlQuestionList.Name = "ctrlQuestionList";
            this.ctrlQuestionList.ReadOnly = true;
            this.ctrlQuestionList.RowHeadersVisible = false;
            this.ctrlQuestionList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.ctrlQuestionList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ctrlQuestionList.Size = new System.Drawing.Size(60, 647);
            this.ctrlQuestionList.TabIndex = 17;
            this.ctrlQuestionList.TabStop = false;
            this.ctrlQuestionList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ctrlQuestionList_MouseDoubleClick);
            // 
            // ColumnNumber
            // 
            this.ColumnNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnNumber.DataPropertyName = "Number";
            this.ColumnNumber.Frozen = true;
            this.ColumnNumber.HeaderText = "Č.";
            this.ColumnNumber.Name = "ColumnNumber";
            this.ColumnNumber.ReadOnly = true;
            this.ColumnNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnNumber.Width = 40;
            // 
            // ColumnAview
            // 
            this.ColumnAview.DataPropertyName = "Answered";
            this.ColumnAview.Frozen = true;
            this.ColumnAview.HeaderText = "";
            this.ColumnAview.Name = "ColumnAview";
            this.ColumnAview.ReadOnly = true;
            this.ColumnAview.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnAview.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnAview.Width = 20;
            // 
            // panelProgress
            // 
            this.panelProgress.BackColor = System.Drawing.Color.Silver;
            this.panelProgress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelProgress.Controls.Add(this.ctrlReview);
            this.panelProgress.Controls.Add(this.ctrlProgressTime);
            this.panelProgress.Controls.Add(this.ctrlProgressNumber);
            this.panelProgress.Controls.Add(this.ctrlTimeRemaining);
            this.panelProgress.Controls.Add(this.ctrlTimeSpent);
            this.panelProgress.Controls.Add(this.ctrlAnsweredQuestions);
            this.panelProgress.Controls.Add(this.ctrlTimeRemainingLabel);
            this.panelProgress.Controls.Add(this.ctrlTimeSpentLabel);
            this.panelProgress.Controls.Add(this.labelControl3);
            this.panelProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelProgress.Location = new System.Drawing.Point(0, 647);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new System.Drawing.Size(1024, 57);
            this.panelProgress.TabIndex = 16;
            // 
            // ctrlReview
            // 
            this.ctrlReview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlReview.Location = new System.Drawing.Point(833, 5);
            this.ctrlReview.Name = "ctrlReview";
            this.ctrlReview.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlReview.Text = "Ke kontrole (označit tuto otázku k pozdější kontrole)";
            this.ctrlReview.Size = new System.Drawing.Size(186, 46);
            this.ctrlReview.TabIndex = 0;
            this.ctrlReview.Visible = false;
            // 
            // ctrlProgressTime
            // 
            this.ctrlProgressTime.Value = 75;
            this.ctrlProgressTime.Location = new System.Drawing.Point(230, 13);
            this.ctrlProgressTime.Name = "ctrlProgressTime";
            this.ctrlProgressTime.BackColor = System.Drawing.SystemColors.Control;
            this.ctrlProgressTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlProgressTime.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.ctrlProgressTime.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.ctrlProgressTime.Step = 1;
            this.ctrlProgressTime.Size = new System.Drawing.Size(213, 14);
            this.ctrlProgressTime.TabIndex = 1;
            this.ctrlProgressTime.Visible = false;
            // 
            // ctrlProgressNumber
            // 
            this.ctrlProgressNumber.Value = 75;
            this.ctrlProgressNumber.Location = new System.Drawing.Point(230, 33);
            this.ctrlProgressNumber.Name = "ctrlProgressNumber";
            this.ctrlProgressNumber.BackColor = System.Drawing.SystemColors.Control;
            this.ctrlProgressNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlProgressNumber.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.ctrlProgressNumber.Step = 1;
            this.ctrlProgressNumber.Size = new System.Drawing.Size(213, 14);
            this.ctrlProgressNumber.TabIndex = 1;
            // 
            // ctrlTimeRemaining
            // 
            this.ctrlTimeRemaining.AutoSize = true;
            this.ctrlTimeRemaining.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlTimeRemaining.ForeColor = System.Drawing.Color.Maroon;
            this.ctrlTimeRemaining.Location = new System.Drawing.Point(511, 11);
            this.ctrlTimeRemaining.Name = "ctrlTimeRemaining";
            this.ctrlTimeRemaining.Size = new System.Drawing.Size(21, 16);
            this.ctrlTimeRemaining.TabIndex = 0;
            this.ctrlTimeRemaining.Text = "* * *";
            this.ctrlTimeRemaining.Visible = false;
            // 
            // ctrlTimeSpent
            // 
            this.ctrlTimeSpent.AutoSize = true;
            this.ctrlTimeSpent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlTimeSpent.Location = new System.Drawing.Point(105, 11);
            this.ctrlTimeSpent.Name = "ctrlTimeSpent";
            this.ctrlTimeSpent.Size = new System.Drawing.Size(21, 16);
            this.ctrlTimeSpent.TabIndex = 0;
            this.ctrlTimeSpent.Text = "* * *";
            this.ctrlTimeSpent.Visible = false;
            // 
            // ctrlAnsweredQuestions
            // 
            this.ctrlAnsweredQuestions.AutoSize = true;
            this.ctrlAnsweredQuestions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlAnsweredQuestions.Location = new System.Drawing.Point(105, 33);
            this.ctrlAnsweredQuestions.Name = "ctrlAnsweredQuestions";
            this.ctrlAnsweredQuestions.Size = new System.Drawing.Size(21, 16);
            this.ctrlAnsweredQuestions.TabIndex = 0;
            this.ctrlAnsweredQuestions.Text = "* * *";
            // 
            // ctrlTimeRemainingLabel
            // 
            this.ctrlTimeRemainingLabel.AutoSize = true;
            this.ctrlTimeRemainingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlTimeRemainingLabel.ForeColor = System.Drawing.Color.Maroon;
            this.ctrlTimeRemainingLabel.Location = new System.Drawing.Point(464, 11);
            this.ctrlTimeRemainingLabel.Name = "ctrlTimeRemainingLabel";
            this.ctrlTimeRemainingLabel.Size = new System.Drawing.Size(41, 16);
            this.ctrlTimeRemainingLabel.TabIndex = 0;
            this.ctrlTimeRemainingLabel.Text = "Zbývá:";
            this.ctrlTimeRemainingLabel.Visible = false;
            // 
            // ctrlTimeSpentLabel
            // 
            this.ctrlTimeSpentLabel.AutoSize = true;
            this.ctrlTimeSpentLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlTimeSpentLabel.Location = new System.Drawing.Point(12, 11);
            this.ctrlTimeSpentLabel.Name = "ctrlTimeSpentLabel";
            this.ctrlTimeSpentLabel.Size = new System.Drawing.Size(80, 16);
            this.ctrlTimeSpentLabel.TabIndex = 0;
            this.ctrlTimeSpentLabel.Text = "Uplynulý čas:";
            this.ctrlTimeSpentLabel.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSize = true;
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl3.Location = new System.Drawing.Point(12, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(87, 16);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Zodpovězeno:";
            // 
            // panelButtons
            // 
            this.panelButtons.BackColor = System.Drawing.Color.Silver;
            this.panelButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelButtons.Controls.Add(this.cmdPrevious);
            this.panelButtons.Controls.Add(this.cmdNext);
            this.panelButtons.Controls.Add(this.cmdOK);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 704);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(1024, 64);
            this.panelButtons.TabIndex = 27;
            // 
            // cmdPrevious
            // 
            this.cmdPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdPrevious.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdPrevious.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdPrevious.Location = new System.Drawing.Point(605, 6);
            this.cmdPrevious.Name = "cmdPrevious";
            this.cmdPrevious.Size = new System.Drawing.Size(200, 50);
            this.superToolTip1.ToolTipTitle = "Předchozí otázka";
            this.superToolTip1.SetToolTip(this.cmdPrevious, "Pro posun na předchozí otázku stiskni tlačítko \"Předchozí\" nebo šipku vlevo, případně PageUp");
            this.cmdPrevious.TabIndex = 1;
            this.cmdPrevious.Text = "&Předchozí";
            this.cmdPrevious.Click += new System.EventHandler(this.cmdPrevious_Click);
            // 
            // cmdNext
            // 
            this.cmdNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdNext.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdNext.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdNext.Location = new System.Drawing.Point(811, 6);
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.Size = new System.Drawing.Size(200, 50);
            this.superToolTip2.ToolTipTitle = "Další otázka\r\n";
            this.superToolTip2.SetToolTip(this.cmdNext, "Pro posun na další otázku stiskni tlačítko \"Další\" nebo šipku vpravo, případně PageDown");
            this.cmdNext.TabIndex = 0;
            this.cmdNext.Text = "Další";
            this.cmdNext.Click += new System.EventHandler(this.cmdNext_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdOK.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdOK.Location = new System.Drawing.Point(12, 6);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(200, 50);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "Uk&ončit {0}";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // panelQuestion
            // 
            this.panelQuestion.Controls.Add(this.wbQuestion);
            this.panelQuestion.Location = new System.Drawing.Point(69, 120);
            this.panelQuestion.Name = "panelQuestion";
            this.panelQuestion.Padding = new System.Windows.Forms.Padding(2);
            this.panelQuestion.Size = new System.Drawing.Size(902, 112);
            this.panelQuestion.TabIndex = 33;
            // 
            // wbQuestion
            // 
            this.wbQuestion.Controls.Add(this.wbQuestion_tb);
            this.wbQuestion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbQuestion.Location = new System.Drawing.Point(2, 2);
            this.wbQuestion.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbQuestion.Name = "wbQuestion";
            this.wbQuestion.Size = new System.Drawing.Size(898, 108);
            this.wbQuestion.TabIndex = 32;
            // 
            // wbQuestion_tb
            // 
            this.wbQuestion_tb.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.wbQuestion_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.wbQuestion_tb.BackColor = System.Drawing.Color.White;
            this.wbQuestion_tb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbQuestion_tb.Location = new System.Drawing.Point(0, 0);
            this.wbQuestion_tb.Name = "wbQuestion_tb";
            this.wbQuestion_tb.ReadOnly = true;
            this.wbQuestion_tb.Size = new System.Drawing.Size(898, 108);
            this.wbQuestion_tb.TabIndex = 0;
            this.wbQuestion_tb.Text = "";
            // 
            // panelPicture
            // 
            this.panelPicture.Controls.Add(this.ctrlPicture);
            this.panelPicture.Location = new System.Drawing.Point(69, 246);
            this.panelPicture.Name = "panelPicture";
            this.panelPicture.Size = new System.Drawing.Size(902, 48);
            this.panelPicture.TabIndex = 34;
            // 
            // ctrlPicture
            // 
            this.ctrlPicture.BackColor = System.Drawing.Color.White;
            this.ctrlPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlPicture.Location = new System.Drawing.Point(0, 0);
            this.ctrlPicture.Name = "ctrlPicture";
            this.ctrlPicture.Size = new System.Drawing.Size(902, 48);
            this.ctrlPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ctrlPicture.TabIndex = 27;
            this.ctrlPicture.TabStop = false;
            // 
            // wbDescription
            // 
            this.wbDescription.Controls.Add(this.wbDescription_tb);
            this.wbDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbDescription.Location = new System.Drawing.Point(2, 2);
            this.wbDescription.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbDescription.Name = "wbDescription";
            this.wbDescription.Size = new System.Drawing.Size(896, 64);
            this.wbDescription.TabIndex = 30;
            // 
            // wbDescription_tb
            // 
            this.wbDescription_tb.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.wbDescription_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.wbDescription_tb.BackColor = System.Drawing.Color.White;
            this.wbDescription_tb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbDescription_tb.Location = new System.Drawing.Point(0, 0);
            this.wbDescription_tb.Name = "wbDescription_tb";
            this.wbDescription_tb.ReadOnly = true;
            this.wbDescription_tb.Size = new System.Drawing.Size(896, 64);
            this.wbDescription_tb.TabIndex = 0;
            this.wbDescription_tb.Text = "";
            // 
            // panelDescription
            // 
            this.panelDescription.Controls.Add(this.wbDescription);
            this.panelDescription.Location = new System.Drawing.Point(69, 46);
            this.panelDescription.Name = "panelDescription";
            this.panelDescription.Padding = new System.Windows.Forms.Padding(2);
            this.panelDescription.Size = new System.Drawing.Size(900, 68);
            this.panelDescription.TabIndex = 32;
            // 
            // FormTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panelPicture);
            this.Controls.Add(this.panelQuestion);
            this.Controls.Add(this.panelDescription);
            this.Controls.Add(this.panelAnswers);
            this.Controls.Add(this.panelQuestionNo);
            this.Controls.Add(this.ctrlQuestionList);
            this.Controls.Add(this.panelProgress);
            this.Controls.Add(this.panelButtons);
            this.Name = "FormTest";
            this.Text = "FormTest";
            this.Resize += new System.EventHandler(this.FormTest_Resize);
            this.Load += new System.EventHandler(this.FormTest_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormTest_KeyDown);
            this.panelQuestionNo.ResumeLayout(false);
            this.panelQuestionNo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlTestIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlQuestionList)).EndInit();
            this.panelProgress.ResumeLayout(false);
            this.panelProgress.PerformLayout();
            this.wbQuestion.ResumeLayout(false);
            this.wbDescription.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.panelQuestion.ResumeLayout(false);
            this.panelPicture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctrlPicture)).EndInit();
            this.panelDescription.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
