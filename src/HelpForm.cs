using System;
using System.Windows.Forms;

namespace CalSync
{
    /// <summary>
    /// A short help window with the steps to get the first sync done. The main window is
    /// disabled while it is open and enabled again when it closes.
    /// </summary>
    public partial class HelpForm : Form
    {
        #region Class Variables

        private MainForm main;

        /// <summary>
        /// The text shown in the window.
        /// </summary>
        private const string HelpText =
            "Getting started\r\n" +
            "\r\n" +
            "1. Log in: on the Account Settings tab type your Lotus Notes password and press " +
            "Login. The first time, a browser may ask you to grant access to your Google account.\r\n" +
            "\r\n" +
            "2. Pick the Google calendar: open Settings > Account Options, choose the calendar " +
            "to sync with and press OK. After the first login the settings window opens there " +
            "by itself.\r\n" +
            "\r\n" +
            "3. Sync: on the Sync Controls tab press Manual Sync for a single sync, or set the " +
            "interval and press Start Auto Sync to sync again and again.\r\n" +
            "\r\n" +
            "Settings > Sync Options sets how far back and forward entries are synced. To stop " +
            "this window from showing at start, clear \"Show help at start\" in " +
            "Settings > General Options.";

        #endregion

        #region Constructor

        /// <summary>
        /// Creates the help window over the given main window.
        /// </summary>
        /// <param name="main">the main window, enabled again when this window closes</param>
        public HelpForm(MainForm main)
        {
            this.InitializeComponent();

            this.main = main;
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Places the window over the main window and shows the help text.
        /// </summary>
        private void HelpForm_Load(object sender, EventArgs e)
        {
            // Centred horizontally over the main window, 25 px below its top, as AlertForm does.
            this.SetDesktopLocation(this.main.Location.X - (this.Size.Width - this.main.Size.Width) / 2, this.main.Location.Y + 25);

            this.helpTb.Text = HelpText;
            this.helpTb.Select(0, 0);
        }

        private void CloseBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Gives the main window back.
        /// </summary>
        private void HelpForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.main != null)
            {
                this.main.FlipFormColors(false);
            }
        }

        #endregion
    }
}
