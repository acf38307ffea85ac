using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Google.Apis.Calendar.v3.Data;

namespace CalSync
{
    /// <summary>
    /// Compares Notes and Google entries by key, then creates, updates or deletes Google events so
    /// Google matches Notes.
    /// </summary>
    public class Synchronizer
    {
        #region Class Variables

        GoogleService gs;
        NotesService ns;
        MainForm parentForm;
        Dictionary<String, GenericEventEntry> googleEntries;
        Dictionary<String, GenericEventEntry> notesEntries;
        List<GoogleCalendar> googleCalendars;
        GoogleCalendar selectedCal;
        bool errorOccurred = false;

        #endregion

        #region Constructors

        public Synchronizer(MainForm parentForm)
        {
            this.parentForm = parentForm;
            this.gs = new GoogleService(parentForm);
            this.ns = new NotesService(parentForm);
            this.errorOccurred = false;
        }

        #endregion

        #region Properties

        public bool IsLoggedIn
        {
            get { return this.ns.IsLoggedIn && this.gs.IsLoggedIn; }
        }

        public List<GoogleCalendar> GoogleCalendars
        {
            get
            {
                //retrieve the calendars from Google if we haven't already or the list is empty
                if (this.googleCalendars == null || this.googleCalendars.Count <= 0)
                    this.RetrieveGoogleCalendarList(true);

                return this.googleCalendars;
            }

            set { this.googleCalendars = value; }
        }

        private GoogleCalendar SelectedCal
        {
            get { return this.selectedCal; }
            set { this.selectedCal = value; }
        }
        #endregion            

        #region Google Calendar Methods

        public void ConnectToGoogle()
        {
            this.gs.ConnectToGoogle();

            //now retrieve the calendar list from Google
            this.RetrieveGoogleCalendarList(true);

            //we want to update the bgWorker about the default calendar
            if (this.SelectedCal != null)
            {
                CalSyncUserState cusr = new CalSyncUserState();
                cusr.SelectedCalendar = this.SelectedCal;
                this.parentForm.ReportBgWorkerProgress(cusr);
            }
        }

        public void ConnectToNotes(String paramNotesPassword, String paramServerName, String paramMailfile)
        {
            this.ns.ConnectToNotes(true, paramNotesPassword, paramServerName, paramMailfile);
        }

        public void InitializeSync(DateTime[] dates)
        {
            // Each sync starts with the error flag cleared; a failed retrieval below sets it and
            // SyncEntries then stops early.
            this.errorOccurred = false;
            // dates holds the start at index 0 and the end at index 1; both services use the same
            // range.
            this.gs.InitializeGoogleService(dates[0], dates[1]);
            this.ns.InitializeNotesService(dates[0], dates[1]);
        }

        public void RetrieveGoogleEntries(GoogleCalendar googleCalendar)
        {
            try
            {
                this.googleEntries = this.gs.GetGoogleEntries(googleCalendar);
            }
            catch (Exception ex)
            {
                this.errorOccurred = true;

                this.WriteToLog("An error occurred while retrieving calendar entries from Google.");
                this.WriteToLog(ex.ToString(), true);
            }
        }

        public void RetrieveGoogleCalendarList(bool refresh)
        {
            if (refresh || this.googleCalendars == null)
            {
                if (this.gs.IsLoggedIn)
                {
                    // The result is checked in the field: the getter would fetch again for a null
                    // or empty list. A null result is logged and left null.
                    this.GoogleCalendars = this.gs.GetCalendars();

                    if (this.googleCalendars == null)
                    {
                        this.WriteToLog("An error ocurred while retrieving Google Calendars");
                        this.GoogleCalendars = null;
                        return;
                    }
                    else
                    {
                        //let's set the list of calendars
                        foreach (GoogleCalendar cal in this.googleCalendars)
                        {
                            //check for the default calendar
                            if (cal.CalendarName == Properties.Settings.Default.defaultCalendar)
                            this.SelectedCal = cal;
                        }
                    }
                }
            }
        }

        #endregion

        #region Notes Calendar Methods

        public void RetrieveNotesEntries()
        {
            try
            {
                this.notesEntries = this.ns.GetNotesEntries();
            }
            catch (Exception ex)
            {
                this.errorOccurred = true;

                this.WriteToLog("An error occurred while retrieving calendar entries from Notes.");
                this.WriteToLog(ex.ToString(), true);
            }
        }

        #endregion
        
        #region Sync Methods

        public void SyncEntries()
        {
            //if we can't connect to Notes or Google then let's terminate this
            if (this.errorOccurred)
            {
                this.WriteToLog("An error has ocurred preventing the sync process from running");
                this.ShowSyncErrorBalloon();
                return;
            }

            try
            {

                List<Event> addedList = new List<Event>();
                List<Event> updatedList = new List<Event>();
                List<Event> deletedList = new List<Event>();

                //compare the 2 sets of events for deletes
                foreach (KeyValuePair<String, GenericEventEntry> ge in this.googleEntries)
                {
                    //check to see if the google event is in the notes group
                    if (!this.notesEntries.ContainsKey(ge.Key))
                    {
                        //no match add it to the delete collection
                        deletedList.Add(this.googleEntries[ge.Key].EventEntry);
                        this.WriteToLog("Adding to \"Entry to Delete\": " + this.googleEntries[ge.Key].EventEntry.Summary,
                                        true);
                    }
                }

                //now compare the 2 sets for new and updated events
                foreach (KeyValuePair<String, GenericEventEntry> ne in this.notesEntries)
                {
                    //check to see if the notes event is in the google group
                    if (this.googleEntries.ContainsKey(ne.Key))
                    {
                        //we have a match, check to see if the two event hashes are different
                        if (ne.Value.GetCalEntryHash() != this.googleEntries[ne.Key].GetCalEntryHash())
                        {
                            //there is a difference, we'll update!
                            GenericEventEntry gee = ne.Value;
                            Event e = this.googleEntries[ne.Key].EventEntry;
                            updatedList.Add(this.gs.CreateUpdateCalendarEntry(gee, e));

                            this.WriteToLog("Adding to \"Entry to Update\": " + e.Summary, true);
                        }
                    }
                    else
                    {
                        //no match, this must be new
                        GenericEventEntry gee = ne.Value;
                        // Passing null builds a new event rather than updating an existing one.
                        Event e = this.gs.CreateUpdateCalendarEntry(gee, null);
                        addedList.Add(e);

                        this.WriteToLog("Adding to \"Entry to Create\": " + gee.Subject, true);
                    }
                }

                //info output
                this.WriteToLog("Creating: " + addedList.Count.ToString());
                this.WriteToLog("Updating: " + updatedList.Count.ToString());
                this.WriteToLog("Deleting: " + deletedList.Count.ToString());

                //now that we have our sets of data, sync the entries with Google
                if (addedList.Count + updatedList.Count + deletedList.Count > 0)
                {
                    // The calendar list is refreshed so the selected calendar matches the current
                    // default setting before writing; if none matches, selectedCal may be left
                    // null and the next line throws into the catch below.
                    this.RetrieveGoogleCalendarList(true);
                    this.WriteToLog("Selected Calendar is: " + this.selectedCal.CalendarName, true);
                    // Deletes, adds and updates go in one call, and only when at least one change
                    // exists.
                    this.gs.UpdateCalendarEntries(selectedCal, deletedList, addedList, updatedList);
                }
                // Totals order is added, updated, deleted; the receiver depends on this order.
                // Example: 2 new, 1 changed, 0 removed gives {2, 1, 0}.
                int[] totals = new int[3] { addedList.Count, updatedList.Count, deletedList.Count };

                //report the results
                ReportSyncTotals(totals);
                                
                this.WriteToLog("Sync Completed!\n\n");

                //set the last time the sync was ran
                this.SetLastSync(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            }
            catch (Exception e)
            {
                this.WriteToLog("Something went wrong...terribly terribly wrong");
                this.WriteToLog("Exception ocurred", true);
                this.ShowSyncErrorBalloon();
                this.WriteToLog(e.ToString(), true);
            }
        }


        public void DeleteAllCalendarEntries(GoogleCalendar googleCalendar)
        {
            this.gs.DeleteAllCalendarEntries(googleCalendar);
        }

        #endregion

        #region Helper Methods

        private void WriteToLog(String output)
        {
            //by default 
            this.WriteToLog(output, false);
        }

        /// <summary>
        /// This runs on the background worker thread, so log output goes through progress reports
        /// to reach the UI.
        /// </summary>
        private void WriteToLog(String output, bool isVerbose)
        {
            //we can't access the log from this thread so let's use the bgWorker and 
            //make use of the progress report 
            CalSyncUserState cusr = new CalSyncUserState();
            cusr.Output = output;
            cusr.IsVerbose = isVerbose;
            parentForm.ReportBgWorkerProgress(cusr);
        }

        private void ReportSyncTotals(int[] totals)
        {
            CalSyncUserState cusr = new CalSyncUserState();
            cusr.Totals = totals;
            this.parentForm.ReportBgWorkerProgress(cusr);
        }

        private void SetLastSync(String timestamp)
        {
            //set the last time the sync was ran
            this.parentForm.SetLastSync(timestamp);
        }

        private void ShowSyncErrorBalloon()
        {
            parentForm.ShowSyncBalloon("An sync error has occurred.", ToolTipIcon.Error);
        }
        #endregion
    }
}
