/*
 * Google API logger for tests that writes every message to the console, prefixed with its level,
 * as in "Google API (Info): ...". ForType returns this same instance for any type, and
 * IsDebugEnabled is always true. The exception overload writes the message line and then a
 * separate Stacktrace line.
 */
using System;

using Google.Apis.Logging;

namespace CalSync
{
    internal class GoogleApiTestLogger : ILogger
    {
        public void Debug(String message, params object[] formatArgs)
        {
            WriteToLog("Debug", message, formatArgs);
        }

        public void Error(String message, params object[] formatArgs)
        {
            WriteToLog("Error", message, formatArgs);
        }

        public void Error(Exception exception, String message, params object[] formatArgs)
        {
            Error(message, formatArgs);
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

        public void Info(String message, params object[] formatArgs)
        {
            WriteToLog("Info", message, formatArgs);
        }

        public Boolean IsDebugEnabled
        {
            get { return true; }
        }

        public void Warning(String message, params object[] formatArgs)
        {
            WriteToLog("Warning", message, formatArgs);
        }

        private void WriteToLog(String logType, String logMessage, params object[] formatArgs)
        {
            // String.Format fills {0}-style placeholders from formatArgs: "Got {0} items" with 3
            // gives "Got 3 items".
            String message = String.Format(logMessage, formatArgs);
            Console.WriteLine("Google API (" + logType + "): " + message);
        }
    }
}
