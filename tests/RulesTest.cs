using System;
using System.Collections.Generic;
using System.Linq;
using CalSync.Properties;
using Google.Apis.Calendar.v3.Data;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace CalSync
{
    /// <summary>
    /// The rules the sync rests on: privacy levels, reminders, and many changes and events.
    /// </summary>
    [TestClass]
    public class RulesTest
    {
        [TestInitialize]
        public void ResetSettings()
        {
            TestSupport.ResetSettings();
        }

        [TestMethod]
        public void PrivacyLevelDecidesWhatNotesEntriesShow()
        {
            TestSupport.WriteNotesData(
                TestSupport.Doc("OPEN", "Subject=Open", "Location=Hall", "StartDateTime@1 10:00", "EndDateTime@1 11:00"),
                TestSupport.Doc("PRIVATE", "Subject=Secret", "Location=Room 1", "OrgConfidential=1", "StartDateTime@2 10:00", "EndDateTime@2 11:00"));
            Settings.Default.defaultCalendar = "Cal";

            Settings.Default.privacyLevel = "High";
            Dictionary<string, GenericEventEntry> high = this.ReadNotes();
            Settings.Default.privacyLevel = "Normal";
            Dictionary<string, GenericEventEntry> normal = this.ReadNotes();
            Settings.Default.privacyLevel = "Low";
            Dictionary<string, GenericEventEntry> low = this.ReadNotes();

            CollectionAssert.AreEqual(new[] { "Meeting (Cal)", "Meeting (Cal)" }, high.Values.Select(e => e.Subject).ToArray());
            Assert.AreEqual(String.Empty, high.Values.First().Location);
            CollectionAssert.AreEqual(new[] { "Open", "Meeting marked as private (Cal)" }, normal.Values.Select(e => e.Subject).ToArray());
            CollectionAssert.AreEqual(new[] { "Hall", String.Empty }, normal.Values.Select(e => e.Location).ToArray());
            CollectionAssert.AreEqual(new[] { "Open", "Secret" }, low.Values.Select(e => e.Subject).ToArray());
        }

        [TestMethod]
        public void RemindersFollowNotesAlarmsOrCalendarDefaults()
        {
            GoogleService gs = new GoogleService(new MainForm());
            GenericEventEntry alarm = new GenericEventEntry(DateTime.Today, DateTime.Today.AddHours(1), "ALARM", false);
            alarm.HasNotesAlarm = true;
            alarm.AlarmOffset = -15;
            GenericEventEntry plain = new GenericEventEntry(DateTime.Today, DateTime.Today.AddHours(1), "PLAIN", false);

            Settings.Default.useNotesAlarms = true;
            Event withAlarm = gs.CreateUpdateCalendarEntry(alarm, null);
            Event withoutAlarm = gs.CreateUpdateCalendarEntry(plain, null);
            Assert.IsFalse(withAlarm.Reminders.UseDefault.Value);
            Assert.AreEqual(15, withAlarm.Reminders.Overrides.Single().Minutes);
            Assert.AreEqual("popup", withAlarm.Reminders.Overrides.Single().Method);
            Assert.AreEqual(0, withoutAlarm.Reminders.Overrides.Count);

            Settings.Default.useNotesAlarms = false;
            Assert.IsTrue(gs.CreateUpdateCalendarEntry(alarm, null).Reminders.UseDefault.Value);
            Event defaults = gs.CreateUpdateCalendarEntry(plain, null);
            Assert.IsFalse(defaults.Reminders.UseDefault.Value);
            Assert.IsNull(defaults.Reminders.Overrides);
        }

        [TestMethod]
        public void ManyChangesGoInBatchesAndEveryPageIsRead()
        {
            // 260 entries: more than 50 changes a batch and more than 250 events a page.
            List<string> docs = new List<string>();
            for (int i = 0; i < 260; i++)
            {
                string time = (8 + i % 3) + ":00";
                docs.Add(TestSupport.Doc("MANY" + i, "Subject=Entry " + i, "StartDateTime@" + (i / 3) + " " + time, "EndDateTime@" + (i / 3) + " " + time));
            }
            TestSupport.WriteNotesData(docs.ToArray());
            MainForm form = new MainForm();
            Synchronizer sync = TestSupport.Login(form, "PagingTest");
            GoogleCalendar cal = TestSupport.Calendar(sync, "PagingTest");

            CollectionAssert.AreEqual(new[] { 260, 0, 0 }, TestSupport.Sync(form, sync, cal));
            Assert.AreEqual(260, TestSupport.ServerEvents(form, cal).Count);
            CollectionAssert.AreEqual(new[] { 0, 0, 0 }, TestSupport.Sync(form, sync, cal));
        }

        private Dictionary<string, GenericEventEntry> ReadNotes()
        {
            MainForm form = new MainForm();
            NotesService ns = new NotesService(form);
            ns.ConnectToNotes(true, "secret", String.Empty, String.Empty);
            DateTime[] window = TestSupport.SyncWindow(form);
            ns.InitializeNotesService(window[0], window[1]);
            return new Dictionary<string, GenericEventEntry>(ns.GetNotesEntries());
        }
    }
}
