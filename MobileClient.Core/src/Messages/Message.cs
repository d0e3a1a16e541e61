/*
 * Root message type: a subscription made for Message matches every subclass.
 */
namespace MobileClient.Core.Messages
{
    public class Message
    {
        public Message()
        {
        }
    }
}
