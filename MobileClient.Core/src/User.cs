/*
 * Carries only the user's type, as a UserTypes value with a public setter.
 */
namespace MobileClient.Core
{
    public class User
    {
        public UserTypes UserType { get; set; }
    }
}
