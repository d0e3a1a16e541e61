/*
 * Serves sync data that already arrived as one block, presenting it as a single chunk with no
 * server calls. The first GetNextChunkAsync decodes the block and returns true, and later calls
 * return false.
 */
using System.Threading.Tasks;
using System;
using RemObjects.SDK.Types;
using RemObjects.SDK;
using MobileClient.Core.Services;
using MobileClient.Data;
using RemObjects.DataAbstract.Channels;
using RemObjects.DataAbstract.Data;
using RemObjects.DataAbstract.Server;
using RemObjects.DataAbstract.Store;

namespace RemObjectsServices.Portable
{
    public class DirectServiceDataAggregator : ServiceDataAggregator
    {
        private Binary initialData;

        public DirectServiceDataAggregator(Binary initialData, DateTime timestamp, string[] deletedEntries) : base(timestamp, deletedEntries)
        {         
            if (initialData == null)
            { 
                throw new ArgumentNullException("initialData");
            }

            this.initialData = initialData;
        }

        /// <summary>
        /// The data is already held, so there is nothing to wait for and a completed task is
        /// returned.
        /// </summary>
        public override Task WaitForDataAsync()
        {
            return Task.FromResult(true);
        }

        public override Task<bool> GetNextChunkAsync()
        {
            // Data being null marks the first call. For example, a block of 50 rows sets
            // RowsTotal, RowsSent and RowsReceived all to 50, and the next call returns false.
            if (Data == null) 
            { 
                Data = RemObjectsUtils.ReadDataTable(initialData);
 
                RowsTotal = Data.Rows.Count;
                RowsSent = Data.Rows.Count;
                RowsReceived = Data.Rows.Count;

                return Task.FromResult(true); 
            }
            return Task.FromResult(false);
        }
    }
}
