/*
 * Inserts one favorite through the dialect's "insert_favorite" text.
 */
using System;

namespace MobileClient.Core.Commands {
    public class InsertFavoriteCommand : SystemCommand
    {
        public InsertFavoriteCommand()
            : base("insert_favorite")
        {}

        public void InsertFavorite(MobileClient.Core.Connections.IConnection connection, string entityTypeId, string viewId, string target, string name)
        {
            if (connection == null)
                throw new ArgumentNullException("connection");
            if (entityTypeId == null)
                throw new ArgumentNullException("entityTypeId");
            if (viewId == null)
                throw new ArgumentNullException("viewId");

            // Values are bound in the order entity type, view, target, name, which must match the
            // template's placeholders. Only the first two are null-checked.
            MobileClient.Core.Parameter parameter = new Parameter();
            parameter.Add(entityTypeId);
            parameter.Add(viewId);
            parameter.Add(target);
            parameter.Add(name);
            this.Execute(connection, parameter);
        }
    }
}
