/*
 * User kinds: User, Configurator or Developer.
 */
namespace MobileClient.Core
{
    public enum UserTypes
    {
        User,
        Configurator,
        Developer,
    }
}
