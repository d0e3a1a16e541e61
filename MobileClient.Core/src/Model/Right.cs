/*
 * Row rights: NEW, UPDATE or DELETE.
 */
namespace MobileClient.Core.Model
{
    public enum Right
    {
        NEW,
        UPDATE,
        DELETE
    }
}
