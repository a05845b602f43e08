// Stand-in for the sync service's client library: one event of the service's history, as the
// stand-in FSHMaster reads it from a line of history.txt.
using System;
using System.Globalization;
using System.Linq;

namespace FSHServeLib
{
    public enum EventNotificationType
    {
        ENT_Failure,
        ENT_Information,
        ENT_Pass,
        ENT_Warning
    }

    public enum EventNotificationId
    {
        ENID_Startup,
        ENID_Shutdown,
        ENID_RecoverStartup,
        ENID_ConflictedFile,
        ENID_ConflictedFileResolved,
        ENID_ConflictedFileRemoved,
        ENID_Paused,
        ENID_Resumed
    }

    public class EventNotification
    {
        internal const string DateFormat = "yyyy-MM-ddTHH:mm:ss";

        private string[] mStrings = new string[0];

        public bool IsValid { get; internal set; }
        public string Id { get; private set; }
        public DateTime Date { get; private set; }
        public EventNotificationType Type { get; private set; }
        public EventNotificationId EventId { get; private set; }

        public string GetStringAtIndex(int index)
        {
            return index < mStrings.Length ? mStrings[index] : "";
        }

        // fields: Id, Date, Type, EventId, then the event's strings
        internal void Fill(string[] fields)
        {
            Id = fields[0];
            Date = DateTime.ParseExact(fields[1], DateFormat, CultureInfo.InvariantCulture);
            Type = (EventNotificationType)Enum.Parse(typeof(EventNotificationType), fields[2]);
            EventId = (EventNotificationId)Enum.Parse(typeof(EventNotificationId), fields[3]);
            mStrings = fields.Skip(4).ToArray();
            IsValid = true;
        }
    }
}
