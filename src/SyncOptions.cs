using System;
using System.Windows.Forms;
using CalSync.Properties;

namespace CalSync
{
    /// <summary>
    /// The "Sync Options" panel of the settings window: how far back and forward entries are
    /// synced, whether older Google entries are kept, and how much of private entries is shown.
    /// </summary>
    public partial class SyncOptions : UserControl
    {
        #region Constructor

        /// <summary>
        /// Creates the panel and shows the saved values.
        /// </summary>
        public SyncOptions()
        {
            this.InitializeComponent();

            this.LoadSettings();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Writes the panel into Settings.Default; the settings window saves them. A box that
        /// does not hold a whole number of zero or more keeps the saved number.
        /// </summary>
        public void SaveSettings()
        {
            int number;
            if (Int32.TryParse(this.syncBackTb.Text.Trim(), out number) && number >= 0)
            {
                Settings.Default.syncBack = number;
            }
            if (Int32.TryParse(this.syncForwardTb.Text.Trim(), out number) && number >= 0)
            {
                Settings.Default.syncForward = number;
            }

            if (this.syncBackCb.SelectedItem != null)
            {
                Settings.Default.syncBackInterval = this.syncBackCb.SelectedItem.ToString();
            }
            if (this.syncForwardCb.SelectedItem != null)
            {
                Settings.Default.syncForwardInterval = this.syncForwardCb.SelectedItem.ToString();
            }
            if (this.privacyLevelCb.SelectedItem != null)
            {
                Settings.Default.privacyLevel = this.privacyLevelCb.SelectedItem.ToString();
            }

            Settings.Default.keepOldEntries = this.keepOldEntriesCb.Checked;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Sets the boxes from the saved settings.
        /// </summary>
        private void LoadSettings()
        {
            this.syncBackTb.Text = Settings.Default.syncBack.ToString();
            this.syncForwardTb.Text = Settings.Default.syncForward.ToString();
            this.syncBackCb.SelectedItem = Settings.Default.syncBackInterval;
            this.syncForwardCb.SelectedItem = Settings.Default.syncForwardInterval;
            this.privacyLevelCb.SelectedItem = Settings.Default.privacyLevel;
            this.keepOldEntriesCb.Checked = Settings.Default.keepOldEntries;
        }

        #endregion
    }
}
