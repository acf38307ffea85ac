// Stand-in for the Lotus Notes client's COM objects (Domino): the session and its small helper objects.
// The Notes data folder is NOTES_DATA (default: the working folder). Its ID file "user.id" holds
// key=value lines: UserName (canonical, CN=Jane Doe/O=Acme), Password, MailFile (e.g. mail\jdoe.nsf).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Domino
{
    /// <summary>
    /// A Notes session on the local data folder, opened with the ID file's password.
    /// Every server name is taken to mean the local data folder.
    /// </summary>
    public class NotesSession
    {
        private Dictionary<string, string> id;

        #region Properties

        /// <summary>The ID's canonical user name, e.g. CN=Jane Doe/O=Acme.</summary>
        public string EffectiveUserName
        {
            get { return this.IdValue("UserName"); }
        }

        /// <summary>The ID's user name as a name object.</summary>
        public NotesName UserNameObject
        {
            get { return new NotesName(this.EffectiveUserName); }
        }

        /// <summary>The date settings of this machine.</summary>
        public NotesInternational International
        {
            get { return new NotesInternational(); }
        }

        /// <summary>The Notes data folder: NOTES_DATA, or the working folder.</summary>
        internal static string DataFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("NOTES_DATA");
                return String.IsNullOrEmpty(folder) ? Directory.GetCurrentDirectory() : folder;
            }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Opens the session with the data folder's ID file.
        /// </summary>
        /// <param name="password">The ID's password; a wrong one throws.</param>
        public void Initialize(string password)
        {
            string path = Path.Combine(DataFolder, "user.id");
            if (!File.Exists(path))
            {
                throw new COMException("Could not open the ID file " + path);
            }
            Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in File.ReadAllLines(path))
            {
                int eq = line.IndexOf('=');
                if (eq > 0 && !line.TrimStart().StartsWith("#"))
                {
                    values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
            string stored;
            if (!values.TryGetValue("Password", out stored) || stored != password)
            {
                throw new COMException("Wrong Password. (Passwords are case sensitive - be sure to use correct upper and lower case.)");
            }
            this.id = values;
        }

        /// <summary>
        /// Makes a date from text such as 31/12/2024 or 12/31/2024 10:00, day and month in the order
        /// that International.IsDateDMY gives (any separators; a four-digit first number means Y/M/D).
        /// </summary>
        public NotesDateTime CreateDateTime(string text)
        {
            MatchCollection parts = Regex.Matches(text ?? String.Empty, @"\d+");
            if (parts.Count < 3)
            {
                throw new COMException("Unable to interpret time or date: " + text);
            }
            int[] n = new int[6];
            for (int i = 0; i < parts.Count && i < n.Length; i++)
            {
                n[i] = int.Parse(parts[i].Value, CultureInfo.InvariantCulture);
            }
            int year = n[2], month = n[1], day = n[0];
            if (parts[0].Length == 4)
            {
                year = n[0];
                day = n[2];
            }
            else if (!this.International.IsDateDMY)
            {
                month = n[0];
                day = n[1];
            }
            return new NotesDateTime(new DateTime(year < 100 ? year + 2000 : year, month, day, n[3], n[4], n[5]));
        }

        /// <summary>Makes an empty date range.</summary>
        public NotesDateRange CreateDateRange()
        {
            return new NotesDateRange();
        }

        /// <summary>Gets the database directory of a server (any server: the local data folder).</summary>
        public NotesDbDirectory GetDbDirectory(string server)
        {
            this.IdValue("MailFile"); // throws before Initialize
            return new NotesDbDirectory(this);
        }

        /// <summary>
        /// Opens a database by its path relative to the data folder (\ or / separators).
        /// </summary>
        /// <returns>The open database, or null when there is no such file.</returns>
        public NotesDatabase GetDatabase(string server, string path, bool createOnFail)
        {
            this.IdValue("MailFile"); // throws before Initialize
            return NotesDatabase.OpenFile(path);
        }
        #endregion

        /// <summary>A value of the ID file; throws before Initialize.</summary>
        internal string IdValue(string key)
        {
            if (this.id == null)
            {
                throw new COMException("Notes session has not been initialized");
            }
            string value;
            return this.id.TryGetValue(key, out value) ? value : String.Empty;
        }
    }

    /// <summary>The databases of a server; here the local data folder.</summary>
    public class NotesDbDirectory
    {
        private readonly NotesSession session;

        internal NotesDbDirectory(NotesSession session)
        {
            this.session = session;
        }

        /// <summary>Opens the mail file named in the ID file; throws when it is missing.</summary>
        public NotesDatabase OpenMailDatabase()
        {
            string path = this.session.IdValue("MailFile");
            NotesDatabase db = NotesDatabase.OpenFile(path);
            if (db == null)
            {
                throw new COMException("File does not exist: " + path);
            }
            return db;
        }
    }

    /// <summary>A hierarchical Notes user name.</summary>
    public class NotesName
    {
        private readonly string canonical;

        internal NotesName(string canonical)
        {
            this.canonical = canonical;
        }

        /// <summary>The name without its CN=/OU=/O= labels: Jane Doe/Acme.</summary>
        public string Abbreviated
        {
            get { return Regex.Replace(this.canonical, @"(^|/)\s*[A-Za-z]+=", "$1"); }
        }
    }

    /// <summary>The machine's international settings.</summary>
    public class NotesInternational
    {
        /// <summary>Whether dates are written day before month (from the current culture's short date pattern).</summary>
        public bool IsDateDMY
        {
            get
            {
                string pattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                return pattern.IndexOf('d') < pattern.IndexOf('M');
            }
        }
    }

    /// <summary>A Notes date and time.</summary>
    public class NotesDateTime
    {
        internal NotesDateTime(DateTime value)
        {
            this.Value = value;
        }

        /// <summary>The local date and time.</summary>
        internal DateTime Value { get; private set; }
    }

    /// <summary>A range of dates, used as a Calendar view key.</summary>
    public class NotesDateRange
    {
        /// <summary>The first day of the range.</summary>
        public NotesDateTime StartDateTime { get; set; }

        /// <summary>The last day of the range (the whole day counts).</summary>
        public NotesDateTime EndDateTime { get; set; }
    }
}
