using System;

using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Resources;
using MobileClient.Data;

namespace MobileClient.Core.Fields
{
    /// <summary>
    /// Represents a field holding size of the document
    /// </summary>
    public class DocumentSizeField : Field
    {
        string sizeField;

        public DocumentSizeField(Controller controller, string sizeField)
            : base(controller)
        {
            if (sizeField == null)
                throw new System.ArgumentNullException("sizeField");

            this.sizeField = sizeField;
        }

        /// <summary>
        /// Returns the document size formatted for display in human-readable format
        /// </summary>
        /// <param name="row">Row holding data for this field</param>
        /// <param name="index">Not used</param>
        /// <returns>Document size formatted for display, or null if no value available</returns>
        public override string GetDisplayText(DataRow row, int index)
        {
            // A null value shows nothing. Each step divides by 1024 until the value is below 1024
            // or is in megabytes. Example: 1536000 bytes gives 1500 KB, then 1.46 MB.
            long? size = row.GetInteger(sizeField);

            if (!size.HasValue)
                return null;

            double sizeVal = size.Value;
            string sizeFormat = CoreResources.FileSizeBytes;

            if (sizeVal >= 1024)
            {
                sizeVal /= 1024;
                sizeFormat = CoreResources.FileSizeKiloBytes;
            }
                
            if (sizeVal >= 1024)
            {
                sizeVal /= 1024;
                sizeFormat = CoreResources.FileSizeMegaBytes;
            }

            // The resource string is the format and takes the rounded number as its first
            // argument.
            return String.Format(sizeFormat, Math.Round(sizeVal, 2));
        }
    }
}
