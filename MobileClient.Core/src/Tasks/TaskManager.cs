using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;

namespace MobileClient.Core.Tasks
{
	/// <summary>
	/// Manager for the execution of tasks.
	/// </summary>
	public class TaskManager
	{
		#region Private variables

		/// <summary>
		/// Every access is under a lock on this list, since tasks are added and removed from
		/// background threads.
		/// </summary>
		private LinkedList<MobileTask> runningTasks = new LinkedList<MobileTask>();

		#endregion

		#region Properties

		[Obsolete]
		public MobileTask[] RunningTasks
		{
			get
			{
				lock (runningTasks)
				{
					// A copy is returned so callers can enumerate it without holding the lock.
					return runningTasks.ToArray();
				}
			}
		}

        [Obsolete]
        public int RunningTasksCount
		{
			get
			{
                lock (runningTasks)
                {
                    return runningTasks.Count;
                }
			}
		}

		#endregion

		#region Events

		public event EventHandler<TaskStatusEventArgs> TaskStarted;
		public event EventHandler<TaskStatusEventArgs> TaskCompleted;

		#endregion

		#region Public methods

        /// <summary>
        /// Executes the given task. The task should not be already running.
        /// </summary>
        /// <param name="mobileTask">Task to execute</param>
        public async Task ExecuteTaskAsync(MobileTask mobileTask)
		{
			if (mobileTask == null)
			{
				throw new ArgumentNullException("mobileTask");
			}

			await ExecuteTaskAsyncInternal(mobileTask);
		}

        /// <summary>
        /// Executes the given task. The task should not be already running.
        /// </summary>
        /// <param name="mobileTask">Task to execute</param>
        /// <returns>Task result</returns>
        public async Task<T> ExecuteTaskAsync<T>(MobileTask<T> mobileTask) 
		{
            if (mobileTask == null)
            {
                throw new ArgumentNullException("mobileTask");
            }

            // The object result of the run is cast to the task's declared result type.
            return (T) await ExecuteTaskAsyncInternal(mobileTask);
		}

		#endregion

		#region Non-public methods

		/// <summary>
		/// Executes the given task. The task should not be already running.
		/// </summary>
		/// <param name="mobileTask">Task to execute</param>
        private Task<object> ExecuteTaskAsyncInternal(MobileTask mobileTask)
        {
            if (mobileTask == null)
            {
                throw new ArgumentNullException("mobileTask");
            }

			return ApplicationManager.OSManager.Run<object>(async delegate
			{
				try
				{
					lock (runningTasks)
					{
						runningTasks.AddLast(mobileTask);
					}
					OnTaskStarted(new TaskStatusEventArgs(mobileTask));
					return await mobileTask.ExecuteAsync();
				}
				finally
				{
					lock (runningTasks)
					{
						runningTasks.Remove(mobileTask);
					}
					OnTaskCompleted(new TaskStatusEventArgs(mobileTask));
				}
			}, 
			ThreadType.BackgroundThread);
        }

        #endregion

        #region Event invocation

        protected void OnTaskStarted(TaskStatusEventArgs e)
		{
			// Handlers run on the background thread that runs the task.
			if (TaskStarted != null)
			{
				TaskStarted(this, e);
			}
		}

		protected void OnTaskCompleted(TaskStatusEventArgs e)
		{
			if (TaskCompleted != null)
			{
				TaskCompleted(this, e);
			}
		}

		public virtual void AbortTasks()
		{
		}

		public virtual void AbortTasksAndWait()
		{
		}

		#endregion
	}
}
