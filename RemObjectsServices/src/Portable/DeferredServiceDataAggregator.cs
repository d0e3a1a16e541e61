/*
 * Feeds sync data to the caller page by page from a remote sync service, with every request keyed
 * by the token. WaitForDataAsync polls the service until it reports the data as ready.
 * GetNextChunkAsync first awaits that wait. It then requests one page of pageSize rows, loads it
 * into Data and updates the row counters. Once the server reports that no more data remains, later
 * calls return false.
 */
using System;
using System.Threading.Tasks;
using RemObjects.SDK.Types;
using MobileClient.Core.Services;
using RemObjects.SDK;
using MobileClient.Data;
using RemObjects.DataAbstract.Channels;
using RemObjects.DataAbstract.Data;
using RemObjects.DataAbstract.Server;
using RemObjects.DataAbstract.Store;

namespace RemObjectsServices.Portable
{
    public class DeferredServiceDataAggregator : ServiceDataAggregator
    {
        /// <summary>
        /// The same service object is used for the readiness polls and for the page fetches.
        /// </summary>
        protected IsyncService_Async Service { get; private set; }

        private string token;
        private int pageSize;

        private bool dataIsReady;
        private bool moreDataAvailable;


        /// <summary>
        /// Passing dataIsReady as true skips polling entirely. moreDataAvailable starts as true, so
        /// the first GetNextChunkAsync always asks the server for a page. A null service is
        /// rejected here, while token and pageSize are stored unchecked.
        /// </summary>
        public DeferredServiceDataAggregator(string token, int pageSize, bool dataIsReady, IsyncService_Async service, DateTime timestamp, string[] deletedEntries) :
            base(timestamp, deletedEntries)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            Service = service;

            this.token = token;
            this.pageSize = pageSize;

            this.dataIsReady = dataIsReady;
            this.moreDataAvailable = true;
        }

        public override async Task WaitForDataAsync()
        {
            // Poll server to check when data is ready   
            while (!dataIsReady)
            {
                // The End method has an out parameter, so it can't be handed to FromAsync
                // directly. The lambda calls it and returns the ready flag together with the
                // server's waitTime in an anonymous object.
                var data = await Task.Factory.FromAsync(Service.Beginget_syncobject_dataisready, r =>
                {
                    int waitTime;
                    return new { result = Service.Endget_syncobject_dataisready(r, out waitTime), waitTime = waitTime };
                }, token, null);

                dataIsReady = data.result;

                if (!dataIsReady)
                {
                    // waitTime is read as seconds. For example, a reply of (false, 5) pauses 5
                    // seconds before the next poll, and the loop repeats until a poll returns
                    // true.
                    await Task.Delay(TimeSpan.FromSeconds(data.waitTime));
                }
            }
        }

        public override async Task<bool> GetNextChunkAsync()
        {
            // After the first successful wait, dataIsReady stays true, so this returns at once on
            // later chunks.
            await WaitForDataAsync();

            // Once the server has flagged the last page, further calls return false without
            // sending a request.
            if (!moreDataAvailable)
            {
                return false;
            }

            // The lambda's local moreDataAvailable shadows the field. It only carries the server's
            // flag out of the End call, alongside the page and the two row counts.
            var data = await Task.Factory.FromAsync(Service.Beginget_syncobject_data, r =>
            {
                int rowsSent;
                int rowsTotal;
                bool moreDataAvailable;

                return new { result = Service.Endget_syncobject_data(r, out rowsSent, out rowsTotal, out moreDataAvailable), rowsSent = rowsSent, rowsTotal = rowsTotal, moreDataAvailable = moreDataAvailable };
            }, token, pageSize, null);

            // A null page ends the read as false and leaves Data and the counters from the
            // previous page unchanged.
            if (data.result == null)
            {
                return false;
            }

            Data = RemObjectsUtils.ReadDataTable(data.result);

            RowsTotal = data.rowsTotal;
            RowsSent = data.rowsSent;

            // RowsReceived accumulates across pages, while RowsTotal and RowsSent are replaced
            // with the server's latest figures. For example, pages of 100 and 40 rows give
            // RowsReceived 140.
            RowsReceived += Data.Rows.Count;

            // The last page is still returned as true. Only the next call sees the false flag and
            // returns false.
            moreDataAvailable = data.moreDataAvailable;

            return true;
        }
    }
}
