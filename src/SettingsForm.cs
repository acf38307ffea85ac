/*
 * Shows a settings dialog over the main form. It stacks four option panels at the same spot inside
 * one group box and shows one at a time by bringing it to the front when a tree node is chosen.
 * The panel and control named at construction pick the first node and are also handed to the
 * account panel. OK makes each panel save, saves the account passwords through the main form,
 * persists Settings.Default and closes. Closing by any path calls the main form's
 * FlipFormColors(false).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalSync.Properties;

namespace CalSync
{
    public partial class SettingsForm : Form
    {
        #region Class Variables

        MainForm main;
        GeneralOptions generalPanel;
        SyncOptions syncPanel;
        AccountOptions acctPanel;
        ReminderOptions reminderPanel;
        /// <summary>
        /// Free-text hint matched case-insensitively by substring in Load, so "account" or "Account
        /// Options" both select the account node.
        /// </summary>
        string targetPanel;
        string targetControl;

        #endregion

        public SettingsForm(MainForm parentForm, string panelToOpen, string controlToFocus)
        {
            InitializeComponent();

            //store the parent form in the main object
            this.main = parentForm;

            //store targets
            this.targetPanel = panelToOpen;
            this.targetControl = controlToFocus;
        }

        /// <summary>
        /// Runs on every close, including OK, Cancel and the title bar, so the main form's colours
        /// are always restored.
        /// </summary>
        private void SettingsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //update the color scheme when the user comes back
            if (this.main != null)
                this.main.FlipFormColors(false);
        }

        private void SettingsForm_Load(object sender, EventArgs e)
        {
            //set the location of the form to be in line with the main form
            this.SetDesktopLocation(this.main.Location.X + 10, this.main.Location.Y + 25);

            //create and add the user panels to the window
            this.generalPanel = new GeneralOptions(this.main);
            this.optionPanels.Controls.Add(this.generalPanel);
            this.generalPanel.Location = new Point(5, 10);
            // The group box is 310x485, so each panel is 300x470 at offset (5,10), and all four
            // overlap exactly.
            this.generalPanel.Size = new Size(this.optionPanels.Width - 10, this.optionPanels.Height - 15);
            this.generalPanel.BringToFront();

            this.syncPanel = new SyncOptions();
            this.optionPanels.Controls.Add(this.syncPanel);
            this.syncPanel.Location = new Point(5, 10);
            this.syncPanel.Size = new Size(this.optionPanels.Width - 10, this.optionPanels.Height - 15);

            // The account panel is the only one given the target panel and control, presumably so
            // it can focus the requested field itself.
            this.acctPanel = new AccountOptions(this.main, this.targetPanel, this.targetControl,
                                                this.main.RetrieveGoogleCalendarList(false));
            this.optionPanels.Controls.Add(this.acctPanel);
            this.acctPanel.Location = new Point(5, 10);
            this.acctPanel.Size = new Size(this.optionPanels.Width - 10, this.optionPanels.Height - 15);

            this.reminderPanel = new ReminderOptions();
            this.optionPanels.Controls.Add(this.reminderPanel);
            this.reminderPanel.Location = new Point(5, 10);
            // All four panels must exist before a node is selected below, because setting
            // SelectedNode raises AfterSelect, which calls BringToFront on these fields.
            this.reminderPanel.Size = new Size(this.optionPanels.Width - 10, this.optionPanels.Height - 15);

            //open up the right settings panel
            if (String.IsNullOrEmpty(this.targetPanel) || this.targetPanel.ToUpper().IndexOf("GENERAL") >= 0)
                this.treeMenu.SelectedNode = this.treeMenu.Nodes[0];
            else if (this.targetPanel.ToUpper().IndexOf("ACCOUNT") >= 0)
                this.treeMenu.SelectedNode = this.treeMenu.Nodes[1];
            else if (this.targetPanel.ToUpper().IndexOf("SYNC") >= 0)
                this.treeMenu.SelectedNode = this.treeMenu.Nodes[2];
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            //save the options
            this.generalPanel.SaveSettings();
            this.acctPanel.SaveSettings();
            this.syncPanel.SaveSettings();
            this.reminderPanel.SaveSettings();
            // Runs after the panels have saved, so any values they wrote are in place before the
            // passwords are saved.
            this.main.SaveAccountPasswords();
            
            // A single Save persists every value the panels just wrote; Cancel skips this and
            // writes nothing.
            Settings.Default.Save();
            this.main.WriteLine("Settings saved", false);

            this.Close();
        }
        
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TreeMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Node names come from the designer and each contains exactly one keyword, so the
            // order of these checks does not change the result.
            if (e.Node.Name.ToUpper().IndexOf("GENERAL") >= 0)
                this.generalPanel.BringToFront();
            else if (e.Node.Name.ToUpper().IndexOf("SYNC") >= 0)
                this.syncPanel.BringToFront();
            else if (e.Node.Name.ToUpper().IndexOf("ACCOUNT") >= 0)
                this.acctPanel.BringToFront();
            else if (e.Node.Name.ToUpper().IndexOf("REMINDER") >= 0)
                this.reminderPanel.BringToFront();            
        }
    }
}
