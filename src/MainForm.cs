using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using MRG.Controls.UI;

namespace CalSync
{
    public partial class MainForm : Form
    {
        #region Private Members

        /// <summary>
        /// The Win32 WM_QUERYENDSESSION message, which Windows sends to each top-level window when
        /// the user logs off or shuts down.
        /// </summary>
        private static int win32QueryEndSession = 0x0011;

        private String proxyPassword = String.Empty;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public MainForm()
        {
            // Created first: under Mono the form can be shown, and so loaded, while
            // InitializeComponent scales it.
            this.logList = new List<LogObject>();
            InitializeComponent();
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Returns current users base Application Data folder as string.
        /// </summary>
        /// <returns>
        /// [Drive]:\Documents and Settings\[user]\Application Data (Windows-XP) or
        /// [Drive]:\Users\[user]\AppData\Roaming (Windows-Vista/7/8/8.1)
        /// </returns>
        public static String GetUserProfilePath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        }

        /// <summary>
        /// Logic for reporting progress on background worker.
        /// </summary>
        /// <param name="userState"></param>
        public void ReportBgWorkerProgress(CalSyncUserState userState)
        {
            // The progress percentage is used as a message kind, not a percentage: 0 log text, 1
            // last-sync stamp, 2 selected calendar, 3 proxy prompt, 4 totals. The handler must use
            // the same codes. Totals are checked first, so a state carrying both totals and a
            // calendar is reported as totals.
            if (userState.Totals != null)
            {
                bgSyncWorker.ReportProgress(4, userState);
            }
            else if (userState.SelectedCalendar != null)
            {
                bgSyncWorker.ReportProgress(2, userState);
            }
            else
            {
                // prevents messeges from showing up after the worker is done.
                if (bgSyncWorker.IsBusy)
                {
                    bgSyncWorker.ReportProgress(0, userState);
                }
                else
                {
                    this.WriteLine(userState.Output, userState.IsVerbose);
                }
            }
        }

        /// <summary>
        /// Logic for throwing error provider proxy password prompt form control.
        /// </summary>
        /// <param name="userState"></param>
        public void PromptForProxyCredentials(CalSyncUserState userState)
        {
            // Code 3 on bgSyncWorker opens the proxy login prompt on the UI thread.
            bgSyncWorker.ReportProgress(3, userState);
        }

        /// <summary>
        /// Logic for reporting progress on Notes background worker.
        /// </summary>
        /// <param name="userState"></param>
        public void ReportNotesBgWorkerProgress(CalSyncUserState userState)
        {
            // Only code 0 (log text) and code 3 (user name) are handled for this worker.
            this.notesBgSyncWorker.ReportProgress(0, userState);
        }

        /// <summary>
        /// Sets the last sync text in the UI.
        /// </summary>
        /// <param name="timestamp"></param>
        public void SetLastSync(String timestamp)
        {
            // Code 1 updates the last-sync label and also stores the value in the settings.
            bgSyncWorker.ReportProgress(1, timestamp);
        }

        #endregion

        #region Properties

        /// <summary>
        /// isSavePasswordsOption boolean.
        /// </summary>
        public bool IsSavePasswordsOptionSet
        {
            get
            {
                return Properties.Settings.Default.savePasswords;
            }
        }

        /// <summary>
        /// IsAutoStartSyncOptionSet boolean.
        /// </summary>
        public bool IsAutoStartSyncOptionSet
        {
            get
            {
                return Properties.Settings.Default.autoSync;
            }
        }

        /// <summary>
        /// IsMinimizeOnCloseOptionSet boolean.
        /// </summary>
        public bool IsMinimizeOnCloseOptionSet
        {
            get
            {
                return Properties.Settings.Default.closeForm;
            }
        }
        #endregion

        #region Form Control Events

        /// <summary>
        /// Saves Proxy Password to re-try login after prompting
        /// </summary>
        /// <param name="proxyPass"></param>
        public void LoginWithProxy(String proxyPass)
        {
            // The prompted password is kept only in memory. CreateSyncInstance uses it only when
            // no proxy password is saved in the settings.
            this.proxyPassword = proxyPass;
            LoginBtn_Click(loginBtn, new EventArgs());
        }

        /// <summary>
        /// Sets username after login in Notes textbox
        /// </summary>
        /// <param name="userName"></param>
        public void SetNotesUserName(String userName)
        {
            // Code 3 on the Notes worker means the Notes user name, not a proxy prompt as on
            // bgSyncWorker.
            notesBgSyncWorker.ReportProgress(3, userName);
        }

        /// <summary>
        /// Shows balloon text above system tray icon
        /// </summary>
        /// <param name="message"></param>
        /// <param name="icon"></param>
        public void ShowSyncBalloon(String message, ToolTipIcon icon)
        {
            if (this.WindowState == FormWindowState.Minimized && !Properties.Settings.Default.noBalloonTips && !this.SilentAutoSync)
            {
                // The balloon is requested for 3000 ms. It is shown only while minimized, only
                // when balloon tips are allowed, and never in silent auto mode.
                sysTrayIcon.ShowBalloonTip(3000, "CalSync", message, icon);

                // this timer keeps the caption bar from being stuck on the balloon message
                balloonTimer.Interval = 1500;
                balloonTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Flips the form enabled property and sets the backcolor to darker control to show the main form is "disabled" while child form is open
        /// </summary>
        /// <param name="disabled"></param>
        public void FlipFormColors(bool disabled)
        {
            if (disabled)
            {
                this.BackColor = SystemColors.ControlDark;
                acctSettingsTab.BackColor = SystemColors.ControlDark;
                this.Enabled = false;
            }
            else
            {
                this.BackColor = SystemColors.Control;
                acctSettingsTab.BackColor = SystemColors.Control;
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Save the account login password
        /// </summary>
        public void SaveAccountPasswords()
        {
            // An empty box with the option on still stores the encrypted form of the empty
            // password.
            if (IsSavePasswordsOptionSet)
            {
                Properties.Settings.Default.notesPassword = PasswordEncoder.EncryptPassword(this.notesPassTb.Text);
            }
            else
            {
                Properties.Settings.Default.notesPassword = String.Empty;
            }
        }

        /// <summary>
        /// Sets the selected GoogleCalendar instance
        /// </summary>
        /// <param name="cal"></param>
        public void SelectCalendar(GoogleCalendar cal)
        {
            this.selectedCal= cal;
            // A null calendar clears the selection but leaves the previous name on the label.
            if (cal != null)
            {
                this.selectedCalendarLbl.Text = cal.CalendarName;
            }
        }

        /// <summary>
        /// Retrieve the Calendar List
        /// </summary>
        /// <returns></returns>
        public List<GoogleCalendar> RetrieveGoogleCalendarList(bool refresh)
        {
            // Returns null when not logged in, so callers must handle null.
            if (this.sync != null && this.sync.IsLoggedIn) return this.sync.GoogleCalendars;
            else return null;
        }

        /// <summary>
        /// Takes a string and writes it to application output textbox.
        /// </summary>
        /// <param name="text">String </param>
        /// <param name="isVerbose">Whether or not to write log item if verbose logging is turned off</param>
        public void WriteLine(String text, bool isVerbose)
        {
            // Every entry goes into logList, even when hidden, so turning on verbose logging later
            // can show it.
            LogObject log = new LogObject(text, isVerbose);

            // show it no matter whether checkbox is checked or item is verbose
            if (this.verboseLoggingCbox.Checked || !isVerbose)
            {
                statusLbl.Text = log.FormattedText;
                outputLbox.Items.Add(log);
            }
            // keep log 1000 lines or less
            while (outputLbox.Items.Count > 1000)
            {
                outputLbox.Items.RemoveAt(0);
            }

            // always scroll to bottom
            outputLbox.TopIndex = outputLbox.Items.Count - 1;
            outputLbox.Refresh();
            
            // keep log list 1000 lines or less too
            if (this.logList.Count > 1000)
                this.logList.RemoveAt(0);
            logList.Add(log);
        }

        /// <summary>
        /// Allows CalSync to close when session ends
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // Setting ReallyCloseForm here stops MainForm_FormClosing from cancelling the close
            // when the close-to-tray option is on. Without it, the form would cancel the close and
            // could hold up the session ending.
            if (m.Msg == win32QueryEndSession)
            {
                //allow CalSync to terminate if the session is ending
                this.ReallyCloseForm = true;
            }
            // The message is still passed on to the base handler, so Windows gets its normal
            // answer.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Automatically start processes upon loading of the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Under Mono the form is loaded again whenever its window is recreated, as setting
            // ShowInTaskbar does; this runs once.
            this.Load -= this.MainForm_Load;

            // create dummy form to prevent app from showing in taskbar.
            Form dummy = new Form();
            dummy.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            dummy.ShowInTaskbar = false;
            dummy.Icon = this.Icon;
            this.Owner = dummy;

            // get the command line options
            try
            {
                if (Environment.GetCommandLineArgs().Length > 1)
                {
                    // Argument 0 is the executable path. A first argument containing "auto" (any
                    // case) runs, syncs and closes; a second containing "silent" also hides the
                    // tray icon and balloons. Example: CalSync.exe -auto -silent.
                    AutoRunAndClose = Environment.GetCommandLineArgs()[1].ToLower().Contains("auto");
                    if (Environment.GetCommandLineArgs().Length > 2)
                    {
                        SilentAutoSync = Environment.GetCommandLineArgs()[2].ToLower().Contains("silent");
                    }
                }
                // The form starts minimized for both auto modes. MainForm_Resize then hides it and
                // drops it from the taskbar.
                if (AutoRunAndClose || IsAutoStartSyncOptionSet)
                {
                    WindowState = FormWindowState.Minimized;
                }

                if (!SilentAutoSync)
                    this.sysTrayIcon.Visible = true;

                // fix legacy property
                if (Properties.Settings.Default.privateEntries == "False")
                {
                    Properties.Settings.Default.privacyLevel = "Low";
                }
                // reset legacy property
                Properties.Settings.Default.privateEntries = String.Empty;

                // preserve custom location
                this.Location = Properties.Settings.Default.windowLocation;

                // populate fields from local settings file
                this.notesPassTb.Text = PasswordEncoder.DecryptPassword(Properties.Settings.Default.notesPassword);
                if (!Properties.Settings.Default.showLog)
                {
                    ShowLogBtn_Click(showLogBtn, new EventArgs());
                }
                
                // populate last sync label
                if (String.IsNullOrEmpty(Properties.Settings.Default.lastSync))
                {
                    this.lastSyncLbl.Text = "--Not Yet Synced--";
                }
                else
                {
                    this.lastSyncLbl.Text = Properties.Settings.Default.lastSync;
                }

                // show current sync timer settings
                if (Properties.Settings.Default.syncTime > 0)
                {
                    this.syncIntervalTb.Text = Properties.Settings.Default.syncTime.ToString();
                }
                // Selects the combo item that matches the saved unit. If nothing matches, the
                // selection stays as the designer left it.
                int index = 0;
                foreach (Object item in syncIntervalCb.Items)
                {
                    if ((String)item == Properties.Settings.Default.syncInterval)
                    {
                        syncIntervalCb.SelectedIndex = index;
                    }
                    index++;
                }
                // force show login panel upon load
                this.tabPanel.SelectedTab = this.acctSettingsTab;

                // automatically login with stored credentials if save password is set
                if (IsSavePasswordsOptionSet || AutoRunAndClose)
                {
                    if (!String.IsNullOrEmpty(this.notesPassTb.Text))
                    {
                        LoginBtn_Click(loginBtn, new EventArgs());
                    }
                }

                // Run after Form is displayed
                Application.Idle += RunAfterFormLoad;
            }
            catch (Exception exc)
            {
                this.WriteLine(exc.ToString(), true);
            }
        }

        /// <summary>
        /// Code to be run after form is visible such as update alerts and help form/splash screen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RunAfterFormLoad(Object sender, EventArgs e)
        {
            // Unhook Application.Idle
            Application.Idle -= RunAfterFormLoad;
            
            // Run code after form becomes idle.
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"CalSync (1\.[7-9]|[2-9]\.\d).*");
            String alert = Properties.Settings.Default.alertVersion ?? "";
            // A changed application version shows the alert again, even when the stored text
            // matches the pattern.
            bool alertChanged = !Properties.Settings.Default.applicationVersion.Equals(alert);
            bool alertIsOld = !r.IsMatch(alert);

            // if it's the first time for this new version or if it's empty or old, just show alert form
            if (alertChanged || alertIsOld)
            {
                ShowAlertForm();
            }

            // Otherwise show help screen if it's set and user is not using auto start and close option.
            if (!IsAutoStartSyncOptionSet && !AutoRunAndClose && Properties.Settings.Default.showNotice)
            {
                ShowHelpForm();
            }
        }

        /// <summary>
        /// Show update and alert messages
        /// </summary>
        private void ShowAlertForm()
        {
            FlipFormColors(true);
            AlertForm alertForm = new AlertForm(this);
            alertForm.ShowDialog();
            releaseInfoToolStripMenuItem.Visible = false;
            releaseInfoToolStripMenuItem.Visible = true;
        }

        /// <summary>
        /// Show Settings form and execute code when form closes.
        /// </summary>
        private void ShowSettingsForm(string targetPanel, string targetControl)
        {
            FlipFormColors(true);
            SettingsForm settingsForm = new SettingsForm(this, targetPanel, targetControl);
            settingsForm.ShowDialog();
            settingsToolStripMenuItem.Visible = false;
            settingsToolStripMenuItem.Visible = true;
            // automagically tries to log in and go to sync screen if first time using calsync AND no default calendar is saved.
            if (targetControl == "CALENDAR" && selectedCal != null)
            {
                FinishedLogin();
            }
        }

        /// <summary>
        /// Show Help form and execute code when form closes.
        /// </summary>
        private void ShowHelpForm()
        {
            FlipFormColors(true);
            HelpForm helpForm = new HelpForm(this);
            helpForm.ShowDialog();
            helpToolStripMenuItem.Visible = false;
            helpToolStripMenuItem.Visible = true;
        }

        /// <summary>
        /// Show Proxy prompt form
        /// </summary>
        private void ShowProxyPromptForm(string proxyAddress)
        {
            FlipFormColors(true);
            ProxyLogin proxyPromptForm = new ProxyLogin(this, proxyAddress);
            proxyPromptForm.ShowDialog();
        }

        /// <summary>
        /// Performs login test and changes the login button into a flip flop logout button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoginBtn_Click(object sender, EventArgs e)
        {
            LoginTest(sender, e);
        }

        /// <summary>
        /// Performs login test and changes the login button into a flip flop logout button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoginTest(object sender, EventArgs e)
        {
            // Runs before the login/logout branch, so the saved password always follows the box
            // contents and the save option at the moment of the click.
            SaveAccountPasswords();

            // executed as logout button
            if (this.loginBtn.Text == "Log Out")
            {
                this.loginBtn.Text = "Login";
                notesPassTb.ReadOnly = false;
                this.selectedCalendarLbl.Text = String.Empty;
                // Passing the login button as sender always stops auto sync, whatever the timer
                // state (see the check in AutoSyncBtn_Click).
                AutoSyncBtn_Click(sender, e);
                DestroySyncInstance();
            }
            else // execute as login button
            {
                WriteLine("Running " + this.Text, false);
                CreateSyncInstance();
            }
        }

        /// <summary>
        /// Destroy Synchronizer instance.
        /// </summary>
        private void DestroySyncInstance()
        {
            this.sync = null;
        }

        /// <summary>
        /// This executes after login if AutoSync is started automatically or automatically show the setting window if the default calendar isn't saved.
        /// </summary>
        private void FinishedLogin()
        {
            // Called after both login workers have finished. With no calendar chosen and a
            // calendar list loaded, it opens the calendar picker instead of the sync tab.
            if (this.sync.IsLoggedIn)
            {
                if (this.selectedCal != null)
                {
                    // flip panel to controlPanel
                    FlipLoginControls();
                    this.tabPanel.SelectedTab = this.syncCtrlTab;

                    WriteLine("Default calendar set: " + this.selectedCal.CalendarName, false);
                    WriteLine("Ready to Sync!", false);

                    // automatically start timer if enabled
                    if (IsAutoStartSyncOptionSet || AutoRunAndClose)
                    {
                        // The first automatic sync runs 3 seconds after login. SyncTimer_Tick then
                        // replaces this with the user's interval.
                        syncTimer.Interval = 3000;
                        syncTimer.Enabled = true;
                        nextTick = DateTime.Now.AddMilliseconds(syncTimer.Interval);
                        nextSyncLbl.Text = nextTick.ToShortDateString() + " " + nextTick.ToShortTimeString();
                        autoSyncBtn.Text = "Stop Auto Sync";
                    }
                }
                else if (this.sync.GoogleCalendars != null)
                {
                    // flip panel to controlPanel
                    FlipLoginControls();
                    WriteLine("Default calendar not found", false);
                    ShowSettingsForm("ACCOUNT", "CALENDAR");
                }
            }
        }
        
        /// <summary>
        /// Logic to flip logout and username and password controls on login/logout
        /// </summary>
        private void FlipLoginControls()
        {
            this.loginBtn.Text = "Log Out";
            notesPassTb.ReadOnly = true;
        }

        /// <summary>
        /// Instantiates sync object
        /// </summary>
        private void CreateSyncInstance()
        {
            // make sure it's only instantiated once per use.

            if (sync == null || !sync.IsLoggedIn)
            {
                // create sync instance
                sync = new Synchronizer(this);
                CalSyncUserState userState = new CalSyncUserState();
                userState.NotesPassword = this.notesPassTb.Text;
                userState.NotesServerName = Properties.Settings.Default.notesServer;
                userState.NotesMailFile = Properties.Settings.Default.notesMailfile;
                userState.RequestType = "login";

                // proxy
                userState.ProxyAddress = Properties.Settings.Default.proxyAddress;
                userState.ProxyUsername = Properties.Settings.Default.proxyUser;
                userState.ProxyDomain = Properties.Settings.Default.proxyDomain;
                // A password saved in the settings wins over one typed into the proxy prompt.
                if (!String.IsNullOrEmpty(Properties.Settings.Default.proxyPass))
                {
                    userState.ProxyPassword = PasswordEncoder.DecryptPassword(Properties.Settings.Default.proxyPass);
                }
                else if (!String.IsNullOrEmpty(proxyPassword))
                {
                    userState.ProxyPassword = proxyPassword;
                }

                // login to google
                this.RunBackgroundProcess(userState, true);

                // login to Notes
                this.RunBackgroundProcess(userState, false);
            }
        }

        /// <summary>
        /// Creates instance of google calendar service.
        /// </summary>
        private void InitializeSync()
        {
            sync.InitializeSync(GetSyncWindow());
        }

        /// <summary>
        /// Manually sync using default settings or selected settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ManualSyncBtn_Click(object sender, EventArgs e)
        {
            // only the button needs confirmation, not the tray menu item
            if (sender.GetType().ToString() == "System.Windows.Forms.Button")
            {
                if (!ConfirmSync(false))
                    return;
            }

            CalSyncUserState userState = new CalSyncUserState();
            userState.SelectedCalendar = this.selectedCal;
            userState.RequestType = "retrieve";
            this.RunBackgroundProcess(userState, true);
        }

        /// <summary>
        /// Delete ALL entries on selected calendar in sync time window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteBtn_Click(object sender, EventArgs e)
        {
            if (!ConfirmSync(true))
                return;

            CalSyncUserState userState = new CalSyncUserState();
            userState.SelectedCalendar = this.selectedCal;
            userState.RequestType = "delete";
            this.RunBackgroundProcess(userState, true);
        }

        /// <summary>
        ///  Kick off manual sync at set timer interval
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SyncTimer_Tick(object sender, EventArgs e)
        {
            if (this.bgSyncWorker.IsBusy || this.notesBgSyncWorker.IsBusy)
            {
                // If CalSync is still running wait 1 minute then try again.
                syncTimer.Interval = 60000;
                this.nextTick = DateTime.Now.AddMilliseconds(syncTimer.Interval);
                this.nextSyncLbl.Text = this.nextTick.ToShortDateString() + " " + this.nextTick.ToShortTimeString();
            }
            else
            {
                // Initiate the auto syncing
                this.ShowSyncBalloon("Sync in progress.", ToolTipIcon.Info);
                CalSyncUserState userState = new CalSyncUserState();
                userState.SelectedCalendar = this.selectedCal;
                userState.RequestType = "retrieve";
                this.RunBackgroundProcess(userState, true);

                // achieve actual interval
                syncTimer.Interval = GetAutoSyncInterval();
                this.nextTick = DateTime.Now.AddMilliseconds(syncTimer.Interval);
                this.nextSyncLbl.Text = this.nextTick.ToShortDateString() + " " + this.nextTick.ToShortTimeString();
            }
        }

        /// <summary>
        /// Starts the auto sync timer and calculates next available sync time.
        /// </summary>
        private void StartAutoSync(Boolean showConfirm)
        {
            if (showConfirm && !ConfirmSync(false))
                return;

            try
            {
                // A non-numeric interval is ignored here, and the previously saved values stay.
                Properties.Settings.Default.syncInterval = syncIntervalCb.Text;
                Properties.Settings.Default.syncTime = Int32.Parse(syncIntervalTb.Text);
            }
            catch (Exception)
            {
            }
            
            // Set redundant safeguard
            syncTimer.Interval = 1000;
            syncTimer.Enabled = true;
        }

        /// <summary>
        /// Calculates next available sync time
        /// </summary>
        private int GetAutoSyncInterval()
        {
            // calculate interval and convert to milliseconds
            int nextInterval = Int32.Parse(this.syncIntervalTb.Text);
            if (this.syncIntervalCb.Text == "Minutes")
            {
                nextInterval = nextInterval * 60000;
            }
            else if (this.syncIntervalCb.Text == "Hours")
            {
                nextInterval = nextInterval * 60000 * 60;
            }
            else
            {
                nextInterval = nextInterval * 86400000;
            }
            return nextInterval;
        }

        /// <summary>
        /// Starts sync timer at interval with tick action = SyncEntries()
        /// </summary>
        private void AutoSyncBtn_Click(object sender, EventArgs e)
        {
            // Only a button click asks for confirmation; the tray menu item starts auto sync
            // without asking.
            Boolean syncBtn = sender != null && sender.GetType().ToString() == "System.Windows.Forms.Button";

            // The same handler starts and stops auto sync. The timer's Enabled state decides
            // which, unless the sender is the login button, which always stops it.
            if (this.syncTimer.Enabled || sender == this.loginBtn)
            {
                this.syncTimer.Enabled = false;
                this.autoSyncBtn.Text = "Start Auto Sync";
                this.startAutoSyncToolStripMenuItem.Text = "Start Auto Sync";
                this.nextSyncLbl.Text = "<NOT SET>";
            }
            else
            {
                StartAutoSync(syncBtn);
                this.autoSyncBtn.Text = "Stop Auto Sync";
                this.startAutoSyncToolStripMenuItem.Text = "Stop Auto Sync";
            }
        }

        /// <summary>
        /// Validates sync interval textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimerIntervalTb_Leave(object sender, EventArgs e)
        {
            MaskedTextBox mtb = (MaskedTextBox)sender;
            // Hides the warning only for a completed mask with a value other than "0".
            if (mtb.MaskCompleted && mtb.Text != "0")
            {
                syncTimerInvalidLbl.Visible = false;
            }
        }

        /// <summary>
        /// Hide if window is minimized
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            // Under Mono, setting ShowInTaskbar recreates the window, which raises Resize again
            // before the window state settles; that inner Resize is left alone.
            if (this.resizing)
                return;
            this.resizing = true;

            // A minimized window is taken off the taskbar and hidden, so only the tray icon
            // remains. In that order: under Mono a window recreated while hidden does not show
            // again.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.ShowInTaskbar = false;
                this.Hide();
            }
            else
            {
                this.Show();
                this.ShowInTaskbar = true;

                // always scroll to bottom
                outputLbox.TopIndex = outputLbox.Items.Count - 1;
                outputLbox.Refresh();
            }
            this.resizing = false;
        }

        /// <summary>
        /// Restore on doubleclick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SysTrayIcon_DoubleClick(object sender, EventArgs e)
        {
            RestoreToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Restore from Tray Icon Context menu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RestoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Quit Application
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QuitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ReallyCloseForm = true;
            this.Close();
        }

        /// <summary>
        /// Allows closing the form without closing the application if "close to tray" option is selected.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // close preference
            if (IsMinimizeOnCloseOptionSet && !ReallyCloseForm)
            {
                if (WindowState != FormWindowState.Minimized)
                {
                    WindowState = FormWindowState.Minimized;
                }
                e.Cancel = true;
            }
            else
            {
                // Out of the tray before the window goes: under Mono a tray icon still shown when
                // a hidden window closes crashes the exit.
                this.sysTrayIcon.Visible = false;

                // preserve custom location
                if (WindowState == FormWindowState.Normal)
                {
                    Properties.Settings.Default.windowLocation = this.Location;
                }

                // save settings
                try
                {
                    Properties.Settings.Default.Save();
                }
                catch (Exception)
                {
                    MessageBox.Show("An error ocurred while saving CalSync settings." + Environment.NewLine +
                                        Environment.NewLine +
                                        "Details on the error can be found in errors.txt in the below folder:" +
                                        Environment.NewLine + Application.ExecutablePath, "Error saving settings",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Validates the sync timer interval textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SyncIntervalTb_TextChanged(object sender, EventArgs e)
        {
            var tb = (TextBox)sender;
            try
            {
                // A value that is zero, negative or non-numeric disables auto sync and shows the
                // warning. A valid value re-enables the button only once a calendar has been
                // chosen.
                if (Int32.Parse(tb.Text) > 0)
                {
                    syncTimerInvalidLbl.Visible = false;
                    if (this.selectedCal != null)
                    {
                        autoSyncBtn.Enabled = true;
                    }
                }
                else
                {
                    syncTimerInvalidLbl.Visible = true;
                    autoSyncBtn.Enabled = false;
                }
            }
            catch (Exception)
            {
                syncTimerInvalidLbl.Visible = true;
                autoSyncBtn.Enabled = false;
            }
        }

        /// <summary>
        /// Confirm sync with selected calendar
        /// </summary>
        /// <param name="isDelete">Is it a "Manual Delete" operation</param>
        /// <returns></returns>
        private bool ConfirmSync(bool isDelete)
        {
            // Needs selectedCal to be set, since its name is part of every prompt.
            DateTime[] syncWindow = this.GetSyncWindow();
            String question = "Are you sure you want to sync with the selected calendar: " + this.selectedCal.CalendarName + "?\r\n\r\nThis will delete any entries on your selected Google Calendar prior to " + syncWindow[0].ToString("yyyy-MM-dd") + ".\nFurthermore this will delete any entries on your selected Google Calendar between " + syncWindow[0].ToString("yyyy-MM-dd") + " and " + syncWindow[1].ToString("yyyy-MM-dd") + " that are not found in Lotus Notes";
            // With keepOldEntries on, the prompt leaves out the deletion of entries before the
            // window start.
            if (Properties.Settings.Default.keepOldEntries)
            {
                question = "Are you sure you want to sync with the selected calendar: " + this.selectedCal.CalendarName + "\r\n\r\nThis will delete any entries on your selected Google Calendar between " + syncWindow[0].ToString("yyyy-MM-dd") + " and " + syncWindow[1].ToString("yyyy-MM-dd") + " that are not found in Lotus Notes";
            }
            if (isDelete)
            {
                question = "Are you sure you want to DELETE entries on the selected calendar: " + this.selectedCal.CalendarName + "\r\n\r\nThis will delete all entries on your Google Calendar between " + syncWindow[0].ToString("yyyy-MM-dd") + " and " + syncWindow[1].ToString("yyyy-MM-dd") + " that were not created by CalSync";
            }
            return MessageBox.Show(question, "Start CalSync", MessageBoxButtons.YesNo) == DialogResult.Yes;
        }

        /// <summary>
        /// Clears the log
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClearLogBtn_Click(object sender, EventArgs e)
        {
            outputLbox.Items.Clear();
            logList.Clear();
        }

        /// <summary>
        /// Validates tab selection with login status
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabPanel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without a Synchronizer only the account tab can be shown; every other tab bounces
            // back.
            if (sync == null && tabPanel.SelectedTab != acctSettingsTab)
            {
                MessageBox.Show("Please login first!", "Error!", MessageBoxButtons.OK);
                tabPanel.SelectedTab = acctSettingsTab;
            }
            else if (tabPanel.SelectedTab == syncCtrlTab)
            {
                    // make sure user has logged in
                if (this.sync.IsLoggedIn)
                {
                    // don't switch to sync control until default calendar has been set.
                    if (this.selectedCal != null)
                    {
                        tabPanel.SelectedTab = this.syncCtrlTab;
                    }
                    else
                    {
                        MessageBox.Show("Please select a Google Calendar to sync with!", "Error!", MessageBoxButtons.OK);
                        // The settings form is modal, so selectedCal is checked again after the
                        // user closes it.
                        ShowSettingsForm("ACCOUNT", "CALENDAR");

                        // if still no calendar, throw back to settings panel
                        if (this.selectedCal == null)
                            tabPanel.SelectedTab = this.acctSettingsTab;
                    }
                }
                else
                {
                    MessageBox.Show("Please login first!", "Error!", MessageBoxButtons.OK);
                    tabPanel.SelectedTab = this.acctSettingsTab;
                }
            }
        }

        /// <summary>
        /// Validates a mask textbox to be between 30 and 1825 (days)
        /// </summary>
        /// <param name="tb">The textbox to validate</param>
        /// <param name="lbl">The label that tells the user to enter valid input</param>
        /// <param name="minNum">minimum number in range</param>
        /// <param name="maxNum">maximum number in range</param>
        private void ValidateInterval(TextBox tb, Label lbl, int minNum, int maxNum)
        {
            // days
            int thisInterval = 0;
            // Out-of-range or non-numeric input clears the box and disables all sync actions.
            // Valid input re-enables them only once a calendar has been chosen.
            if (Int32.TryParse(tb.Text, out thisInterval))
            {
                // 30-1825 days
                if (thisInterval >= minNum && thisInterval <= maxNum)
                {
                    lbl.Visible = false;
                    if (this.selectedCal != null)
                    {
                        manualSyncBtn.Enabled = true;
                        deleteBtn.Enabled = true;
                        autoSyncBtn.Enabled = true;
                    }
                }
                else
                {
                    tb.Clear();
                    lbl.Visible = true;
                    manualSyncBtn.Enabled = false;
                    deleteBtn.Enabled = false;
                    autoSyncBtn.Enabled = false;
                }
            }
            else
            {
                tb.Clear();
                lbl.Visible = true;
                manualSyncBtn.Enabled = false;
                deleteBtn.Enabled = false;
                autoSyncBtn.Enabled = false;
            }
        }

        /// <summary>
        /// gets the sync back and forth intervals from GUI.
        /// </summary>
        /// <returns>array of datetime objects representing the min and max</returns>
        private DateTime[] GetSyncWindow()
        {
            // Both ends start at today's midnight, so an unrecognised unit leaves that end at
            // today. Example: 2 Week(s) back and 3 Month(s) forward on 10 March give 24 February
            // to 10 June.
            DateTime[] syncWindow = new DateTime[2] { DateTime.Today, DateTime.Today };

            switch (Properties.Settings.Default.syncBackInterval)
            {
                case "Day(s)":
                    syncWindow[0] = DateTime.Today.AddDays(-Properties.Settings.Default.syncBack);
                    break;
                case "Week(s)":
                    syncWindow[0] = DateTime.Today.AddDays(-(Properties.Settings.Default.syncBack * 7));
                    break;
                case "Month(s)":
                    syncWindow[0] = DateTime.Today.AddMonths(-Properties.Settings.Default.syncBack);
                    break;
            }

            switch (Properties.Settings.Default.syncForwardInterval)
            {
                case "Day(s)":
                    syncWindow[1] = DateTime.Today.AddDays(Properties.Settings.Default.syncForward);
                    break;
                case "Week(s)":
                    syncWindow[1] = DateTime.Today.AddDays((Properties.Settings.Default.syncForward * 7));
                    break;
                case "Month(s)":
                    syncWindow[1] = DateTime.Today.AddMonths(Properties.Settings.Default.syncForward);
                    break;
            }
            return syncWindow;
        }

        /// <summary>
        /// Allows submitting of the user and pass form by pressing Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SubmitFormByEnterKey(object sender, KeyPressEventArgs e)
        {
            // Marking the Enter key handled stops the default beep of a single-line textbox.
            if (e.KeyChar == (char)Keys.Enter)
            {
                LoginBtn_Click(loginBtn, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Show help form.
        /// </summary>
        private void ShowHelpBtn_Click(object sender, EventArgs e)
        {
            ShowHelpForm();
        }

        /// <summary>
        /// Toggles the login password save option
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SavePasswordsCbox_CheckedChanged(object sender, EventArgs e)
        {
            var cb = (CheckBox)sender;
            Properties.Settings.Default.savePasswords = cb.Checked;
            // Turning the option off at once removes the saved password from the settings.
            if (cb.Checked)
            {
                Properties.Settings.Default.notesPassword = PasswordEncoder.EncryptPassword(this.notesPassTb.Text);
            }
            else
            {
                Properties.Settings.Default.notesPassword = String.Empty;
            }
        }

        /// <summary>
        /// Copies formatted log to clipboard
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CopyToClipboardBtn_Click(object sender, EventArgs e)
        {
            try
            {
                String myLog = string.Empty;
                // Copies only the entries currently in the list, so verbose lines are included
                // only while verbose logging is shown.
                foreach (LogObject item in outputLbox.Items)
                {
                    myLog += item.FormatForClipboard + System.Environment.NewLine;
                }
                // Passing true keeps the text on the clipboard after the application exits.
                Clipboard.SetDataObject(myLog, true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Performs the background sync task
        /// </summary>
        private void RunBackgroundProcess(CalSyncUserState userState, bool google)
        {
            // RunWorkerAsync throws if that worker is already running. Callers must only start a
            // request while the target worker is idle.
            if (google)
            {
                if (userState.RequestType == "login")
                {
                    this.loadingLbl.Text = "Logging in...";
                    this.bgSyncWorker.RunWorkerAsync(userState);
                }
                else if (userState.RequestType == "retrieve")
                {
                    // The sync window is taken from the settings at the moment the request starts.
                    InitializeSync();
                    WriteLine("Running " + this.Text, false);
                    this.loadingLbl.Text = "Syncing...";
                    foreach (Control control in syncCtrlTab.Controls)
                    {
                        control.Enabled = false;
                    }
                    startAutoSyncToolStripMenuItem.Enabled = false;
                    syncNowToolStripMenuItem.Enabled = false;
                    this.bgSyncWorker.RunWorkerAsync(userState);
                    // "retrieve" loads Google and Notes entries at the same time. The completion
                    // handler starts the "sync" once both are done.
                    this.notesBgSyncWorker.RunWorkerAsync(userState);
                }
                else if (userState.RequestType == "sync")
                {
                    this.bgSyncWorker.RunWorkerAsync(userState);
                }
                else if (userState.RequestType == "delete")
                {
                    InitializeSync();
                    this.loadingLbl.Text = "Deleting entries...";
                    foreach (Control control in syncCtrlTab.Controls)
                    { control.Enabled = false; }
                    startAutoSyncToolStripMenuItem.Enabled = false;
                    syncNowToolStripMenuItem.Enabled = false;
                    this.bgSyncWorker.RunWorkerAsync(userState);

                }
            }
            else
            {
                // "login" usually triggered from login button, anything else needs the sync window
                if (userState.RequestType != "login")
                {
                    // Every Notes request except the login needs the sync window.
                    InitializeSync();
                }
                notesBgSyncWorker.RunWorkerAsync(userState);
            }
            // Runs after the workers have started, so IsBusy is already true and the loading state
            // is shown.
            FlipLoadingControls();
        }

        /// <summary>
        /// Executes non-GUI RunAsync Task
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BgSyncWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            CalSyncUserState userState = (CalSyncUserState)e.Argument;
            if (userState.RequestType == "login")
            {
                this.sync.ConnectToGoogle();
            }
            else if (userState.RequestType == "retrieve")
            {
                this.sync.RetrieveGoogleEntries(userState.SelectedCalendar);
            }
            else if (userState.RequestType == "sync")
            {
                this.sync.SyncEntries();
            }
            else if (userState.RequestType == "delete")
            {
                this.sync.DeleteAllCalendarEntries(userState.SelectedCalendar);
            }
            // The same state object is handed to the completion handler, which uses RequestType to
            // choose the next step.
            e.Result = userState;
        }

        /// <summary>
        /// Executes non-GUI RunAsync Task ON NOTES STACK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NotesBgSyncWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            CalSyncUserState userState = (CalSyncUserState)e.Argument;
            if (userState.RequestType == "login")
            {
                sync.ConnectToNotes(userState.NotesPassword, userState.NotesServerName, userState.NotesMailFile);
            }
            else if (userState.RequestType == "retrieve")
            {
                this.sync.RetrieveNotesEntries();
            }
            e.Result = userState;
        }

        /// <summary>
        /// Posts progress changes and outputs text per that progress type, etc.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BgSyncWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 0) // outputText
            {
                CalSyncUserState userState = e.UserState as CalSyncUserState;
                this.WriteLine(userState.Output, userState.IsVerbose);
            }
            else if (e.ProgressPercentage == 1) // setLastSync
            {
                this.lastSyncLbl.Text = e.UserState.ToString();
                Properties.Settings.Default.lastSync = e.UserState.ToString();
            }
            else if (e.ProgressPercentage == 2) // selectCalendar
            {
                CalSyncUserState userState = e.UserState as CalSyncUserState;
                this.SelectCalendar(userState.SelectedCalendar);
            }
            else if (e.ProgressPercentage == 3) // prompt for proxy credentials
            {
                CalSyncUserState userState = e.UserState as CalSyncUserState;
                ShowProxyPromptForm(userState.ProxyAddress);
            }
            else if (e.ProgressPercentage == 4) // update counts
            {
                CalSyncUserState userState = e.UserState as CalSyncUserState;
                this.UpdateSyncTotals(userState.Totals);
            }
        }

        /// <summary>
        /// Posts progress changes and outputs text per that progress type, etc.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NotesBgSyncWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 0) // outputText
            {
                CalSyncUserState userState = (CalSyncUserState)e.UserState;
                this.WriteLine(userState.Output, userState.IsVerbose);
            }
            else if (e.ProgressPercentage == 3) // retrieveNotesUsername
            {
                this.notesUserTb.Text = e.UserState.ToString();
                this.notesUserTb.ReadOnly = true;
            }
        }

        /// <summary>
        /// Executes after Asynchronous task has completed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BgSyncWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!e.Cancelled)
            {
                try
                {
                    // directly following login, go to sync
                    CalSyncUserState userState = e.Result as CalSyncUserState;
                    // Both workers share this completion handler, and BackgroundWorker clears
                    // IsBusy before it raises RunWorkerCompleted. So whichever worker finishes
                    // first sees the other still busy and does nothing, and only the last to
                    // finish moves the request on. A request started while one worker is idle goes
                    // ahead as soon as that one completes.
                    if (userState.RequestType == "login" && !bgSyncWorker.IsBusy && !notesBgSyncWorker.IsBusy)
                    {
                        // wait for both workers to be finished
                        FinishedLogin();
                    }
                        // allow google and notes to update before process first sync
                    else if (
                        userState.RequestType == "retrieve" &&
                        !bgSyncWorker.IsBusy &&
                        !notesBgSyncWorker.IsBusy)
                    {
                        // wait for both workers to be finished
                        userState.RequestType = "sync";
                        RunBackgroundProcess(userState, true);
                    }
                        // whenever request type is done, release the form if autorunandclose is set
                    else if (
                        userState.RequestType == "sync" &&
                        !bgSyncWorker.IsBusy &&
                        !notesBgSyncWorker.IsBusy &&
                        AutoRunAndClose)
                    {
                        // In command-line auto mode the application quits after the first full
                        // sync. ReallyCloseForm makes sure the close-to-tray option does not
                        // cancel it.
                        ReallyCloseForm = true;
                        this.Close();
                    }
                    // Runs after any new worker has been started, so the loading controls stay up
                    // while the follow-on sync is busy.
                    FlipLoadingControls();
                }
                catch (Exception ex)
                {
                    // Reading the result rethrows what a worker threw: the error is shown and the
                    // loading controls are released.
                    this.WriteLine("An error occurred: " + ex.GetBaseException().Message, false);
                    this.WriteLine(ex.ToString(), true);
                    FlipLoadingControls();
                }
            }
        }

        /// <summary>
        /// Re-call bg sync worker handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NotesBgSyncWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Both workers share one completion logic, so the next step starts only after the last
            // worker is done.
            this.BgSyncWorker_RunWorkerCompleted(sender, e);
        }

        /// <summary>
        /// Performs GUI logic for login/unlogin
        /// </summary>
        private void FlipLoadingControls()
        {
            // flip visibility
            if (this.bgSyncWorker.IsBusy || this.notesBgSyncWorker.IsBusy)
            {
                this.loadingCircle.Visible = true;
                this.loadingCircle.Active = true;
                this.loadingLbl.Visible = true;
                this.loadingCancelBtn.Visible = true;

                // disable controls
                foreach (Control control in syncCtrlTab.Controls)
                { control.Enabled = false; }
                foreach (Control control in acctSettingsTab.Controls)
                { control.Enabled = false; }
            }
            else
            {
                this.loadingCircle.Visible = false;
                this.loadingCircle.Active = false;
                this.loadingLbl.Visible = false;
                this.loadingCancelBtn.Visible = false;

                // re-able controls
                foreach (Control control in syncCtrlTab.Controls)
                { control.Enabled = true; }
                foreach (Control control in acctSettingsTab.Controls)
                { control.Enabled = true; }
                startAutoSyncToolStripMenuItem.Enabled = true;
                syncNowToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Allows user to cancel login or sync
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadingCancelBtn_Click(object sender, EventArgs e)
        {
            // CancelAsync only raises a flag on each worker; it has no effect unless the worker's
            // code checks that flag.
            this.bgSyncWorker.CancelAsync();
            this.notesBgSyncWorker.CancelAsync();
            this.loadingLbl.Text = "Cancelling...";
            this.FlipLoadingControls();
        }

        /// <summary>
        /// Reset the system tray icon caption text
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BalloonTimer_Tick(object sender, EventArgs e)
        {
            // Hiding and re-showing the tray icon resets its caption. The timer is then disabled
            // so this happens once per balloon.
            this.sysTrayIcon.Visible = false;
            this.sysTrayIcon.Visible = true;
            this.balloonTimer.Enabled = false;
        }

        /// <summary>
        /// Show Release Info / Alert form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowReleaseInfoBtn_Click(object sender, EventArgs e)
        {
            ShowAlertForm();
        }

        /// <summary>
        /// Show Settings Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SettingsBtn_Click(object sender, EventArgs e)
        {
            ShowSettingsForm(String.Empty, String.Empty);
        }

        /// <summary>
        /// Hides the log panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowLogBtn_Click(object sender, EventArgs e)
        {
            Button thisBtn = (Button)sender;
            
            if (thisBtn.Text == "Hide Log")
            {
                // hide log panel
                this.logPanel.Visible = false;
                thisBtn.Text = "Show Log";

                // and shrink the window
                this.Height = this.Height - 185;
                // chage settings
                Properties.Settings.Default.showLog = false;
            }
            else
            {
                // show log panel
                this.logPanel.Visible = true;
                thisBtn.Text = "Hide Log";

                // and expand the window
                this.Height = this.Height + 185;
                // chage settings
                Properties.Settings.Default.showLog = true;
            }
        }        

        /// <summary>
        /// Toggles State of Verobse Log Checkbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VerboseLoggingCbox_CheckedChanged(object sender, EventArgs e)
        {
            // flip verbose
            CheckBox cBox = sender as CheckBox;

            // The list is rebuilt from logList, which also holds the verbose entries that were
            // hidden when they were logged.
            if(cBox.Checked)
            {
                // show verbose logs
                outputLbox.Items.Clear();
                outputLbox.Items.AddRange(logList.ToArray());

                // reset the display
                outputLbox.TopIndex = outputLbox.Items.Count - 1;
                outputLbox.Refresh();
            }
            else
            {
                // hide verbose logs
                outputLbox.Items.Clear();
                foreach (LogObject item in logList)
                {
                    if (!item.IsVerbose)
                        outputLbox.Items.Add(item);
                }

                // reset the display
                outputLbox.TopIndex = outputLbox.Items.Count - 1;
                outputLbox.Refresh();
            }
        }

        /// <summary>
        /// Shows the created, updated and deleted totals of the last sync
        /// </summary>
        /// <param name="totals">The created, updated and deleted counts</param>
        private void UpdateSyncTotals(int[] totals)
        {
            // The totals array must hold at least three values, in the order created, updated,
            // deleted.
            createdLbl.Text = totals[0].ToString();
            updatedLbl.Text = totals[1].ToString();
            deletedLbl.Text = totals[2].ToString();
        }

        #endregion

        #region Properties

        /// <summary>
        /// ReallyCloseForm bool
        /// </summary>
        private bool ReallyCloseForm {
            // Read by MainForm_FormClosing to choose between really closing and minimizing to the
            // tray.
            get { return _reallyCloseForm; }
            set { _reallyCloseForm = value; }
        }

        /// <summary>
        /// AutoRunAndClose bool
        /// </summary>
        public bool AutoRunAndClose
        {
            get { return _autoRunAndClose; }
            set { _autoRunAndClose = value; }
        }

        /// <summary>
        /// SilentAutoSync bool
        /// </summary>
        public bool SilentAutoSync
        {
            get { return _silentAutoSync; }
            set { _silentAutoSync = value; }
        }

        #endregion

        #region  Private Members

        private bool _reallyCloseForm;
        private bool _autoRunAndClose;
        private bool _silentAutoSync;
        private bool resizing;
        private Synchronizer sync;
        private GoogleCalendar selectedCal;
        private DateTime nextTick;
        private List<LogObject> logList;

        #endregion

        #region Obsolete Events

        /// <summary>
        /// Unused
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void googlePassTb_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unused
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void googleUserTb_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unused
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label7_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unused
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label13_Click(object sender, EventArgs e) 
        {
        }

        /// <summary>
        /// Unused
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fileToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        #endregion

    }
}
