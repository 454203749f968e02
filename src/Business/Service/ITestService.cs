namespace Zenritro.ZENLELIX.Business.Service
{
    /// <summary>
    /// The test service (the application server) that each test of a set reports to.
    /// </summary>
    public interface ITestService
    {
        void OpenTest(string testKey, string studentKey, int testId);
        void StartTest(string testKey, string studentKey, int testId);
        void EndTest(string testKey, string studentKey, int testId);
        void UploadTestSet(string testKey, string studentKey, string testSet);
    }
}
