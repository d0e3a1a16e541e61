/*
 * Application kinds: ProductKey or Dynamics.
 */
namespace MobileClient.Core.Model
{
    public enum ApplicationType
    {
        ProductKey,
        Dynamics,
    }
}
