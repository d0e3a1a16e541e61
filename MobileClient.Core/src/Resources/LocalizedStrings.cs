namespace MobileClient.Core.Resources
{
	/// <summary>
	/// Exposes the localized versions of the resource
	/// </summary>
	public class LocalizedStrings
	{
		/// <summary>
		/// A single CoreResources instance is shared by every LocalizedStrings instance.
		/// </summary>
		static CoreResources localizedResources = new CoreResources();
		public CoreResources LocalizedResources
		{
			get { return localizedResources; }
		}
	}
}
