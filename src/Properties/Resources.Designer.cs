namespace Zenritro.ZENLELIX.Mono.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Zenritro.ZENLELIX.Mono.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        internal static System.Drawing.Bitmap CheckBoxFalse {
            get {
                object obj = ResourceManager.GetObject("CheckBoxFalse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CheckBoxTrue {
            get {
                object obj = ResourceManager.GetObject("CheckBoxTrue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CircleEmpty {
            get {
                object obj = ResourceManager.GetObject("CircleEmpty", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CircleGreen {
            get {
                object obj = ResourceManager.GetObject("CircleGreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Document24 {
            get {
                object obj = ResourceManager.GetObject("Document24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap key24 {
            get {
                object obj = ResourceManager.GetObject("key24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Key64 {
            get {
                object obj = ResourceManager.GetObject("Key64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Logo {
            get {
                object obj = ResourceManager.GetObject("Logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ModraObloha {
            get {
                object obj = ResourceManager.GetObject("ModraObloha", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string MSG_BatchImportError {
            get {
                return ResourceManager.GetString("MSG_BatchImportError", resourceCulture);
            }
        }
        internal static string MSG_CommunicationErrorTitle {
            get {
                return ResourceManager.GetString("MSG_CommunicationErrorTitle", resourceCulture);
            }
        }

        internal static string MSG_CommunicationError_End {
            get {
                return ResourceManager.GetString("MSG_CommunicationError_End", resourceCulture);
            }
        }
        internal static string MSG_CommunicationError_Open {
            get {
                return ResourceManager.GetString("MSG_CommunicationError_Open", resourceCulture);
            }
        }

        internal static string MSG_CommunicationError_Save {
            get {
                return ResourceManager.GetString("MSG_CommunicationError_Save", resourceCulture);
            }
        }

        internal static string MSG_CommunicationError_Send {
            get {
                return ResourceManager.GetString("MSG_CommunicationError_Send", resourceCulture);
            }
        }

        internal static string MSG_CommunicationError_Start {
            get {
                return ResourceManager.GetString("MSG_CommunicationError_Start", resourceCulture);
            }
        }

        internal static string MSG_Confirm {
            get {
                return ResourceManager.GetString("MSG_Confirm", resourceCulture);
            }
        }
        internal static string MSG_Confirm_Question1 {
            get {
                return ResourceManager.GetString("MSG_Confirm_Question1", resourceCulture);
            }
        }
        internal static string MSG_Confirm_Question2_4 {
            get {
                return ResourceManager.GetString("MSG_Confirm_Question2_4", resourceCulture);
            }
        }

        internal static string MSG_Confirm_Question5_ {
            get {
                return ResourceManager.GetString("MSG_Confirm_Question5_", resourceCulture);
            }
        }

        internal static string MSG_ConfirmCloseReport {
            get {
                return ResourceManager.GetString("MSG_ConfirmCloseReport", resourceCulture);
            }
        }
        internal static string MSG_ConfirmCloseReport_Title {
            get {
                return ResourceManager.GetString("MSG_ConfirmCloseReport_Title", resourceCulture);
            }
        }

        internal static string MSG_ConfirmDownloadBatch {
            get {
                return ResourceManager.GetString("MSG_ConfirmDownloadBatch", resourceCulture);
            }
        }
        internal static string MSG_ConfirmDownloadBatch_Title {
            get {
                return ResourceManager.GetString("MSG_ConfirmDownloadBatch_Title", resourceCulture);
            }
        }

        internal static string MSG_ConfirmDownloadBatchDelete {
            get {
                return ResourceManager.GetString("MSG_ConfirmDownloadBatchDelete", resourceCulture);
            }
        }

        internal static string MSG_ConfirmEndTest1 {
            get {
                return ResourceManager.GetString("MSG_ConfirmEndTest1", resourceCulture);
            }
        }
        internal static string MSG_ConfirmEndTest2 {
            get {
                return ResourceManager.GetString("MSG_ConfirmEndTest2", resourceCulture);
            }
        }

        internal static string MSG_ConfirmExportTestSets {
            get {
                return ResourceManager.GetString("MSG_ConfirmExportTestSets", resourceCulture);
            }
        }
        internal static string MSG_ConfirmExportTestSets_Title {
            get {
                return ResourceManager.GetString("MSG_ConfirmExportTestSets_Title", resourceCulture);
            }
        }

        internal static string MSG_ConfirmIdentity {
            get {
                return ResourceManager.GetString("MSG_ConfirmIdentity", resourceCulture);
            }
        }
        internal static string MSG_ConfirmIdentityTitle {
            get {
                return ResourceManager.GetString("MSG_ConfirmIdentityTitle", resourceCulture);
            }
        }

        internal static string MSG_ConfirmImportBatches {
            get {
                return ResourceManager.GetString("MSG_ConfirmImportBatches", resourceCulture);
            }
        }
        internal static string MSG_ConfirmImportBatches_Title {
            get {
                return ResourceManager.GetString("MSG_ConfirmImportBatches_Title", resourceCulture);
            }
        }

        internal static string MSG_ConfirmImportBatchesDelete {
            get {
                return ResourceManager.GetString("MSG_ConfirmImportBatchesDelete", resourceCulture);
            }
        }
        internal static string MSG_ConfirmImportTests {
            get {
                return ResourceManager.GetString("MSG_ConfirmImportTests", resourceCulture);
            }
        }
        internal static string MSG_ConfirmImportTests_Title {
            get {
                return ResourceManager.GetString("MSG_ConfirmImportTests_Title", resourceCulture);
            }
        }

        internal static string MSG_ConfirmImportTestsDelete {
            get {
                return ResourceManager.GetString("MSG_ConfirmImportTestsDelete", resourceCulture);
            }
        }

        internal static string MSG_ConfirmLaunch {
            get {
                return ResourceManager.GetString("MSG_ConfirmLaunch", resourceCulture);
            }
        }
        internal static string MSG_ConfirmLaunchTitle {
            get {
                return ResourceManager.GetString("MSG_ConfirmLaunchTitle", resourceCulture);
            }
        }

        internal static string MSG_ConfirmSendTest_Title {
            get {
                return ResourceManager.GetString("MSG_ConfirmSendTest_Title", resourceCulture);
            }
        }
        internal static string MSG_ConfirmSendTests {
            get {
                return ResourceManager.GetString("MSG_ConfirmSendTests", resourceCulture);
            }
        }

        internal static string MSG_Error {
            get {
                return ResourceManager.GetString("MSG_Error", resourceCulture);
            }
        }

        internal static string MSG_ErrorDownloadBatch {
            get {
                return ResourceManager.GetString("MSG_ErrorDownloadBatch", resourceCulture);
            }
        }

        internal static string MSG_ErrorDownloadBatch_NoData {
            get {
                return ResourceManager.GetString("MSG_ErrorDownloadBatch_NoData", resourceCulture);
            }
        }

        internal static string MSG_InfoTestSetsCount {
            get {
                return ResourceManager.GetString("MSG_InfoTestSetsCount", resourceCulture);
            }
        }
        internal static string MSG_InfoTestSetsCount_Title {
            get {
                return ResourceManager.GetString("MSG_InfoTestSetsCount_Title", resourceCulture);
            }
        }

        internal static string MSG_SendError {
            get {
                return ResourceManager.GetString("MSG_SendError", resourceCulture);
            }
        }

        internal static string MSG_TestCannotBeOpened {
            get {
                return ResourceManager.GetString("MSG_TestCannotBeOpened", resourceCulture);
            }
        }

        internal static string MSG_TestContains_AND {
            get {
                return ResourceManager.GetString("MSG_TestContains_AND", resourceCulture);
            }
        }
        internal static string MSG_TestContains_Comma {
            get {
                return ResourceManager.GetString("MSG_TestContains_Comma", resourceCulture);
            }
        }

        internal static string MSG_TestContains1 {
            get {
                return ResourceManager.GetString("MSG_TestContains1", resourceCulture);
            }
        }
        internal static string MSG_TestContains2 {
            get {
                return ResourceManager.GetString("MSG_TestContains2", resourceCulture);
            }
        }

        internal static string MSG_TestDoesNotExist {
            get {
                return ResourceManager.GetString("MSG_TestDoesNotExist", resourceCulture);
            }
        }

        internal static string MSG_TestExportError {
            get {
                return ResourceManager.GetString("MSG_TestExportError", resourceCulture);
            }
        }

        internal static string MSG_TestHasNoLimit {
            get {
                return ResourceManager.GetString("MSG_TestHasNoLimit", resourceCulture);
            }
        }

        internal static string MSG_TestHasNoQuestions {
            get {
                return ResourceManager.GetString("MSG_TestHasNoQuestions", resourceCulture);
            }
        }

        internal static string MSG_TestImportError {
            get {
                return ResourceManager.GetString("MSG_TestImportError", resourceCulture);
            }
        }

        internal static string MSG_TestingDone_Send {
            get {
                return ResourceManager.GetString("MSG_TestingDone_Send", resourceCulture);
            }
        }
        internal static string MSG_TestingDone_Send_Title {
            get {
                return ResourceManager.GetString("MSG_TestingDone_Send_Title", resourceCulture);
            }
        }

        internal static string MSG_TestingDone_Sending {
            get {
                return ResourceManager.GetString("MSG_TestingDone_Sending", resourceCulture);
            }
        }

        internal static string MSG_TestingDone_Sent {
            get {
                return ResourceManager.GetString("MSG_TestingDone_Sent", resourceCulture);
            }
        }

        internal static string MSG_TestReport {
            get {
                return ResourceManager.GetString("MSG_TestReport", resourceCulture);
            }
        }
        internal static string MSG_TestReportTitle {
            get {
                return ResourceManager.GetString("MSG_TestReportTitle", resourceCulture);
            }
        }

        internal static string MSG_TestTestEnded {
            get {
                return ResourceManager.GetString("MSG_TestTestEnded", resourceCulture);
            }
        }
        internal static string MSG_TestTestEnded_Title {
            get {
                return ResourceManager.GetString("MSG_TestTestEnded_Title", resourceCulture);
            }
        }

        internal static string MSG_ThanksFor {
            get {
                return ResourceManager.GetString("MSG_ThanksFor", resourceCulture);
            }
        }
        internal static string MSG_ThanksFor_Title {
            get {
                return ResourceManager.GetString("MSG_ThanksFor_Title", resourceCulture);
            }
        }

        internal static string MSG_Timeout {
            get {
                return ResourceManager.GetString("MSG_Timeout", resourceCulture);
            }
        }

        internal static string MSG_Timeout_Title {
            get {
                return ResourceManager.GetString("MSG_Timeout_Title", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap RadioButtonFalse {
            get {
                object obj = ResourceManager.GetObject("RadioButtonFalse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RadioButtonTrue {
            get {
                object obj = ResourceManager.GetObject("RadioButtonTrue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string StudentReportTemplate {
            get {
                return ResourceManager.GetString("StudentReportTemplate", resourceCulture);
            }
        }

        internal static string StudentReportTemplateQuestionList {
            get {
                return ResourceManager.GetString("StudentReportTemplateQuestionList", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap TestFormSurvey {
            get {
                object obj = ResourceManager.GetObject("TestFormSurvey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap TestFormTest {
            get {
                object obj = ResourceManager.GetObject("TestFormTest", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string UI_NoLongDescription {
            get {
                return ResourceManager.GetString("UI_NoLongDescription", resourceCulture);
            }
        }
        internal static string UI_TestCertification_4Case {
            get {
                return ResourceManager.GetString("UI_TestCertification_4Case", resourceCulture);
            }
        }
        internal static string UI_TestCertification_6Case {
            get {
                return ResourceManager.GetString("UI_TestCertification_6Case", resourceCulture);
            }
        }

        internal static string UI_TestCertification_Title_2Case {
            get {
                return ResourceManager.GetString("UI_TestCertification_Title_2Case", resourceCulture);
            }
        }
        internal static string UI_TestHome_4Case {
            get {
                return ResourceManager.GetString("UI_TestHome_4Case", resourceCulture);
            }
        }

        internal static string UI_TestHome_6Case {
            get {
                return ResourceManager.GetString("UI_TestHome_6Case", resourceCulture);
            }
        }

        internal static string UI_TestHome_Title_2Case {
            get {
                return ResourceManager.GetString("UI_TestHome_Title_2Case", resourceCulture);
            }
        }

        internal static string UI_TestSchool_4Case {
            get {
                return ResourceManager.GetString("UI_TestSchool_4Case", resourceCulture);
            }
        }
        internal static string UI_TestSchool_6Case {
            get {
                return ResourceManager.GetString("UI_TestSchool_6Case", resourceCulture);
            }
        }
        internal static string UI_TestSchool_Title_2Case {
            get {
                return ResourceManager.GetString("UI_TestSchool_Title_2Case", resourceCulture);
            }
        }

        internal static string UI_TestSurvey_Short_2Case {
            get {
                return ResourceManager.GetString("UI_TestSurvey_Short_2Case", resourceCulture);
            }
        }
        internal static string UI_TestSurvey_Short_4Case {
            get {
                return ResourceManager.GetString("UI_TestSurvey_Short_4Case", resourceCulture);
            }
        }

        internal static string UI_TestSurveyAfter_4Case {
            get {
                return ResourceManager.GetString("UI_TestSurveyAfter_4Case", resourceCulture);
            }
        }

        internal static string UI_TestSurveyAfter_6Case {
            get {
                return ResourceManager.GetString("UI_TestSurveyAfter_6Case", resourceCulture);
            }
        }

        internal static string UI_TestSurveyAfter_Title_2Case {
            get {
                return ResourceManager.GetString("UI_TestSurveyAfter_Title_2Case", resourceCulture);
            }
        }

        internal static string UI_TestSurveyBefore_4Case {
            get {
                return ResourceManager.GetString("UI_TestSurveyBefore_4Case", resourceCulture);
            }
        }

        internal static string UI_TestSurveyBefore_6Case {
            get {
                return ResourceManager.GetString("UI_TestSurveyBefore_6Case", resourceCulture);
            }
        }

        internal static string UI_TestSurveyBefore_Title_2Case {
            get {
                return ResourceManager.GetString("UI_TestSurveyBefore_Title_2Case", resourceCulture);
            }
        }
        internal static string UI_TestTest_4Case {
            get {
                return ResourceManager.GetString("UI_TestTest_4Case", resourceCulture);
            }
        }

        internal static string UI_TestTest_6Case {
            get {
                return ResourceManager.GetString("UI_TestTest_6Case", resourceCulture);
            }
        }

        internal static string UI_TestTest_Short_2Case {
            get {
                return ResourceManager.GetString("UI_TestTest_Short_2Case", resourceCulture);
            }
        }

        internal static string UI_TestTest_Short_4Case {
            get {
                return ResourceManager.GetString("UI_TestTest_Short_4Case", resourceCulture);
            }
        }

        internal static string UI_TestTest_Title_2Case {
            get {
                return ResourceManager.GetString("UI_TestTest_Title_2Case", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap User24 {
            get {
                object obj = ResourceManager.GetObject("User24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
