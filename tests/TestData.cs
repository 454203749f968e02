using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Serialization;
using Zenritro.ZENLELIX.Business.Model;

namespace Zenritro.ZENLELIX.Mono.Tests
{
    /// <summary>
    /// Builds test sets, and a data folder with their files, for the tests.
    /// </summary>
    static class TestData
    {
        /// <summary>
        /// A question whose answers are correct as the flags say.
        /// </summary>
        public static TestQuestion Question(int number, QuestionType type, string category, string text, params bool[] correct)
        {
            TestQuestion question = new TestQuestion { Number = number, Question = new Question { Text = text, Type = type, Category = new Category { Name = category } } };
            for (int i = 0; i < correct.Length; i++)
                question.TestAnswers.Add(new TestAnswer { Number = i + 1, Answer = new Answer { Text = "Odpověď " + (i + 1), CorrectValue = correct[i] } });
            return question;
        }

        public static Test Test(int id, TestType type, TimeSpan duration, string url, params TestQuestion[] questions)
        {
            Test test = new Test { Id = id, TestTemplate = new TestTemplate { Type = type, Name = "Test " + id, Category = new Category { Name = "Matematika" } }, Duration = duration, ServiceUrl1 = url, ServiceUrl2 = url };
            test.TestQuestions.AddRange(questions);
            return test;
        }

        public static TestSet Set(string testKey, string studentKey, params Test[] tests)
        {
            TestSet testSet = new TestSet { TestKey = testKey, StudentKey = studentKey, Name = "Sada " + testKey, Class = new Class { Name = "8.A", School = new School { Name = "ZŠ Lipová" } }, Student = new Person { Name = "Jan Novák" }, Admin = new Person { Name = "Mgr. Petra Svobodová" } };
            testSet.Tests.AddRange(tests);
            foreach (Test test in tests)
                test.TestSet = testSet;
            return testSet;
        }

        /// <summary>
        /// Writes the sets into a new folder and makes it the data folder.
        /// </summary>
        public static string Folder(params TestSet[] sets)
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            foreach (TestSet testSet in sets)
                using (FileStream stream = File.Create(Path.Combine(folder, testSet.TestKey + ".xml")))
                    new XmlSerializer(typeof(TestSet)).Serialize(stream, testSet);
            TestSet.Folder = folder;
            return folder;
        }

        /// <summary>
        /// Runs the action, handing each open form to the step every 100 ms meanwhile, so modal
        /// forms that the action opens can be answered.
        /// </summary>
        public static void Meanwhile(Action<Form> step, Action action)
        {
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        step(form);
                };
                timer.Start();
                action();
            }
        }

        /// <summary>
        /// Runs the action, giving every message box that it opens the answer.
        /// </summary>
        public static void Answer(DialogResult answer, Action action)
        {
            Meanwhile(form => { if (form.GetType().Name == "MessageBoxForm") form.DialogResult = answer; }, action);
        }

        /// <summary>
        /// A localhost URL on a port that nothing listens on.
        /// </summary>
        public static string FreeUrl()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return "http://localhost:" + port + "/";
        }
    }
}
