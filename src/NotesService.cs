/*
 * Reads calendar entries from a Notes mail database through a Domino COM session and turns them
 * into GenericEventEntry objects keyed by a unique ID. ConnectToNotes must run first to set the
 * session and database, and InitializeNotesService must set the date window. GetNotesEntries then
 * walks the Calendar view over that window, filters out documents it doesn't want, and passes each
 * remaining start/end pair to CreateEventEntry. CreateEventEntry reads the document's items,
 * applies the privacy setting and stores one entry per ID in a shared dictionary, which
 * GetNotesEntries clears on each call and returns. Progress and error text goes to the owning form
 * through WriteToLog.
 */
#region Using statements


using System;
using System.Collections.Generic;
using System.IO;
using System.Media;
using System.Windows.Forms;

using CalSync.Properties;
using Domino;
#endregion

namespace CalSync
{
    public class NotesService
    {
        #region Private variables

        /// <summary>
        /// Results keyed by Uid. GetNotesEntries clears and returns it and CreateEventEntry adds to
        /// it. Each call returns this same instance, so a caller still holding an earlier result
        /// sees it cleared and refilled by the next call.
        /// </summary>
        private readonly Dictionary<string, GenericEventEntry> uniqueAppts = new Dictionary<string, GenericEventEntry>();
        private readonly MainForm parentForm;
        /// <summary>
        /// Set only after the database has been obtained without an exception, so it stays false
        /// when login throws.
        /// </summary>
        private bool isLoggedIn;
        /// <summary>
        /// Inclusive date window set by InitializeNotesService. It builds the view search range and
        /// is used again by DatesAreOK to filter each individual start date.
        /// </summary>
        private DateTime syncBackDt;
        private DateTime syncForwardDt;
        /// <summary>
        /// Session and mail database opened by ConnectToNotes. GetNotesEntries dereferences both,
        /// so it needs a prior successful connect.
        /// </summary>
        private NotesSession s;
        private NotesDatabase db;
        /// <summary>
        /// Tells OutputToFile whether debug.txt was already written during this retrieval. False
        /// makes its StreamWriter overwrite the file and true makes it append. GetNotesEntries
        /// resets it so each retrieval starts a fresh file.
        /// </summary>
        private bool debugCreated = false;
        #endregion

        public NotesService(MainForm parentForm)
        {
            // Every log line and the user name are passed to this form, so it must not be null.
            this.parentForm = parentForm;
        }

        #region Properties
        public bool IsLoggedIn
        {
            get { return isLoggedIn; }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Logs in to Lotus Notes session and retrieves the logged in
        /// user's mail server/db information
        /// </summary>
        /// <param name="firstTime">Is this the first time logging in?</param>
        public void ConnectToNotes(bool firstTime, string password, string serverName, string mailFile)
        {
            // Any failure inside is logged to the form and swallowed, so callers learn of a failed
            // login only through IsLoggedIn, not through an exception.
            try
            {
                WriteToLog("Logging in to Lotus Notes");
                s = new NotesSession();
                WriteToLog("Domino.NotesSession Created", true);
                s.Initialize(password);
                WriteToLog("NotesSession initialized", true);

                string serverNameToUse = serverName;

                // The server name LOCAL, in any letter case, becomes an empty server string for
                // GetDatabase, which Domino treats as the local machine.
                if (!String.IsNullOrEmpty(serverName) && serverName.ToUpper() == "LOCAL")
                {
                    serverNameToUse = String.Empty;
                }

                // If either setting is missing, the user's own mail database is located through
                // the session's database directory and the supplied values are ignored, including
                // the LOCAL mapping.
                if (String.IsNullOrEmpty(serverName) || String.IsNullOrEmpty(mailFile))
                {
                    WriteToLog("Servername and mailfile are null", true);
                    NotesDbDirectory dir = s.GetDbDirectory(null);
                    db = dir.OpenMailDatabase();
                    WriteToLog("Mail database found", true);
                }
                else
                {
                    WriteToLog("Retreiving specified mailfile at: " + serverName + "," + mailFile, true);
                    // The false argument tells GetDatabase not to create the database when it
                    // can't find it.
                    db = s.GetDatabase(serverNameToUse, mailFile, false);
                    if (db == null)
                    {
                        WriteToLog("Mailfile not found", true);
                        if (mailFile.ToUpper().IndexOf("MAIL") < 0)
                        {
                            WriteToLog("Appending 'Mail' to mailfile name", true);
                            mailFile = "mail\\" + mailFile;
                        }
                        db = s.GetDatabase(serverNameToUse, mailFile, false);
                    }
                    WriteToLog("Mailfile found", true);

                    // The database object returned here may not be open yet, so it is opened
                    // before any view is read.
                    if (db.IsOpen.Equals(false))
                    {
                        WriteToLog("Opening mailfile", true);
                        db.Open();
                        WriteToLog("Mailfile opened", true);
                    }
                }
                isLoggedIn = true;
                WriteToLog("LoggedIn = true", true);

                // The user name is sent to the form only on the first login. The abbreviated name
                // object is preferred; otherwise the effective user name is used with its CN=, OU=
                // and O= tags removed but kept whole, without cutting at slashes.
                if (firstTime)
                {
                    WriteToLog("First login", true);
                    if (s.UserNameObject != null)
                    {
                        SetNotesUserName(s.UserNameObject.Abbreviated);
                    }
                    else
                    {
                        SetNotesUserName(StripCanonicalStuff(s.EffectiveUserName, false));
                    }
                    WriteToLog("Successfully logged into Notes!");
                }
            }
            catch (Exception ex)
            {
                WriteToLog("Exception ocurred", true);
                WriteToLog(ex.ToString(), true);
                WriteToLog("Unable to login to Lotus Notes.");
                WriteToLog("Please check your Lotus Notes password/server/mailfile");
            }
        }

        /// <summary>
        /// Sets up the class members
        /// </summary>
        /// <param name="syncBackDate">Oldest date we are going to process</param>
        /// <param name="syncForwardDate">Latest date we are going to process</param>
        public void InitializeNotesService(DateTime syncBackDate,
                                           DateTime syncForwardDate)
        {
            // Nothing checks the order of the two dates. If the back date is later than the
            // forward date, DatesAreOK rejects every start date.
            this.syncBackDt = syncBackDate;
            this.syncForwardDt = syncForwardDate;

        }

        /// <summary>
        /// Queries lotus notes finding the calendar entries within the selected date range
        /// </summary>
        public Dictionary<string, GenericEventEntry> GetNotesEntries()
        {
            WriteToLog("Retrieving Notes Calendar Entries");
            // The results and the debug-file flag are reset so that each call reflects only the
            // current window.
            uniqueAppts.Clear();
            debugCreated = false;
            // Progress marker updated before each risky step. If anything throws, the catch logs
            // the last value reached, which shows roughly where processing stopped.
            string stepForException = string.Empty;
            try
            {
                stepForException = "0";
                NotesView lookupView = db.GetView("Calendar");
                if (lookupView == null)
                {
                    stepForException = "0.1";
                    lookupView = db.GetView("Calendar");
                }

                stepForException = "0.2";

                NotesDateRange ndr = s.CreateDateRange();

                stepForException = "0.3";

                // The date strings must follow the session's international day/month order, or
                // CreateDateTime would read day and month swapped. For example, 3 April is written
                // 03/04/yyyy under DMY and 04/03/yyyy otherwise. The / in these .NET formats is
                // replaced by the current culture's date separator.
                if (s.International.IsDateDMY)
                {

                    ndr.StartDateTime = s.CreateDateTime(syncBackDt.ToString("dd/MM/yyyy"));
                    ndr.EndDateTime = s.CreateDateTime(syncForwardDt.ToString("dd/MM/yyyy"));
                }
                else
                {
                    ndr.StartDateTime = s.CreateDateTime(syncBackDt.ToString("MM/dd/yyyy"));
                    ndr.EndDateTime = s.CreateDateTime(syncForwardDt.ToString("MM/dd/yyyy"));
                }
                stepForException = "0.4 " + syncBackDt.ToString("MM/dd/yy") + "-" + syncForwardDt.ToString("MM/dd/yy");

                WriteToLog("Searching for documents in 'Calendar' view from " + syncBackDt.ToString("MM/dd/yy") + " to " + syncForwardDt.ToString("MM/dd/yy"));
                // Fetches the view entries whose keys fall inside the date range. The false
                // argument requests a non-exact key match.
                NotesViewEntryCollection vec = lookupView.GetAllEntriesByKey(ndr, false);


                stepForException = "0.5";
                NotesDocument doc;
                // The collection is walked by index. The first entry is taken here, and each later
                // pass advances from the previous entry with GetNextEntry, so the entries must be
                // visited in order.
                NotesViewEntry entry = vec.GetFirstEntry();
                stepForException = "0.6";

                WriteToLog("Found 'Calendar' view. Searching through " + vec.Count.ToString() + " calendar entries.", true);
                for (int i = 0; i < vec.Count; i++)
                {
                    if (i > 0) { entry = vec.GetNextEntry(entry); }

                    stepForException = "1";

                    stepForException = "2";

                    // Update count on StatusBar
                    if (i % 100 == 0)
                    {
                        // Logged verbosely every hundredth entry, starting with entry 0.
                        WriteToLog("Finished searching " + i + " entries.", true);
                    }

                    DateTime StartDateTime;
                    string apptType = string.Empty;
                    string form = string.Empty;
                    string apptUNID = string.Empty;
                    stepForException = "2";

                    // View entries that are not documents have no item values to read, so they are
                    // skipped.
                    if (entry.IsDocument)
                    {
                        doc = entry.Document;
                    }
                    else
                    {
                        doc = null;
                    }
                    if (doc == null)
                    {
                        stepForException = "2.1";
                        continue;
                    }

                    stepForException = "3";

                    // Item values arrive as object arrays. Any other type, or a null first
                    // element, means there is no usable Form, and the entry is skipped.
                    if (doc.GetItemValue("Form") != null && doc.GetItemValue("Form").GetType().ToString() == @"System.Object[]")
                    {
                        stepForException = "3.1";
                        object[] objFormVal = (object[])doc.GetItemValue("Form");

                        if (objFormVal[0] != null)
                        {
                            stepForException = "3.2";
                            form = objFormVal[0].ToString();
                        }
                        else
                        {
                            stepForException = "3.3";
                            continue;
                        }
                    }
                    else
                    {
                        stepForException = "3.4";
                        continue;
                    }

                    stepForException = "4";
                    // Skip tasks
                    if (form == "Task") { continue; }

                    stepForException = "5";

                    // ApptUNID is optional. When it has a value, it replaces the document's
                    // UniversalID as the dictionary key below.
                    if (doc.GetItemValue("ApptUNID") != null && doc.GetItemValue("ApptUNID").GetType().ToString() == @"System.Object[]")
                    {
                        stepForException = "5.1";
                        object[] objApptUNIDVal = (object[])doc.GetItemValue("ApptUNID");

                        if (objApptUNIDVal[0] != null)
                        {
                            stepForException = "5.2";
                            apptUNID = objApptUNIDVal[0].ToString();
                        }
                    }
                    stepForException = "6";
                    // Skip entries from Google
                    if (apptUNID.ToUpper().IndexOf("GOOGLE_CALENDAR") >= 0) { continue; }
                    // Documents whose StartDateTime array has an unparsable first value are
                    // skipped here. A non-array value passes this test but is skipped later in
                    // both appointment-type branches.
                    stepForException = "7";

                    // Skip DateTime-less entries
                    if ((doc.GetItemValue("StartDateTime").GetType().ToString() == @"System.Object[]") && (!DateTime.TryParse(((object[])(doc.GetItemValue("StartDateTime")))[0].ToString(), out StartDateTime))) { continue; }

                    stepForException = "8";
                    // AppointmentType is read as the text of its first value and stays empty when
                    // the item is not an array.
                    if (doc.GetItemValue("AppointmentType").GetType().ToString() == @"System.Object[]")
                    {
                        apptType = ((object[])(doc.GetItemValue("AppointmentType")))[0].ToString();
                    }


                    stepForException = "9";
                    //Don't process repeats - the base record is enough here 
                    if (apptType == "1") { continue; }

                    DateTime startDt;
                    DateTime endDate;

                    // Dictionary key for every entry built from this document. CreateEventEntry
                    // keeps only the first entry per key, so when all start dates of a repeating
                    // document share this key, only the first one that parses and falls inside the
                    // window is kept.
                    string uid = String.Empty;
                    if (String.IsNullOrEmpty(apptUNID))
                    {
                        uid = doc.UniversalID;
                    }
                    else
                    {
                        uid = apptUNID;
                    }

                    stepForException = "17";
                    // Type 2 produces a single entry from the first StartDateTime value, and
                    // CreateEventEntry marks it as all-day.
                    if (apptType == "2")
                    {
                        if (doc.GetItemValue("StartDateTime") != null && doc.GetItemValue("StartDateTime").GetType().ToString() == @"System.Object[]")
                        {
                            object[] objStartDateVal = (object[])doc.GetItemValue("StartDateTime");
                            stepForException = "17.1";
                            if (!DateTime.TryParse(objStartDateVal[0].ToString(), out startDt))
                            {
                                stepForException = "17.2";
                                continue;
                            }
                        }
                        else
                        {
                            stepForException = "17.3";
                            continue;
                        }

                        stepForException = "18";
                        // A missing or unparsable end falls back to the start, which gives a
                        // zero-length span instead of skipping the entry.
                        if (doc.GetItemValue("EndDateTime") != null && doc.GetItemValue("EndDateTime").GetType().ToString() == @"System.Object[]")
                        {
                            object[] objEndDateVal = (object[])doc.GetItemValue("EndDateTime");
                            stepForException = "18.1";
                            if (!DateTime.TryParse(objEndDateVal[0].ToString(), out endDate))
                            {
                                endDate = startDt;
                                stepForException = "18.2";
                            }
                        }
                        else
                        {
                            stepForException = "18.3";
                            endDate = startDt;
                        }

                        //Create the event entry objects for each date
                        if (DatesAreOK(startDt))
                        {
                            stepForException = "19";
                            CreateEventEntry(doc, startDt, endDate, uid, apptType);
                        }
                        else
                        {
                            WriteToLog("Entry skipped with date " + startDt.ToString(), true);
                        }
                    }
                    else
                    {
                        // A recurring event/meeting has potentially multiple start/end dates
                        if (doc.GetItemValue("StartDateTime") == null ||
                            doc.GetItemValue("StartDateTime").GetType().ToString() != @"System.Object[]")
                        {
                            continue;
                        }
                        // Every other type except 1 may carry several start values, one per
                        // occurrence, and EndDateTime is read alongside them by the same index.
                        stepForException = "21";
                        object[] objStartTimes = (object[])doc.GetItemValue("StartDateTime");
                        object[] objEndTimes = (object[])doc.GetItemValue("EndDateTime");
                        // Without end values, the start array is reused, so each occurrence ends
                        // exactly when it starts.
                        if (objEndTimes == null)
                        {
                            objEndTimes = objStartTimes;
                        }

                        stepForException = "22";
                        if (objStartTimes.Length == 0) { continue; }
                        // Create a separate event object for each repeat
                        for (int repeatIndex = 0; repeatIndex < objStartTimes.Length; repeatIndex++)
                        {
                            stepForException = "23";

                            if (!DateTime.TryParse(objStartTimes[repeatIndex].ToString(), out startDt))
                            {
                                stepForException = "23.1";
                                continue;
                            }

                            stepForException = "24";
                            // An index past the end array, a null end value or an unparsable end
                            // value each fall back to the start. For example, three starts with
                            // two ends give the third occurrence a zero-length span.
                            if (repeatIndex >= objEndTimes.Length)
                            {
                                stepForException = "24.1";
                                endDate = startDt;
                            }
                            else if (objEndTimes[repeatIndex] == null)
                            {
                                stepForException = "24.2";
                                endDate = startDt;
                            }
                            else
                            {
                                stepForException = "24.3";
                                if (!DateTime.TryParse(objEndTimes[repeatIndex].ToString(), out endDate))
                                {
                                    stepForException = "24.4";
                                    endDate = startDt;
                                }
                            }
                            stepForException = "25";

                            if (DatesAreOK(startDt))
                            {
                                stepForException = "25.1";
                                CreateEventEntry(doc, startDt, endDate, uid, apptType);
                            }
                            else
                            {
                                WriteToLog("Entry skipped with date" + startDt.ToString(), true);
                            }
                        }
                    }
                } //end of for each loop

                WriteToLog("Finished searching " + vec.Count + " entries.", true);
                WriteToLog("Found " + uniqueAppts.Count.ToString() + " Notes Calendar entries between " + syncBackDt.ToString("yyyy-MM-dd") + " and " + syncForwardDt.ToString("yyyy-MM-dd"));
            }
            catch (Exception e)
            {
                // The step marker and full exception text are logged, then the exception is
                // rethrown. Unlike ConnectToNotes, a failure here reaches the caller.
                WriteToLog("Exception ocurred at Notes step: " + stepForException, true);
                WriteToLog(e.ToString(), true);
                throw e;
            }
            // Returns the shared field itself, so its contents change on the next call.
            return uniqueAppts;
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Builds one GenericEventEntry from the document's items for a single start/end pair and
        /// adds it under uid unless that key already exists. Fields that are never read stay empty
        /// strings, so a hidden entry still carries its times, private flag and alarm data.
        /// </summary>
        private void CreateEventEntry(NotesDocument doc, DateTime startDateTime, DateTime endDateTime, string uid, string appointmentType)
        {
            string defaultSubject = string.Empty;
            string location = string.Empty;
            string chair = string.Empty;
            string notesBody = string.Empty;
            string reqdAttendees = string.Empty;
            string optAttendees = string.Empty;
            string roomName = string.Empty;
            bool hasNotesAlarm = false;
            int alarmOffset = 0;

            bool privateEvent = false;


            // An OrgConfidential value of 1 marks the meeting as private. The subject becomes a
            // generic label naming the default calendar, and privateEvent later decides whether
            // details are copied.
            if (doc.GetItemValue("OrgConfidential") != null && doc.GetItemValue("OrgConfidential").GetType().ToString() == @"System.Object[]")
            {
                object[] objVal = (object[])doc.GetItemValue("OrgConfidential");
                if (objVal.Length > 0 && objVal[0] != null && objVal[0].ToString() == "1")
                {
                    defaultSubject = "Meeting marked as private (" + Settings.Default.defaultCalendar + ")";
                    privateEvent = true;
                }
            }

            // Set Notes Alarm
            if (doc.GetItemValue("$Alarm") != null && doc.GetItemValue("$Alarm").GetType().ToString() == @"System.Object[]")
            {
                object[] objVal5 = (object[])doc.GetItemValue("$Alarm");
                // An alarm counts as set only when the first $Alarm value parses as a non-zero
                // integer. Only then is $AlarmOffset read, and the offset stays 0 when that item
                // is absent or unparsable.
                if (objVal5.Length > 0 && objVal5[0] != null)
                {
                    int result = 0;
                    hasNotesAlarm = int.TryParse(objVal5[0].ToString(), out result) && result != 0;
                }
                if (hasNotesAlarm)
                {
                    if (doc.GetItemValue("$AlarmOffset") != null && doc.GetItemValue("$AlarmOffset").GetType().ToString() == @"System.Object[]")
                    {
                        objVal5 = (object[])doc.GetItemValue("$AlarmOffset");
                        if (objVal5.Length > 0 && objVal5[0] != null)
                        {
                            int.TryParse(objVal5[0].ToString(), out alarmOffset);
                        }
                    }
                }
            }

            // The privacy level decides how much is copied. High hides the details of every entry
            // behind a generic subject, Low copies details even of private entries, and any other
            // level copies them only for non-private entries, so private ones keep the label set
            // above.
            if (Settings.Default.privacyLevel == "High")
            {
                defaultSubject = "Meeting (" + Settings.Default.defaultCalendar + ")";
            }
            else if (Settings.Default.privacyLevel == "Low" || !privateEvent)
            {
                #region Chairperson
                if ((doc.GetItemValue("Chair") != null) && (doc.GetItemValue("Chair").GetType().ToString() == @"System.Object[]"))
                {
                    object[] objVal1 = (object[])doc.GetItemValue("Chair");
                    if (objVal1.Length > 0 && objVal1[0] != null)
                    {
                        // Chair names lose their CN=, OU= and O= tags and everything from the
                        // first slash. For example, CN=First Last/OU=Dev/O=Org becomes First Last.
                        chair = StripCanonicalStuff(objVal1[0], true);
                    }
                }
                #endregion
                #region Subject
                if ((doc.GetItemValue("Subject") != null) && (doc.GetItemValue("Subject").GetType().ToString() == @"System.Object[]"))
                {
                    object[] objVal2 = (object[])doc.GetItemValue("Subject");
                    if (objVal2.Length > 0 && objVal2[0] != null)
                    {
                        defaultSubject = objVal2[0].ToString();
                    }
                }
                #endregion
                #region Location
                if ((doc.GetItemValue("Location") != null) && (doc.GetItemValue("Location").GetType().ToString() == @"System.Object[]"))
                {
                    object[] objVal3 = (object[])doc.GetItemValue("Location");

                    if (objVal3.Length > 0 && objVal3[0] != null)
                    {
                        location = objVal3[0].ToString();
                    }
                }
                #endregion
                #region Body
                if ((doc.GetItemValue("Body") != null) && (doc.GetItemValue("Body").GetType().ToString() == @"System.Object[]"))
                {
                    object[] objVal4 = (object[])doc.GetItemValue("Body");
                    if (objVal4.Length > 0 && objVal4[0] != null)
                    {
                        notesBody = objVal4[0].ToString();
                    }
                }
                #endregion
                #region Names changed to required and optional as of 1.8.7.0
                // Each non-null attendee is added on its own indented line. The Required: heading
                // is added only when some name has visible text, so a list of blank names gets no
                // heading.
                if ((doc.GetItemValue("AltRequiredNames") != null) && (doc.GetItemValue("AltRequiredNames").GetType().ToString() == @"System.Object[]"))
                {
                    object[] objVal5 = (object[])doc.GetItemValue("AltRequiredNames");
                    if (objVal5 != null)
                    {
                        foreach (object item in objVal5)
                        {
                            if (item != null)
                            {
                                reqdAttendees = reqdAttendees + "    " + item.ToString().Trim() + Environment.NewLine;
                            }
                        }
                    }
                    if (!String.IsNullOrEmpty(reqdAttendees.Trim()))
                    {
                        reqdAttendees = "Required:" + Environment.NewLine + reqdAttendees + Environment.NewLine;
                    }
                }
                // Optional attendees follow the same rules, under an Optional: heading.
                if ((doc.GetItemValue("AltOptionalNames") != null) && (doc.GetItemValue("AltOptionalNames").GetType().ToString() == @"System.Object[]"))
                {
                    object[] objVal6 = (object[])doc.GetItemValue("AltOptionalNames");
                    if (objVal6 != null)
                    {
                        foreach (object item in objVal6)
                        {
                            if (item != null)
                            {
                                optAttendees = optAttendees + "    " + item.ToString().Trim() + Environment.NewLine;
                            }
                        }
                    }
                    if (!String.IsNullOrEmpty(optAttendees.Trim()))
                    {
                        optAttendees = "Optional:" + Environment.NewLine + optAttendees + Environment.NewLine;
                    }
                }

                #endregion
                #region Room
                if ((doc.GetItemValue("Room") != null) && (doc.GetItemValue("Room").GetType().ToString() == @"System.Object[]"))
                {
                    object[] objVal7 = (object[])doc.GetItemValue("Room");
                    // The Room: prefix is added only when the first room value has text.
                    if (objVal7.Length > 0 && objVal7[0] != null && !String.IsNullOrEmpty(objVal7[0].ToString()))
                    {
                        roomName = "Room: " + objVal7[0].ToString();
                    }
                }
                #endregion

                #region Build Body
                // When there is no location, the room text takes its place; when both exist, the
                // room line goes at the top of the body instead. For example, an empty location
                // and room 5B give the location Room: 5B.
                if (string.IsNullOrEmpty(location))
                {
                    location = roomName;
                }
                else if (!string.IsNullOrEmpty(roomName))
                {
                    notesBody = roomName + Environment.NewLine + Environment.NewLine + notesBody;
                }

                #endregion
            }
            GenericEventEntry entry = new GenericEventEntry(startDateTime, endDateTime, uid, privateEvent);
            // Only appointment type 2 is all-day; every other type that reaches here is timed.
            entry.IsAllDay = appointmentType == "2" ? true : false;
            entry.Subject = defaultSubject;
            entry.Location = location;
            entry.Chairperson = chair;
            entry.Body = notesBody;
            entry.ReqdAttendees = reqdAttendees;
            entry.OptAttendees = optAttendees;
            entry.HasNotesAlarm = hasNotesAlarm;
            entry.AlarmOffset = alarmOffset;
            // The first entry added for a key wins, and later calls with the same uid are
            // discarded without any log line.
            if (!uniqueAppts.ContainsKey(entry.Uid))
            {
                // Add entry to dictionary
                uniqueAppts.Add(entry.Uid, entry);
            }
        }

        /// <summary>
        /// Writes a dump of a document's items to debug.txt in the working directory, one line per
        /// item name, sorted. Items are read late-bound through reflection on their Name and Text
        /// properties. A name that appears twice is listed twice, but both lines show the first
        /// text seen.
        /// </summary>
        private void OutputToFile(NotesDocument doc, string header, string subject, string uid)
        {
            object[] l = (object[])doc.Items;

            Dictionary<string, string> data = new Dictionary<string, string>();
            List<string> keys = new List<string>();

            using (StreamWriter sw = new StreamWriter("debug.txt", debugCreated))
            {
                sw.WriteLine("--------------------------------------------");
                sw.WriteLine(header);
                sw.WriteLine(subject);
                sw.WriteLine(uid);
                for (int i = 0; i < l.Length; i++)
                {
                    object obj = l[i];
                    string name = (string)obj.GetType().InvokeMember("Name", System.Reflection.BindingFlags.GetProperty, null, obj, null);
                    string text = (string)obj.GetType().InvokeMember("Text", System.Reflection.BindingFlags.GetProperty, null, obj, null);
                    // Multi-line values are cut at the first newline so that each item stays on
                    // one output line.
                    if (!string.IsNullOrEmpty(text) && text.IndexOf("\n") >= 0)
                    {
                        text = text.Substring(0, text.IndexOf("\n"));
                    }
                    keys.Add(name);
                    if (!data.ContainsKey(name))
                    {
                        data.Add(name, text);
                    }
                }
                keys.Sort();
                foreach (string key in keys)
                {
                    sw.WriteLine("    " + key + ":" + data[key]);
                }
                sw.WriteLine("*************************************************************************************************");
                sw.WriteLine(Environment.NewLine + Environment.NewLine);
            }
            debugCreated = true;
        }

        private bool DatesAreOK(DateTime dateToCheck)
        {
            // Only the date part of the entry is compared, while the bounds are used exactly as
            // stored, and both ends are inclusive.
            return (dateToCheck.Date >= syncBackDt) && (dateToCheck.Date <= syncForwardDt);
        }

        /// <summary>
        /// Removes every CN=, OU= and O= tag anywhere in the text, then optionally cuts at the
        /// first slash; null gives an empty string. Without truncation, CN=First Last/O=Org becomes
        /// First Last/Org.
        /// </summary>
        private string StripCanonicalStuff(object input, bool truncateAtSlash)
        {
            string output = string.Empty;
            if (input == null) { return output; }
            output = input.ToString().Replace("CN=", String.Empty).Replace("OU=", String.Empty).Replace("O=", String.Empty);
            if (truncateAtSlash && output.IndexOf("/") >= 0) { output = output.Substring(0, output.IndexOf("/")); }
            return output;
        }

        private void WriteToLog(string output)
        {
            WriteToLog(output, false);
        }
        /// <summary>
        /// Each message is wrapped in a CalSyncUserState carrying the verbose flag and passed to
        /// the form's background-worker progress reporter. A call with no flag counts as not
        /// verbose.
        /// </summary>
        private void WriteToLog(string output, bool isVerbose)
        {
            CalSyncUserState userState = new CalSyncUserState();
            userState.Output = output;
            userState.IsVerbose = isVerbose;
            parentForm.ReportNotesBgWorkerProgress(userState);
        }

        private void SetNotesUserName(string userName)
        {
            parentForm.SetNotesUserName(userName);
        }

        #endregion
    }
}
