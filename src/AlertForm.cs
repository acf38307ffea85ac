/*
 * Shows the release notes in a read-only dialog placed over the parent form, saves the parent's
 * title into user settings on load, and calls the parent's FlipFormColors(false) as it closes.
 */
using System;
using System.Windows.Forms;
using CalSync.Properties;

namespace CalSync
{
    public partial class AlertForm : Form
    {
        private MainForm main;

        public AlertForm(MainForm parentForm)
        {
            InitializeComponent();

            main = parentForm;
        }

        private void CloseBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void AlertForm_Load(object sender, EventArgs e)
        {
            Settings.Default.alertVersion = main.Text;

            // Centres the dialog horizontally on the parent, 25 pixels below its top: a dialog 650
            // wide over a parent 500 wide at X 100 lands at X 25.
            SetDesktopLocation((main.Location.X - (this.Size.Width - main.Size.Width) / 2), (main.Location.Y + 25));

            releaseNotesTb.Text = Resources.releaseNotes;
            releaseNotesTb.Select(0, 0);
            releaseNotesTb.ScrollToCaret();
        }

        private void AlertForm_FormClosing(object sender, FormClosingEventArgs e)
        {
           if (main != null)
            {
                main.FlipFormColors(false);
            }
        }
    }
}
