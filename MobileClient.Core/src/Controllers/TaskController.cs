/*
 * Holds a running task for display and shows its result's title as a one-line caption, raising
 * property notifications that keep bound views in step.
 */
using MobileClient.Core.Model;
using MobileClient.Data;
using MobileClient.Core.Commands;
using MobileClient.Core.Data;
using System.Threading.Tasks;
using MobileClient.Core.Controllers.Abstract;
using MobileClient.Core.Exceptions;
using MobileClient.Core.Connections;
using MobileClient.Data.Observable;
using MobileClient.Core.Tasks;

namespace MobileClient.Core.Controllers
{
    public class TaskController : Controller
    {
        #region Constructors

        public TaskController()
        {
        }

        #endregion

        #region Fields

        private MobileTask task;
        private ITaskResult taskResult;

        #endregion

        #region Public Properties

        /// <summary>
        /// Setting the task also takes over its TaskResult, or clears it for null; setting
        /// TaskResult directly leaves Task unchanged.
        /// </summary>
        public MobileTask Task
        {
            get { return task; }
            set
            {
                if (task == value)
                    return;
                task = value;
                OnPropertyChanged("Task");

                TaskResult = value == null ? null : value.TaskResult;
            }
        }

        public ITaskResult TaskResult
        {
            get { return taskResult; }
            set
            {
                if (taskResult == value)
                    return;
                taskResult = value;
                // CaptionRow1 is derived from the result's title, so it is announced together with
                // the result.
                OnPropertyChanged("TaskResult");
                OnPropertyChanged("CaptionRow1");
            }
        }

        public override CaptionType CaptionType
        {
            get { return CaptionType.OneLine; }
        }

        public override string CaptionRow1
        {
            get
            {
                if (TaskResult == null)
                    return null;
                return TaskResult.Title;
            }
        }

        public override string CaptionRow2
        {
            get { return null; }
        }

        public override object Icon
        {
            get { return null; }
        }

        #endregion
    }
}
