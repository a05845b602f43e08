/*
 * Turns event notifications from the FSHServeLib host into display text, and keeps process-wide
 * static settings that this formatting reads. getEventTypeString maps an event's severity to a
 * resource string. getEventString picks a resource template by event id and fills it with either
 * the stored short product name or the event's first string. ProductShortName should therefore be
 * assigned before any events are formatted.
 */
using System;
using FSHServeLib;
using FileSyncAdministrator.Properties;

namespace FileSyncAdministrator
{
    public static class Utility
    {
        private static String _ProductShortName;
        private static String _ProductLongName;
        private static String _ProductVersion;
        /// <summary>
        /// Shared handle to the host object, set and read only through Host; nothing else in this
        /// class uses it.
        /// </summary>
        private static FSHMaster _FSHAccess;

        public static FSHServeLib.FSHMaster Host
        {
            get { return _FSHAccess; }
            set { _FSHAccess = value; }
        }

        public static String ProductShortName
        {
            get { return _ProductShortName; }
            set { _ProductShortName = value; }
        }

        public static String ProductLongName
        {
            get { return _ProductLongName; }
            set { _ProductLongName = value; }
        }

        public static String ProductVersion
        {
            get { return _ProductVersion; }
            set { _ProductVersion = value; }
        }

        /// <summary>
        /// Each of the four known severities returns a localized resource string. Any other value,
        /// such as an integer cast to the enum, falls through to the literal "undefined!", which is
        /// not localized.
        /// </summary>
        public static String getEventTypeString(FSHServeLib.EventNotificationType Type)
        {
            switch (Type)
            {
                case FSHServeLib.EventNotificationType.ENT_Failure:
                    return Resources.str_failure;
                case FSHServeLib.EventNotificationType.ENT_Information:
                    return Resources.str_information;
                case FSHServeLib.EventNotificationType.ENT_Pass:
                    return Resources.str_pass;
                case FSHServeLib.EventNotificationType.ENT_Warning:
                    return Resources.str_warning;
                default:
                    return "undefined!";                    
            }
        }


        /// <summary>
        /// Startup, shutdown, recovery, pause and resume templates get the product short name as
        /// their single format argument. Conflict templates get thisEvent.GetStringAtIndex(0)
        /// instead. Any id without a case returns the same literal as getEventTypeString.
        /// </summary>
        public static String getEventString(FSHServeLib.EventNotification thisEvent, bool bShortDesc = true)
        {
            switch (thisEvent.EventId)
            {
                case FSHServeLib.EventNotificationId.ENID_Startup:
                    // If ProductShortName was never set, _ProductShortName is null, and
                    // String.Format renders that placeholder as empty text.
                    return String.Format(Resources.str_started_successfully, _ProductShortName);
                case FSHServeLib.EventNotificationId.ENID_Shutdown:
                    return String.Format(Resources.str_shutdown_successfully, _ProductShortName);
                case FSHServeLib.EventNotificationId.ENID_RecoverStartup:
                    return String.Format(Resources.str_recovered_startup, _ProductShortName);

                case FSHServeLib.EventNotificationId.ENID_ConflictedFile:
                    return String.Format(Resources.str_conflicted_file_retry, thisEvent.GetStringAtIndex(0));
                case FSHServeLib.EventNotificationId.ENID_ConflictedFileResolved:
                    return String.Format(Resources.str_resolved_conflicted_file_retry, thisEvent.GetStringAtIndex(0));
                case FSHServeLib.EventNotificationId.ENID_ConflictedFileRemoved:
                    return String.Format(Resources.str_resolved_conflicted_file_removed, thisEvent.GetStringAtIndex(0));

                case FSHServeLib.EventNotificationId.ENID_Paused:
                    return String.Format(Resources.str_service_paused, _ProductShortName);
                case FSHServeLib.EventNotificationId.ENID_Resumed:
                    return String.Format(Resources.str_service_resumed, _ProductShortName);
                default:
                    return "undefined!";
            }
        }
    }
}
