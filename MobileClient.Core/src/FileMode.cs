/*
 * Numbering starts at 1, running from CreateNew 1 to Append 6.
 */
namespace MobileClient.Core
{
    public enum FileMode
    {
        CreateNew = 1,
        Create,
        Open,
        OpenOrCreate,
        Truncate,
        Append
    }
}
