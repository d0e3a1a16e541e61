namespace MobileClient.Core.Services
{
    /// <summary>
    /// Data service of a server; no service creator provides one yet.
    /// </summary>
    public interface IDataService : IService
    {
    }
}
