/*
 * Fetches file chunks and query results from the server through the main service proxy.
 * DownloadSequenceAsync turns the Begin/End download pair into a task and copies the returned
 * binary into a byte array. QueryDataAsync runs a server query and wraps the raw result in an
 * IDataReader through RemObjectsUtils, or returns null when the server sends nothing.
 */
#pragma warning disable 1591

namespace RemObjectsServices {
    using System;
    using System.Threading.Tasks;
    using MobileClient.Core.Services;
    using MobileClient.Data;
    
    
    /// <summary>
    /// Das mainService lädt Dateien und Abfragedaten vom Server.
    /// </summary>
    public class MainService : mainService_AsyncProxy, MobileClient.Core.Services.IMainService {

        public MainService(RemObjects.SDK.IRemoteService remoteService) : 
                base(remoteService) {
        }
        
        public MainService(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : 
                base(message, clientChannel) {
        }

        /// <summary>
        /// Requests the chunk numbered sequence of fileName. The result also carries FileSize, from
        /// which the caller can tell when the whole file has arrived.
        /// </summary>
        public Task<DownloadSequenceResult> DownloadSequenceAsync(string fileName, int sequence) {
            return System.Threading.Tasks.Task<DownloadSequenceResult>.Factory.FromAsync(this.Begindownload_sequence, r => {
                RemObjects.SDK.Types.Binary data; 
                long fileSize; 
                
                this.Enddownload_sequence(r, out data, out fileSize);

                // A null binary gives Data = null rather than an empty array, so callers have to
                // check for null.
                return new DownloadSequenceResult { Data = data != null ? data.ToArray() : null, FileSize = fileSize }; 
            }, fileName, sequence, null);
        }
      
        /// <summary>
        /// Liefert den IDataReader einer ServerQuery zurück
        /// </summary>
        public async Task<IDataReader> QueryDataAsync(string queryId, string parameters) {
            // The second argument is passed as -1.
            var rawData = await this.get_query_dataAsync(queryId, -1, parameters);

            if(rawData != null){ // Einen DataReader liefern wir nur, wenn der Server irgendwas liefert
                return RemObjectsUtils.GetDataReader(rawData);
            }

            return null;
        }
    }
}
#pragma warning restore 1591
