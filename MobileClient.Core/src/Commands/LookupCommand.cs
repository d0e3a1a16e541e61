/*
 * Reads a single lookup entry, identified by a lookup ID and a code ID, through the dialect's
 * "get_lookup" query.
 */
namespace MobileClient.Core.Commands {
    public class LookupCommand : SystemCommand
    {
        public LookupCommand() : base("get_lookup") { }

        /// <summary>
        /// Returns only the value text, or null when no entry matches.
        /// </summary>
        public string GetLookupValueText(MobileClient.Core.Connections.IConnection connection, string lookupId, string codeId)
        {
            MobileClient.Core.Fields.LookupValue lookupValue = this.GetLookupValue(connection, lookupId, codeId);
            if (lookupValue != null)
                return lookupValue.Value;

            return null;
        }

        public MobileClient.Core.Fields.LookupValue GetLookupValue(MobileClient.Core.Connections.IConnection connection, string lookupId, string codeId)
        {
            MobileClient.Core.Parameter parameter = new Parameter();
            parameter.Add(lookupId);
            parameter.Add(codeId);
            using (MobileClient.Data.IDataReader lookupReader = this.Query(connection, parameter))
            {
                // Only the first row is used: "sValue" becomes Value and "idCodeID" becomes ID.
                // When no row comes back the method returns null rather than throwing. A null
                // connection is rejected by the inherited Query.
                if (lookupReader.Read())
                    return new MobileClient.Core.Fields.LookupValue()
                    {
                        Value = MobileClient.Data.DataConverter.GetText(lookupReader, "sValue"),
                        ID = MobileClient.Data.DataConverter.GetText(lookupReader, "idCodeID")
                    };
            }

            return null;
        }
    }
}
