/*
 * Builds a Recent entry from one reader row: entity type, view and target ids, a name, and a
 * creation time. A null reader throws ArgumentNullException.
 */
using System;
using Talnolio.Common;
using MobileClient.Data;

namespace MobileClient.Core.Model
{
    public class Recent
    {
        public string EntityTypeId { get; set; }

        public string ViewId { get; set; }

        public string TargetId { get; set; }

        public string Name { get; set; }

        public DateTime? Created { get; set; }

        public Recent(IDataReader reader)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");

            EntityTypeId = reader.GetText("idEntityTypeID");
            ViewId = reader.GetText("idViewID");
            TargetId = reader.GetText("idTargetID");
            Name = reader.GetText("sName");
            // Created is nullable, matching the nullable value that GetDateTime returns.
            Created = reader.GetDateTime("dtCreated");
        }
    }
}
