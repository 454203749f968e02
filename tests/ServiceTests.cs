/*
 * Calls the web service client against local stub services. Each test gets two fresh URLs, and a
 * stub is started only where a test needs it, so a URL whose stub isn't started can't be reached.
 * Both stubs write to one uploads folder, and both are disposed after each test. The last two
 * tests check which test of the open set counts as the main one and which test types keep time.
 */
using System;
using System.IO;
using System.Net;
using Xunit;
using Zenritro.ZENLELIX.Business.Model;
using Zenritro.ZENLELIX.Business.Service;

namespace Zenritro.ZENLELIX.Mono.Tests
{
    public class ServiceTests : IDisposable
    {
        private readonly string url1 = TestData.FreeUrl();
        private readonly string url2 = TestData.FreeUrl();
        private readonly TestServiceStub.TestService service1;
        private readonly TestServiceStub.TestService service2;

        public ServiceTests()
        {
            string uploads = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            service1 = new TestServiceStub.TestService(url1, uploads);
            service2 = new TestServiceStub.TestService(url2, uploads);
        }

        public void Dispose()
        {
            service1.Dispose();
            service2.Dispose();
        }

        [Fact]
        public void CallsReachTheServiceAndChangeWhatItRecords()
        {
            service1.Start();
            // url1 is tried first and url2 second.
            ITestService client = AppContext.CreateWebServiceReference(url1, url2);

            client.OpenTest("KOD1", "HESLO1", 5);
            client.StartTest("KOD1", "HESLO1", 5);

            TestServiceStub.TestRecord record = service1.Find("KOD1", "5");
            // StartTest after OpenTest records a start but no end.
            Assert.NotNull(record.Started);
            Assert.Null(record.Ended);
            // The service's time must lie within a minute of the local clock.
            Assert.InRange(AppContext.Current.GetServerNow(url1, url2), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
        }

        [Fact]
        public void UnreachableFirstUrlFallsOverToTheSecond()
        {
            service2.Start();

            // Nothing listens on url1, so the call reaches the second stub.
            AppContext.CreateWebServiceReference(url1, url2).OpenTest("KOD1", "HESLO1", 5);

            Assert.NotNull(service2.Find("KOD1", "5").Opened);
        }

        [Fact]
        public void BothUrlsUnreachableThrows()
        {
            Assert.Throws<WebException>(() => AppContext.CreateWebServiceReference(url1, url2).OpenTest("KOD1", "HESLO1", 5));
        }

        [Fact]
        public void RefusedCallThrowsWithoutTryingTheSecondUrl()
        {
            service1.Start();
            service2.Start();
            ITestService client = AppContext.CreateWebServiceReference(url1, url2);

            // StartTest is called without OpenTest, and the first stub answers with an HTTP error.
            WebException refused = Assert.Throws<WebException>(() => client.StartTest("KOD1", "HESLO1", 5));

            Assert.Equal(WebExceptionStatus.ProtocolError, refused.Status);
            // An HTTP error from the first URL is thrown as it is, and the second stub never hears
            // of the test.
            Assert.Null(service2.Find("KOD1", "5"));
        }

        [Fact]
        public void MainTestIsTheFirstThatIsNotASurveyElseTheFirst()
        {
            AppContext.Current.OpenTestSet(TestData.Set("KOD1", "HESLO1", TestData.Test(1, TestType.SurveyBefore, TimeSpan.Zero, null), TestData.Test(2, TestType.Home, TimeSpan.Zero, null), TestData.Test(3, TestType.School, TimeSpan.Zero, null)));
            // Test 2 is the first test that isn't a survey.
            Assert.Equal(2, AppContext.Current.GetMainTest().Id);

            AppContext.Current.OpenTestSet(TestData.Set("KOD1", "HESLO1", TestData.Test(1, TestType.SurveyBefore, TimeSpan.Zero, null), TestData.Test(2, TestType.SurveyAfter, TimeSpan.Zero, null)));
            // With only surveys in the set, the first test is taken.
            Assert.Equal(1, AppContext.Current.GetMainTest().Id);
        }

        [Theory]
        [InlineData(TestType.Certification, true)]
        [InlineData(TestType.School, true)]
        [InlineData(TestType.Home, true)]
        [InlineData(TestType.Test, true)]
        [InlineData(TestType.SurveyBefore, false)]
        [InlineData(TestType.SurveyAfter, false)]
        public void OnlySurveysKeepNoTime(TestType type, bool keepsTime)
        {
            Assert.Equal(keepsTime, AppContext.IsTimeKeeping(type));
        }
    }
}
