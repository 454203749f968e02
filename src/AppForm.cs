/*
 * Runs one testing session on a borderless form that fills the screen. It shows a welcome dialog,
 * then an info dialog and a test dialog for each test in the current test set, then reports for
 * school-type tests, and finally saves and uploads the results. Cancelling the welcome, info or
 * test dialog closes the form at once and skips the save and upload. During the upload the label
 * shows progress text, and the form closes at the end whatever the upload result.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using Zenritro.ZENLELIX.Business;
using Zenritro.ZENLELIX.Business.Model;
using Zenritro.ZENLELIX.Business.Service;
using Zenritro.ZENLELIX.Mono.Properties;

namespace Zenritro.ZENLELIX.Mono {
    public partial class AppForm : Form {
        public AppForm() {
            InitializeComponent();
            WindowState = FormWindowState.Maximized;
            // Clears the "* * *" placeholder text that InitializeComponent puts in the label.
            ctrlMessageInfo.Text = string.Empty;
        }
        void AppForm_Load(object sender, EventArgs e) {
            // Maximized does nothing without a window manager (a kiosk X session), so the form
            // also takes the whole screen here, as BaseForm does for the other screens.
            Bounds = Screen.FromControl(this).Bounds;
            using(FormWelcome form = new FormWelcome()) {
                if(form.ShowDialog() != DialogResult.OK) {
                    Close();
                    return;
                }
            }

            var testSet = AppContext.Current.CurrentTestSet;
            var reportTestList = new List<Test>();
            
            // Each test gets its info dialog before its test dialog, and any non-OK result from
            // either one ends the whole session.
            foreach(Test test in testSet.Tests) {
                using(var formInfo = new FormTestInfo(test)) {
                    if(formInfo.ShowDialog() != DialogResult.OK) {
                        Close();
                        return;
                    }
                }
                using(var form = new FormTest(test)) {
                    if(form.ShowDialog() != DialogResult.OK) {
                        Close();
                        return;
                    }
                    // Only school-type tests that finished with OK are collected, so reports come
                    // after all tests and are never mixed in between them.
                    if(test.TestTemplate.Type == TestType.School) {
                        reportTestList.Add(test);
                    }
                }
            }
            if(reportTestList.Count > 0) {
                foreach(Test test in reportTestList) {
                    using(var form = new FormReport(test)) {
                        // A report's dialog result is ignored, so closing a report never stops the
                        // save.
                        form.ShowDialog();
                    }
                }
            }

            Exception exception;
            // Save reports failure through the out parameter. An error that still comes with a
            // non-empty string goes on to the upload, and only an error with an empty string shows
            // the warning and skips sending.
            string testString = AppContext.Current.CurrentTestSet.Save(out exception);
            if(exception != null) {
                if(string.IsNullOrEmpty(testString)) {
                    AppMessageBox.Show(this, string.Format(Resources.MSG_CommunicationError_Save, Environment.NewLine), Resources.MSG_CommunicationErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else {
                    UploadTestSet(testSet, testString);
                }
            }
            else {
                UploadTestSet(testSet, testString);
            }
            Close();
        }
        /// <summary>
        /// Any exception from building the service or from uploading is logged and shown as a
        /// warning rather than passed on. The finally block always clears the label and restores
        /// the cursor.
        /// </summary>
        void UploadTestSet(TestSet testSet, string testString) {
            AppMessageBox.Show(this, Resources.MSG_TestingDone_Send, Resources.MSG_TestingDone_Send_Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            try {
                SetMessageInfo(Resources.MSG_TestingDone_Sending);
                Cursor = Cursors.WaitCursor;
                var test = AppContext.Current.GetMainTest();
                ITestService service = AppContext.CreateWebServiceReference(test.ServiceUrl1, test.ServiceUrl2);
                service.UploadTestSet(testSet.TestKey, testSet.StudentKey, testString);
                AppMessageBox.Show(this, string.Format(Resources.MSG_TestingDone_Sent, Environment.NewLine), Resources.MSG_TestingDone_Send_Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch(Exception exception) {
                LogManager.Error("Zenritro.ZENLELIX.Mono.UploadTestSet", exception);
                AppMessageBox.Show(this, string.Format(Resources.MSG_CommunicationError_Send, Environment.NewLine), Resources.MSG_CommunicationErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally {
                SetMessageInfo(string.Empty);
                Cursor = Cursors.Default;
            }
        }
        void SetMessageInfo(string message) {
            ctrlMessageInfo.Text = message;
            // Forces a repaint now, because the upload call that follows blocks the UI thread and
            // the new text would not show otherwise.
            Update();
        }
    }
}
