using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using Google.Apis.Calendar.v3.Data;

namespace CalSync
{
    /// <summary>
    /// One calendar entry on either side of the sync: a Notes entry (one occurrence of a Notes
    /// document) or a Google event. Both sides are matched on Uid and compared by hash.
    /// </summary>
    public class GenericEventEntry
    {
        #region Private Members

        private const string GuidKey = "calendarEntryGUID";
        private const string HashKey = "calendarEntryHash";

        private string uid;
        private bool privateEvent;
        private string storedHash;
        private Event eventEntry;

        #endregion

        #region Constructors

        /// <summary>
        /// A Notes entry. A repeating document gives one entry per occurrence, so the Uid joins
        /// the document's uid with the occurrence's start.
        /// </summary>
        public GenericEventEntry(DateTime start, DateTime end, string uid, bool privateEvent)
        {
            this.StartDateTime = start;
            this.EndDateTime = end;
            this.uid = uid + "-" + start.ToString("yyyyMMdd'T'HHmmss");
            this.privateEvent = privateEvent;
        }

        /// <summary>
        /// A Google event; its Uid and hash are the ones stored in its shared extended properties.
        /// </summary>
        public GenericEventEntry(Event entry)
        {
            this.eventEntry = entry;
            this.uid = String.Empty;
            this.storedHash = String.Empty;
            if (entry.ExtendedProperties != null && entry.ExtendedProperties.Shared != null)
            {
                IDictionary<string, string> shared = entry.ExtendedProperties.Shared;
                if (shared.ContainsKey(GuidKey))
                {
                    this.uid = shared[GuidKey];
                }
                if (shared.ContainsKey(HashKey))
                {
                    this.storedHash = shared[HashKey];
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The key both sides are matched on.
        /// </summary>
        public string Uid
        {
            get { return this.uid; }
        }

        public DateTime StartDateTime { get; set; }

        public DateTime EndDateTime { get; set; }

        public bool IsAllDay { get; set; }

        public string Subject { get; set; }

        public string Location { get; set; }

        public string Chairperson { get; set; }

        public string Body { get; set; }

        public string ReqdAttendees { get; set; }

        public string OptAttendees { get; set; }

        public bool HasNotesAlarm { get; set; }

        /// <summary>
        /// Minutes of the Notes alarm relative to the start (negative before it).
        /// </summary>
        public int AlarmOffset { get; set; }

        /// <summary>
        /// An entry needs a reminder when it has a Notes alarm.
        /// </summary>
        public bool NeedsReminder
        {
            get { return this.HasNotesAlarm; }
        }

        /// <summary>
        /// The Google event this entry was read from; null for a Notes entry.
        /// </summary>
        public Event EventEntry
        {
            get { return this.eventEntry; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// For a Google event the hash stored with it; for a Notes entry a digest, stable across
        /// runs, of everything that is carried to Google.
        /// </summary>
        public string GetCalEntryHash()
        {
            if (this.eventEntry != null)
            {
                return this.storedHash;
            }

            string content = String.Join("\n", new string[]
            {
                this.Subject, this.Location, this.Chairperson, this.Body, this.ReqdAttendees, this.OptAttendees,
                this.StartDateTime.ToString("o"), this.EndDateTime.ToString("o"), this.IsAllDay.ToString(),
                this.HasNotesAlarm.ToString(), this.AlarmOffset.ToString(), this.privateEvent.ToString()
            });
            using (SHA256 sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(content)));
            }
        }

        #endregion
    }
}
