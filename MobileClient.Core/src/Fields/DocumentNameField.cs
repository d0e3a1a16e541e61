using MobileClient.Core.Controllers.Abstract;
using MobileClient.Data;

namespace MobileClient.Core.Fields
{
    /// <summary>
    /// Represents a field holding a document name, taken from a display name column
    /// </summary>
    public class DocumentNameField : Field
    {
        string screenNameField;

        /// <summary>
        /// A null column name is rejected here, so it need not be checked when text is displayed.
        /// </summary>
        public DocumentNameField(Controller controller, string screenNameField)
            : base(controller)
        {
            if (screenNameField == null)
                throw new System.ArgumentNullException("screenNameField");
            this.screenNameField = screenNameField;
        }

        /// <summary>
        /// Returns the displayed name of the document
        /// </summary>
        /// <param name="row">Row holding the data</param>
        /// <param name="index">Not used</param>
        /// <returns>Displayed name of the document</returns>
        public override string GetDisplayText(DataRow row, int index)
        {
            // A null value in the column gives null display text.
            return row.GetText(screenNameField);
        }
    }
}
