// Stand-in for the data classes of the Google.Apis.Calendar.v3 client library, which NuGet does
// not serve: only the properties CalSync reads or sets, under the Calendar API's JSON names.
using System;
using System.Collections.Generic;
using Google.Apis.Requests;
using Google.Apis.Util;
using Newtonsoft.Json;

namespace Google.Apis.Calendar.v3.Data
{
    /// <summary>
    /// A page of the user's calendar list.
    /// </summary>
    public class CalendarList : IDirectResponseSchema
    {
        /// <summary>
        /// The calendars.
        /// </summary>
        [JsonProperty("items")]
        public IList<CalendarListEntry> Items { get; set; }

        /// <summary>
        /// The token of the next page; null on the last page.
        /// </summary>
        [JsonProperty("nextPageToken")]
        public string NextPageToken { get; set; }

        /// <inheritdoc/>
        [JsonProperty("etag")]
        public string ETag { get; set; }
    }

    /// <summary>
    /// One calendar of the calendar list.
    /// </summary>
    public class CalendarListEntry : IDirectResponseSchema
    {
        /// <summary>
        /// The calendar's id, used in the events' URLs.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// The calendar's title.
        /// </summary>
        [JsonProperty("summary")]
        public string Summary { get; set; }

        /// <inheritdoc/>
        [JsonProperty("etag")]
        public string ETag { get; set; }
    }

    /// <summary>
    /// A page of a calendar's events.
    /// </summary>
    public class Events : IDirectResponseSchema
    {
        /// <summary>
        /// The events of this page.
        /// </summary>
        [JsonProperty("items")]
        public IList<Event> Items { get; set; }

        /// <summary>
        /// The token of the next page; null on the last page.
        /// </summary>
        [JsonProperty("nextPageToken")]
        public string NextPageToken { get; set; }

        /// <inheritdoc/>
        [JsonProperty("etag")]
        public string ETag { get; set; }
    }

    /// <summary>
    /// A calendar event.
    /// </summary>
    public class Event : IDirectResponseSchema
    {
        /// <summary>
        /// The event's id; the server makes one when an inserted event has none.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// The title.
        /// </summary>
        [JsonProperty("summary")]
        public string Summary { get; set; }

        /// <summary>
        /// The description.
        /// </summary>
        [JsonProperty("description")]
        public string Description { get; set; }

        /// <summary>
        /// The location, as free text.
        /// </summary>
        [JsonProperty("location")]
        public string Location { get; set; }

        /// <summary>
        /// The start.
        /// </summary>
        [JsonProperty("start")]
        public EventDateTime Start { get; set; }

        /// <summary>
        /// The (exclusive) end.
        /// </summary>
        [JsonProperty("end")]
        public EventDateTime End { get; set; }

        /// <summary>
        /// The reminders.
        /// </summary>
        [JsonProperty("reminders")]
        public RemindersData Reminders { get; set; }

        /// <summary>
        /// The extended properties.
        /// </summary>
        [JsonProperty("extendedProperties")]
        public ExtendedPropertiesData ExtendedProperties { get; set; }

        /// <inheritdoc/>
        [JsonProperty("etag")]
        public string ETag { get; set; }

        /// <summary>
        /// An event's reminders.
        /// </summary>
        public class RemindersData
        {
            /// <summary>
            /// Whether the calendar's default reminders apply.
            /// </summary>
            [JsonProperty("useDefault")]
            public bool? UseDefault { get; set; }

            /// <summary>
            /// The event's own reminders, used when UseDefault is false.
            /// </summary>
            [JsonProperty("overrides")]
            public IList<EventReminder> Overrides { get; set; }
        }

        /// <summary>
        /// An event's extended properties.
        /// </summary>
        public class ExtendedPropertiesData
        {
            /// <summary>
            /// Properties shared by all copies of the event.
            /// </summary>
            [JsonProperty("shared")]
            public IDictionary<string, string> Shared { get; set; }
        }
    }

    /// <summary>
    /// The start or end of an event: Date for an all-day event, DateTime otherwise.
    /// </summary>
    public class EventDateTime : IDirectResponseSchema
    {
        /// <summary>
        /// The date of an all-day event, "yyyy-mm-dd".
        /// </summary>
        [JsonProperty("date")]
        public string Date { get; set; }

        /// <summary>
        /// The time as sent on the wire (RFC 3339).
        /// </summary>
        [JsonProperty("dateTime")]
        public string DateTimeRaw { get; set; }

        /// <summary>
        /// The time, read as local time (as the real library does, through DateTimeRaw). An
        /// unspecified or local time is sent as UTC.
        /// </summary>
        [JsonIgnore]
        public DateTime? DateTime
        {
            get { return Utilities.GetDateTimeFromString(this.DateTimeRaw); }
            set { this.DateTimeRaw = Utilities.GetStringFromDateTime(value); }
        }

        /// <inheritdoc/>
        [JsonProperty("etag")]
        public string ETag { get; set; }
    }

    /// <summary>
    /// One reminder of an event.
    /// </summary>
    public class EventReminder : IDirectResponseSchema
    {
        /// <summary>
        /// Minutes before the start.
        /// </summary>
        [JsonProperty("minutes")]
        public int? Minutes { get; set; }

        /// <summary>
        /// "popup" or "email".
        /// </summary>
        [JsonProperty("method")]
        public string Method { get; set; }

        /// <inheritdoc/>
        [JsonProperty("etag")]
        public string ETag { get; set; }
    }
}
