using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Zenritro.ZENLELIX.Business.Model
{
    /// <summary>
    /// A set of tests for one pupil, as the school's administration put it on this machine: one
    /// XML file per set in the folder named by the TestSetFolder setting.
    /// </summary>
    public class TestSet
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(TestSet));

        private string fileName;

        /// <summary>
        /// The login code.
        /// </summary>
        public string TestKey { get; set; }
        /// <summary>
        /// The password.
        /// </summary>
        public string StudentKey { get; set; }
        public string Name { get; set; }
        public Class Class { get; set; }
        public Person Student { get; set; }
        public Person Admin { get; set; }
        /// <summary>
        /// The tests in the order they are sat.
        /// </summary>
        public List<Test> Tests { get; set; } = new List<Test>();

        /// <summary>
        /// The folder of the set files; relative paths start at the program's folder.
        /// </summary>
        public static string Folder { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["TestSetFolder"] ?? "TestSets");

        /// <summary>
        /// The set with this login code, or null.
        /// </summary>
        public static TestSet GetTestSetHeader2Client(string testKey)
        {
            if (string.IsNullOrEmpty(testKey) || !Directory.Exists(Folder))
                return null;
            foreach (string file in Directory.GetFiles(Folder, "*.xml"))
            {
                TestSet testSet = Load(file);
                if (testSet.TestKey == testKey)
                    return testSet;
            }
            return null;
        }

        public static bool Exists2Client(string testKey)
        {
            return GetTestSetHeader2Client(testKey) != null;
        }

        public static bool AreKeysValid(string testKey, string studentKey, out TestSet testSet)
        {
            testSet = GetTestSetHeader2Client(testKey);
            if (testSet == null || testSet.StudentKey != studentKey)
            {
                testSet = null;
                return false;
            }
            return true;
        }

        private static TestSet Load(string file)
        {
            TestSet testSet;
            using (FileStream stream = File.OpenRead(file))
                testSet = (TestSet)serializer.Deserialize(stream);
            testSet.fileName = file;
            foreach (Test test in testSet.Tests)
                test.TestSet = testSet;
            return testSet;
        }

        /// <summary>
        /// Writes the set with the pupil's answers back to its file and returns its XML text. When
        /// the write fails the text comes back with the exception; when the text can't be made, an
        /// empty string does.
        /// </summary>
        public string Save(out Exception exception)
        {
            exception = null;
            string text;
            try
            {
                using (StringWriter writer = new Utf8StringWriter())
                {
                    serializer.Serialize(writer, this);
                    text = writer.ToString();
                }
            }
            catch (Exception e)
            {
                exception = e;
                return string.Empty;
            }
            try
            {
                File.WriteAllText(fileName, text);
            }
            catch (Exception e)
            {
                exception = e;
            }
            return text;
        }

        private class Utf8StringWriter : StringWriter
        {
            public override Encoding Encoding
            {
                get { return Encoding.UTF8; }
            }
        }
    }
}
