/*
 * Wraps one data row with a label column and a value column. It reads the label as text and the
 * value as a real number on every access, so it always reflects the row's current contents.
 */
using System;
using MobileClient.Data;


namespace MobileClient.Core.ViewModels
{
    public class ChartDataRow
    {
        private DataRow row;
        private string labelField;
        private string valueField;

        public string Label
        {
            get { return DataConverter.GetText(this.row, this.labelField); }
        }

        public double Value
        {
            get { return DataConverter.GetRealDefault(this.row, this.valueField); }
        }

        public ChartDataRow(DataRow row, string labelField, string valueField)
        {
            if(row==null)
                throw new ArgumentNullException("row");
            if (labelField == null)
                throw new ArgumentNullException("labelField");
            if (valueField == null)
                throw new ArgumentNullException("valueField");

            this.row = row;
            this.labelField = labelField;
            this.valueField = valueField;
        }

        /// <summary>
        /// Gives callers the underlying row, for example to reach columns other than the label and
        /// value.
        /// </summary>
        public DataRow GetRow()
        {
            return row;
        }
    }
}
