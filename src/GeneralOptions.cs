using System;
using System.Windows.Forms;
using CalSync.Properties;

namespace CalSync
{
    /// <summary>
    /// The "General Options" panel of the settings window: password saving, auto sync after
    /// login, closing to the tray, balloon tips and the help window at start.
    /// </summary>
    public partial class GeneralOptions : UserControl
    {
        #region Class Variables

        private MainForm main;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates the panel and shows the saved values.
        /// </summary>
        /// <param name="main">the main window, whose option properties give the saved values</param>
        public GeneralOptions(MainForm main)
        {
            this.InitializeComponent();

            this.main = main;
            this.LoadSettings();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Writes the check boxes into Settings.Default; the settings window saves them.
        /// </summary>
        public void SaveSettings()
        {
            Settings.Default.savePasswords = this.savePasswordsCb.Checked;
            Settings.Default.autoSync = this.autoSyncCb.Checked;
            Settings.Default.closeForm = this.closeFormCb.Checked;
            Settings.Default.noBalloonTips = this.noBalloonTipsCb.Checked;
            Settings.Default.showNotice = this.showNoticeCb.Checked;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Sets the check boxes from the saved settings.
        /// </summary>
        private void LoadSettings()
        {
            this.savePasswordsCb.Checked = this.main.IsSavePasswordsOptionSet;
            this.autoSyncCb.Checked = this.main.IsAutoStartSyncOptionSet;
            this.closeFormCb.Checked = this.main.IsMinimizeOnCloseOptionSet;
            this.noBalloonTipsCb.Checked = Settings.Default.noBalloonTips;
            this.showNoticeCb.Checked = Settings.Default.showNotice;
        }

        #endregion
    }
}
