/*
 * Anything that can run a search when asked.
 */
namespace MobileClient.Core
{
	public interface ISearchable
	{
		void PerformSearch();
	}
}
