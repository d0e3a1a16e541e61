/*
 * Which of up to three buttons was chosen, or Cancel.
 */
namespace MobileClient.Core
{
    public enum MessageResult
    {
        Button1,
        Button2,
        Button3,
        Cancel,
    }
}
