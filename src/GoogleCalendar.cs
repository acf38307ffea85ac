using System;

namespace CalSync
{
    /// <summary>
    /// One Google calendar of the signed-in account: its name and the id that the calendar API
    /// takes as calendarId. Sorted and shown by its name.
    /// </summary>
    public class GoogleCalendar : IComparable<GoogleCalendar>
    {
        #region Private Members

        private string calendarName;
        private string calendarId;

        #endregion

        #region Constructor

        public GoogleCalendar(string name, string id)
        {
            this.calendarName = name;
            this.calendarId = id;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The calendar's name (its summary on Google).
        /// </summary>
        public string CalendarName
        {
            get { return this.calendarName; }
        }

        /// <summary>
        /// The calendar's id, passed to the calendar API as calendarId.
        /// </summary>
        public string CalendarId
        {
            get { return this.calendarId; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Orders calendars alphabetically by name.
        /// </summary>
        public int CompareTo(GoogleCalendar other)
        {
            return String.Compare(this.calendarName, other == null ? null : other.calendarName, StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// A list shows the calendar by its name.
        /// </summary>
        public override string ToString()
        {
            return this.calendarName;
        }

        #endregion
    }
}
