/*
 * Describes a named resource attached to a view, with its type, URL and raw definitions. It is
 * built from a reader row or from setters, and ToString shows the name.
 */
using Talnolio.Common;
using MobileClient.Data;

namespace MobileClient.Core.Model
{
    public class Resource
    {
        public long? Id { get; set; }

        public string ViewId { get; set; }
        public long? Position { get; set; }

        public string Name { get; set; }
        public string Type { get; set; }
        public string Url { get; set; }
        public string Definitions { get; set; }

        public Resource()
        {
        }

        public Resource(IDataReader reader)
        {
            // A null reader yields an empty resource rather than an exception.
            if (reader == null)
                return;

            // Id and Position are nullable and are read with GetInteger, not with the Default
            // variant used elsewhere.
            Id = reader.GetInteger("idResourceID");
            ViewId = reader.GetText("idViewID");
            Position = reader.GetInteger("iPosno");
            Name = reader.GetText("sName");
            Type = reader.GetText("sType");
            Url = reader.GetText("sUrl");
            Definitions = reader.GetText("mDefinition");
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
