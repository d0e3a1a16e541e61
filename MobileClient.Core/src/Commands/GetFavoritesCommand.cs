/*
 * Reads every favorite row from the dialect's "get_favorites" query, which takes no parameters,
 * into Favorite objects.
 */
using System;
using System.Collections.Generic;
using MobileClient.Core.Connections;
using MobileClient.Core.Model;
using MobileClient.Core.Services;
using MobileClient.Data;

namespace MobileClient.Core.Commands {

    public class GetFavoritesCommand : SystemCommand
    {
        public GetFavoritesCommand()
            : base("get_favorites")
        {
        }

        public Favorite[] GetFavorites(MobileClient.Core.Connections.IConnection connection)
        {
            List<Favorite> favorites = new List<Favorite>();
            using (IDataReader favoriteReader = this.Query(connection, null))
            {
                while (favoriteReader.Read())
                {
                    try
                    {
                        // A row whose conversion throws goes to the error service and is skipped,
                        // and reading continues with the next row. The returned array can
                        // therefore hold fewer entries than the query produced rows.
                        favorites.Add(new Favorite(favoriteReader));
                    }
                    catch (Exception ex)
                    {
                        ApplicationManager.Current.ErrorService.HandleException(ex, false);
                    }
                }
            }

            return favorites.ToArray();
        }
    }

}
