/*
 * Exposes a controller's data table and whether that table has been loaded.
 */
using System;

namespace MobileClient.Core.Controllers
{
    public interface IDataController
    {
        Boolean DataLoaded { get; }

        MobileClient.Data.DataTable Table { get; }
    }
}
