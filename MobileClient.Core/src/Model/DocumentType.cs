/*
 * Document sources: BLOB, URL or SERVICE.
 */
namespace MobileClient.Core.Model
{
    public enum DocumentType
    {
        BLOB,
        URL,
        SERVICE,
    }
}
