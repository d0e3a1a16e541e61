/*
 * PageSize is a const of 100, so callers compile the value in.
 */
namespace MobileClient.Core.Data
{
    public static class PageManager
    {
        public const int PageSize = 100;
    }
}
