/*
 * Async main service: downloads a file by sequence number and runs a query by id with string
 * parameters.
 */
using System;
using System.Threading.Tasks;
using MobileClient.Data;

namespace MobileClient.Core.Services
{
    public interface IMainService : IService
    {
        Task<DownloadSequenceResult> DownloadSequenceAsync(String fileName, Int32 sequence);
        Task<IDataReader> QueryDataAsync(String queryId, String parameters);
    }
}
