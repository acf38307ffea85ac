using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using CalSync.Properties;
using Google.Apis.Calendar.v3.Data;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace CalSync
{
    /// <summary>
    /// One test a job, through the program's own classes joined as the main window joins them,
    /// against the calendar server stand-in and a Notes data folder each test writes.
    /// </summary>
    [TestClass]
    public class JobsTest
    {
        /// <summary>
        /// Tests write to Settings.Default (keepOldEntries, savePasswords, proxy values, calendar
        /// names). Each test therefore starts from reset settings, not from what the previous test
        /// left.
        /// </summary>
        [TestInitialize]
        public void ResetSettings()
        {
            TestSupport.ResetSettings();
        }

        [TestMethod]
        public void LoginSelectsDefaultCalendarOnlyWithRightPasswordAndMailFile()
        {
            TestSupport.WriteNotesData();
            MainForm form = new MainForm();

            Synchronizer sync = TestSupport.Login(form, "SyncTest");

            Assert.IsTrue(sync.IsLoggedIn);
            // Logging in also selects the calendar named in the call and fills the Notes user box.
            Assert.AreEqual("SyncTest", TestSupport.Field<GoogleCalendar>(form, "selectedCal").CalendarName);
            Assert.AreEqual("Test User/Acme", TestSupport.Field<TextBox>(form, "notesUserTb").Text);
            // With the wrong password, the same calendar name gives no login.
            Assert.IsFalse(TestSupport.Login(new MainForm(), "SyncTest", "wrong").IsLoggedIn);

            // A named mail file is also looked for under mail\; a missing one does not log in.
            Synchronizer named = new Synchronizer(form);
            named.ConnectToGoogle();
            named.ConnectToNotes("secret", "LOCAL", "test.nsf");
            Assert.IsTrue(named.IsLoggedIn);
            Synchronizer missing = new Synchronizer(form);
            missing.ConnectToGoogle();
            missing.ConnectToNotes("secret", "LOCAL", "missing.nsf");
            Assert.IsFalse(missing.IsLoggedIn);
            // No server name at all: the ID's mail file.
            Synchronizer noServer = new Synchronizer(form);
            noServer.ConnectToGoogle();
            noServer.ConnectToNotes("secret", null, null);
            Assert.IsTrue(noServer.IsLoggedIn);
        }

        [TestMethod]
        public void SyncMakesGoogleMatchNotesAndChangesNothingTheSecondTime()
        {
            string folder = TestSupport.WriteNotesData(
                TestSupport.Doc("TIMED", "Subject=Timed", "StartDateTime@1 10:00", "EndDateTime@1 11:00"),
                TestSupport.Doc("ALLDAY", "AppointmentType=2", "Subject=Holiday", "StartDateTime@3", "EndDateTime@3"),
                TestSupport.Doc("REPEAT", "Subject=Repeat", "StartDateTime@2 09:00|9 09:00", "EndDateTime@2 09:30|9 09:30"),
                TestSupport.Doc("PRIVATE", "Subject=Secret", "OrgConfidential=1", "StartDateTime@4 14:00", "EndDateTime@4 15:00"),
                TestSupport.Doc("ALARM", "Subject=Alarm", "$Alarm=1", "$AlarmOffset=-15", "StartDateTime@5 08:00", "EndDateTime@5 08:30"),
                TestSupport.Doc("OLD", "Subject=Too old", "StartDateTime@-60 10:00", "EndDateTime@-60 11:00"),
                TestSupport.Doc("TASK", "Form=Task", "Subject=Task", "StartDateTime@1 12:00"),
                TestSupport.Doc("FROMGOOGLE", "ApptUNID=GOOGLE_CALENDAR_1", "Subject=Copy", "StartDateTime@1 13:00"));
            MainForm form = new MainForm();
            Synchronizer sync = TestSupport.Login(form, "SyncTest");
            GoogleCalendar cal = TestSupport.Calendar(sync, "SyncTest");
            GoogleService gs = new GoogleService(form);
            gs.ConnectToGoogle();
            // Stray is on the server but in no Notes document. The first sync must delete it,
            // which is the 1 at the end of the counts below.
            gs.UpdateCalendarEntries(cal, new List<Event>(), new List<Event> { TestSupport.NewEvent("Stray", DateTime.Today.AddHours(12)) }, new List<Event>());

            // The counts read as added, updated, deleted, as the 0,1,0 after the one-entry change
            // shows. There are six adds: TIMED, ALLDAY, PRIVATE, ALARM and one per REPEAT date.
            // OLD, TASK and FROMGOOGLE give none.
            CollectionAssert.AreEqual(new[] { 6, 0, 1 }, TestSupport.Sync(form, sync, cal));

            IList<Event> events = TestSupport.ServerEvents(form, cal);
            // The private entry goes up with a fixed summary naming the calendar; its subject
            // "Secret" is not sent.
            CollectionAssert.AreEquivalent(
                new[] { "Timed", "Holiday", "Repeat", "Repeat", "Meeting marked as private (SyncTest)", "Alarm" },
                events.Select(e => e.Summary).ToArray());
            Event timed = events.Single(e => e.Summary == "Timed");
            Assert.AreEqual(DateTime.Today.AddDays(1).AddHours(10), timed.Start.DateTime);
            Assert.AreEqual(DateTime.Today.AddDays(1).AddHours(11), timed.End.DateTime);
            // Each date in a repeat's list becomes its own event at that date's time.
            CollectionAssert.AreEquivalent(
                new DateTime?[] { DateTime.Today.AddDays(2).AddHours(9), DateTime.Today.AddDays(9).AddHours(9) },
                events.Where(e => e.Summary == "Repeat").Select(e => e.Start.DateTime).ToArray());
            // An all-day end date is exclusive: the day after the entry's last day.
            Event allDay = events.Single(e => e.Summary == "Holiday");
            Assert.AreEqual(DateTime.Today.AddDays(3).ToString("yyyy-MM-dd"), allDay.Start.Date);
            Assert.AreEqual(DateTime.Today.AddDays(4).ToString("yyyy-MM-dd"), allDay.End.Date);

            // Nothing has changed, so the second sync must recognise every event it wrote, both
            // repeats included, and touch none.
            CollectionAssert.AreEqual(new[] { 0, 0, 0 }, TestSupport.Sync(form, sync, cal));

            // A changed entry is updated once, then left alone.
            TestSupport.WriteMailFile(folder,
                TestSupport.Doc("TIMED", "Subject=Timed moved", "StartDateTime@1 10:00", "EndDateTime@1 11:00"),
                TestSupport.Doc("ALLDAY", "AppointmentType=2", "Subject=Holiday", "StartDateTime@3", "EndDateTime@3"),
                TestSupport.Doc("REPEAT", "Subject=Repeat", "StartDateTime@2 09:00|9 09:00", "EndDateTime@2 09:30|9 09:30"),
                TestSupport.Doc("PRIVATE", "Subject=Secret", "OrgConfidential=1", "StartDateTime@4 14:00", "EndDateTime@4 15:00"),
                TestSupport.Doc("ALARM", "Subject=Alarm", "$Alarm=1", "$AlarmOffset=-15", "StartDateTime@5 08:00", "EndDateTime@5 08:30"));
            // The rewritten mail file drops OLD, TASK and FROMGOOGLE. They were never copied, so
            // removing them deletes nothing and only the changed subject counts.
            CollectionAssert.AreEqual(new[] { 0, 1, 0 }, TestSupport.Sync(form, sync, cal));
            CollectionAssert.AreEqual(new[] { 0, 0, 0 }, TestSupport.Sync(form, sync, cal));
            // Exactly one event has the new subject, so the update did not leave a second copy.
            Assert.AreEqual(1, TestSupport.ServerEvents(form, cal).Count(e => e.Summary == "Timed moved"));
        }

        [TestMethod]
        public void DeleteAllEmptiesCalendarAndKeepsOldEntriesWhenAsked()
        {
            TestSupport.WriteNotesData();
            MainForm form = new MainForm();
            Synchronizer sync = TestSupport.Login(form, "DeleteTest");
            GoogleCalendar cal = TestSupport.Calendar(sync, "DeleteTest");
            GoogleService gs = new GoogleService(form);
            gs.ConnectToGoogle();
            Event oldAllDay = TestSupport.NewEvent("Old all-day", DateTime.Today);
            oldAllDay.Start = new EventDateTime { Date = DateTime.Today.AddDays(-30).ToString("yyyy-MM-dd") };
            oldAllDay.End = new EventDateTime { Date = DateTime.Today.AddDays(-29).ToString("yyyy-MM-dd") };
            List<Event> events = new List<Event>
            {
                TestSupport.NewEvent("Old", DateTime.Today.AddDays(-30)),
                oldAllDay,
                TestSupport.NewEvent("New", DateTime.Today.AddDays(1))
            };
            gs.UpdateCalendarEntries(cal, new List<Event>(), events, new List<Event>());

            // With keepOldEntries on, delete-all removes only "New", a day ahead. Both entries
            // thirty days back stay, timed and all-day alike.
            Settings.Default.keepOldEntries = true;
            sync.InitializeSync(TestSupport.SyncWindow(form));
            sync.DeleteAllCalendarEntries(cal);
            CollectionAssert.AreEquivalent(new[] { "Old", "Old all-day" }, TestSupport.ServerEvents(form, cal).Select(e => e.Summary).ToArray());

            Settings.Default.keepOldEntries = false;
            // The flag changes without a new InitializeSync, so it is read at delete time; this
            // time everything goes.
            sync.DeleteAllCalendarEntries(cal);
            Assert.AreEqual(0, TestSupport.ServerEvents(form, cal).Count);

            // A delete that throws in the worker, as with the server gone: the log shows the
            // error and the controls come back.
            GroupBox syncControls = TestSupport.Field<GroupBox>(form, "groupBox1");
            syncControls.Enabled = false;
            // The completion handler is called directly with an error result, so no worker thread
            // runs.
            TestSupport.Call(form, "BgSyncWorker_RunWorkerCompleted", form, new RunWorkerCompletedEventArgs(null, new WebException("No connection"), false));
            Assert.IsTrue(syncControls.Enabled);
            StringAssert.EndsWith(TestSupport.Field<Label>(form, "statusLbl").Text, "No connection");
        }

        [TestMethod]
        public void AutoSyncStartsAndStopsFromTheSameControl()
        {
            MainForm form = new MainForm();
            Timer timer = TestSupport.Field<Timer>(form, "syncTimer");
            ToolStripMenuItem trayItem = TestSupport.Field<ToolStripMenuItem>(form, "startAutoSyncToolStripMenuItem");
            // 2 minutes gives 2 × 60 × 1000 = 120000 ms, as asserted below.
            TestSupport.Field<TextBox>(form, "syncIntervalTb").Text = "2";
            TestSupport.Field<ComboBox>(form, "syncIntervalCb").SelectedItem = "Minutes";

            // The tray item is the sender both times. One handler toggles: this call starts auto
            // sync and the second call stops it.
            TestSupport.Call(form, "AutoSyncBtn_Click", trayItem, EventArgs.Empty);

            Assert.IsTrue(timer.Enabled);
            Assert.AreEqual("Stop Auto Sync", trayItem.Text);
            Assert.AreEqual(2, Settings.Default.syncTime);
            Assert.AreEqual(120000, TestSupport.Call(form, "GetAutoSyncInterval"));

            TestSupport.Call(form, "AutoSyncBtn_Click", trayItem, EventArgs.Empty);

            Assert.IsFalse(timer.Enabled);
            Assert.AreEqual("Start Auto Sync", trayItem.Text);
        }

        [TestMethod]
        public void SettingsPanelsSaveTheirValuesAndAccountPanelSelectsCalendar()
        {
            MainForm form = new MainForm();
            GeneralOptions general = new GeneralOptions(form);
            TestSupport.Field<CheckBox>(general, "closeFormCb").Checked = true;
            SyncOptions syncPanel = new SyncOptions();
            TestSupport.Field<TextBox>(syncPanel, "syncBackTb").Text = "3";
            TestSupport.Field<ComboBox>(syncPanel, "syncBackCb").SelectedItem = "Day(s)";
            TestSupport.Field<ComboBox>(syncPanel, "privacyLevelCb").SelectedItem = "High";
            ReminderOptions reminders = new ReminderOptions();
            TestSupport.Field<CheckBox>(reminders, "useNotesAlarmsCb").Checked = false;
            List<GoogleCalendar> calendars = new List<GoogleCalendar> { new GoogleCalendar("A", "a"), new GoogleCalendar("B", "b") };
            AccountOptions account = new AccountOptions(form, "ACCOUNT", "CALENDAR", calendars);
            TestSupport.Field<ComboBox>(account, "calendarCb").SelectedIndex = 1;
            TestSupport.Field<TextBox>(account, "notesServerTb").Text = "LOCAL";

            general.SaveSettings();
            syncPanel.SaveSettings();
            reminders.SaveSettings();
            account.SaveSettings();

            Assert.IsTrue(form.IsMinimizeOnCloseOptionSet);
            // "3" with "Day(s)" puts the start of the sync window at today minus three days.
            Assert.AreEqual(DateTime.Today.AddDays(-3), TestSupport.SyncWindow(form)[0]);
            Assert.AreEqual("High", Settings.Default.privacyLevel);
            Assert.IsFalse(Settings.Default.useNotesAlarms);
            Assert.AreEqual("LOCAL", Settings.Default.notesServer);
            Assert.AreEqual("B", Settings.Default.defaultCalendar);
            // This checks the same object, not just the same name: the form's selected calendar is
            // the list entry chosen in the panel.
            Assert.AreSame(calendars[1], TestSupport.Field<GoogleCalendar>(form, "selectedCal"));

            // Not logged in, there is no list, and the saved calendar stays.
            new AccountOptions(form, String.Empty, String.Empty, null).SaveSettings();
            Assert.AreEqual("B", Settings.Default.defaultCalendar);
        }

        [TestMethod]
        [Timeout(60000)] // Without the proxy the login fails and waits on the modal proxy prompt.
        public void ProxyLoginSavesTheProxyAndLogsInThroughIt()
        {
            // The server address and the default proxy are process-wide. Both are saved here and
            // restored in finally for the tests that follow.
            string serverUri = Environment.GetEnvironmentVariable("CALENDAR_API_URI");
            IWebProxy systemProxy = WebRequest.DefaultWebProxy;
            List<string> seen = new List<string>();
            TcpListener proxy = TestSupport.StartProxy(new Uri(serverUri), seen);
            try
            {
                // A host name this machine can't resolve: the server is reached only through the proxy.
                Environment.SetEnvironmentVariable("CALENDAR_API_URI", new UriBuilder(serverUri) { Host = "calendar.test" }.Uri.ToString());
                TestSupport.WriteNotesData();
                MainForm form = new MainForm();
                ProxyLogin prompt = new ProxyLogin(form, String.Empty);
                // The port is read from the listener, so the address matches wherever it was
                // bound.
                TestSupport.Field<TextBox>(prompt, "proxyAddrTb").Text = "http://localhost:" + ((IPEndPoint)proxy.LocalEndpoint).Port;
                TestSupport.Field<TextBox>(prompt, "proxyUsernameTb").Text = "proxyuser";
                TestSupport.Field<TextBox>(prompt, "proxyPasswordTb").Text = "proxypw";
                // A mistyped address saved before is logged, not thrown, when logging in again.
                Settings.Default.proxyAddress = "http://localhost:3128x";
                new GoogleService(form);

                TestSupport.Call(prompt, "LoginBtn_Click", null, EventArgs.Empty);

                Assert.AreEqual("proxyuser", Settings.Default.proxyUser);
                Assert.AreEqual(String.Empty, Settings.Default.proxyDomain);
                // The password is stored encrypted, not as typed; decrypting gives the typed
                // password back.
                Assert.AreNotEqual("proxypw", Settings.Default.proxyPass);
                Assert.AreEqual("proxypw", PasswordEncoder.DecryptPassword(Settings.Default.proxyPass));

                Synchronizer sync = TestSupport.Login(form, "SyncTest");

                Assert.IsTrue(sync.IsLoggedIn);
                string calendarList = "GET " + Environment.GetEnvironmentVariable("CALENDAR_API_URI") + "calendar/v3/users/me/calendarList HTTP/1.1";
                lock (seen)
                {
                    // 407 is the proxy's demand for credentials. The calendar-list request was
                    // refused once, then passed on when sent with the user and password.
                    CollectionAssert.Contains(seen, "407 " + calendarList);
                    CollectionAssert.Contains(seen, "ok " + calendarList);
                }
            }
            finally
            {
                proxy.Stop();
                Environment.SetEnvironmentVariable("CALENDAR_API_URI", serverUri);
                WebRequest.DefaultWebProxy = systemProxy;
            }
        }

        [TestMethod]
        public void SavedNotesPasswordIsEncryptedAndRemovedWhenOptionIsOff()
        {
            MainForm form = new MainForm();
            TestSupport.Field<TextBox>(form, "notesPassTb").Text = "secret";
            Settings.Default.savePasswords = true;

            form.SaveAccountPasswords();

            string stored = Settings.Default.notesPassword;
            Assert.IsFalse(String.IsNullOrEmpty(stored));
            Assert.AreNotEqual("secret", stored);
            Assert.AreEqual("secret", PasswordEncoder.DecryptPassword(stored));

            Settings.Default.savePasswords = false;
            form.SaveAccountPasswords();
            // Turning the option off clears the stored password on the next save.
            Assert.AreEqual(String.Empty, Settings.Default.notesPassword);
        }

        [TestMethod]
        public void LogShowsVerboseLinesOnlyWhenAskedAndKeepsAThousandLines()
        {
            MainForm form = new MainForm();
            ListBox list = TestSupport.Field<ListBox>(form, "outputLbox");

            form.WriteLine("shown", false);
            // The flag marks a verbose line. It is not shown until verbose logging is on, yet it
            // is kept, since checking the box brings "detail" back.
            form.WriteLine("detail", true);
            Assert.AreEqual(1, list.Items.Count);
            StringAssert.EndsWith(((LogObject)list.Items[0]).FormattedText, "shown");

            TestSupport.Field<CheckBox>(form, "verboseLoggingCbox").Checked = true;
            Assert.AreEqual(2, list.Items.Count);

            for (int i = 0; i < 1100; i++)
            {
                form.WriteLine("line " + i, false);
            }
            // 1100 more lines on top of the first two still leave the list at 1000 items.
            Assert.AreEqual(1000, list.Items.Count);
        }
    }
}
