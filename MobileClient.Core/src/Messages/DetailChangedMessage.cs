/*
 * Message with no payload; subscribers select it by its type alone.
 */
namespace MobileClient.Core.Messages
{
    public class DetailChangedMessage : Message
    {
        public DetailChangedMessage() : base()
        {
        }
    }
}
