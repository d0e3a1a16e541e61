/*
 * Shows a row's string column and, when activated, loads and opens a service document whose key is
 * read from the row. The KEY definition names the key column. If loading takes longer than half a
 * second, a blocking progress view appears and is hidden afterwards. Any failure is reported
 * through the error service.
 */
using System;
using System.Threading.Tasks;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Documents;
using MobileClient.Core.Model;
using MobileClient.Core.Resources;
using MobileClient.Core.Tasks;
using MobileClient.Data;

namespace MobileClient.Core.Fields
{
    public class LazyField : MappedField, IActionField
    {
        private const string LAZY_KEY = "KEY";

        /// <summary>
        /// Prevents a second load from starting while one is running. The finally block resets it
        /// whether the load succeeds or fails.
        /// </summary>
        bool isLoading = false;
        internal LazyField(FieldMapping field, ViewController controller) : base(field, controller)
        {
        }



        public override string GetDisplayText(DataRow row, int index)
        {
            if (row == null)
                return null;
            else
                return row[FieldMapping.FieldName] as string;
        }

        /// <summary>
        /// Because this is async void, no exception can reach the caller, so every failure is
        /// caught below and shown to the user.
        /// </summary>
        public async void Action(DataRow row)
        {
            try
            {
                if (isLoading)
                    return;
                isLoading = true;
                var keyColumnName = Definitions[LAZY_KEY];
                var lazyKey = row[keyColumnName] as string;
                var document = new ServiceDocument(Controller.AppManager.Application, lazyKey, null);
                bool taskViewVisible = false;
                Exception ex = null;
                try
                {
                    var loadTask = Controller.AppManager.DocumentManager.LoadDocumentAsync(document, false);
                    // Waits up to 500 ms so fast loads never flash the blocking view; for example,
                    // a 200 ms load completes first and skips it.
                    await Task.WhenAny(loadTask, Task.Delay(500));
                    if (!loadTask.IsCompleted)
                    {
                        await Controller.ActionHandler.ShowBlockingTaskAsync(loadTask,
                            new TaskResult(CoreResources.DocumentLoading, false, false));
                        taskViewVisible = true;
                    }
                    // Awaiting the load rethrows any load failure, which is captured in ex.
                    await loadTask;
                }
                catch (Exception exception)
                {
                    ex = exception;
                }
                finally
                {
                    isLoading = false;
                }

                // Hides the blocking view before rethrowing so an error never leaves it on screen.
                if (taskViewVisible)
                {
                    await Controller.ActionHandler.HideBlockingTaskAsync();
                }
                if (ex != null)
                    throw ex;

                Controller.ActionHandler.ShowDocumentForControllerId(document, Controller.ToString(), Controller);
            }
            catch (Exception exception)
            {
                Controller.AppManager.ErrorService.ShowException(exception);
            }
        }
    }
}
