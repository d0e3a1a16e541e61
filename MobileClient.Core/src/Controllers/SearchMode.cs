/*
 * Three search states: no search, normal search or super search.
 */
namespace MobileClient.Core.Controllers
{
    public enum SearchMode
    {
        NoSearch,
        Search,
        SuperSearch,
    }
}
