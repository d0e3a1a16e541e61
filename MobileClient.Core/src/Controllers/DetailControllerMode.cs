/*
 * Two detail controller modes: Normal and NewRow.
 */
namespace MobileClient.Core.Controllers
{
    public enum DetailControllerMode
    {
        Normal,
        NewRow,
    }
}
