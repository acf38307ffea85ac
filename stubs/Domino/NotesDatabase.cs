// Stand-in for the Lotus Notes client's COM objects (Domino): a mail database, its Calendar view and
// its documents. A database is an XML file in the data folder (e.g. mail/jdoe.nsf):
//   <database><document unid="..."><item name="Subject"><value>Lunch</value></item>...</document></database>
// An item has one or more <value>s; its type attribute is text (default), number (a double) or
// datetime: <value day="N" time="HH:mm"/> is N days from today (time optional), or <value>2024-12-31 10:00</value>.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;

namespace Domino
{
    /// <summary>A Notes database: an XML file of documents in the data folder.</summary>
    public class NotesDatabase
    {
        private readonly string filePath;
        private List<NotesDocument> documents;

        internal NotesDatabase(string filePath)
        {
            this.filePath = filePath;
        }

        /// <summary>Whether the documents have been read.</summary>
        public bool IsOpen
        {
            get { return this.documents != null; }
        }

        /// <summary>Reads the documents from the database's file.</summary>
        public void Open()
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(this.filePath);
            List<NotesDocument> docs = new List<NotesDocument>();
            foreach (XmlElement element in xml.SelectNodes("/database/document"))
            {
                docs.Add(new NotesDocument(element));
            }
            this.documents = docs;
        }

        /// <summary>
        /// Gets the Calendar view (the documents with StartDateTime dates), read anew from the file
        /// so that changes show as in a live database; null for another name.
        /// </summary>
        public NotesView GetView(string name)
        {
            if (!this.IsOpen)
            {
                throw new COMException("Database " + this.filePath + " has not been opened yet");
            }
            this.Open();
            return String.Equals(name, "Calendar", StringComparison.OrdinalIgnoreCase) ? new NotesView(this.documents) : null;
        }

        /// <summary>Opens the file at a path relative to the data folder; null when it is missing.</summary>
        internal static NotesDatabase OpenFile(string path)
        {
            string relative = path.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
            string file = Path.Combine(NotesSession.DataFolder, relative);
            if (!File.Exists(file))
            {
                return null;
            }
            NotesDatabase db = new NotesDatabase(file);
            db.Open();
            return db;
        }
    }

    /// <summary>The Calendar view of a database.</summary>
    public class NotesView
    {
        private readonly List<NotesDocument> documents;

        internal NotesView(List<NotesDocument> documents)
        {
            this.documents = documents;
        }

        /// <summary>
        /// Gets an entry for each StartDateTime value inside a NotesDateRange (whole days, both ends
        /// included), so a repeating document once per such value, in order of time.
        /// </summary>
        public NotesViewEntryCollection GetAllEntriesByKey(object key, bool exactMatch)
        {
            NotesDateRange range = (NotesDateRange)key;
            DateTime from = range.StartDateTime == null ? DateTime.MinValue : range.StartDateTime.Value.Date;
            DateTime to = range.EndDateTime == null ? DateTime.MaxValue : range.EndDateTime.Value.Date.AddDays(1);
            List<Tuple<DateTime, NotesDocument>> hits = new List<Tuple<DateTime, NotesDocument>>();
            foreach (NotesDocument doc in this.documents)
            {
                foreach (object value in (object[])doc.GetItemValue("StartDateTime"))
                {
                    if (value is DateTime && (DateTime)value >= from && (DateTime)value < to)
                    {
                        hits.Add(Tuple.Create((DateTime)value, doc));
                    }
                }
            }
            return new NotesViewEntryCollection(hits.OrderBy(h => h.Item1).Select(h => new NotesViewEntry(h.Item2)).ToList());
        }
    }

    /// <summary>The entries a view lookup found.</summary>
    public class NotesViewEntryCollection
    {
        private readonly List<NotesViewEntry> entries;

        internal NotesViewEntryCollection(List<NotesViewEntry> entries)
        {
            this.entries = entries;
        }

        /// <summary>The number of entries.</summary>
        public int Count
        {
            get { return this.entries.Count; }
        }

        /// <summary>The first entry, or null when there is none.</summary>
        public NotesViewEntry GetFirstEntry()
        {
            return this.entries.FirstOrDefault();
        }

        /// <summary>The entry after the given one, or null after the last.</summary>
        public NotesViewEntry GetNextEntry(NotesViewEntry entry)
        {
            int next = this.entries.IndexOf(entry) + 1;
            return next > 0 && next < this.entries.Count ? this.entries[next] : null;
        }
    }

    /// <summary>A view entry; always a document here.</summary>
    public class NotesViewEntry
    {
        internal NotesViewEntry(NotesDocument document)
        {
            this.Document = document;
        }

        /// <summary>Whether the entry is a document (always true).</summary>
        public bool IsDocument
        {
            get { return true; }
        }

        /// <summary>The entry's document.</summary>
        public NotesDocument Document { get; private set; }
    }

    /// <summary>A Notes document: a UNID and named items.</summary>
    public class NotesDocument
    {
        private readonly List<NotesItem> items = new List<NotesItem>();

        internal NotesDocument(XmlElement element)
        {
            this.UniversalID = element.GetAttribute("unid");
            foreach (XmlElement item in element.SelectNodes("item"))
            {
                string type = item.GetAttribute("type");
                object[] values = item.SelectNodes("value").Cast<XmlElement>().Select(v => ReadValue(type, v)).ToArray();
                this.items.Add(new NotesItem(item.GetAttribute("name"), values));
            }
        }

        /// <summary>The document's universal id.</summary>
        public string UniversalID { get; private set; }

        /// <summary>The document's items (NotesItem objects with Name and Text).</summary>
        public object[] Items
        {
            get { return this.items.Cast<object>().ToArray(); }
        }

        /// <summary>
        /// Gets an item's values as an object[] (strings, doubles or DateTimes); { "" } for an item
        /// the document lacks.
        /// </summary>
        public object GetItemValue(string name)
        {
            NotesItem item = this.items.Find(i => String.Equals(i.Name, name, StringComparison.OrdinalIgnoreCase));
            return item == null || item.Values.Length == 0 ? new object[] { String.Empty } : (object[])item.Values.Clone();
        }

        private static object ReadValue(string type, XmlElement value)
        {
            switch (type)
            {
                case "number":
                    return double.Parse(value.InnerText, CultureInfo.InvariantCulture);
                case "datetime":
                    if (!value.HasAttribute("day"))
                    {
                        return DateTime.Parse(value.InnerText, CultureInfo.InvariantCulture);
                    }
                    string time = value.GetAttribute("time");
                    return DateTime.Today.AddDays(int.Parse(value.GetAttribute("day"), CultureInfo.InvariantCulture))
                        + (time.Length == 0 ? TimeSpan.Zero : TimeSpan.Parse(time, CultureInfo.InvariantCulture));
                default:
                    return value.InnerText;
            }
        }
    }

    /// <summary>A named item of a document.</summary>
    public class NotesItem
    {
        internal NotesItem(string name, object[] values)
        {
            this.Name = name;
            this.Values = values;
        }

        /// <summary>The item's name.</summary>
        public string Name { get; private set; }

        /// <summary>The item's values as text, separated by "; ".</summary>
        public string Text
        {
            get { return String.Join("; ", this.Values); }
        }

        internal object[] Values { get; private set; }
    }
}
