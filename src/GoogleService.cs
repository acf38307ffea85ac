/*
 * Connects to Google Calendar through the v3 API, and reads and writes the events of one calendar
 * so they can be synced with GenericEventEntry items. The constructor sets up logging and the
 * process-wide proxy. ConnectToGoogle then authorizes, builds the service and caches the calendar
 * list, and GetCalendars and GetEvents reach Google only after that succeeds. GetEvents caches one
 * calendar's events, filtered by the sync range from InitializeGoogleService, and GetGoogleEntries
 * and DeleteAllCalendarEntries work from that cache. CreateUpdateCalendarEntry turns an entry into
 * an Event tagged with shared GUID and hash properties, and UpdateCalendarEntries sends deletes,
 * inserts and updates in batches of at most 50. All progress and errors reach the MainForm through
 * WriteToLog.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Net;
using System.ComponentModel;
using System.Linq;

using Google;
using Google.Apis;
using Google.Apis.Http;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Calendar.v3;
using Google.Apis.Calendar.v3.Data;
using Google.Apis.Services;
using Google.Apis.Util;
using Google.Apis.Requests;
using Google.Apis.Logging;
using Google.Apis.Util.Store;
using System.Net.Http;

using CalSync;
using CalSync.Properties;
using System.Threading.Tasks;

namespace CalSync
{
    public class GoogleService
    {
        /// <summary>
        /// Lower bound of the sync range: when keepOldEntries is set, EventShouldBeSynched drops
        /// events that start before it.
        /// </summary>
        private DateTime syncBackDt;
        /// <summary>
        /// Upper bound of the sync range, stored one day after the date passed to
        /// InitializeGoogleService.
        /// </summary>
        private DateTime syncForwardDt;
        /// <summary>
        /// Created by ConnectToGoogle. Every request to Google goes through it, so any method that
        /// uses it needs a successful login first.
        /// </summary>
        private CalendarService myServiceV3;
        /// <summary>
        /// Calendar list fetched once at login; GetCalendars reads this copy rather than asking
        /// Google again.
        /// </summary>
        private IList<CalendarListEntry> calendars;
        /// <summary>
        /// Events of the calendar last fetched by GetEvents, after the sync-range filter. It is
        /// null until a fetch has run, and it is not tied to a calendar id.
        /// </summary>
        private IList<Event> calendarEvents;
        private MainForm parentForm;

        /// <summary>
        /// Set only after authorization, service creation and the calendar list request have all
        /// succeeded.
        /// </summary>
        bool isLoggedIn = false;
        bool triedSavedProxyCred = false;

        /// <summary>
        /// Client identity passed to GoogleWebAuthorizationBroker in AsyncAuthorization.
        /// </summary>
        private ClientSecrets CreateSecrets()
        {
            return new ClientSecrets
            {
                ClientId = "YOUR_CLIENT_ID.apps.googleusercontent.com",
                ClientSecret = "YOUR_CLIENT_SECRET"
            };
       }

        
        private String postUriStr = string.Empty;

        /// <summary>
        /// parentForm must be set first because every WriteToLog call goes through it.
        /// DefineProxyConfiguration runs before LogProxyInformation so the log shows the proxy that
        /// was just set up.
        /// </summary>
        public GoogleService(MainForm parentForm)
        {
            this.parentForm = parentForm;
            BatchLogger.MainForm = this.parentForm;
            RegisterGoogleAPILogger();

            DefineProxyConfiguration();
            LogProxyInformation();
        }

        private void LogProxyInformation()
        {
            // Reads the process-wide default proxy, which DefineProxyConfiguration may have
            // replaced.
            var currentProxy = System.Net.WebRequest.DefaultWebProxy;

            if (currentProxy != null)
            {
                Uri uri = new Uri("https://accounts.google.com/");

                // GetProxy returns the address a request to each URI would go through, or the URI
                // itself when the proxy is bypassed for it. A local address, an HTTPS host and an
                // HTTP host are each checked.
                var testProxy = currentProxy.GetProxy(new Uri("http://localhost:58505/"));
                var accountsProxy = currentProxy.GetProxy(uri);
                var sfProxy = currentProxy.GetProxy(new Uri("http://sourceforge.net/"));

                // Only whether a password exists is logged, as True or False, not the password
                // itself.
                String passwordSet = (currentProxy.Credentials.GetCredential(uri, null).SecurePassword.Length > 0).ToString();
                String user = currentProxy.Credentials.GetCredential(uri, null).UserName;

                WriteToLog("Proxy for Localhost: " + testProxy.ToString(), true);
                WriteToLog("Proxy for HTTPS: " + accountsProxy.ToString(), true);
                WriteToLog("Proxy for HTTP: " + sfProxy.ToString(), true);
                WriteToLog("Password set: " + passwordSet, true);
                WriteToLog("User: " + user, true);
            }
        }

        private void DefineProxyConfiguration()
        {
            // Settings are trimmed, so an address of only spaces counts as empty in
            // PropertyFilled.
            String proxyServer = Settings.Default.proxyAddress.Trim();
            String proxyUser = Settings.Default.proxyUser.Trim();
            // The proxy password is stored encrypted in the settings and decrypted here before
            // use.
            String proxyPassword = PasswordEncoder.DecryptPassword(Settings.Default.proxyPass).Trim();
            String proxyDomain = Settings.Default.proxyDomain.Trim();

            if (PropertyFilled(proxyServer))
            {
                // A mistyped address is logged and left out, so the login fails and the proxy
                // prompt shows it again to be corrected.
                try
                {
                    System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy(proxyServer);
                }
                catch (UriFormatException ex)
                {
                    WriteToLog("Invalid proxy address: " + proxyServer);
                    WriteToLog(ex.ToString(), true);
                }
            }

            // Credentials are set on whatever default proxy exists, including the system one when
            // no address is configured.
            if (System.Net.WebRequest.DefaultWebProxy != null)
            {
                // A user name selects explicit credentials, and the domain is added only when one
                // is configured.
                if (proxyUser != null && !proxyUser.Equals(""))
                {
                    if (proxyDomain != null && !proxyDomain.Equals(""))
                    {
                        System.Net.WebRequest.DefaultWebProxy.Credentials = new System.Net.NetworkCredential(proxyUser, proxyPassword, proxyDomain);
                    }
                    else
                    {
                        System.Net.WebRequest.DefaultWebProxy.Credentials = new System.Net.NetworkCredential(proxyUser, proxyPassword);
                    }
                }
                else
                {
                    // Without a user name, the credentials of the current security context are
                    // offered to the proxy.
                    System.Net.WebRequest.DefaultWebProxy.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;
                }       
            }
        }

        /// <summary>
        /// True for any non-null, non-empty string; callers pass trimmed values.
        /// </summary>
        private Boolean PropertyFilled(String property)
        {
            return (property != null) && (!property.Equals(""));
        }

        private void RegisterGoogleAPILogger()
        {
            // Only the default NullLogger is replaced, so a logger registered earlier, such as the
            // console logger in the tests, stays in place.
            if (Google.ApplicationContext.Logger.GetType() == typeof(Google.Apis.Logging.NullLogger))
            {
                Google.ApplicationContext.RegisterLogger(new GoogleApiLogger(parentForm));
            }
        }

        public Boolean IsLoggedIn
        {
            get { return this.isLoggedIn; }
        }

        public Boolean TriedSavedProxyCred
        {
            get { return this.triedSavedProxyCred; }
            set { this.triedSavedProxyCred = value; }
        }

        /// <summary>
        /// Steps run in order: authorize, build the service, then list calendars. A failure at any
        /// step leaves isLoggedIn false and asks the form for proxy credentials, passing the
        /// configured proxy address.
        /// </summary>
        public void ConnectToGoogle()
        {


            WriteToLog("Logging in to Google Calendar");
            //GOOGLE API LOGIN
            var secrets = CreateSecrets();



            try
            {
                var credential = CreateUserCredentials(secrets);
                myServiceV3 = CreateService(credential);
                calendars = myServiceV3.CalendarList.List().Execute().Items;
                isLoggedIn = true;

            }
            catch (Exception ex)
            {
                WriteToLog("Error communicating with Google");
                WriteToLog(ex.ToString(), true);

                PromptForProxyCredentials(Settings.Default.proxyAddress.Trim());
            }

            

        }

        private CalendarService CreateService(UserCredential credential) {

            return new CalendarService(new BaseClientService.Initializer()
                                {
                                    HttpClientInitializer = credential,
                                    ApplicationName = "Lotus-Cal-Sync",
                                    // The proxy is handed to the HTTP handler itself: under Mono
                                    // HttpClient does not read WebRequest.DefaultWebProxy.
                                    HttpClientFactory = HttpClientFactory.ForProxy(System.Net.WebRequest.DefaultWebProxy),
                                });
        }

        private UserCredential CreateUserCredentials(ClientSecrets secrets)
        {
            // Blocks until authorization finishes. A failure arrives wrapped in an
            // AggregateException, which the catch in ConnectToGoogle logs.
            return AsyncAuthorization(secrets).Result;
        }


        private async Task<UserCredential> AsyncAuthorization(ClientSecrets secrets)
        {
            UserCredential credential;
            // The broker first looks for a token stored under the user key in the FileDataStore
            // folder, and opens the browser for consent only when none is usable. With false, the
            // folder name is taken relative to the user's application data folder. The Calendar
            // scope allows reading and writing events.
            credential = await GoogleWebAuthorizationBroker.AuthorizeAsync(
                secrets,
                new[] { CalendarService.Scope.Calendar },
                "notes2google",
                CancellationToken.None,
                 new FileDataStore("Calsync.Auth.Store", false),
                 null);

            return  credential;
        }

        /// <summary>
        /// Must run before GetEvents when keepOldEntries is set, because EventShouldBeSynched
        /// compares event starts against syncBackDt.
        /// </summary>
        public void InitializeGoogleService(DateTime syncBackDate, DateTime syncForwardDate)
        {
            syncBackDt = syncBackDate;
            // Shifted one day later: a forward date D at 00:00 is stored as D+1 at 00:00.
            syncForwardDt = syncForwardDate.AddDays(1);

        }

        
        /// <summary>
        /// Returns null both when not logged in and after an error, so callers must check for null
        /// before using the list.
        /// </summary>
        public List<GoogleCalendar> GetCalendars()
        {
            try
            {
                if (IsLoggedIn)
                {
                    List<GoogleCalendar> gcList = new List<GoogleCalendar>();
                    WriteToLog("Retrieving List of Google Calendars");
                    // Each entry becomes a GoogleCalendar built from its display name (Summary)
                    // and its id.
                    foreach (CalendarListEntry entry in calendars)
                    {
                        gcList.Add(new GoogleCalendar(entry.Summary, entry.Id));
                    }

                    //alphabetically sort calendarfeed list
                    gcList.Sort();

                    WriteToLog("Google Calendars Retrieved");

                    return gcList;
                }
                return null;
            }
            catch (Exception ex)
            {
                WriteToLog("Error retrieving Google Calendars");
                WriteToLog(ex.ToString(), true);
                return null;
            }

            


        }



        /// <summary>
        /// Always refetches the calendar's events, then keys each one by its calendarEntryGUID
        /// shared property, which holds the Uid that CreateUpdateCalendarEntry wrote. This lets
        /// entries be matched to their Google events. Returns null when no login has succeeded,
        /// because nothing could be fetched.
        /// </summary>
        public Dictionary<String, GenericEventEntry> GetGoogleEntries(GoogleCalendar googleCalendar)
        {
            Dictionary<String, GenericEventEntry> resultMap = new Dictionary<String, GenericEventEntry>();
            // Records the last point reached, so the log of an exception shows where in the loop
            // it happened.
            String step = String.Empty;

            try
            {

                step = "1";

                GetEvents(googleCalendar, true);
                step = "2";

                if (calendarEvents == null)
                {
                    WriteToLog("Please login first");
                    step = "3";
                    return null;
                }


                step = "4";

                //among other things, fills the result map with GenericEventEntries>, that refer to the GUID and its respective events
                //for this, the events are cycled through and read out
                foreach (Event entry in this.calendarEvents)
                {
                    step = "5";
                    //find notes-entry-uid in extended properties

                    String entryGUID = String.Empty;

                    step = "6";

                    // An event without shared properties, or without the GUID key, keeps the empty
                    // key.
                    if ((entry.ExtendedProperties != null) && (entry.ExtendedProperties.Shared != null))
                    {
                        foreach (KeyValuePair<String, String> hash in entry.ExtendedProperties.Shared)
                        {
                            step = "7";


                            if (hash.Key == "calendarEntryGUID")
                            {
                                entryGUID = hash.Value;
                                step = "7.2";
                            }


                        }
                    }

                    step = "8";

                    // A duplicate key gets a random GUID instead, so no event is dropped, but that
                    // event then matches no entry. Example: two events without a GUID go under the
                    // empty key and under a fresh random key.
                    if (!resultMap.ContainsKey(entryGUID))
                    {
                        resultMap.Add(entryGUID, new GenericEventEntry(entry));
                        step = "8.1";
                    }
                    else
                    {
                        resultMap.Add(Guid.NewGuid().ToString(), new GenericEventEntry(entry));

                        WriteToLog("New GUID created instead of: " + entryGUID, true);
                        step = "8.2";
                    }





                }


                WriteToLog("Google Calendar entries retrieved", true);
            }
            catch (Exception e)
            {
                WriteToLog("Exception ocurred at Google step: " + step, true);
                WriteToLog(e.ToString(), true);
                // Rethrown after logging, so the caller decides how the sync stops.
                throw e;
            }
            return resultMap;
        }

        /*******************************************

         * Creates a new Google Calendarentry 
         * from a GenericEventEntry or updates the given one, if one is provided
         * 
         * ***********************************************/
        public Event CreateUpdateCalendarEntry(GenericEventEntry notesEntry, Event googleEntry)
            
        {
            // When an existing event is given, it is changed in place, so fields not set here,
            // such as Id, are kept for the update request.
            if (googleEntry == null)
            {
                googleEntry = new Event();
            }
           
            googleEntry.Summary = notesEntry.Subject;

            // The description is rebuilt on every call: a chairperson line or a dash, then
            // optional body and attendee sections.
            if (String.IsNullOrEmpty(notesEntry.Chairperson))
            {
                googleEntry.Description= "-";
            }
            else
            {
                googleEntry.Description = "Chairperson: " + notesEntry.Chairperson;
            }

            if (!String.IsNullOrEmpty(notesEntry.Body))
            {
                googleEntry.Description = googleEntry.Description  + Environment.NewLine + Environment.NewLine + "-------------------------Body---------------------------" + Environment.NewLine + notesEntry.Body;
            }

            // Optional attendees are appended only inside the required-attendees section, so they
            // appear only when required attendees are present.
            if (!String.IsNullOrEmpty(notesEntry.ReqdAttendees))
            {
                googleEntry.Description = googleEntry.Description + Environment.NewLine + Environment.NewLine + "-----------------------Attendees------------------------"+ Environment.NewLine + notesEntry.ReqdAttendees + Environment.NewLine + Environment.NewLine + notesEntry.OptAttendees;
            }



            //Location
            String location = "";

            if (String.IsNullOrEmpty(notesEntry.Location)) {
                location = "-";
            }else{
                location = notesEntry.Location;
            }
            googleEntry.Location = location;

            EventDateTime startDateTime = new EventDateTime();
            EventDateTime endDateTime = new EventDateTime();

            // All-day events use Date with the end one day later, because Google treats the end
            // date as exclusive. A one-day entry on day D gives start D and end D+1, both as
            // yyyy-MM-dd.
            if (notesEntry.IsAllDay)
            {
                startDateTime.Date = notesEntry.StartDateTime.ToString("yyyy-MM-dd");
                endDateTime.Date = notesEntry.EndDateTime.AddDays(1).ToString("yyyy-MM-dd");

                WriteToLog("Allday-Event found: " + notesEntry.Subject + ", Starting on: " + startDateTime.Date.ToString() + ", ending on: " + endDateTime.Date.ToString(), true);
                WriteToLog("Notes Info Start: " + notesEntry.StartDateTime.ToString() + ", End: " + notesEntry.EndDateTime.ToString(), true);
            }
            else
            {
                // Timed events carry the full DateTime and leave Date null.
                startDateTime.DateTime = notesEntry.StartDateTime;

               
                endDateTime.DateTime = notesEntry.EndDateTime;
            }
            
          
            googleEntry.Start = startDateTime;
            googleEntry.End = endDateTime;

            // Filled only in the useNotesAlarms branch; the other branch clears the overrides
            // instead.
            List<EventReminder> reminders = new List<EventReminder>();

            // An existing reminders object is kept so that only the fields set below change.
            if (googleEntry.Reminders == null) {
                googleEntry.Reminders = new Event.RemindersData();
            }


            // With this setting on, the event gets exactly the entry's alarm as a popup reminder,
            // or no reminder when the entry has none. An offset of -15 becomes 15 minutes.
            if (Properties.Settings.Default.useNotesAlarms)
            {
                //Google expects reminders if provided to be positive
                if (notesEntry.HasNotesAlarm)
                {
                    EventReminder reminder = new EventReminder();
                    reminder.Minutes = Math.Abs(notesEntry.AlarmOffset);
                    reminder.Method = "popup"; //other method: email
                    reminders.Add(reminder);
                }

                //Google does not handle alarms, if UseDefault is set to true
                googleEntry.Reminders.UseDefault = false;
                googleEntry.Reminders.Overrides = reminders;

                
            }
            else
            {
                // Otherwise the calendar's default reminders are used when the entry needs one,
                // and no reminders at all when it does not.
                if (notesEntry.NeedsReminder)
                {
                    googleEntry.Reminders.UseDefault = true;
                    googleEntry.Reminders.Overrides = null;
                }
                else
                {
                    googleEntry.Reminders.UseDefault = false;
                    googleEntry.Reminders.Overrides = null;
                }
                
            }

            //-----------------SHARED PROPERTIES, for entry identification ---------------
            //Shared vs private properties: http://stackoverflow.com/questions/15402883/private-vs-shared-extended-properties-but-still-allowing-programmatic-access
            
            
            //to determine, if entries were changed
            String extendedPropertyKeyHash = "calendarEntryHash";
            // The entry's hash lets a later sync tell whether the entry changed since this event
            // was written.
            String extendedPropertyValueHash = notesEntry.GetCalEntryHash();
            //--------------------------------------------------------

            //so that notes entries can get their respective google calendar, addless of name changes
            String extendedPropertyKeyGuid = "calendarEntryGUID";
            // The entry's Uid is the key that GetGoogleEntries uses to map events back to entries.
            String extendedPropertyValueGuid = notesEntry.Uid;

            if (googleEntry.ExtendedProperties == null)
            {
                googleEntry.ExtendedProperties = new Event.ExtendedPropertiesData();
            }
            if (googleEntry.ExtendedProperties.Shared == null)
            {
                googleEntry.ExtendedProperties.Shared = new Dictionary<String, String>();
            }

            // The hash is always written, so an updated event carries the hash of its new
            // content; an existing GUID key is kept.
            googleEntry.ExtendedProperties.Shared[extendedPropertyKeyHash] = extendedPropertyValueHash;
            // The GUID is added only once, so an event keeps its identity across updates.
            if (!googleEntry.ExtendedProperties.Shared.ContainsKey(extendedPropertyKeyGuid))
            {

                googleEntry.ExtendedProperties.Shared.Add(extendedPropertyKeyGuid, extendedPropertyValueGuid);
            }

                //-------------------------------------------------------------------

            BatchLogger.Stringify(googleEntry);
            BatchLogger.Stringify(notesEntry);
            
           
            return googleEntry;
        }

        

        /// <summary>
        /// Queues deletes, then inserts, then updates into batches of at most 50 calls and sends
        /// them in that order, so one batch can mix kinds. Example: 30 deletes and 40 inserts give
        /// a batch of 30 deletes plus 20 inserts, then a batch of 20 inserts. Nothing is sent when
        /// all three lists are empty.
        /// </summary>
        public void UpdateCalendarEntries(GoogleCalendar googleCalendar, List<Event> toDelete, List<Event> toCreate, List<Event> toUpdate)
        {
            List<BatchRequest> batchRequests = new List<BatchRequest>();
            BatchRequest batchRequest = new BatchRequest(myServiceV3);

            foreach (Event entry in toDelete)
            {
                EventsResource.DeleteRequest delRequest = myServiceV3.Events.Delete(googleCalendar.CalendarId, entry.Id);
                // The callback runs for each request when its batch returns, and logs that
                // request's outcome or error.
                batchRequest.Queue<Event>(delRequest,
                        (content, error, i, message) =>
                        {
                            BatchLogger.WriteCallbackInfoToLog("deleted", content, error, message);
                        });

                // A count above 49 means the batch has just reached 50, so it is set aside and a
                // new batch is started.
                if(batchRequest.Count > 49)
                {
                    batchRequests.Add(batchRequest);
                    batchRequest = new BatchRequest(myServiceV3);
                }

            }

            foreach (Event entry in toCreate)
            {
                // Insert sends the event with any Id it carries; Google assigns an Id when none is
                // set.
                EventsResource.InsertRequest insRequest = myServiceV3.Events.Insert(entry, googleCalendar.CalendarId);
                batchRequest.Queue<Event>(insRequest,
                        (content, error, i, message) =>
                        {
                            BatchLogger.WriteCallbackInfoToLog("inserted", content, error, message);
                        });

                if (batchRequest.Count > 49)
                {
                    batchRequests.Add(batchRequest);
                    batchRequest = new BatchRequest(myServiceV3);
                }
            }

            foreach (Event entry in toUpdate)
            {
                // Update replaces the stored event with this one, so the event must be complete,
                // as CreateUpdateCalendarEntry builds it.
                EventsResource.UpdateRequest updRequest = myServiceV3.Events.Update(entry, googleCalendar.CalendarId, entry.Id);
                batchRequest.Queue<Event>(updRequest,
                        (content, error, i, message) =>
                        {
                            BatchLogger.WriteCallbackInfoToLog("updated", content, error, message);
                        });

                if (batchRequest.Count > 49)
                {
                    batchRequests.Add(batchRequest);
                    batchRequest = new BatchRequest(myServiceV3);
                }
            }

            // The last, partly filled batch is kept only when it holds at least one call.
            if (batchRequest.Count > 0)
            {
                batchRequests.Add(batchRequest);
            }

            if (batchRequests.Count > 0)
            {
                ProcessGoogleBatchRequests(batchRequests);
            }

        }


        /// <summary>
        /// Deletes every event that GetEvents returns after the sync-range filter, so with
        /// keepOldEntries set, events before syncBackDt survive. Returns false when there is
        /// nothing to delete, and true once the batches have been sent.
        /// </summary>
        public Boolean DeleteAllCalendarEntries(GoogleCalendar googleCalendar)
        {
            GetEvents(googleCalendar, true);
            int noOfEntries = this.calendarEvents.Count;
            if (noOfEntries <= 0) {
                WriteToLog("No Google Calendar entries to delete.");
                return false;
            }

            WriteToLog("Deleting all " + noOfEntries.ToString() + " entries from Calendar: " + googleCalendar.CalendarName);


            List<Event> toDelete = new List<Event>();

            foreach (Event entry in this.calendarEvents)
            {
                toDelete.Add(entry);
            }

            UpdateCalendarEntries(googleCalendar, toDelete, new List<Event>(), new List<Event>());

            return true;

        }


        /// <summary>
        /// Sends the batches one after another and waits for each. An exception in one batch is
        /// logged and the remaining batches still run.
        /// </summary>
        public void ProcessGoogleBatchRequests(List<BatchRequest> batchRequests)
        {
            if (batchRequests.Count > 1)
            {
                WriteToLog("A high number of updates was found. They will be processed in batches of 50.");
            }
            

            foreach (BatchRequest br in batchRequests)
            {
                try
                {
                    // Blocking on Result makes the batches run strictly in sequence.
                    String newOutput = processBatch(br).Result;
                    WriteToLog(newOutput);
                }
                catch (Exception ex)
                {
                    WriteToLog(ex.Message);
                }
                
            }
        }

        private async Task<String> processBatch(BatchRequest batchRequest)
        {
            
            // Not resumed on the caller's synchronization context: the caller blocks on the result.
            await batchRequest.ExecuteAsync().ConfigureAwait(false);
            // Reached only when ExecuteAsync completes without throwing; the outcome of each
            // single request is reported by its callback.
            return "Processed";
        }


        /// <summary>
        /// The form receives a CalSyncUserState of type ProxyLogin that carries the address to
        /// prompt for.
        /// </summary>
        private void PromptForProxyCredentials(String proxyAddress)
        {
            CalSyncUserState returnInfo = new CalSyncUserState();
            returnInfo.RequestType = "ProxyLogin";
            returnInfo.ProxyAddress = proxyAddress;

            this.parentForm.PromptForProxyCredentials(returnInfo);
        }

        private void WriteToLog(String output)
        {
            WriteToLog(output, false);
        }

        /// <summary>
        /// Every message goes to the form as a background-worker progress report, and IsVerbose
        /// marks detail lines.
        /// </summary>
        private void WriteToLog(String output, Boolean isVerbose)
        {
            CalSyncUserState returnInfo = new CalSyncUserState();
            returnInfo.Output = output;
            returnInfo.IsVerbose = isVerbose;
            this.parentForm.ReportBgWorkerProgress(returnInfo);
        }


        /// <summary>
        /// Fetches only when logged in and either nothing is cached or refreshFeed is true;
        /// otherwise it returns the cached list, which is null before the first fetch. The cache is
        /// not keyed by calendar, so with refreshFeed false a different calendar still gets the
        /// last fetched events.
        /// </summary>
        public IList<Event> GetEvents(GoogleCalendar googleCalendar, Boolean refreshFeed)
        {

            if (isLoggedIn && (calendarEvents == null || refreshFeed))
            {


                List<Events> listOfEvents = new List<Events>();
                WriteToLog("Retrieving Calendar Entries for " + googleCalendar.CalendarName);

                var request = myServiceV3.Events.List(googleCalendar.CalendarId);
                // Each Execute returns one page, and NextPageToken is null or empty on the last
                // page.
                Events currentEvents = request.Execute();
                listOfEvents.Add(currentEvents);


                    while (currentEvents.NextPageToken != null && !currentEvents.NextPageToken.Equals(""))
                    {
                    
                        WriteToLog("One more Page of Results detected with token " + currentEvents.NextPageToken, true);
                        // The same request object is reused with the new token, so the calendar id
                        // and other parameters stay the same.
                        request.PageToken = currentEvents.NextPageToken;
                        currentEvents = request.Execute();
                        listOfEvents.Add(currentEvents);

                    }


                    // The cache is replaced only after every page has been read, so an exception
                    // while paging leaves the old cache.
                    calendarEvents = UnpageEvents(listOfEvents);

            }
            


            return calendarEvents;
        }

        /// <summary>
        /// Flattens the pages in order and keeps only the events that pass EventShouldBeSynched.
        /// </summary>
        private IList<Event> UnpageEvents(List<Events> events)
        {
            IList<Event> result = new List<Event>();

            foreach (Events allEventsInPage in events)
            {

                foreach (Event anEvent in allEventsInPage.Items)
                {
                    if (EventShouldBeSynched(anEvent.Start))
                    {
                        result.Add(anEvent);
                    }
                }
            }

            WriteToLog("Overall " + result.Count.ToString() + " items have been gathered", true);
            return result;


        }


        /// <summary>
        /// When keepOldEntries is set, keeps events that start at or after syncBackDt, since a
        /// Compare result above -1 means not earlier. Otherwise keeps every event.
        /// </summary>
        private Boolean EventShouldBeSynched(EventDateTime eventStart)
        {

            

            if (Properties.Settings.Default.keepOldEntries) {
                // All-day events have only Date set, a day as yyyy-MM-dd, and are compared by it.
                if (eventStart.DateTime == null)
                {
                    // An all-day date parses to midnight. With syncBackDt at day D 00:00, an
                    // all-day event on D is kept and one on D-1 is dropped.
                    return DateTime.Compare(DateTime.ParseExact(eventStart.Date, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture), this.syncBackDt) > -1;
                }
                else {
                    // Timed events compare their full start time, so a start at D-1 23:00 is
                    // dropped when syncBackDt is D 00:00.
                    int timeSpanToSync = DateTime.Compare(eventStart.DateTime.Value, this.syncBackDt);
                    return timeSpanToSync > -1;
                }
            }else{
                return true;
            }
            

            

        }
        
    }
}
