/*
 * Saves a SyncLogTracker as XML to a fixed file in the application's synchronization folder and
 * reads it back. Both directions build an XmlSerializer that also knows
 * List<SyncObjectStateViewModel>, so reading must use the same extra type as writing. Building the
 * path creates the folder when it is absent. Saving overwrites any earlier file, so only the most
 * recent sync log is kept. GetErrorMessage joins the tracker's own stack trace with the stack
 * traces of failed entries.
 */
using MobileClient.Core.Model;
using MobileClient.Core.Resources;
using System.IO;
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace MobileClient.Core.Tasks.SyncLog
{
    public class SyncLogTrackerSerialization
    {
        private const string fileName = "syncLog.txt";

        public SyncLogTrackerSerialization()
        {
        }

        /// <summary>
        /// Takes the current task result and serializes as xml file
        /// </summary>
        public void SerializeCurrentResult(SyncLogTracker syncLogTracker)
        {
            // Registers List<SyncObjectStateViewModel> as an extra known type; DeserializeLastSync
            // passes the same list so the two stay compatible.
            XmlSerializer serializer = new XmlSerializer(
                typeof(SyncLogTracker),
                new Type[] { 
                     typeof(List<SyncObjectStateViewModel>)
                 });

            MCApplication currentApplication = ApplicationManager.Current.Application;
            string path = ApplicationManager.OSManager.GetAppPath(
                ApplicationManager.Current.Application, ApplicationPath.Synchronization);

            if(!ApplicationManager.OSManager.DirectoryExists(path))
            {
                ApplicationManager.OSManager.CreateDirectory(path);
            }

            string logFilePath = Path.Combine(path, fileName);

            // FileMode.Create truncates an existing file, so each call replaces the previous log
            // instead of appending to it.
            using (var stream = ApplicationManager.OSManager.OpenFile(logFilePath, FileMode.Create, FileAccess.ReadWrite))
            {		
                serializer.Serialize(stream, syncLogTracker);
            }
        }

        public SyncLogTracker DeserializeLastSync()
        {
            XmlSerializer deserializer = new XmlSerializer(
                typeof(SyncLogTracker),
                new Type[] {
                         typeof(List<SyncObjectStateViewModel>)
                     });

            // Opening the file happens outside the try, so a missing file reaches the caller as an
            // exception; logFileExists can be checked first.
            using (Stream stream = ApplicationManager.OSManager.OpenFile(LogFilePath(), FileMode.Open, FileAccess.Read))
            {
                try
                {
                    return deserializer.Deserialize(stream) as SyncLogTracker;
                }
                catch (Exception e)
                {
                    // An unreadable or incompatible file starts an error dialog without waiting
                    // for it and yields null instead of throwing.
                    ServiceLocator.MessageBoxService.ShowErrorAsync(
                        CoreResources.Error,
                        CoreResources.LastSyncLogCouldNotBeRestored, e.Message);

                    return null;
                }
            }
        }

        /// <summary>
        /// Example: a tracker trace "A" plus one entry with trace "B" gives "A\n\n------------B";
        /// entries with a null or empty trace are skipped.
        /// </summary>
        public string GetErrorMessage(SyncLogTracker syncLogTracker)
        {
            string message = syncLogTracker.ExceptionStackTrace;

            foreach (SyncObjectStateViewModel item in syncLogTracker.SyncEntries)
            {
                if (!string.IsNullOrEmpty(item.ExceptionStackTrace))
                {
                    message += "\n\n";
                    message += "------------";
                    message += item.ExceptionStackTrace;
                }
            }
            return message;
        }

        /// <summary>
        /// Repeats the folder lookup and creation from SerializeCurrentResult, so even a read-only
        /// existence check can create the folder.
        /// </summary>
        public string LogFilePath()
        {
            string path = ApplicationManager.OSManager.GetAppPath(
                ApplicationManager.Current.Application, ApplicationPath.Synchronization);

            if (!ApplicationManager.OSManager.DirectoryExists(path))
            {
                ApplicationManager.OSManager.CreateDirectory(path);
            }

            return Path.Combine(path, fileName);
        }

        public bool logFileExists()
        {
            return ApplicationManager.OSManager.FileExists(LogFilePath());
        }
    }
}
