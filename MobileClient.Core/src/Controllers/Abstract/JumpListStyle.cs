/*
 * Two jump list presentations: a grid or a list.
 */
namespace MobileClient.Core.Controllers.Abstract
{
    public enum JumpListStyle
    {
        Grid,
        List,
    }
}
