/*
 * Declares Change, an internal model class that declares no members.
 */
namespace MobileClient.Core.Model
{
    class Change
    {
    }
}
