using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CalSync.Properties;

namespace CalSync
{
    /// <summary>
    /// The "Account Options" panel of the settings window: the Google calendar to sync with and
    /// the Notes server and mail file.
    /// </summary>
    public partial class AccountOptions : UserControl
    {
        #region Class Variables

        private MainForm main;
        private string targetControl;
        private List<GoogleCalendar> calendars;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates the panel and shows the saved values.
        /// </summary>
        /// <param name="main">the main window, told about the chosen calendar on save</param>
        /// <param name="targetPanel">the panel the settings window opens with</param>
        /// <param name="targetControl">"CALENDAR" puts the focus on the calendar list</param>
        /// <param name="calendars">the account's Google calendars; null when not logged in</param>
        public AccountOptions(MainForm main, string targetPanel, string targetControl, List<GoogleCalendar> calendars)
        {
            this.InitializeComponent();

            this.main = main;
            this.targetControl = targetControl;
            this.calendars = calendars;
            this.LoadSettings();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Writes the Notes server and mail file into Settings.Default and, when a calendar list
        /// was given and one is chosen, the default calendar, which is also handed to the main
        /// window. The settings window saves them.
        /// </summary>
        public void SaveSettings()
        {
            Settings.Default.notesServer = this.notesServerTb.Text.Trim();
            Settings.Default.notesMailfile = this.notesMailfileTb.Text.Trim();

            GoogleCalendar cal = this.calendarCb.SelectedItem as GoogleCalendar;
            if (this.calendars != null && cal != null)
            {
                Settings.Default.defaultCalendar = cal.CalendarName;
                this.main.SelectCalendar(cal);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Fills the calendar list, selecting the saved default calendar, and the Notes boxes.
        /// </summary>
        private void LoadSettings()
        {
            this.notesServerTb.Text = Settings.Default.notesServer;
            this.notesMailfileTb.Text = Settings.Default.notesMailfile;

            if (this.calendars == null)
            {
                this.calendarCb.Enabled = false;
                return;
            }

            foreach (GoogleCalendar cal in this.calendars)
            {
                int index = this.calendarCb.Items.Add(cal);
                if (cal.CalendarName == Settings.Default.defaultCalendar)
                {
                    this.calendarCb.SelectedIndex = index;
                }
            }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Puts the focus on the calendar list when the settings window was opened for it; the
        /// form gives the focus to its selected control when it is shown.
        /// </summary>
        private void AccountOptions_Load(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(this.targetControl) && this.targetControl.ToUpper() == "CALENDAR")
            {
                this.calendarCb.Select();
            }
        }

        #endregion
    }
}
