/*
 * Async login with user name and password returning UserInfo, plus logout.
 */
using System;
using System.Threading.Tasks;

namespace MobileClient.Core.Services
{
    public interface ILoginService : IService
    {
        Task<UserInfo> LoginAsync(String username, String password);
        Task LogoutAsync();
    }
}
