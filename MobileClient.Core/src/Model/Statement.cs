/*
 * Holds one configured statement for a view event: its SQL or script text, target table and key,
 * semicolon-separated field values, raw definitions and a StatementType. The reader constructor
 * decides the type in one of two ways. When the row has a non-null sStatementType, that text must
 * parse into StatementType. Otherwise the type is derived from the event name, so rows without
 * that column still load.
 */
using System;
using MobileClient.Core.Exceptions;
using MobileClient.Data;
using Talnolio.Common;

namespace MobileClient.Core.Model
{
    public class Statement
    {
        public string EntityTypeId { get; set; }
        public string ViewId { get; set; }
        public long Position { get; set; }
        public string Event { get; set; }

        public string TableName { get; set; }
        public string KeyField { get; set; }

        public string Sql { get; set; }
        public string[] FieldValues { get; set; }
        public string Definitions { get; set; }
        public StatementType StatementType { get; set; }

        public Statement(IDataReader reader)
        {
            EntityTypeId = reader.GetText("idEntityTypeID");
            ViewId = reader.GetText("idViewID");
            Position = reader.GetIntegerDefault("iPosno");
            Event = reader.GetText("sEvent");

            TableName = reader.GetText("sTableName");
            KeyField = reader.GetText("sKeyField");

            Sql = reader.GetText("mStatement");
            string fieldValues = reader.GetText("mFieldValues");
            // Split keeps empty entries, so a;b; gives a, b and an empty third entry. A null
            // column leaves FieldValues null.
            if (fieldValues != null)
                FieldValues = fieldValues.Split(';');
            Definitions = reader.GetText("mDefinitions");
            string statementType = null;
            // GetText is called only when the column exists. Rows from a layout without it fall
            // through to the event-based default below.
            if (reader.HasField("sStatementType"))
            {
                statementType = reader.GetText("sStatementType");
            }
            // For backwards compatibility
            if (statementType == null)
            {
                // Default to Query
                StatementType = StatementType.Query;
                // The four events validate, onviewloaded, onitemselected and onitemdeselected,
                // matched case-insensitively, become JavaScript. Any other event, including a null
                // one, stays Query. For example, OnViewLoaded gives JavaScript, while save gives
                // Query.
                if (string.Equals(Event, "validate", StringComparison.OrdinalIgnoreCase))
                {
                    // Validate events must be converted to JavaScript
                    StatementType = StatementType.JavaScript;
                }
                else if (string.Equals(Event, "onviewloaded", StringComparison.OrdinalIgnoreCase))
                {
                    // Onviewloaded events must be converted to JavaScript
                    StatementType = StatementType.JavaScript;
                }
                else if (string.Equals(Event, "onitemselected", StringComparison.OrdinalIgnoreCase))
                {
                    // Onitemselected events must be converted to JavaScript
                    StatementType = StatementType.JavaScript;
                }
                else if (string.Equals(Event, "onitemdeselected", StringComparison.OrdinalIgnoreCase))
                {
                    // Onitemdeselected events must be converted to JavaScript
                    StatementType = StatementType.JavaScript;
                }
            }
            else
            {
                StatementType type;
                // Enum.TryParse ignores case here and also accepts a digit string as that numeric
                // value. Anything unparseable throws a ConfigurationException naming the value and
                // the event.
                if (Enum.TryParse(statementType, true, out type))
                {
                    StatementType = type;
                }
                else
                {
                    throw new ConfigurationException(string.Format("Invalid statement type: {0} (event: {1})", statementType, Event));
                }
            }
        }
    }
}
