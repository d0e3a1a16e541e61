/*
 * Lists every entry of one lookup from "get_lookup_values", mapping "sValue" to Value and
 * "idCodeID" to ID for each row.
 */
using MobileClient.Core.Fields;
using System.Collections.Generic;
using MobileClient.Data;
using MobileClient.Core.Connections;

namespace MobileClient.Core.Commands {
    public class LookupValuesCommand : SystemCommand
    {
        public LookupValuesCommand() : base("get_lookup_values")
        {}

        public LookupValue[] GetValues(MobileClient.Core.Connections.IConnection connection, string lookupId)
        {
            List<LookupValue> lookupValues = new List<LookupValue>();

            // lookupId is the only parameter, and it is wrapped in a single-value store rather
            // than a Parameter list. No rows give an empty array.
            using (IDataReader valueReader = this.Query(connection, SimpleParameterStore.CreateSingleParameterStore(lookupId)))
            {
                while (valueReader.Read())
                {
                    LookupValue lookupValue = new LookupValue();
                    lookupValue.Value = DataConverter.GetText(valueReader, "sValue");
                    lookupValue.ID = DataConverter.GetText(valueReader, "idCodeID");
                    lookupValues.Add(lookupValue);
                }
            }

            return lookupValues.ToArray();
        }
    }
}
