/*
 * Fetches server info asynchronously for a product key and user name.
 */
using System;
using System.Threading.Tasks;

namespace MobileClient.Core.Services
{
    public interface IInfoService : IService
    {
        Task<ServerInfo> GetServerInfoAsync(String productKey, String username);
    }
}
