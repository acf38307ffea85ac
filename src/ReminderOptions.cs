using System;
using System.Windows.Forms;
using CalSync.Properties;

namespace CalSync
{
    /// <summary>
    /// The "Reminder Options" panel of the settings window: whether Notes alarms become Google
    /// reminders.
    /// </summary>
    public partial class ReminderOptions : UserControl
    {
        #region Constructor

        /// <summary>
        /// Creates the panel and shows the saved value.
        /// </summary>
        public ReminderOptions()
        {
            this.InitializeComponent();

            this.useNotesAlarmsCb.Checked = Settings.Default.useNotesAlarms;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Writes the check box into Settings.Default; the settings window saves it.
        /// </summary>
        public void SaveSettings()
        {
            Settings.Default.useNotesAlarms = this.useNotesAlarmsCb.Checked;
        }

        #endregion
    }
}
