using System;

namespace CalSync
{
    /// <summary>
    /// One line of the main window's log, stamped with the time it was logged.
    /// </summary>
    public class LogObject
    {
        #region Private Members

        private string text;
        private bool isVerbose;
        private DateTime loggedAt;

        #endregion

        #region Constructor

        public LogObject(string text, bool isVerbose)
        {
            this.text = text;
            this.isVerbose = isVerbose;
            this.loggedAt = DateTime.Now;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Whether the line is shown only while verbose logging is on.
        /// </summary>
        public bool IsVerbose
        {
            get { return this.isVerbose; }
        }

        /// <summary>
        /// The line as the status label and the log list show it: time and text.
        /// </summary>
        public string FormattedText
        {
            get { return this.loggedAt.ToLongTimeString() + " - " + this.text; }
        }

        /// <summary>
        /// The line as "Copy Log to Clipboard" writes it: date, time, kind and text.
        /// </summary>
        public string FormatForClipboard
        {
            get { return this.loggedAt.ToString("yyyy-MM-dd HH:mm:ss") + (this.isVerbose ? " [verbose] " : " ") + this.text; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The log list shows the object itself, so it shows the formatted text.
        /// </summary>
        public override string ToString()
        {
            return this.FormattedText;
        }

        #endregion
    }
}
