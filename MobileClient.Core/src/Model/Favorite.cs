/*
 * Builds a Favorite from one reader row by copying its entity type, view, target, name and
 * position columns into settable properties. A null reader throws ArgumentNullException.
 */
using System;
using MobileClient.Data;

namespace MobileClient.Core.Model
{
    public class Favorite
    {
        public string EntityTypeId { get; set; }

        public string ViewId { get; set; }

        public string TargetId { get; set; }

        public string Name { get; set; }

        public long Position { get; set; }

        public Favorite(IDataReader reader)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");

            EntityTypeId = reader.GetText("idEntityTypeID");
            ViewId = reader.GetText("idViewID");
            TargetId = reader.GetText("idTargetID");
            Name = reader.GetText("sName");
            // Position is the only integer column here and is read through GetIntegerDefault; the
            // other four are text columns.
            Position = reader.GetIntegerDefault("iPosno");
        }
    }
}
