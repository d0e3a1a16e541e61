using System.Linq;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Controllers;
using MobileClient.Core.Model;
using MobileClient.Data;

namespace MobileClient.Core
{
    /// <summary>
    /// Send mail helper class
    /// </summary>
    public class SendMailHelper
    {
        public SendMailHelper()
        {

        }

        /// <summary>
        /// Open OS mail module with parameters or calls the system manager with mail module opening proccedure
        /// </summary>
        /// <param name="toAddress">To mail address</param>
        /// <param name="viewController">viewcontroller to use to modify mail</param>
        /// <param name="fieldMapping">fieldMapping to use to modify mail</param>
        /// <param name="dataRow">Used to get mail parameters</param>
        /// <param name="data">Mail attachments with their names</param>
        public void Send(string toAddress, ViewController viewController, FieldMapping fieldMapping, DataRow dataRow, AttachmentData[] data = null)
        {
            // Everything stays null when no view controller is given, so the mail module gets only
            // the recipient.
            string subject = null, body = null;
            string[] to = null, cc = null, bcc = null;
            if (viewController != null)
            {
                subject = viewController.EventHandler.GetMailSubject(fieldMapping, dataRow);
                body = viewController.EventHandler.GetMailBody(fieldMapping, dataRow);
                to = viewController.EventHandler.GetMailTo(fieldMapping, dataRow);
                cc = viewController.EventHandler.GetMailCc(fieldMapping, dataRow);
                bcc = viewController.EventHandler.GetMailBcc(fieldMapping, dataRow);
            }
            // Union puts toAddress first and drops duplicates, so an address that the handler also
            // returns appears once.
            if (to != null)
            {
                // A null toAddress is kept as an entry when the handler returns recipients.
                to = (new string[] {toAddress}).Union(to).ToArray();
            }
            else if (toAddress != null)
            {
                // With neither a handler list nor toAddress, to stays null.
                to = new string[] { toAddress };
            }
            // Hands off to the system manager even when every field is null.
            ApplicationManager.Current.SystemManager.Mail(subject, body, to, cc, bcc, data);
        }
    }
}
