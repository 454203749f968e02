using System;
using Zenritro.ZENLELIX.Business.Model;
using Zenritro.ZENLELIX.Business.Service;

namespace Zenritro.ZENLELIX.Mono
{
    /// <summary>
    /// The state of one run: the test set the pupil logged in to, and the way to its test service.
    /// </summary>
    public class AppContext
    {
        public static AppContext Current { get; } = new AppContext();

        public TestSet CurrentTestSet { get; private set; }

        public void OpenTestSet(TestSet testSet)
        {
            CurrentTestSet = testSet;
        }

        /// <summary>
        /// The test whose service gets the upload: the set's first test that is not a survey, else
        /// its first test.
        /// </summary>
        public Test GetMainTest()
        {
            return CurrentTestSet.Tests.Find(t => IsTimeKeeping(t.TestTemplate.Type)) ?? CurrentTestSet.Tests[0];
        }

        public DateTime GetServerNow(string url1, string url2)
        {
            return new TestServiceClient(url1, url2).GetNow();
        }

        public static ITestService CreateWebServiceReference(string url1, string url2)
        {
            return new TestServiceClient(url1, url2);
        }

        /// <summary>
        /// Every test keeps time but the two surveys.
        /// </summary>
        public static bool IsTimeKeeping(TestType type)
        {
            return type != TestType.SurveyBefore && type != TestType.SurveyAfter;
        }
    }
}
