/*
 * Adapts the Google API client library's ILogger interface so its messages appear in the
 * application's own log. Each level formats its message with String.Format and sends it, tagged
 * with the level name, as a verbose progress report to the MainForm given at construction. Debug
 * is always reported as enabled, and ForType returns this same instance, so all types share one
 * sink.
 */
using System;
using Google.Apis.Logging;

namespace CalSync
{
    class GoogleApiLogger : ILogger
    {
        private MainForm mainForm = null;

        public GoogleApiLogger(MainForm mainForm)
        {
            this.mainForm = mainForm;
        }

        public void Debug(string message, params object[] formatArgs)
        {
            WriteToLog("Debug", message, formatArgs);
        }

        public void Error(string message, params object[] formatArgs)
        {
            WriteToLog("Error", message, formatArgs);
        }

        public void Error(Exception exception, string message, params object[] formatArgs)
        {
            this.Error(message, formatArgs);
            // Sends the stack trace as a second log line after the formatted message.
            WriteToLog("Stacktrace", exception.StackTrace);
        }

        public ILogger ForType<T>()
        {
            return this;
        }

        public ILogger ForType(Type type)
        {
            return this;
        }

        public void Info(string message, params object[] formatArgs)
        {
            WriteToLog("Info", message, formatArgs);            
        }

        public bool IsDebugEnabled
        {
            get { return true; }
        }

        public void Warning(string message, params object[] formatArgs)
        {
            WriteToLog("Warning", message, formatArgs);
        }

        private void WriteToLog(string logType, string logMessage, params object[] formatArgs)
        {
            string output = String.Format(logMessage, formatArgs);

            CalSyncUserState userstate = new CalSyncUserState();
            userstate.Output = "Google API (" + logType + "): " + output;
            userstate.IsVerbose = true;

            // A null form turns every call into a no-op rather than an error.
            if (mainForm != null)
                mainForm.ReportBgWorkerProgress(userstate);
        }
    }
}
