/*
 * Holds one filter choice read from a reader row: the value column, kept as whatever object the
 * reader returns, and its caption text.
 */
using MobileClient.Data;

namespace MobileClient.Core.Model
{
    public class FilterValue
    {
        public object Value { get; set; }
        public string Caption { get; set; }

        public FilterValue(IDataReader reader)
        {
            Value = reader[reader.GetFieldIndex("value")];
            Caption = reader.GetText("caption");
        }
    }
}
