/*
 * Each ITestService method and GetNow go through Call. Call packs the keys, the test id and the
 * set text into four form fields and posts them to url1. It tries url2 only when url1 could not be
 * reached at all. The reply body is decoded as UTF-8; only GetNow uses it, and the other calls
 * just succeed or throw.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Net;
using System.Text;

namespace Zenritro.ZENLELIX.Business.Service
{
    /// <summary>
    /// Sends each call over HTTP as a form post to {url}/{call}; the second URL is used when the
    /// first can't be reached. A call that the service refuses throws a WebException.
    /// </summary>
    public class TestServiceClient : ITestService
    {
        private readonly string url1;
        private readonly string url2;

        public TestServiceClient(string url1, string url2)
        {
            this.url1 = url1;
            this.url2 = url2;
        }

        public void OpenTest(string testKey, string studentKey, int testId)
        {
            // The id is formatted with the invariant culture, so the text the service receives
            // does not depend on the machine's locale.
            Call("OpenTest", testKey, studentKey, testId.ToString(CultureInfo.InvariantCulture), null);
        }

        public void StartTest(string testKey, string studentKey, int testId)
        {
            Call("StartTest", testKey, studentKey, testId.ToString(CultureInfo.InvariantCulture), null);
        }

        public void EndTest(string testKey, string studentKey, int testId)
        {
            Call("EndTest", testKey, studentKey, testId.ToString(CultureInfo.InvariantCulture), null);
        }

        public void UploadTestSet(string testKey, string studentKey, string testSet)
        {
            Call("UploadTestSet", testKey, studentKey, null, testSet);
        }

        /// <summary>
        /// The service's clock.
        /// </summary>
        public DateTime GetNow()
        {
            string now = Call("Now", null, null, null, null);
            // RoundtripKind keeps the kind the text states: a trailing Z gives UTC, an offset
            // gives local time and no marker gives Unspecified. Text that does not parse throws a
            // FormatException.
            return DateTime.Parse(now, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }

        private string Call(string call, string testKey, string studentKey, string testId, string testSet)
        {
            // Every call sends the same four field names; the ones a call does not use are left
            // null.
            NameValueCollection values = new NameValueCollection();
            values.Add("testKey", testKey);
            values.Add("studentKey", studentKey);
            values.Add("testId", testId);
            values.Add("testSet", testSet);
            try
            {
                // A WebException with status ProtocolError means url1 answered with an HTTP error,
                // so that refusal propagates without a retry. Any other web failure, such as a
                // refused connection or a timeout, is tried once more on url2 when url2 is set. A
                // failure there also propagates.
                return Post(url1, call, values);
            }
            catch (WebException e) when (e.Status != WebExceptionStatus.ProtocolError && !string.IsNullOrEmpty(url2))
            {
                return Post(url2, call, values);
            }
        }

        private static string Post(string url, string call, NameValueCollection values)
        {
            using (WebClient client = new WebClient())
            {
                // Trimming the slash lets the base be given either way: both ".../svc/" and
                // ".../svc" give ".../svc/OpenTest". A new WebClient is used and disposed for each
                // post.
                return Encoding.UTF8.GetString(client.UploadValues(url.TrimEnd('/') + "/" + call, values));
            }
        }
    }
}
