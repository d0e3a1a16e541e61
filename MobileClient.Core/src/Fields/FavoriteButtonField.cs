/*
 * Saves the current detail view as a favorite: it opens a data connection, builds a caption and a
 * serialized history, and inserts them with the view's entity type and id.
 */
using MobileClient.Core.Commands;
using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Model;
using MobileClient.Data;

namespace MobileClient.Core.Fields
{
    public class FavoriteButtonField : ButtonField, IActionField
    {
        internal FavoriteButtonField(FieldMapping field, ViewController controller)
            : base(field, controller)
        {
        }

        public override void Action(DataRow row)
        {
            // Only a detail controller supplies the connection, caption and history used below, so
            // any other controller raises a configuration error.
            if (!(Controller is DetailController))
            {
                throw new ConfigurationException("Unable to execute button: No detail controller");
            }
            var detailController = (DetailController)Controller;
            // The connection is disposed after the insert, even if the insert throws.
            using (var connection = detailController.CreateDataConnection())
            {
                var bookmarkCaption = detailController.GetBookmarkCaption();
                detailController.HistoryMvvm.Serialize(detailController.View.KeyColumn, true);
                // The stored history is the form serialized with the false flag, keyed by the
                // view's key column.
                var historyMvvmSerialized = detailController.HistoryMvvm.Serialize(detailController.View.KeyColumn, false);
                new InsertFavoriteCommand().InsertFavorite(connection, detailController.View.EntityTypeId,
                    detailController.View.Id,
                    historyMvvmSerialized, bookmarkCaption);
            }
        }
    }
}
