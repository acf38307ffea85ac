using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using CalSync.Properties;
using Google.Apis.Calendar.v3.Data;

namespace CalSync
{
    /// <summary>
    /// Joins the program's parts for the tests as the main window does: a Notes data folder that
    /// each test writes for itself, a logged-in Synchronizer and one sync run.
    /// </summary>
    internal static class TestSupport
    {
        /// <summary>
        /// Writes a Notes data folder (ID with password "secret" and one mail file holding the
        /// documents) and points the Notes stand-in at it.
        /// </summary>
        public static string WriteNotesData(params string[] documents)
        {
            string folder = Path.Combine(Path.GetTempPath(), "notes-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "mail"));
            File.WriteAllText(Path.Combine(folder, "user.id"), "UserName=CN=Test User/O=Acme\nPassword=secret\nMailFile=mail\\test.nsf\n");
            WriteMailFile(folder, documents);
            Environment.SetEnvironmentVariable("NOTES_DATA", folder);
            return folder;
        }

        public static void WriteMailFile(string folder, params string[] documents)
        {
            File.WriteAllText(Path.Combine(folder, "mail", "test.nsf"), "<database>" + String.Join("", documents) + "</database>");
        }

        /// <summary>
        /// A calendar document; each item is "Name=value|value" or, for dates, "Name@day time|day time"
        /// with days counted from today.
        /// </summary>
        public static string Doc(string unid, params string[] items)
        {
            string xml = "<document unid=\"" + unid + "\">";
            foreach (string item in items.Any(i => i.StartsWith("Form=")) ? items : items.Concat(new[] { "Form=Appointment" }))
            {
                bool isDate = item.Contains("@");
                string[] parts = item.Split(isDate ? '@' : '=');
                xml += "<item name=\"" + parts[0] + "\"" + (isDate ? " type=\"datetime\">" : ">");
                foreach (string value in parts[1].Split('|'))
                {
                    string[] dayTime = value.Split(' ');
                    xml += isDate
                        ? "<value day=\"" + dayTime[0] + "\"" + (dayTime.Length > 1 ? " time=\"" + dayTime[1] + "\"" : "") + "/>"
                        : "<value>" + value + "</value>";
                }
                xml += "</item>";
            }
            return xml + "</document>";
        }

        /// <summary>
        /// Logs in to both sides as the login workers do, with the given default calendar.
        /// </summary>
        public static Synchronizer Login(MainForm form, string calendar, string password = "secret")
        {
            Settings.Default.defaultCalendar = calendar;
            Synchronizer sync = new Synchronizer(form);
            sync.ConnectToGoogle();
            sync.ConnectToNotes(password, String.Empty, String.Empty);
            return sync;
        }

        public static GoogleCalendar Calendar(Synchronizer sync, string name)
        {
            return sync.GoogleCalendars.Single(c => c.CalendarName == name);
        }

        /// <summary>
        /// Runs one sync as the main window's workers do and returns the created, updated and
        /// deleted totals that the window shows.
        /// </summary>
        public static int[] Sync(MainForm form, Synchronizer sync, GoogleCalendar calendar)
        {
            string[] labels = { "createdLbl", "updatedLbl", "deletedLbl" };
            foreach (string label in labels)
            {
                Field<Label>(form, label).Text = String.Empty;
            }
            sync.InitializeSync(SyncWindow(form));
            sync.RetrieveGoogleEntries(calendar);
            sync.RetrieveNotesEntries();
            sync.SyncEntries();
            return labels.Select(label => Int32.Parse(Field<Label>(form, label).Text)).ToArray();
        }

        public static DateTime[] SyncWindow(MainForm form)
        {
            return (DateTime[])Call(form, "GetSyncWindow");
        }

        /// <summary>
        /// The events the server holds in a calendar, read through the program's GoogleService.
        /// </summary>
        public static IList<Event> ServerEvents(MainForm form, GoogleCalendar calendar)
        {
            GoogleService gs = new GoogleService(form);
            gs.ConnectToGoogle();
            return gs.GetEvents(calendar, true);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>
        /// Puts back the settings the tests change (they never save them), so each test starts
        /// from the defaults.
        /// </summary>
        public static void ResetSettings()
        {
            Settings.Default.Reload();
        }

        /// <summary>
        /// Starts a proxy on loopback that asks for Basic credentials (proxyuser, proxypw) and
        /// forwards each GET to the calendar server stand-in. Each request line is noted in seen,
        /// after "407" or "ok".
        /// </summary>
        public static TcpListener StartProxy(Uri server, List<string> seen)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Task.Run(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    Task.Run(() => Forward(client, server, seen));
                }
            });
            return listener;
        }

        private static void Forward(TcpClient client, Uri server, List<string> seen)
        {
            string credentials = Convert.ToBase64String(Encoding.ASCII.GetBytes("proxyuser:proxypw"));
            using (client)
            {
                NetworkStream stream = client.GetStream();
                string[] lines;
                while ((lines = ReadHead(stream)) != null)
                {
                    bool authorized = lines.Any(l => l.StartsWith("Proxy-Authorization:", StringComparison.OrdinalIgnoreCase) && l.EndsWith(" " + credentials));
                    lock (seen)
                    {
                        seen.Add((authorized ? "ok " : "407 ") + lines[0]);
                    }
                    if (!authorized)
                    {
                        byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 407 Proxy Authentication Required\r\nProxy-Authenticate: Basic realm=\"test\"\r\nContent-Length: 0\r\n\r\n");
                        stream.Write(answer, 0, answer.Length);
                        continue;
                    }
                    string[] requestLine = lines[0].Split(' ');
                    string request = requestLine[0] + " " + new Uri(requestLine[1]).PathAndQuery + " HTTP/1.1\r\nHost: " + server.Authority + "\r\nConnection: close\r\n"
                        + String.Join("", lines.Skip(1).Where(l => l.StartsWith("Authorization:", StringComparison.OrdinalIgnoreCase)).Select(l => l + "\r\n")) + "\r\n";
                    using (TcpClient upstream = new TcpClient(server.Host, server.Port))
                    {
                        byte[] bytes = Encoding.ASCII.GetBytes(request);
                        upstream.GetStream().Write(bytes, 0, bytes.Length);
                        upstream.GetStream().CopyTo(stream);
                    }
                    return;
                }
            }
        }

        private static string[] ReadHead(NetworkStream stream)
        {
            StringBuilder head = new StringBuilder();
            while (!head.ToString().EndsWith("\r\n\r\n"))
            {
                int b = stream.ReadByte();
                if (b < 0)
                {
                    return null;
                }
                head.Append((char)b);
            }
            return head.ToString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// A timed Google event with no Notes key, as one created by hand.
        /// </summary>
        public static Event NewEvent(string summary, DateTime start)
        {
            Event e = new Event();
            e.Summary = summary;
            e.Start = new EventDateTime();
            e.Start.DateTime = start;
            e.End = new EventDateTime();
            e.End.DateTime = start.AddHours(1);
            return e;
        }
    }
}
