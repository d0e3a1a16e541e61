/*
 * Holds a user's attributes, privileges, session ID, user data and user ID; every property is
 * virtual so subclasses can override it.
 */
namespace MobileClient.Core.Services
{
	/// <summary>
	/// User attributes.
	/// </summary>
	public class UserInfo
	{
        public virtual object[] Attributes { get; set; }
        public virtual string[] Privileges { get; set; }
        public virtual string SessionID { get; set; }
        public virtual byte[] UserData { get; set; }
        public virtual string UserID { get; set; }
	}
}
