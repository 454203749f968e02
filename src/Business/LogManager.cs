/*
 * Error and ErrorFormat both build one message and hand it to Write, which takes a process-wide
 * lock and appends a single timestamped ERROR line per call.
 */
using System;
using System.Configuration;
using System.IO;

namespace Zenritro.ZENLELIX.Business
{
    /// <summary>
    /// Appends dated lines to the log file named by the LogFile setting.
    /// </summary>
    public static class LogManager
    {
        private static readonly object writeLock = new object();
        /// <summary>
        /// Path.Combine keeps the setting as it is when it is an absolute path, and puts a relative
        /// one under the program's folder.
        /// </summary>
        private static readonly string logFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["LogFile"] ?? "Zenritro.ZENLELIX.Mono.log");

        public static void Error(string message, Exception exception)
        {
            Write(message + Environment.NewLine + exception);
        }

        public static void ErrorFormat(string format, params object[] args)
        {
            Write(string.Format(format, args));
        }

        private static void Write(string text)
        {
            // The file is opened and closed for each message, so a failing write throws to the
            // caller.
            lock (writeLock)
                File.AppendAllText(logFile, string.Format("{0:yyyy-MM-dd HH:mm:ss} ERROR {1}{2}", DateTime.Now, text, Environment.NewLine));
        }
    }
}
