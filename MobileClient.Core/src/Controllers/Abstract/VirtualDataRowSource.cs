using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using MobileClient.Core.Commands;
using MobileClient.Core.Connections;
using MobileClient.Core.Data;
using MobileClient.Data;

namespace MobileClient.Core.Controllers.Abstract
{
    /// <summary>
    /// Rows of a virtual table, read page by page with the load's command and parameters when
    /// they are asked for.
    /// </summary>
    public class VirtualDataRowSource : DataRowSource
    {
        private DataController controller;
        private Command command;
        private IParameterStore parameters;
        private PageManager<DataRow> pageManager;

        internal VirtualDataRowSource(DataTable table, DataController controller, Command command, IParameterStore parameters)
            : base(table)
        {
            if (controller == null)
                throw new ArgumentNullException("controller");
            if (command == null)
                throw new ArgumentNullException("command");

            this.controller = controller;
            this.command = command;
            this.parameters = parameters;
            this.pageManager = new PageManager<DataRow>(LoadPage);
        }

        /// <summary>
        /// Completes when the row's page has been read; an index past the last row fails.
        /// </summary>
        public Task<DataRow> GetItemAsync(int index)
        {
            return pageManager.GetItemAsync(index);
        }

        /// <summary>
        /// Reads the page on a background thread and fills it on the main thread; the page counts
        /// as loaded even when reading failed, so waiting readers do not hang.
        /// </summary>
        private void LoadPage(Page<DataRow> page)
        {
            ApplicationManager.OSManager.RunOnBackgroundThread(() =>
            {
                var rows = new List<DataRow>();
                try
                {
                    using (var connection = controller.CreateDataConnection())
                    {
                        using (var reader = new ChunkCommand(command, page.PageIndex, PageManager.PageSize).Query(connection, parameters))
                        {
                            while (reader.Read())
                                rows.Add(Table.NewRow(reader));
                        }
                    }
                }
                catch (Exception ex)
                {
                    controller.AppManager.ErrorService.HandleException(ex, false);
                }
                finally
                {
                    ApplicationManager.OSManager.RunOnMainThread(() =>
                    {
                        foreach (var row in rows)
                            page.Add(row);
                        page.SetPageLoaded();
                    }, false);
                }
            }, false);
        }
    }
}
