namespace MobileClient.Core.Services
{
    /// <summary>
    /// Marks the server services a service creator makes.
    /// </summary>
    public interface IService
    {
    }
}
