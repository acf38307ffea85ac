// Stand-in for the Google Calendar API server (the part that keeps the data): calendars held in
// memory, answering the calendar list, events list (250 to a page), insert, update and delete
// calls of the Calendar API v3 with its JSON shapes and error bodies.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CalendarServer
{
    /// <summary>
    /// An HTTP answer: status, content type and body text (empty for none).
    /// </summary>
    public class Reply
    {
        /// <summary>
        /// Creates an answer.
        /// </summary>
        public Reply(int status, string contentType, string body)
        {
            this.Status = status;
            this.ContentType = contentType;
            this.Body = body ?? "";
        }

        /// <summary>
        /// The HTTP status code.
        /// </summary>
        public int Status { get; private set; }

        /// <summary>
        /// The Content-Type, null when there is no body.
        /// </summary>
        public string ContentType { get; private set; }

        /// <summary>
        /// The body.
        /// </summary>
        public string Body { get; private set; }

        /// <summary>
        /// A JSON answer.
        /// </summary>
        public static Reply Json(int status, JToken body)
        {
            return new Reply(status, "application/json; charset=UTF-8", body.ToString(Formatting.None));
        }

        /// <summary>
        /// An error in the API's format, which Google.Apis reads into a RequestError.
        /// </summary>
        public static Reply Error(int status, string reason, string message)
        {
            JObject single = new JObject { { "domain", "global" }, { "reason", reason }, { "message", message } };
            JObject error = new JObject { { "errors", new JArray(single) }, { "code", status }, { "message", message } };
            return Json(status, new JObject { { "error", error } });
        }
    }

    /// <summary>
    /// The calendars, each a list of events kept as the JSON objects the client sent.
    /// </summary>
    public class Calendars
    {
        /// <summary>
        /// Events to a page of the events list, as the real server's default.
        /// </summary>
        public const int PageSize = 250;

        private readonly List<string> names;
        private readonly Dictionary<string, List<JObject>> events = new Dictionary<string, List<JObject>>();

        /// <summary>
        /// Creates empty calendars; each calendar's id is its name.
        /// </summary>
        public Calendars(IEnumerable<string> names)
        {
            this.names = names.Distinct().ToList();
            foreach (string name in this.names)
            {
                this.events[name] = new List<JObject>();
            }
        }

        /// <summary>
        /// Answers a call on a path below the API root, e.g. "calendar/v3/users/me/calendarList";
        /// path segments are still URL-escaped, the query includes its "?".
        /// </summary>
        public Reply Handle(string method, string path, string query, string body)
        {
            string[] s = path.Split('/').Select(Uri.UnescapeDataString).ToArray();
            if (s.Length < 3 || s[0] != "calendar" || s[1] != "v3")
            {
                return Reply.Error(404, "notFound", "Not Found");
            }
            if (s.Length == 5 && s[2] == "users" && s[3] == "me" && s[4] == "calendarList" && method == "GET")
            {
                JArray items = new JArray(this.names.Select(n => new JObject
                {
                    { "kind", "calendar#calendarListEntry" }, { "id", n }, { "summary", n }, { "accessRole", "owner" }
                }));
                return Reply.Json(200, new JObject { { "kind", "calendar#calendarList" }, { "items", items } });
            }
            if (s.Length < 5 || s.Length > 6 || s[2] != "calendars" || s[4] != "events")
            {
                return Reply.Error(404, "notFound", "Not Found");
            }
            List<JObject> list;
            if (!this.events.TryGetValue(s[3], out list))
            {
                return Reply.Error(404, "notFound", "Not Found");
            }
            try
            {
                if (s.Length == 5 && method == "GET")
                {
                    return this.List(list, QueryValue(query, "pageToken"));
                }
                if (s.Length == 5 && method == "POST")
                {
                    return this.Insert(list, Parse(body));
                }
                if (s.Length == 6 && method == "PUT")
                {
                    return this.Update(list, s[5], Parse(body));
                }
                if (s.Length == 6 && method == "DELETE")
                {
                    return this.Delete(list, s[5]);
                }
            }
            catch (JsonException ex)
            {
                return Reply.Error(400, "parseError", "Parse Error: " + ex.Message);
            }
            return Reply.Error(405, "httpMethodNotAllowed", "Method Not Allowed");
        }

        #region Calls

        private Reply List(List<JObject> list, string pageToken)
        {
            int start = 0;
            if (pageToken != null && (!Int32.TryParse(pageToken, out start) || start < 0))
            {
                return Reply.Error(400, "invalid", "Invalid page token value.");
            }
            JObject page = new JObject
            {
                { "kind", "calendar#events" },
                { "items", new JArray(list.Skip(start).Take(PageSize)) }
            };
            if (start + PageSize < list.Count)
            {
                page["nextPageToken"] = (start + PageSize).ToString();
            }
            return Reply.Json(200, page);
        }

        private Reply Insert(List<JObject> list, JObject ev)
        {
            string id = (string)ev["id"];
            if (String.IsNullOrEmpty(id))
            {
                id = Guid.NewGuid().ToString("N");
            }
            else if (IndexOf(list, id) >= 0)
            {
                return Reply.Error(409, "duplicate", "The requested identifier already exists.");
            }
            ev["id"] = id;
            ev["kind"] = "calendar#event";
            list.Add(ev);
            return Reply.Json(200, ev);
        }

        private Reply Update(List<JObject> list, string id, JObject ev)
        {
            int i = IndexOf(list, id);
            if (i < 0)
            {
                return Reply.Error(404, "notFound", "Not Found");
            }
            ev["id"] = id;
            ev["kind"] = "calendar#event";
            list[i] = ev;
            return Reply.Json(200, ev);
        }

        private Reply Delete(List<JObject> list, string id)
        {
            int i = IndexOf(list, id);
            if (i < 0)
            {
                return Reply.Error(404, "notFound", "Not Found");
            }
            list.RemoveAt(i);
            return new Reply(204, null, "");
        }

        #endregion

        #region Helpers

        private static int IndexOf(List<JObject> list, string id)
        {
            return list.FindIndex(e => (string)e["id"] == id);
        }

        /// <summary>
        /// Reads a JSON object, keeping date strings as sent.
        /// </summary>
        private static JObject Parse(string body)
        {
            using (JsonTextReader reader = new JsonTextReader(new StringReader(body ?? "")) { DateParseHandling = DateParseHandling.None })
            {
                JObject obj = JToken.ReadFrom(reader) as JObject;
                if (obj == null)
                {
                    throw new JsonReaderException("the body is not a JSON object");
                }
                return obj;
            }
        }

        private static string QueryValue(string query, string name)
        {
            foreach (string pair in (query ?? "").TrimStart('?').Split('&'))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0 && Uri.UnescapeDataString(pair.Substring(0, eq)) == name)
                {
                    return Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
                }
            }
            return null;
        }

        #endregion
    }
}
