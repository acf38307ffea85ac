using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MRG.Controls.UI;

namespace CalSync
{
    partial class MainForm
    {
        #region Form Controls

        private IContainer components;
        private Button loginBtn;
        private Button manualSyncBtn;
        private Button deleteBtn;
        private Timer syncTimer;
        private Button autoSyncBtn;
        private Label label1;
        private Label syncTimerInvalidLbl;
        private NotifyIcon sysTrayIcon;
        private ContextMenuStrip sysTrayContextMenu;
        private ToolStripMenuItem restoreToolStripMenuItem;
        private ToolStripMenuItem quitToolStripMenuItem;
        private Label label2;
        private Label nextSyncLbl;
        private Label label3;
        private Label selectedCalendarLbl;
        private Label label8;
        private TextBox notesUserTb;
        private Label label9;
        private TextBox notesPassTb;
        private Label label10;
        private Label label11;
        private TextBox syncIntervalTb;
        private ComboBox syncIntervalCb;
        private Button clearLogBtn;
        private Label label15;
        private Label lastSyncLbl;
        private TabControl tabPanel;
        private TabPage syncCtrlTab;
        private TabPage acctSettingsTab;
        private ErrorProvider calSyncErrorProvider;
        private ToolStripMenuItem syncNowToolStripMenuItem;
        private ToolStripMenuItem startAutoSyncToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private CheckBox verboseLoggingCbox;
        private Button copyToClipboardBtn;
        private ListBox outputLbox;
        private BackgroundWorker bgSyncWorker;
        private Label label16;
        private Label loadingLbl;
        private LoadingCircle loadingCircle;
        private BackgroundWorker notesBgSyncWorker;
        private Button loadingCancelBtn;
        private Timer balloonTimer;
        private Label label6;
        private Label label5;
        private Label label14;
        private Label label7;
        private Label statusLbl;
        private Panel logPanel;
        private MenuStrip calSyncMenu;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem quitToolStripMenuItem1;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem releaseInfoToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private GroupBox groupBox2;
        private Label deletedLbl;
        private Label updatedLbl;
        private Label createdLbl;
        private Label label12;
        private Label label4;
        private Label label18;
        private GroupBox groupBox1;
        private Button showLogBtn;

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.loginBtn = new System.Windows.Forms.Button();
            this.manualSyncBtn = new System.Windows.Forms.Button();
            this.deleteBtn = new System.Windows.Forms.Button();
            this.syncTimerInvalidLbl = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.autoSyncBtn = new System.Windows.Forms.Button();
            this.syncTimer = new System.Windows.Forms.Timer(this.components);
            this.sysTrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.sysTrayContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.syncNowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startAutoSyncToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.nextSyncLbl = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.selectedCalendarLbl = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.notesUserTb = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.notesPassTb = new System.Windows.Forms.TextBox();
            this.syncIntervalTb = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.syncIntervalCb = new System.Windows.Forms.ComboBox();
            this.lastSyncLbl = new System.Windows.Forms.Label();
            this.clearLogBtn = new System.Windows.Forms.Button();
            this.tabPanel = new System.Windows.Forms.TabControl();
            this.acctSettingsTab = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.syncCtrlTab = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.deletedLbl = new System.Windows.Forms.Label();
            this.updatedLbl = new System.Windows.Forms.Label();
            this.createdLbl = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.calSyncErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.verboseLoggingCbox = new System.Windows.Forms.CheckBox();
            this.copyToClipboardBtn = new System.Windows.Forms.Button();
            this.outputLbox = new System.Windows.Forms.ListBox();
            this.bgSyncWorker = new System.ComponentModel.BackgroundWorker();
            this.label16 = new System.Windows.Forms.Label();
            this.loadingLbl = new System.Windows.Forms.Label();
            this.loadingCircle = new MRG.Controls.UI.LoadingCircle();
            this.notesBgSyncWorker = new System.ComponentModel.BackgroundWorker();
            this.loadingCancelBtn = new System.Windows.Forms.Button();
            this.balloonTimer = new System.Windows.Forms.Timer(this.components);
            this.statusLbl = new System.Windows.Forms.Label();
            this.logPanel = new System.Windows.Forms.Panel();
            this.calSyncMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.releaseInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showLogBtn = new System.Windows.Forms.Button();
            this.sysTrayContextMenu.SuspendLayout();
            this.tabPanel.SuspendLayout();
            this.acctSettingsTab.SuspendLayout();
            this.syncCtrlTab.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calSyncErrorProvider)).BeginInit();
            this.logPanel.SuspendLayout();
            this.calSyncMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // loginBtn
            // 
            this.loginBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loginBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.loginBtn.Location = new System.Drawing.Point(96, 215);
            this.loginBtn.Margin = new System.Windows.Forms.Padding(4);
            this.loginBtn.Name = "loginBtn";
            this.loginBtn.Size = new System.Drawing.Size(293, 31);
            this.loginBtn.TabIndex = 7;
            this.loginBtn.Text = "Login";
            this.loginBtn.UseVisualStyleBackColor = true;
            this.loginBtn.Click += new System.EventHandler(this.LoginBtn_Click);
            // 
            // manualSyncBtn
            // 
            this.manualSyncBtn.AutoSize = true;
            this.manualSyncBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.manualSyncBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.manualSyncBtn.Location = new System.Drawing.Point(372, 15);
            this.manualSyncBtn.Margin = new System.Windows.Forms.Padding(4);
            this.manualSyncBtn.Name = "manualSyncBtn";
            this.manualSyncBtn.Size = new System.Drawing.Size(175, 34);
            this.manualSyncBtn.TabIndex = 36;
            this.manualSyncBtn.TabStop = false;
            this.manualSyncBtn.Text = "Manual Sync";
            this.manualSyncBtn.UseVisualStyleBackColor = true;
            this.manualSyncBtn.Click += new System.EventHandler(this.ManualSyncBtn_Click);
            // 
            // deleteBtn
            // 
            this.deleteBtn.AutoSize = true;
            this.deleteBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deleteBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.deleteBtn.Location = new System.Drawing.Point(372, 54);
            this.deleteBtn.Margin = new System.Windows.Forms.Padding(4);
            this.deleteBtn.Name = "deleteBtn";
            this.deleteBtn.Size = new System.Drawing.Size(197, 34);
            this.deleteBtn.TabIndex = 37;
            this.deleteBtn.TabStop = false;
            this.deleteBtn.Text = "Manual Delete All";
            this.deleteBtn.UseVisualStyleBackColor = true;
            this.deleteBtn.Click += new System.EventHandler(this.DeleteBtn_Click);
            // 
            // syncTimerInvalidLbl
            // 
            this.syncTimerInvalidLbl.AutoSize = true;
            this.syncTimerInvalidLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.syncTimerInvalidLbl.ForeColor = System.Drawing.Color.Red;
            this.syncTimerInvalidLbl.Location = new System.Drawing.Point(195, 57);
            this.syncTimerInvalidLbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.syncTimerInvalidLbl.Name = "syncTimerInvalidLbl";
            this.syncTimerInvalidLbl.Size = new System.Drawing.Size(163, 17);
            this.syncTimerInvalidLbl.TabIndex = 12;
            this.syncTimerInvalidLbl.Text = "Enter a valid number > 0";
            this.syncTimerInvalidLbl.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(35, 32);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 17);
            this.label1.TabIndex = 11;
            this.label1.Text = "Automatic Sync Every:";
            // 
            // autoSyncBtn
            // 
            this.autoSyncBtn.AutoSize = true;
            this.autoSyncBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoSyncBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.autoSyncBtn.Location = new System.Drawing.Point(376, 17);
            this.autoSyncBtn.Margin = new System.Windows.Forms.Padding(4);
            this.autoSyncBtn.Name = "autoSyncBtn";
            this.autoSyncBtn.Size = new System.Drawing.Size(180, 39);
            this.autoSyncBtn.TabIndex = 35;
            this.autoSyncBtn.Text = "Start Auto Sync";
            this.autoSyncBtn.UseVisualStyleBackColor = true;
            this.autoSyncBtn.Click += new System.EventHandler(this.AutoSyncBtn_Click);
            // 
            // syncTimer
            // 
            this.syncTimer.Tick += new System.EventHandler(this.SyncTimer_Tick);
            // 
            // sysTrayIcon
            // 
            this.sysTrayIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.sysTrayIcon.ContextMenuStrip = this.sysTrayContextMenu;
            this.sysTrayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("sysTrayIcon.Icon")));
            this.sysTrayIcon.Text = "CalSync Icon";
            this.sysTrayIcon.DoubleClick += new System.EventHandler(this.SysTrayIcon_DoubleClick);
            // 
            // sysTrayContextMenu
            // 
            this.sysTrayContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.syncNowToolStripMenuItem,
            this.startAutoSyncToolStripMenuItem,
            this.toolStripSeparator1,
            this.restoreToolStripMenuItem,
            this.quitToolStripMenuItem});
            this.sysTrayContextMenu.Name = "sysTrayContextMenu";
            this.sysTrayContextMenu.Size = new System.Drawing.Size(180, 106);
            // 
            // syncNowToolStripMenuItem
            // 
            this.syncNowToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.syncNowToolStripMenuItem.Name = "syncNowToolStripMenuItem";
            this.syncNowToolStripMenuItem.Size = new System.Drawing.Size(179, 24);
            this.syncNowToolStripMenuItem.Text = "Sync Now";
            this.syncNowToolStripMenuItem.Click += new System.EventHandler(this.ManualSyncBtn_Click);
            // 
            // startAutoSyncToolStripMenuItem
            // 
            this.startAutoSyncToolStripMenuItem.Name = "startAutoSyncToolStripMenuItem";
            this.startAutoSyncToolStripMenuItem.Size = new System.Drawing.Size(179, 24);
            this.startAutoSyncToolStripMenuItem.Text = "Start Auto Sync";
            this.startAutoSyncToolStripMenuItem.Click += new System.EventHandler(this.AutoSyncBtn_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(176, 6);
            // 
            // restoreToolStripMenuItem
            // 
            this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            this.restoreToolStripMenuItem.Size = new System.Drawing.Size(179, 24);
            this.restoreToolStripMenuItem.Text = "Show CalSync";
            this.restoreToolStripMenuItem.Click += new System.EventHandler(this.RestoreToolStripMenuItem_Click);
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.Size = new System.Drawing.Size(179, 24);
            this.quitToolStripMenuItem.Text = "Quit CalSync";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.QuitToolStripMenuItem_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(75, 98);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 17);
            this.label2.TabIndex = 11;
            this.label2.Text = "Next Auto Sync:";
            // 
            // nextSyncLbl
            // 
            this.nextSyncLbl.AutoSize = true;
            this.nextSyncLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nextSyncLbl.ForeColor = System.Drawing.SystemColors.Highlight;
            this.nextSyncLbl.Location = new System.Drawing.Point(191, 96);
            this.nextSyncLbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.nextSyncLbl.Name = "nextSyncLbl";
            this.nextSyncLbl.Size = new System.Drawing.Size(103, 18);
            this.nextSyncLbl.TabIndex = 12;
            this.nextSyncLbl.Text = "--Not Started--";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(53, 23);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 17);
            this.label3.TabIndex = 13;
            this.label3.Text = "Selected Calendar:";
            // 
            // selectedCalendarLbl
            // 
            this.selectedCalendarLbl.AutoSize = true;
            this.selectedCalendarLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selectedCalendarLbl.ForeColor = System.Drawing.SystemColors.Highlight;
            this.selectedCalendarLbl.Location = new System.Drawing.Point(191, 21);
            this.selectedCalendarLbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.selectedCalendarLbl.Name = "selectedCalendarLbl";
            this.selectedCalendarLbl.Size = new System.Drawing.Size(95, 17);
            this.selectedCalendarLbl.TabIndex = 14;
            this.selectedCalendarLbl.Text = "(not selected)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label11.Location = new System.Drawing.Point(25, 16);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(166, 25);
            this.label11.TabIndex = 23;
            this.label11.Text = "Google Account";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label10.Location = new System.Drawing.Point(25, 123);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(212, 25);
            this.label10.TabIndex = 22;
            this.label10.Text = "Lotus Notes Account";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(11, 155);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 17);
            this.label8.TabIndex = 15;
            this.label8.Text = "Username:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // notesUserTb
            // 
            this.notesUserTb.Location = new System.Drawing.Point(96, 151);
            this.notesUserTb.Margin = new System.Windows.Forms.Padding(4);
            this.notesUserTb.Name = "notesUserTb";
            this.notesUserTb.ReadOnly = true;
            this.notesUserTb.Size = new System.Drawing.Size(292, 22);
            this.notesUserTb.TabIndex = 3;
            this.notesUserTb.TabStop = false;
            this.notesUserTb.Text = "--Automatically Populated on Login--";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(92, 254);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(404, 17);
            this.label9.TabIndex = 16;
            this.label9.Text = "Go to settings to enter/edit your Lotus Notes server or mail file.";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // notesPassTb
            // 
            this.notesPassTb.Location = new System.Drawing.Point(96, 183);
            this.notesPassTb.Margin = new System.Windows.Forms.Padding(4);
            this.notesPassTb.Name = "notesPassTb";
            this.notesPassTb.PasswordChar = '*';
            this.notesPassTb.Size = new System.Drawing.Size(292, 22);
            this.notesPassTb.TabIndex = 2;
            this.notesPassTb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SubmitFormByEnterKey);
            // 
            // syncIntervalTb
            // 
            this.syncIntervalTb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.syncIntervalTb.Location = new System.Drawing.Point(195, 28);
            this.syncIntervalTb.Margin = new System.Windows.Forms.Padding(4);
            this.syncIntervalTb.MaxLength = 3;
            this.syncIntervalTb.Name = "syncIntervalTb";
            this.syncIntervalTb.Size = new System.Drawing.Size(33, 23);
            this.syncIntervalTb.TabIndex = 33;
            this.syncIntervalTb.TextChanged += new System.EventHandler(this.SyncIntervalTb_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(80, 43);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(102, 17);
            this.label15.TabIndex = 38;
            this.label15.Text = "Last sync time:";
            // 
            // syncIntervalCb
            // 
            this.syncIntervalCb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.syncIntervalCb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.syncIntervalCb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.syncIntervalCb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.syncIntervalCb.FormattingEnabled = true;
            this.syncIntervalCb.Items.AddRange(new object[] {
            "Minutes",
            "Hours",
            "Days"});
            this.syncIntervalCb.Location = new System.Drawing.Point(237, 27);
            this.syncIntervalCb.Margin = new System.Windows.Forms.Padding(4);
            this.syncIntervalCb.Name = "syncIntervalCb";
            this.syncIntervalCb.Size = new System.Drawing.Size(88, 25);
            this.syncIntervalCb.TabIndex = 34;
            // 
            // lastSyncLbl
            // 
            this.lastSyncLbl.AutoSize = true;
            this.lastSyncLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lastSyncLbl.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lastSyncLbl.Location = new System.Drawing.Point(191, 43);
            this.lastSyncLbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lastSyncLbl.Name = "lastSyncLbl";
            this.lastSyncLbl.Size = new System.Drawing.Size(126, 17);
            this.lastSyncLbl.TabIndex = 39;
            this.lastSyncLbl.Text = "--Not Yet Synced--";
            // 
            // clearLogBtn
            // 
            this.clearLogBtn.AutoSize = true;
            this.clearLogBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.clearLogBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clearLogBtn.Location = new System.Drawing.Point(4, 4);
            this.clearLogBtn.Margin = new System.Windows.Forms.Padding(4);
            this.clearLogBtn.Name = "clearLogBtn";
            this.clearLogBtn.Size = new System.Drawing.Size(70, 25);
            this.clearLogBtn.TabIndex = 110;
            this.clearLogBtn.Text = "Clear Log";
            this.clearLogBtn.UseVisualStyleBackColor = true;
            this.clearLogBtn.Click += new System.EventHandler(this.ClearLogBtn_Click);
            // 
            // tabPanel
            // 
            this.tabPanel.Controls.Add(this.acctSettingsTab);
            this.tabPanel.Controls.Add(this.syncCtrlTab);
            this.tabPanel.Location = new System.Drawing.Point(23, 43);
            this.tabPanel.Margin = new System.Windows.Forms.Padding(4);
            this.tabPanel.Name = "tabPanel";
            this.tabPanel.SelectedIndex = 0;
            this.tabPanel.Size = new System.Drawing.Size(585, 341);
            this.tabPanel.TabIndex = 53;
            this.tabPanel.SelectedIndexChanged += new System.EventHandler(this.TabPanel_SelectedIndexChanged);
            // 
            // acctSettingsTab
            // 
            this.acctSettingsTab.Controls.Add(this.label6);
            this.acctSettingsTab.Controls.Add(this.label5);
            this.acctSettingsTab.Controls.Add(this.label14);
            this.acctSettingsTab.Controls.Add(this.label7);
            this.acctSettingsTab.Controls.Add(this.label11);
            this.acctSettingsTab.Controls.Add(this.loginBtn);
            this.acctSettingsTab.Controls.Add(this.label10);
            this.acctSettingsTab.Controls.Add(this.label9);
            this.acctSettingsTab.Controls.Add(this.label8);
            this.acctSettingsTab.Controls.Add(this.notesUserTb);
            this.acctSettingsTab.Controls.Add(this.notesPassTb);
            this.acctSettingsTab.Location = new System.Drawing.Point(4, 25);
            this.acctSettingsTab.Margin = new System.Windows.Forms.Padding(4);
            this.acctSettingsTab.Name = "acctSettingsTab";
            this.acctSettingsTab.Padding = new System.Windows.Forms.Padding(4);
            this.acctSettingsTab.Size = new System.Drawing.Size(577, 312);
            this.acctSettingsTab.TabIndex = 1;
            this.acctSettingsTab.Text = "Account Settings";
            this.acctSettingsTab.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(11, 71);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(489, 17);
            this.label6.TabIndex = 28;
            this.label6.Text = "You will be redirected to the Google Mail Client in your Webbrowser, instead.";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(11, 185);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 17);
            this.label5.TabIndex = 27;
            this.label5.Text = "Password:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Location = new System.Drawing.Point(11, 97);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(377, 17);
            this.label14.TabIndex = 26;
            this.label14.Text = "It will ask you to grant access to CalSync for your account. ";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(11, 41);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(483, 17);
            this.label7.TabIndex = 24;
            this.label7.Text = "Note that with Google API v3 no Account Credentials are required anymore.\r\n";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // syncCtrlTab
            // 
            this.syncCtrlTab.Controls.Add(this.groupBox1);
            this.syncCtrlTab.Controls.Add(this.groupBox2);
            this.syncCtrlTab.Location = new System.Drawing.Point(4, 25);
            this.syncCtrlTab.Margin = new System.Windows.Forms.Padding(4);
            this.syncCtrlTab.Name = "syncCtrlTab";
            this.syncCtrlTab.Padding = new System.Windows.Forms.Padding(4);
            this.syncCtrlTab.Size = new System.Drawing.Size(577, 312);
            this.syncCtrlTab.TabIndex = 0;
            this.syncCtrlTab.Text = "Sync Controls";
            this.syncCtrlTab.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.syncIntervalCb);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.nextSyncLbl);
            this.groupBox1.Controls.Add(this.syncTimerInvalidLbl);
            this.groupBox1.Controls.Add(this.autoSyncBtn);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.syncIntervalTb);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupBox1.Location = new System.Drawing.Point(4, 149);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(564, 146);
            this.groupBox1.TabIndex = 315;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Auto Sync";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.deleteBtn);
            this.groupBox2.Controls.Add(this.deletedLbl);
            this.groupBox2.Controls.Add(this.updatedLbl);
            this.groupBox2.Controls.Add(this.createdLbl);
            this.groupBox2.Controls.Add(this.selectedCalendarLbl);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.manualSyncBtn);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.lastSyncLbl);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupBox2.Location = new System.Drawing.Point(8, 7);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(560, 134);
            this.groupBox2.TabIndex = 314;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Last Sync Information";
            // 
            // deletedLbl
            // 
            this.deletedLbl.AutoSize = true;
            this.deletedLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deletedLbl.ForeColor = System.Drawing.SystemColors.Highlight;
            this.deletedLbl.Location = new System.Drawing.Point(191, 103);
            this.deletedLbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.deletedLbl.Name = "deletedLbl";
            this.deletedLbl.Size = new System.Drawing.Size(13, 17);
            this.deletedLbl.TabIndex = 14;
            this.deletedLbl.Text = "-";
            // 
            // updatedLbl
            // 
            this.updatedLbl.AutoSize = true;
            this.updatedLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updatedLbl.ForeColor = System.Drawing.SystemColors.Highlight;
            this.updatedLbl.Location = new System.Drawing.Point(191, 84);
            this.updatedLbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.updatedLbl.Name = "updatedLbl";
            this.updatedLbl.Size = new System.Drawing.Size(13, 17);
            this.updatedLbl.TabIndex = 14;
            this.updatedLbl.Text = "-";
            // 
            // createdLbl
            // 
            this.createdLbl.AutoSize = true;
            this.createdLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.createdLbl.ForeColor = System.Drawing.SystemColors.Highlight;
            this.createdLbl.Location = new System.Drawing.Point(191, 64);
            this.createdLbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.createdLbl.Name = "createdLbl";
            this.createdLbl.Size = new System.Drawing.Size(13, 17);
            this.createdLbl.TabIndex = 14;
            this.createdLbl.Text = "-";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(115, 84);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(66, 17);
            this.label12.TabIndex = 38;
            this.label12.Text = "Updated:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label18.Location = new System.Drawing.Point(120, 103);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(61, 17);
            this.label18.TabIndex = 38;
            this.label18.Text = "Deleted:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(120, 64);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 17);
            this.label4.TabIndex = 38;
            this.label4.Text = "Created:";
            // 
            // calSyncErrorProvider
            // 
            this.calSyncErrorProvider.ContainerControl = this;
            // 
            // verboseLoggingCbox
            // 
            this.verboseLoggingCbox.AutoSize = true;
            this.verboseLoggingCbox.Location = new System.Drawing.Point(425, 7);
            this.verboseLoggingCbox.Margin = new System.Windows.Forms.Padding(4);
            this.verboseLoggingCbox.Name = "verboseLoggingCbox";
            this.verboseLoggingCbox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.verboseLoggingCbox.Size = new System.Drawing.Size(149, 21);
            this.verboseLoggingCbox.TabIndex = 113;
            this.verboseLoggingCbox.Text = "Show Verbose Log";
            this.verboseLoggingCbox.UseVisualStyleBackColor = true;
            this.verboseLoggingCbox.CheckedChanged += new System.EventHandler(this.VerboseLoggingCbox_CheckedChanged);
            // 
            // copyToClipboardBtn
            // 
            this.copyToClipboardBtn.AutoSize = true;
            this.copyToClipboardBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.copyToClipboardBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.copyToClipboardBtn.Location = new System.Drawing.Point(97, 4);
            this.copyToClipboardBtn.Margin = new System.Windows.Forms.Padding(4);
            this.copyToClipboardBtn.Name = "copyToClipboardBtn";
            this.copyToClipboardBtn.Size = new System.Drawing.Size(137, 25);
            this.copyToClipboardBtn.TabIndex = 115;
            this.copyToClipboardBtn.Text = "Copy Log to Clipboard";
            this.copyToClipboardBtn.UseVisualStyleBackColor = true;
            this.copyToClipboardBtn.Click += new System.EventHandler(this.CopyToClipboardBtn_Click);
            // 
            // outputLbox
            // 
            this.outputLbox.BackColor = System.Drawing.SystemColors.Info;
            this.outputLbox.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outputLbox.FormattingEnabled = true;
            this.outputLbox.ItemHeight = 14;
            this.outputLbox.Location = new System.Drawing.Point(4, 39);
            this.outputLbox.Margin = new System.Windows.Forms.Padding(4);
            this.outputLbox.Name = "outputLbox";
            this.outputLbox.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.outputLbox.Size = new System.Drawing.Size(576, 172);
            this.outputLbox.TabIndex = 116;
            // 
            // bgSyncWorker
            // 
            this.bgSyncWorker.WorkerReportsProgress = true;
            this.bgSyncWorker.WorkerSupportsCancellation = true;
            this.bgSyncWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BgSyncWorker_DoWork);
            this.bgSyncWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BgSyncWorker_ProgressChanged);
            this.bgSyncWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BgSyncWorker_RunWorkerCompleted);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label16.Location = new System.Drawing.Point(547, 11);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(0, 17);
            this.label16.TabIndex = 118;
            this.label16.Visible = false;
            // 
            // loadingLbl
            // 
            this.loadingLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.loadingLbl.AutoSize = true;
            this.loadingLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loadingLbl.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.loadingLbl.Location = new System.Drawing.Point(52, 633);
            this.loadingLbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.loadingLbl.Name = "loadingLbl";
            this.loadingLbl.Size = new System.Drawing.Size(86, 17);
            this.loadingLbl.TabIndex = 119;
            this.loadingLbl.Text = "Logging in...";
            this.loadingLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.loadingLbl.Visible = false;
            // 
            // loadingCircle
            // 
            this.loadingCircle.Active = false;
            this.loadingCircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.loadingCircle.Color = System.Drawing.Color.DarkGray;
            this.loadingCircle.InnerCircleRadius = 6;
            this.loadingCircle.Location = new System.Drawing.Point(23, 629);
            this.loadingCircle.Margin = new System.Windows.Forms.Padding(4);
            this.loadingCircle.Name = "loadingCircle";
            this.loadingCircle.NumberSpoke = 9;
            this.loadingCircle.OuterCircleRadius = 7;
            this.loadingCircle.RotationSpeed = 100;
            this.loadingCircle.Size = new System.Drawing.Size(27, 25);
            this.loadingCircle.SpokeThickness = 4;
            this.loadingCircle.StylePreset = MRG.Controls.UI.LoadingCircle.StylePresets.MacOSX;
            this.loadingCircle.TabIndex = 121;
            this.loadingCircle.Text = "loadingCircle";
            this.loadingCircle.Visible = false;
            // 
            // notesBgSyncWorker
            // 
            this.notesBgSyncWorker.WorkerReportsProgress = true;
            this.notesBgSyncWorker.WorkerSupportsCancellation = true;
            this.notesBgSyncWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.NotesBgSyncWorker_DoWork);
            this.notesBgSyncWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.NotesBgSyncWorker_ProgressChanged);
            this.notesBgSyncWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.NotesBgSyncWorker_RunWorkerCompleted);
            // 
            // loadingCancelBtn
            // 
            this.loadingCancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.loadingCancelBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.loadingCancelBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.loadingCancelBtn.Location = new System.Drawing.Point(147, 626);
            this.loadingCancelBtn.Margin = new System.Windows.Forms.Padding(4);
            this.loadingCancelBtn.Name = "loadingCancelBtn";
            this.loadingCancelBtn.Size = new System.Drawing.Size(67, 28);
            this.loadingCancelBtn.TabIndex = 122;
            this.loadingCancelBtn.Text = "Cancel";
            this.loadingCancelBtn.UseVisualStyleBackColor = true;
            this.loadingCancelBtn.Visible = false;
            this.loadingCancelBtn.Click += new System.EventHandler(this.LoadingCancelBtn_Click);
            // 
            // balloonTimer
            // 
            this.balloonTimer.Tick += new System.EventHandler(this.BalloonTimer_Tick);
            // 
            // statusLbl
            // 
            this.statusLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.statusLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusLbl.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.statusLbl.Location = new System.Drawing.Point(233, 633);
            this.statusLbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.statusLbl.Name = "statusLbl";
            this.statusLbl.Size = new System.Drawing.Size(375, 22);
            this.statusLbl.TabIndex = 119;
            this.statusLbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // logPanel
            // 
            this.logPanel.Controls.Add(this.clearLogBtn);
            this.logPanel.Controls.Add(this.copyToClipboardBtn);
            this.logPanel.Controls.Add(this.outputLbox);
            this.logPanel.Controls.Add(this.verboseLoggingCbox);
            this.logPanel.Location = new System.Drawing.Point(23, 391);
            this.logPanel.Margin = new System.Windows.Forms.Padding(4);
            this.logPanel.Name = "logPanel";
            this.logPanel.Size = new System.Drawing.Size(585, 228);
            this.logPanel.TabIndex = 126;
            // 
            // calSyncMenu
            // 
            this.calSyncMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.releaseInfoToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.calSyncMenu.Location = new System.Drawing.Point(0, 0);
            this.calSyncMenu.Name = "calSyncMenu";
            this.calSyncMenu.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.calSyncMenu.Size = new System.Drawing.Size(632, 28);
            this.calSyncMenu.TabIndex = 127;
            this.calSyncMenu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quitToolStripMenuItem1});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(44, 24);
            this.fileToolStripMenuItem.Text = "File";
            this.fileToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // quitToolStripMenuItem1
            // 
            this.quitToolStripMenuItem1.Name = "quitToolStripMenuItem1";
            this.quitToolStripMenuItem1.Size = new System.Drawing.Size(106, 24);
            this.quitToolStripMenuItem1.Text = "Quit";
            this.quitToolStripMenuItem1.Click += new System.EventHandler(this.QuitToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(74, 24);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.SettingsBtn_Click);
            // 
            // releaseInfoToolStripMenuItem
            // 
            this.releaseInfoToolStripMenuItem.Name = "releaseInfoToolStripMenuItem";
            this.releaseInfoToolStripMenuItem.Size = new System.Drawing.Size(102, 24);
            this.releaseInfoToolStripMenuItem.Text = "Release Info";
            this.releaseInfoToolStripMenuItem.Click += new System.EventHandler(this.ShowReleaseInfoBtn_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(53, 24);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.ShowHelpBtn_Click);
            // 
            // showLogBtn
            // 
            this.showLogBtn.AutoSize = true;
            this.showLogBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.showLogBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.showLogBtn.Location = new System.Drawing.Point(521, 34);
            this.showLogBtn.Margin = new System.Windows.Forms.Padding(4);
            this.showLogBtn.Name = "showLogBtn";
            this.showLogBtn.Size = new System.Drawing.Size(87, 28);
            this.showLogBtn.TabIndex = 24;
            this.showLogBtn.Text = "Hide Log";
            this.showLogBtn.UseVisualStyleBackColor = true;
            this.showLogBtn.Click += new System.EventHandler(this.ShowLogBtn_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 671);
            this.Controls.Add(this.statusLbl);
            this.Controls.Add(this.showLogBtn);
            this.Controls.Add(this.calSyncMenu);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.tabPanel);
            this.Controls.Add(this.logPanel);
            this.Controls.Add(this.loadingCircle);
            this.Controls.Add(this.loadingLbl);
            this.Controls.Add(this.loadingCancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.calSyncMenu;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = global::CalSync.Properties.Settings.Default.applicationVersion;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.sysTrayContextMenu.ResumeLayout(false);
            this.tabPanel.ResumeLayout(false);
            this.acctSettingsTab.ResumeLayout(false);
            this.acctSettingsTab.PerformLayout();
            this.syncCtrlTab.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calSyncErrorProvider)).EndInit();
            this.logPanel.ResumeLayout(false);
            this.logPanel.PerformLayout();
            this.calSyncMenu.ResumeLayout(false);
            this.calSyncMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
