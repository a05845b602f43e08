// Stand-in for the sync service's client library. The service cannot be had here, so this class
// keeps its state in plain text files in one folder (FSHSERVE_HOME, else
// LocalApplicationData/FSHServe), which a person edits while the program runs:
// settings.txt, account.txt, history.txt, status.txt, conflicts.txt, fshserve.log and stop.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;

namespace FSHServeLib
{
    public delegate void ServiceShutdownEventHandler();

    public class FSHMaster
    {
        private readonly string mFolder;
        private readonly Dictionary<long, Stack<string[]>> mSearches = new Dictionary<long, Stack<string[]>>();
        private long mLastSearch;
        private string mLastHistoryRead;
        private HashSet<string> mKnownConflicts = new HashSet<string>();
        private int mNewConflicts;
        private bool mPaused;
        private readonly List<KeyValuePair<SynchronizationContext, ServiceShutdownEventHandler>> mShutdownSubscribers = new List<KeyValuePair<SynchronizationContext, ServiceShutdownEventHandler>>();
        private Timer mStopWatch;
        private bool mStopped;

        public FSHMaster()
        {
            mFolder = Environment.GetEnvironmentVariable("FSHSERVE_HOME");
            if (string.IsNullOrEmpty(mFolder))
                mFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "FSHServe");
            Directory.CreateDirectory(mFolder);

            Dictionary<string, string> settings = ReadValues("settings.txt");
            IsAuthenticated = ReadFlag(settings, "Authenticated");
            Diagnostics = ReadFlag(settings, "Diagnostics");
            mPaused = ReadFlag(settings, "Paused");
            string seconds;
            uint pollSeconds;
            if (settings.TryGetValue("SyncPollSeconds", out seconds) && UInt32.TryParse(seconds, out pollSeconds))
                SyncPollSeconds = pollSeconds;
        }

        // ******************** settings.txt, account.txt
        public bool IsAuthenticated { get; private set; }
        public bool Diagnostics { get; set; }
        public UInt32 SyncPollSeconds { get; set; }

        public bool Paused
        {
            get { return mPaused; }
            set
            {
                if (value == mPaused)
                    return;
                mPaused = value;
                AppendEvent(value ? EventNotificationId.ENID_Paused : EventNotificationId.ENID_Resumed);
            }
        }

        public void FlushSettings()
        {
            File.WriteAllLines(PathOf("settings.txt"), new[] {
                "Authenticated=" + IsAuthenticated, "Diagnostics=" + Diagnostics,
                "Paused=" + mPaused, "SyncPollSeconds=" + SyncPollSeconds });
            Log("FlushSettings");
        }

        /// <summary>
        /// The account accepts only the code in account.txt; an empty code, or no account.txt, is refused.
        /// </summary>
        public bool ActivateDevice(string code)
        {
            string account = PathOf("account.txt");
            if (string.IsNullOrEmpty(code) || !File.Exists(account) || code != File.ReadLines(account).FirstOrDefault()?.Trim())
                return false;
            IsAuthenticated = true;
            FlushSettings();
            return true;
        }

        // ******************** history.txt: Id, Date, Type, EventId, strings; oldest first
        public bool NewHistoryEventAvailable
        {
            get { return ReadText("history.txt") != mLastHistoryRead; }
        }

        public long OpenHistoryEventSearch()
        {
            mLastHistoryRead = ReadText("history.txt");
            if (mLastHistoryRead == null)
                return 0;
            var events = new Stack<string[]>();
            foreach (string line in mLastHistoryRead.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                events.Push(line.Split('\t'));
            mSearches[++mLastSearch] = events;
            return mLastSearch;
        }

        public void GetNextHistoryEvent(long search, EventNotification ev)
        {
            Stack<string[]> events;
            if (mSearches.TryGetValue(search, out events) && events.Count > 0)
                ev.Fill(events.Pop());
            else
                ev.IsValid = false;
        }

        public void CloseHistoryEventSearch(long search)
        {
            mSearches.Remove(search);
        }

        public void ClearAllHistoryEvents()
        {
            File.WriteAllText(PathOf("history.txt"), "");
            Log("ClearAllHistoryEvents");
        }

        public void ClearHistoryEventId(string id)
        {
            File.WriteAllLines(PathOf("history.txt"), ReadLines("history.txt").Where(line => line.Split('\t')[0] != id));
            Log("ClearHistoryEventId " + id);
        }

        private void AppendEvent(EventNotificationId eventId, params string[] strings)
        {
            long next = 1;
            foreach (string line in ReadLines("history.txt"))
            {
                long id;
                if (long.TryParse(line.Split('\t')[0], out id) && id >= next)
                    next = id + 1;
            }
            string[] fields = { next.ToString(), DateTime.Now.ToString(EventNotification.DateFormat, CultureInfo.InvariantCulture),
                EventNotificationType.ENT_Information.ToString(), eventId.ToString() };
            File.AppendAllText(PathOf("history.txt"), string.Join("\t", fields.Concat(strings)) + Environment.NewLine);
            Log("event " + eventId);
        }

        // ******************** status.txt
        public string ActiveFilename
        {
            get { return ReadValue("status.txt", "ActiveFilename"); }
        }

        public string LastFilename
        {
            get { return ReadValue("status.txt", "LastFilename"); }
        }

        public DateTime LastSyncDate
        {
            get
            {
                DateTime date;
                DateTime.TryParseExact(ReadValue("status.txt", "LastSyncDate"), EventNotification.DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
                return date;
            }
        }

        /// <summary>
        /// Forgets the last sync, so that everything is synced again.
        /// </summary>
        public void ForceResyncWithServer()
        {
            Dictionary<string, string> status = ReadValues("status.txt");
            status.Remove("LastFilename");
            status.Remove("LastSyncDate");
            File.WriteAllLines(PathOf("status.txt"), status.Select(value => value.Key + "=" + value.Value));
            Log("ForceResyncWithServer");
        }

        // ******************** conflicts.txt: one conflicted file a line
        public bool NewConflictedItemAvailable
        {
            get
            {
                string[] files = GetConflictedFiles();
                mNewConflicts += files.Count(file => !mKnownConflicts.Contains(file));
                mKnownConflicts = new HashSet<string>(files);
                if (mNewConflicts == 0)
                    return false;
                mNewConflicts--;
                return true;
            }
        }

        public string[] GetConflictedFiles()
        {
            return ReadLines("conflicts.txt").ToArray();
        }

        public void RetryConflictedFile(string path)
        {
            ResolveConflictedFile(path, EventNotificationId.ENID_ConflictedFileResolved);
        }

        public void RemoveConflictedFile(string path)
        {
            ResolveConflictedFile(path, EventNotificationId.ENID_ConflictedFileRemoved);
        }

        private void ResolveConflictedFile(string path, EventNotificationId eventId)
        {
            File.WriteAllLines(PathOf("conflicts.txt"), GetConflictedFiles().Where(file => file != path));
            AppendEvent(eventId, path);
        }

        // ******************** fshserve.log
        public void CopyDiagnosticLogs(string folder)
        {
            Directory.CreateDirectory(folder);
            if (File.Exists(PathOf("fshserve.log")))
                File.Copy(PathOf("fshserve.log"), Path.Combine(folder, "fshserve.log"), true);
        }

        private void Log(string call)
        {
            if (Diagnostics)
                File.AppendAllText(PathOf("fshserve.log"), DateTime.Now.ToString(EventNotification.DateFormat, CultureInfo.InvariantCulture) + " " + call + Environment.NewLine);
        }

        // ******************** stop: the service shuts down once this file exists
        public event ServiceShutdownEventHandler ServiceShutdown
        {
            add
            {
                lock (mShutdownSubscribers)
                    mShutdownSubscribers.Add(new KeyValuePair<SynchronizationContext, ServiceShutdownEventHandler>(SynchronizationContext.Current ?? new SynchronizationContext(), value));
                if (mStopWatch == null)
                    mStopWatch = new Timer(WatchForStop, null, 1000, 1000);
            }
            remove
            {
                lock (mShutdownSubscribers)
                    mShutdownSubscribers.RemoveAll(subscriber => subscriber.Value == value);
            }
        }

        private void WatchForStop(object state)
        {
            lock (mShutdownSubscribers)
            {
                if (mStopped || !File.Exists(PathOf("stop")))
                    return;
                mStopped = true;
                mStopWatch.Dispose();
                foreach (var subscriber in mShutdownSubscribers)
                {
                    ServiceShutdownEventHandler handler = subscriber.Value;
                    subscriber.Key.Post(delegate { handler(); }, null);
                }
            }
        }

        // ******************** the folder's files
        private string PathOf(string name)
        {
            return Path.Combine(mFolder, name);
        }

        private string ReadText(string name)
        {
            return File.Exists(PathOf(name)) ? File.ReadAllText(PathOf(name)) : null;
        }

        // the file's lines that are not empty; none when it is missing
        private IEnumerable<string> ReadLines(string name)
        {
            return File.Exists(PathOf(name)) ? File.ReadAllLines(PathOf(name)).Where(line => line.Length > 0) : new string[0];
        }

        // Name=Value lines
        private Dictionary<string, string> ReadValues(string name)
        {
            var values = new Dictionary<string, string>();
            foreach (string line in ReadLines(name).Where(line => line.Contains('=')))
                values[line.Substring(0, line.IndexOf('=')).Trim()] = line.Substring(line.IndexOf('=') + 1).Trim();
            return values;
        }

        private string ReadValue(string name, string key)
        {
            string value;
            return ReadValues(name).TryGetValue(key, out value) ? value : "";
        }

        private static bool ReadFlag(Dictionary<string, string> values, string key)
        {
            string value;
            bool flag;
            return values.TryGetValue(key, out value) && bool.TryParse(value, out flag) && flag;
        }
    }
}
