/*
 * Describes how one field of a view is laid out and edited, and is filled either through setters
 * or from one reader row. The reader constructor copies the text and integer columns, turns the
 * integer read-only flag into a bool, and parses the data type column into FieldType. It rejects
 * any row whose type does not parse. GetDefinitions turns the raw Definitions text into a
 * Definitions object on demand.
 */
using System;
using Talnolio.Common;
using MobileClient.Data;
using MobileClient.Core.Exceptions;

namespace MobileClient.Core.Model
{
    public class FieldMapping
    {
        public string Id { get; set; }
        public string ViewId { get; set; }
        public string FieldName { get; set; }
        public long Position { get; set; }
        public long Group { get; set; }
        public long Column { get; set; }
        public long Row { get; set; }
        public string Editmask { get; set; }
        public string Viewmask { get; set; }
        public string Caption { get; set; }
        public string Defaultvalue { get; set; }
        public string Definitions { get; set; }
        public string Requirements { get; set; }
        public bool ReadOnly { get; set; }
        public FieldType Type { get; set; }

        public FieldMapping()
        {
        }

        public FieldMapping(IDataReader reader)
        {
            Id = reader.GetText("idFieldMappingID");
            FieldName = reader.GetText("sFieldName");
            ViewId = reader.GetText("idViewID");
            Caption = reader.GetText("sCaption");
            Editmask = reader.GetText("sEditMask");
            Viewmask = reader.GetText("sViewMask");
            Group = reader.GetIntegerDefault("iGroup");
            Position = reader.GetIntegerDefault("iPosno");
            Row = reader.GetIntegerDefault("iRow");
            Column = reader.GetIntegerDefault("iColumn");
            Defaultvalue = reader.GetText("sDefaultValue");
            Requirements = reader.GetText("mRequirements");
            // Any non-zero value counts as read-only: 1 or -1 give true, and only 0 gives false.
            ReadOnly = reader.GetIntegerDefault("bReadOnly") != 0;
            Definitions = reader.GetText("mDefinitions");
            string datatype = reader.GetText("sDataType");
            FieldType type;
            // An unparseable sDataType stops construction with a ConfigurationException that names
            // both the bad value and the mapping Id, so no half-built mapping is returned for that
            // row.
            if(EnumHelper.TryParse(datatype, true, out type))
            {
                Type = type;
            }
            else
            {
                throw new ConfigurationException(string.Format("Invalid field type: {0} (id: {1})", datatype, Id));
            }
        }

        public override string ToString()
        {
            return this.FieldName;
        }

        /// <summary>
        /// Builds a new Definitions from the stored text on every call, so an edit to the
        /// Definitions property shows up in the next call.
        /// </summary>
        public Definitions GetDefinitions()
        {
            return new Definitions(Definitions);
        }
    }
}
