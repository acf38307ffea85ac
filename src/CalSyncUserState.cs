/*
 * Holds one mutable bundle of state: Notes connection details, the chosen Google calendar, proxy
 * credentials, a request type, log text with a verbosity flag, and an array of totals. Every
 * property is a plain get/set with no checks, so any field may be null unless a caller sets it.
 * The loggers here fill only Output and IsVerbose and pass the object to ReportBgWorkerProgress.
 */
namespace CalSync
{
    public class CalSyncUserState
    {
        private string notesPassword;
        private string notesServerName;
        private string notesMailFile;
        private GoogleCalendar selectedCalendar;
        private string requestType;
        private string output;
        private bool isVerbose;
        private string proxyAddress;
        private string proxyUsername;
        private string proxyPassword;
        private string proxyDomain;

        /// <summary>
        /// No length or meaning per index is fixed here, so readers must agree with whoever assigns
        /// the array, and it stays null until assigned.
        /// </summary>
        private int[] totals;

        /// <summary>
        /// Leaves every field at its default: null strings and array, no selected calendar, and
        /// IsVerbose false.
        /// </summary>
        public CalSyncUserState()
        {

        }

        public string NotesPassword { get => notesPassword; set => notesPassword = value; }
        public string NotesServerName { get => notesServerName; set => notesServerName = value; }
        public string NotesMailFile { get => notesMailFile; set => notesMailFile = value; }
        public GoogleCalendar SelectedCalendar { get => selectedCalendar; set => selectedCalendar = value; }
        public string RequestType { get => requestType; set => requestType = value; }
        public string Output { get => output; set => output = value; }
        public bool IsVerbose { get => isVerbose; set => isVerbose = value; }
        public string ProxyAddress { get => proxyAddress; set => proxyAddress = value; }
        public string ProxyUsername { get => proxyUsername; set => proxyUsername = value; }
        public string ProxyPassword { get => proxyPassword; set => proxyPassword = value; }
        public string ProxyDomain { get => proxyDomain; set => proxyDomain = value; }
        public int[] Totals { get => totals; set => totals = value; }
    }
}
