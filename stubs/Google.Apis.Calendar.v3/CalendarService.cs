// Stand-in for the Google.Apis.Calendar.v3 client library (CalendarService and its resources),
// which NuGet does not serve. Only the members CalSync calls. The requests are real
// ClientServiceRequest<T> subclasses, so Execute, BatchRequest and the sign-in of the served
// Google.Apis do the HTTP work. The server is the one CALENDAR_API_URI names
// (default http://localhost:8085/), e.g. the CalendarServer stand-in.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Google.Apis.Discovery;
using Google.Apis.Requests;
using Google.Apis.Services;
using Google.Apis.Util;

namespace Google.Apis.Calendar.v3
{
    /// <summary>
    /// The calendar service: calendar list and events of the server at CALENDAR_API_URI.
    /// </summary>
    public class CalendarService : BaseClientService
    {
        private readonly string rootUri;

        /// <summary>
        /// Creates the service; the initializer's HttpClientInitializer signs the requests.
        /// </summary>
        public CalendarService(BaseClientService.Initializer initializer)
            : base(initializer)
        {
            string root = Environment.GetEnvironmentVariable("CALENDAR_API_URI");
            if (String.IsNullOrEmpty(root))
            {
                root = "http://localhost:8085/";
            }
            this.rootUri = root.EndsWith("/") ? root : root + "/";
            this.CalendarList = new CalendarListResource(this);
            this.Events = new EventsResource(this);
        }

        /// <summary>
        /// The OAuth scopes of the API.
        /// </summary>
        public class Scope
        {
            /// <summary>
            /// Full access to the user's calendars.
            /// </summary>
            public static string Calendar = "https://www.googleapis.com/auth/calendar";
        }

        #region Service members

        /// <inheritdoc/>
        public override string Name
        {
            get { return "calendar"; }
        }

        /// <inheritdoc/>
        public override string BaseUri
        {
            get { return this.BaseUriOverride ?? this.rootUri + "calendar/v3/"; }
        }

        /// <inheritdoc/>
        public override string BasePath
        {
            get { return "calendar/v3/"; }
        }

        /// <inheritdoc/>
        public override string BatchUri
        {
            get { return this.rootUri + "batch/calendar/v3"; }
        }

        /// <inheritdoc/>
        public override string BatchPath
        {
            get { return "batch/calendar/v3"; }
        }

        /// <inheritdoc/>
        public override IList<string> Features
        {
            get { return new string[0]; }
        }

        #endregion

        /// <summary>
        /// The "calendarList" resource.
        /// </summary>
        public virtual CalendarListResource CalendarList { get; private set; }

        /// <summary>
        /// The "events" resource.
        /// </summary>
        public virtual EventsResource Events { get; private set; }
    }

    /// <summary>
    /// Base of this API's requests. Path parameters ({name} in the rest path) and the query
    /// parameters given are declared in RequestParameters as the generated libraries do, so
    /// Google.Apis puts the properties marked with RequestParameter into the URL.
    /// </summary>
    public abstract class CalendarBaseServiceRequest<TResponse> : ClientServiceRequest<TResponse>
    {
        private readonly string methodName;
        private readonly string httpMethod;
        private readonly string restPath;
        private readonly object body;
        private readonly string[] queryParameters;

        /// <summary>
        /// Creates a request of the given service.
        /// </summary>
        protected CalendarBaseServiceRequest(IClientService service, string methodName, string httpMethod, string restPath, object body, params string[] queryParameters)
            : base(service)
        {
            this.methodName = methodName;
            this.httpMethod = httpMethod;
            this.restPath = restPath;
            this.body = body;
            this.queryParameters = queryParameters;
            this.InitParameters();
        }

        /// <inheritdoc/>
        public override string MethodName
        {
            get { return this.methodName; }
        }

        /// <inheritdoc/>
        public override string HttpMethod
        {
            get { return this.httpMethod; }
        }

        /// <inheritdoc/>
        public override string RestPath
        {
            get { return this.restPath; }
        }

        /// <inheritdoc/>
        protected override object GetBody()
        {
            return this.body;
        }

        /// <inheritdoc/>
        protected override void InitParameters()
        {
            base.InitParameters();
            foreach (Match m in Regex.Matches(this.restPath, @"\{(\w+)\}"))
            {
                string name = m.Groups[1].Value;
                this.RequestParameters.Add(name, new Parameter { Name = name, ParameterType = "path", IsRequired = true });
            }
            foreach (string name in this.queryParameters)
            {
                this.RequestParameters.Add(name, new Parameter { Name = name, ParameterType = "query", IsRequired = false });
            }
        }
    }

    /// <summary>
    /// The "calendarList" resource: the user's calendars.
    /// </summary>
    public class CalendarListResource
    {
        private readonly IClientService service;

        /// <summary>
        /// Creates the resource of a service.
        /// </summary>
        public CalendarListResource(IClientService service)
        {
            this.service = service;
        }

        /// <summary>
        /// Lists the user's calendars.
        /// </summary>
        public virtual ListRequest List()
        {
            return new ListRequest(this.service);
        }

        /// <summary>
        /// GET users/me/calendarList.
        /// </summary>
        public class ListRequest : CalendarBaseServiceRequest<Data.CalendarList>
        {
            /// <summary>
            /// Creates the request.
            /// </summary>
            public ListRequest(IClientService service)
                : base(service, "list", "GET", "users/me/calendarList", null)
            {
            }
        }
    }

    /// <summary>
    /// The "events" resource: the events of one calendar.
    /// </summary>
    public class EventsResource
    {
        private readonly IClientService service;

        /// <summary>
        /// Creates the resource of a service.
        /// </summary>
        public EventsResource(IClientService service)
        {
            this.service = service;
        }

        /// <summary>
        /// Lists a calendar's events, a page per call; set PageToken for the next page.
        /// </summary>
        public virtual ListRequest List(string calendarId)
        {
            return new ListRequest(this.service, calendarId);
        }

        /// <summary>
        /// Creates an event (keeping its Id when it has one).
        /// </summary>
        public virtual InsertRequest Insert(Data.Event body, string calendarId)
        {
            return new InsertRequest(this.service, body, calendarId);
        }

        /// <summary>
        /// Replaces an event.
        /// </summary>
        public virtual UpdateRequest Update(Data.Event body, string calendarId, string eventId)
        {
            return new UpdateRequest(this.service, body, calendarId, eventId);
        }

        /// <summary>
        /// Deletes an event.
        /// </summary>
        public virtual DeleteRequest Delete(string calendarId, string eventId)
        {
            return new DeleteRequest(this.service, calendarId, eventId);
        }

        #region Requests

        /// <summary>
        /// GET calendars/{calendarId}/events[?pageToken=...].
        /// </summary>
        public class ListRequest : CalendarBaseServiceRequest<Data.Events>
        {
            /// <summary>
            /// Creates the request.
            /// </summary>
            public ListRequest(IClientService service, string calendarId)
                : base(service, "list", "GET", "calendars/{calendarId}/events", null, "pageToken")
            {
                this.CalendarId = calendarId;
            }

            /// <summary>
            /// The calendar.
            /// </summary>
            [RequestParameter("calendarId", RequestParameterType.Path)]
            public virtual string CalendarId { get; private set; }

            /// <summary>
            /// The page to return: the previous page's NextPageToken.
            /// </summary>
            [RequestParameter("pageToken", RequestParameterType.Query)]
            public virtual string PageToken { get; set; }
        }

        /// <summary>
        /// POST calendars/{calendarId}/events with the event.
        /// </summary>
        public class InsertRequest : CalendarBaseServiceRequest<Data.Event>
        {
            /// <summary>
            /// Creates the request.
            /// </summary>
            public InsertRequest(IClientService service, Data.Event body, string calendarId)
                : base(service, "insert", "POST", "calendars/{calendarId}/events", body)
            {
                this.CalendarId = calendarId;
            }

            /// <summary>
            /// The calendar.
            /// </summary>
            [RequestParameter("calendarId", RequestParameterType.Path)]
            public virtual string CalendarId { get; private set; }
        }

        /// <summary>
        /// PUT calendars/{calendarId}/events/{eventId} with the event.
        /// </summary>
        public class UpdateRequest : CalendarBaseServiceRequest<Data.Event>
        {
            /// <summary>
            /// Creates the request.
            /// </summary>
            public UpdateRequest(IClientService service, Data.Event body, string calendarId, string eventId)
                : base(service, "update", "PUT", "calendars/{calendarId}/events/{eventId}", body)
            {
                this.CalendarId = calendarId;
                this.EventId = eventId;
            }

            /// <summary>
            /// The calendar.
            /// </summary>
            [RequestParameter("calendarId", RequestParameterType.Path)]
            public virtual string CalendarId { get; private set; }

            /// <summary>
            /// The event.
            /// </summary>
            [RequestParameter("eventId", RequestParameterType.Path)]
            public virtual string EventId { get; private set; }
        }

        /// <summary>
        /// DELETE calendars/{calendarId}/events/{eventId}; as in the real API the (empty)
        /// response is a string. BatchRequest.Queue takes any IClientServiceRequest, so it can be
        /// queued with Queue&lt;Event&gt;; its callback then gets null content.
        /// </summary>
        public class DeleteRequest : CalendarBaseServiceRequest<string>
        {
            /// <summary>
            /// Creates the request.
            /// </summary>
            public DeleteRequest(IClientService service, string calendarId, string eventId)
                : base(service, "delete", "DELETE", "calendars/{calendarId}/events/{eventId}", null)
            {
                this.CalendarId = calendarId;
                this.EventId = eventId;
            }

            /// <summary>
            /// The calendar.
            /// </summary>
            [RequestParameter("calendarId", RequestParameterType.Path)]
            public virtual string CalendarId { get; private set; }

            /// <summary>
            /// The event.
            /// </summary>
            [RequestParameter("eventId", RequestParameterType.Path)]
            public virtual string EventId { get; private set; }
        }

        #endregion
    }
}
