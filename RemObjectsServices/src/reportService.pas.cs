/*
 * Sends bug reports, feedback and sync logs to the server along with device and client details.
 * PrepareLogFiles reads the named log files into TrecFile attachments. GetParameters builds a JSON
 * string with the machine name, client version and OS version. The three public methods combine
 * these with the product key, machine identifier and type, user and app name, then call the
 * matching remote method. Sync logs use the bug report call, with the message itself as an
 * attachment.
 */
#pragma warning disable 1591

namespace RemObjectsServices {
    using System;
    using System.Threading.Tasks;
    using MobileClient.Core.Model;
    using MobileClient.Core.Services;
    using Core = MobileClient.Core;
    
    
    /// <summary>
    /// Es wird das Interface IReportService implementiert, das Fehlerberichte, Feedback und Sync-Logs an den Server sendet.
    /// </summary>
    public class ReportService : reportService_AsyncProxy, MobileClient.Core.Services.IReportService {

        public ReportService(RemObjects.SDK.IRemoteService remoteService) : 
                base(remoteService) {
        }
        
        public ReportService(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : 
                base(message, clientChannel) {
        }
        
        /// <summary>
        /// Returns an empty array when logFiles is null. A file that cannot be read is dropped
        /// silently by the empty catch, so the result can hold fewer entries than logFiles.
        /// </summary>
        private TrecFile[] PrepareLogFiles(MCApplication app, LogFile[] logFiles) {
            if(app == null) {
                throw new ArgumentNullException(nameof(app));
            }

            var files = new System.Collections.Generic.List<TrecFile>();

            if(logFiles != null) {
                foreach(var file in logFiles) {
                    try {

                        var data = new RemObjects.SDK.Types.Binary(); 

                        // Resolves the file name against the app's log directory, so
                        // LogFile.FileName is expected to be a name relative to that directory.
                        var path = Core.ApplicationManager.OSManager.GetAppPath(app, Core.ApplicationPath.Logs, file.FileName); 

                        using(System.IO.Stream stream = Core.ApplicationManager.OSManager.OpenFile(path, Core.FileMode.OpenOrCreate, Core.FileAccess.ReadWrite)) {
                            // Copies the whole file into memory, so large logs are sent in one
                            // piece.
                            stream.CopyTo(data); 
                        }

                        var attachment = new TrecFile();
                        attachment.sName = file.FileName;
                        attachment.sType = "txt";
                        attachment.bData = data;

                        files.Add(attachment); 
                    } catch(Exception) { }
                }
            }

            return files.ToArray();
        }

        private string GetParameters() {
            // Produces a single JSON object with three string keys, e.g.
            // {"machinename":"…","clientversion":"…","osversion":"…"}.
            var json = new RemObjects.SDK.JsonObject();
            json.Add(new RemObjects.SDK.JsonString("machinename"), new RemObjects.SDK.JsonString(Core.ApplicationManager.OSManager.GetMachineName()));
            json.Add(new RemObjects.SDK.JsonString("clientversion"), new RemObjects.SDK.JsonString(Core.ApplicationManager.OSManager.ClientVersion));
            json.Add(new RemObjects.SDK.JsonString("osversion"), new RemObjects.SDK.JsonString(Core.ApplicationManager.OSManager.OsVersion));
            var sb = new System.Text.StringBuilder();
            var writer = new RemObjects.SDK.JsonWriter(sb, false);
            json.Serialize(writer); 

            return sb.ToString();

        }

        /// <summary>
        /// Not declared async, so a null app throws ArgumentNullException directly to the caller
        /// rather than through the returned task. The returned string comes unchanged from the
        /// remote call.
        /// </summary>
        public Task<string> SendBugReportAsync(MCApplication app, string message, LogFile[] logFiles) {
            if(app == null) {
                throw new ArgumentNullException(nameof(app));
            }
            
            var files = PrepareLogFiles(app, logFiles);

            return sendBugReportAsync(app.ProductKey, Core.ApplicationManager.OSManager.GetMachineIdentifier(), Core.ApplicationManager.OSManager.GetMachineType(), app.UserId, app.Name, message, GetParameters(), files);
        }

        public Task<string> SendFeedbackAsync(MCApplication app, string message, LogFile[] logFiles) {
            if(app == null) {
                throw new ArgumentNullException(nameof(app));
            }

            var files = PrepareLogFiles(app, logFiles);

            return sendFeedbackAsync(app.ProductKey, Core.ApplicationManager.OSManager.GetMachineIdentifier(), Core.ApplicationManager.OSManager.GetMachineType(), app.UserId, app.Name, message, GetParameters(), files);
        }

        /// <summary>
        /// Sends the message both as the message argument and as a "syncLog" text attachment. It
        /// goes through sendBugReportAsync, so the server receives it as a bug report.
        /// </summary>
        public Task<string> SendSyncLogAsync(MCApplication app, string message) {
            if(app == null) {
                throw new ArgumentNullException(nameof(app));
            }

            var files = new System.Collections.Generic.List<TrecFile>();

            var attachment = new TrecFile();
            attachment.sName = "syncLog";
            attachment.sType = "txt";
            attachment.bData = new RemObjects.SDK.Types.Binary(message);
            files.Add(attachment);

            return sendBugReportAsync(app.ProductKey, Core.ApplicationManager.OSManager.GetMachineIdentifier(), Core.ApplicationManager.OSManager.GetMachineType(), app.UserId, app.Name, message, GetParameters(), files.ToArray());
        }
    }
}
#pragma warning restore 1591
