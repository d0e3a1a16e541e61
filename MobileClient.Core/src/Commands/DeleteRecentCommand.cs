/*
 * Deletes recent-item rows for an entity type and a view whose target either equals the given
 * value or begins with it followed by an ampersand.
 */
using System;

namespace MobileClient.Core.Commands {
    public class DeleteRecentCommand : UserCommand
    {
        public DeleteRecentCommand()
            : base("DELETE FROM system_recents WHERE idEntityTypeID = ? AND idViewID = ? AND (idTargetID = ? OR idTargetID LIKE ? || '&%' COLLATE binary)")
        {}

        /// <summary>
        /// target is bound twice, once for the equality test and once as the LIKE prefix. With
        /// target "42", rows "42" and "42&amp;x" match but "420" does not. target itself is not
        /// null-checked.
        /// </summary>
        public void DeleteRecent(MobileClient.Core.Connections.IConnection connection, string entityTypeId, string viewId, string target)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");
            if (entityTypeId == null)
                throw new ArgumentNullException("entityTypeId");
            if (viewId == null)
                throw new ArgumentNullException("viewId");

            MobileClient.Core.Parameter parameter = new Parameter();
            parameter.Add(entityTypeId);
            parameter.Add(viewId);
            parameter.Add(target);
            parameter.Add(target);
            this.Execute(connection, parameter);
        }
    }
}
