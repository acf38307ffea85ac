/*
 * Integration tests that run GoogleService against a live Google account. Each test builds a
 * service with a new MainForm and logs in through ConnectToGoogle, which needs network access and
 * a stored or interactive OAuth token. Most tests then work on the calendar named CalsyncTest. The
 * tests that count entries depend on that calendar's contents and on the sync-range filter in
 * GetEvents. CreateTestEvents is a helper that inserts numbered timed events through
 * UpdateCalendarEntries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Collections;

using CalSync;
using CalSync.Properties;
using Google.Apis.Calendar.v3.Data;
using Google;
using Google.Apis.Logging;

namespace CalSync
{
    [TestClass]
    public class GoogleConnectionUnitTest
    {
        [TestMethod]
        public void CanConnectToGoogleV3()
        {
            //arrange
           GoogleService gcalService = new GoogleService(new MainForm());
            // A fresh service is not logged in until ConnectToGoogle succeeds.
            Assert.IsFalse(gcalService.IsLoggedIn);
            

            //act
            gcalService.ConnectToGoogle();
            

            //assert
            Assert.IsTrue(gcalService.IsLoggedIn);

        }

        [TestMethod]
        public void CanGetCalendarsFromGoogleV3()
        {

            //arrange
            GoogleService gcalService = new GoogleService(new MainForm());
            gcalService.ConnectToGoogle();


            //act
            List<GoogleCalendar> gCalCalendars = gcalService.GetCalendars();

            // GetCalendars returns null when login failed, so in that case this loop throws before
            // the assertion runs.
            foreach (GoogleCalendar googleCalendar in gCalCalendars)
            {
                Console.WriteLine("Name: " + googleCalendar.CalendarName);
            }

            //assert
            Assert.IsTrue(gCalCalendars.Count > 0);

        }

        [TestMethod]
        public void CanGetEntriesFromGoogleV3()
        {
            // Registered before the service is built, so the GoogleService constructor leaves it
            // in place and the API logs go to the console.
            Google.ApplicationContext.RegisterLogger(new GoogleApiTestLogger());

            GoogleService gcalService = new GoogleService(new MainForm());

            gcalService.ConnectToGoogle();

            GoogleCalendar gCalCalendar = GetTestCalendar(gcalService.GetCalendars());

            Dictionary<String, GenericEventEntry> entryMap = gcalService.GetGoogleEntries(gCalCalendar);

            // Expects the test calendar to hold no events in the sync range at the time of the
            // run.
            Assert.AreEqual(0, entryMap.Count);
        }

        private void CreateTestEvents(GoogleService gs, GoogleCalendar calendar, int noOfEvents)
        {
            List<Event> newEntries = new List<Event>();

            // For i from 1 to noOfEvents, the month is 1 + i/28 and the day is 1 + i%28. So i=1
            // gives month 1 day 2, i=27 gives month 1 day 28, and i=28 gives month 2 day 1.
            for (int i = 1; i < noOfEvents + 1; i++)
            {
                Event newEvent = new Event();
                newEvent.Summary = "TestEvent " + i.ToString();
                

                EventDateTime startTime = new EventDateTime();
                EventDateTime endTime = new EventDateTime();


                int month = 1 + (i / 28);


                Console.WriteLine("Monat: " + month.ToString());
                int day = 1 + (i % 28);
                Console.WriteLine("Tag: " + day.ToString());

                startTime.DateTime = new DateTime(2015, month, day, 16, 15, 0);
                endTime.DateTime = new DateTime(2015, month, day, 16, 45, 0);


                newEvent.Start = startTime;
                newEvent.End = endTime;


                newEntries.Add(newEvent);
            }

            // Only inserts are passed, so more than 50 events are sent in several batches.
            gs.UpdateCalendarEntries(calendar, new List<Event>(), newEntries, new List<Event>());


        }

        /// <summary>
        /// Returns the last calendar named CalsyncTest, or null when there is none.
        /// </summary>
        private static GoogleCalendar GetTestCalendar(List<GoogleCalendar> googleCalendars)
        {
            GoogleCalendar result = null;

            foreach (GoogleCalendar googleCalendar in googleCalendars)
            {
                if (googleCalendar.CalendarName == "CalsyncTest")
                {
                    result = googleCalendar;
                }
            }
            return result;
        }

        [TestMethod]
        public void CanSetLoggerForGoogleApi()
        {
            // Building the service alone registers GoogleApiLogger, but only while the
            // process-wide logger is still the NullLogger.
            var ctrl = new GoogleService(new MainForm());

            Assert.IsInstanceOfType(Google.ApplicationContext.Logger, typeof(GoogleApiLogger));
        }

        [TestMethod]
        public void CanDeleteAllEntriesFromGoogleV3()
        {
            //arrange
            GoogleService gcalService = new GoogleService(new MainForm());

            gcalService.ConnectToGoogle();


            List<GoogleCalendar> googleCalendars = gcalService.GetCalendars();
            GoogleCalendar gCalCalendar = null;

            foreach (GoogleCalendar googleCalendar in googleCalendars)
            {
                if (googleCalendar.CalendarName == "CalsyncTest")
                {
                    gCalCalendar = googleCalendar;
                }
            }

            
            //act
            gcalService.DeleteAllCalendarEntries(gCalCalendar);

            // Refetches so that the count reflects Google after the batches have run, within the
            // sync-range filter.
            IList<Google.Apis.Calendar.v3.Data.Event> eventsAfterDelete = gcalService.GetEvents(gCalCalendar, true);

            Console.WriteLine(eventsAfterDelete.Count);

            Assert.AreEqual(0, eventsAfterDelete.Count);
        }

        [TestMethod]
        public void CanWriteEntriesIntoGoogleV3()
        {
            //arrange
            GoogleService gcalService = new GoogleService(new MainForm());

            gcalService.ConnectToGoogle();

            

            List<GoogleCalendar> googleCalendars = gcalService.GetCalendars();
            GoogleCalendar gCalCalendar = null;

            foreach (GoogleCalendar googleCalendar in googleCalendars)
            {
                if (googleCalendar.CalendarName == "CalsyncTest")
                {
                    gCalCalendar = googleCalendar;
                }
            }

            // Counted before the insert, so the test holds whatever the calendar already contains.
            IList<Event> entriesBeforeInsert = gcalService.GetEvents(gCalCalendar, true);


            //act
            List<Event> newEntries = new List<Event>();
            Event newTestEvent = new Event();
            
            EventDateTime newStart = new EventDateTime();
            newStart.DateTime = new DateTime(2014, 11, 26, 21, 15, 00);

            EventDateTime newEnd = new EventDateTime();
            newEnd.DateTime = new DateTime(2014, 11, 26, 23, 45, 00);

            newTestEvent.Start = newStart;
            newTestEvent.End = newEnd;
            // A client-side Id is new on each run, so inserting again into the same calendar
            // does not clash with the event of an earlier run.
            newTestEvent.Id = "testeventid" + Guid.NewGuid().ToString("N");
            newTestEvent.Summary = "Test-Eintrag";

            newEntries.Add(newTestEvent);
            gcalService.UpdateCalendarEntries(gCalCalendar, new List<Event>(), newEntries, new List<Event> ());
    

            IList<Event> entriesAfterInsert = gcalService.GetEvents(gCalCalendar, true);

            //assert
            Assert.AreEqual(entriesBeforeInsert.Count + 1, entriesAfterInsert.Count);
        }

       
    }
}
