/*
 * Turns calendar entries and batch-request callback results into single text lines and sends them
 * to a MainForm as verbose progress reports. The static MainForm setter must be called first, or
 * every message is silently dropped. All members are static, so one form receives the output of
 * every caller.
 */
using System.Collections.Generic;
using System.Net.Http;
using Google.Apis.Calendar.v3.Data;
using Google.Apis.Requests;

namespace CalSync
{
    class BatchLogger
    {
        private static MainForm mainForm;

        /// <summary>
        /// Builds a line such as "Entry: abc, Lunch created as batch process", then a newline and
        /// the response message. With null content, the line starts with the error text or the
        /// action text alone.
        /// </summary>
        public static void WriteCallbackInfoToLog(string eventAction, Event content, RequestError error, HttpResponseMessage message)
        {
            string output = "";

            if (content != null)
                output += "Entry: " + content.Id + ", " + content.Summary;

            if (error != null)
                output += " has caused an Error: " + error.Message;
            else
                output += " " + eventAction + " as batch process";

            WriteToLog(output + "\n " + message);
        }

        public static void Stringify(Event calendarEntry)
        {
            string eventGUID = "";

            // Keeps the value of the last shared extended property keyed calendarEntryGUID. If
            // there is none, the Uid field stays empty.
            foreach (KeyValuePair<string, string> e in calendarEntry.ExtendedProperties.Shared)
            {
                if (e.Key == "calendarEntryGUID")
                {
                    eventGUID = e.Value;
                }
            }

            WriteToLog("Google: " + calendarEntry.Summary + ", ID: " + calendarEntry.Id + ", Start: " + calendarEntry.Start.Date + ", End: " + calendarEntry.End.Date + ", Uid: " + eventGUID);
        }

        public static void Stringify(GenericEventEntry calendarEntry)
        {
            WriteToLog("Notes: " + calendarEntry.Subject + ", ID: " + calendarEntry.Uid + ", Start: " + calendarEntry.StartDateTime.ToString() + ", End: " + calendarEntry.EndDateTime.ToString());
        }

        public static void WriteToLog(string output)
        {
            CalSyncUserState userstate = new CalSyncUserState();
            userstate.Output = output;
            userstate.IsVerbose = true;

            if (mainForm != null)
                mainForm.ReportBgWorkerProgress(userstate);
        }

        public static MainForm MainForm
        {
            set { mainForm = value; }
        }
    }
}
