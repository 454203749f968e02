// Stand-in for the application server (the test service) that the kiosk client reports to. It is
// not the real server: it serves the client's calls on a localhost URL, records for each test of
// each set when it was opened, started and ended by its own clock, answers its clock, and keeps
// each uploaded set as a file in a folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace TestServiceStub
{
    public class TestRecord
    {
        public string StudentKey;
        public DateTime? Opened;
        public DateTime? Started;
        public DateTime? Ended;
    }

    public class TestService : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string uploadFolder;
        private readonly Dictionary<string, TestRecord> records = new Dictionary<string, TestRecord>();

        public TestService(string url, string uploadFolder)
        {
            this.uploadFolder = uploadFolder;
            listener.Prefixes.Add(url.TrimEnd('/') + "/");
        }

        public void Start()
        {
            Directory.CreateDirectory(uploadFolder);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public TestRecord Find(string testKey, string testId)
        {
            lock (records)
            {
                TestRecord record;
                records.TryGetValue(testKey + "/" + testId, out record);
                return record;
            }
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                string call = context.Request.Url.AbsolutePath.Trim('/');
                Dictionary<string, string> values = ReadForm(context.Request);
                int status = 200;
                string answer;
                lock (records)
                    answer = Handle(call, values, ref status);
                Console.WriteLine("{0:HH:mm:ss} {1} {2} {3} -> {4} {5}", DateTime.Now, call, Value(values, "testKey"), Value(values, "testId"), status, status == 200 ? "" : answer);
                byte[] body = Encoding.UTF8.GetBytes(answer);
                context.Response.StatusCode = status;
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private string Handle(string call, Dictionary<string, string> values, ref int status)
        {
            string testKey = Value(values, "testKey");
            string studentKey = Value(values, "studentKey");
            if (call == "Now")
                return DateTime.Now.ToString("o");
            if (call != "OpenTest" && call != "StartTest" && call != "EndTest" && call != "UploadTestSet")
            {
                status = 404;
                return "Unknown call";
            }
            if (string.IsNullOrEmpty(testKey) || string.IsNullOrEmpty(studentKey))
            {
                status = 400;
                return "Test code and password are required";
            }
            if (call == "UploadTestSet")
                return Upload(testKey, studentKey, Value(values, "testSet"), ref status);

            string key = testKey + "/" + Value(values, "testId");
            TestRecord record;
            records.TryGetValue(key, out record);
            if (record != null && record.StudentKey != studentKey)
            {
                status = 403;
                return "Wrong password for this test";
            }
            if (call == "OpenTest")
            {
                if (record == null)
                    records[key] = record = new TestRecord { StudentKey = studentKey };
                record.Opened = DateTime.Now;
            }
            else if (call == "StartTest" && record != null && record.Opened != null)
                record.Started = DateTime.Now;
            else if (call == "EndTest" && record != null && record.Started != null)
                record.Ended = DateTime.Now;
            else
            {
                status = 409;
                return call == "StartTest" ? "The test has not been opened" : "The test has not been started";
            }
            return "OK";
        }

        private string Upload(string testKey, string studentKey, string testSet, ref int status)
        {
            bool opened = false;
            foreach (KeyValuePair<string, TestRecord> pair in records)
                opened |= pair.Key.StartsWith(testKey + "/") && pair.Value.StudentKey == studentKey;
            if (!opened)
            {
                status = 403;
                return "No test of this set was opened with this password";
            }
            if (string.IsNullOrEmpty(testSet))
            {
                status = 400;
                return "The test set is empty";
            }
            File.WriteAllText(Path.Combine(uploadFolder, testKey + ".xml"), testSet);
            return "OK";
        }

        private static string Value(Dictionary<string, string> values, string name)
        {
            string value;
            values.TryGetValue(name, out value);
            return value;
        }

        private static Dictionary<string, string> ReadForm(HttpListenerRequest request)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            string body;
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            foreach (string pair in body.Split('&'))
            {
                int equals = pair.IndexOf('=');
                if (equals > 0)
                    values[WebUtility.UrlDecode(pair.Substring(0, equals))] = WebUtility.UrlDecode(pair.Substring(equals + 1));
            }
            return values;
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
