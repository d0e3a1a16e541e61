/*
 * Async sync contract: server time, plus messages and remote changes since a last sync date. It
 * also lists sync objects and downloads whole tables or changes per object in pages of a given
 * size. SendChangesAsync takes a list of change sets and returns a list of change sets.
 */
using System;
using System.Threading.Tasks;
using MobileClient.Core.Model;
using MobileClient.Core.Database;
using System.Collections.Generic;

namespace MobileClient.Core.Services
{
    public interface ISyncService : IService
    {
        Task<DateTime> GetServerTimeAsync();
        Task<MessagesInfo> GetMessagesAsync(DateTime lastSyncDate);
        Task<SyncObject[]> GetSyncObjectsAsync();
        Task<RemoteChangesInfo> GetRemoteChangesAsync(DateTime lastSyncDate, String parameters);

        Task<ServiceDataAggregator> GetTableAsync(SyncObject syncObject, Int32 pageSize);
        Task<ServiceDataAggregator> GetChangesAsync(SyncObject syncObject, Int32 pageSize, DateTime lastSyncDate);
        Task<List<DBChangeSet>> SendChangesAsync(List<DBChangeSet> changes);
    }
}
