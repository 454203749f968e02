/*
 * Once started, every five seconds it looks for running processes whose names are in a fixed list
 * and kills each one it finds. The timer's Elapsed handler runs each pass. Start and Stop set a
 * shared started flag while holding a lock on the timer, and the handler checks that flag under
 * the same lock before re-arming the timer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Timers;

using Zenritro.ZENLELIX.Business;

namespace Zenritro.ZENLELIX.Mono
{
    internal class EnvironmentValidator : IDisposable
    {
        /// <summary>
        /// GetProcessesByName matches these as process names given without the .exe extension.
        /// </summary>
        private static readonly IList<string> prohibitedProcesses = new List<string>()
        {
          "iexplore" , "firefox" , "opera" , "chrome" , "calc" , "calcplus"
        };
        private Timer m_validationTimer = null;
        private bool m_started = false;
        internal EnvironmentValidator()
        {
            m_validationTimer = new Timer();
            m_validationTimer.Interval = 5000;
            m_validationTimer.Enabled = false;
            m_validationTimer.Elapsed += ValidationTimerElapsed;
        }
        private void ValidationTimerElapsed(object sender, ElapsedEventArgs e)
        {
            // Disabled during the check so a slow pass cannot overlap the next tick; the finally
            // re-enables it only while started, so a Stop or Dispose issued mid-pass holds.
            m_validationTimer.Enabled = false;
            try
            {
                ValidateRunningState();
            }
            finally
            {
                lock (m_validationTimer)
                    if (m_started)
                        m_validationTimer.Enabled = true;
            }
        }
        private void ValidateRunningState()
        {
            CloseProhibitedProcesses();
        }
        private void CloseProhibitedProcesses()
        {
            System.Diagnostics.Process[] processes = null;
            foreach (string procName in prohibitedProcesses)
            {
                // Each name has its own try. If a kill fails, the error is logged and the
                // remaining names are still checked, but any later processes with that same name
                // wait for the next tick.
                try
                {
                    processes = Process.GetProcessesByName(procName);
                    foreach (var process in processes)
                    {
                        // WaitForExit blocks the timer thread until the killed process is gone,
                        // and the using block then releases its handle.
                        using (process)
                        {
                            process.Kill();
                            process.WaitForExit();
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogManager.Error(
                        $"Zenritro.ZENLELIX.Mono.SplashForm.CloseProhibitedProcesses - Error close process '{procName}'", ex);
                }
            }
        }

        internal void Start()
        {
            lock (m_validationTimer)
            {
                m_started = true;
                m_validationTimer.Start();
            }
        }
        internal void Stop()
        {
            lock (m_validationTimer)
            {
                m_started = false;
                m_validationTimer.Stop();
            }
        }

        public void Dispose()
        {
            // Stop clears the started flag first, so a pass that is still running will not
            // re-enable the disposed timer.
            Stop();
            m_validationTimer.Dispose();
        }
    }
}
