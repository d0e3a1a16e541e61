using System;
using System.Threading;
using MobileClient.Core.Commands.Global;
using MobileClient.Core.Controllers;
using MobileClient.Core.Controllers.Abstract;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MobileClient.Core.Tasks
{
	/// <summary>
	/// The default implementation for <see cref="T:MobileClient.Core.Tasks.TaskManager"/>. It manages the instantiation and execution of tasks.
	/// </summary>
	public class ApplicationTaskManager : TaskManager
	{
		/// <summary>
		/// Gets the application manager.
		/// </summary>
		protected ApplicationManager AppManager { get; private set; }

		/// <summary>
		/// Gets the task factory.
		/// </summary>
		protected TaskFactory TaskFactory { get; private set; }

		// the semaphore that is responsible for preventing simultaneous execution of tasks
		SemaphoreSlim semaphore = new SemaphoreSlim (1);
		/// <summary>
		/// Holds tasks from enqueue until they finish, so FindTask can see waiting and running
		/// tasks.
		/// </summary>
		LinkedList<MobileTask> queuedTasks = new LinkedList<MobileTask>();
		object syncObject = new object ();

		public ApplicationTaskManager (ApplicationManager appManager)
		{
			if (appManager == null) {
				throw new ArgumentNullException ("appManager");
			}
            AppManager = appManager;
            TaskFactory = new TaskFactory(appManager);
		}

		/// <summary>
		/// Checks the database for any task requests and executes them. Returns once the requests are executed.
		/// </summary>
		/// <returns>true if all the tasks are completed successfully; otherwise false.</returns>
		internal async Task<bool> ExecuteTaskRequestsAsync ()
		{
			// The connection stays open for the whole run, including deletion of each finished
			// request.
			using (var connection = ApplicationManager.globalConnectionFactory.CreateLocalConnection()) {
				// get task requests
				var requests = new GetTaskRequestsCommand ().GetTaskRequests (connection, AppManager.Application.ID);
				// if no requests were found, return
				if (requests.Length == 0) {
					// No requests means nothing failed; the progress view is never shown.
					return true;
				}

				// create a task manager view
				var taskController = new TaskController ();

				// show the view
				ApplicationManager.globalActionHandler.ShowController (taskController);

				// define this variable whether we have had errors or not
				Exception exception = null;

				// The first failure stops the loop. Requests from that point on are not deleted
				// and stay for the retry.
				try {
					// Execute the tasks. This will also destroy the task requests in case of success.
					foreach (var request in requests) {
						// Each task is awaited before the next is created, so requests run in
						// their stored order.
						var task = TaskFactory.CreateTask (request.TaskName);
						taskController.Task = task;
						await ExecuteTaskAsync(task);

						// delete the task
						new DeleteTaskRequestCommand ().DeleteTaskRequest (connection, AppManager.Application.ID, request);
					}
				} catch (Exception ex) {
					exception = ex;
				}

					
				// present errors (and ask the user to retry the tasks)
				if (exception != null) {
					// present
					await AppManager.ErrorService.ShowExceptionAsync (exception);

					// hide the progress panel
                    var actionHandler = await taskController.ActionHandlerAsync;
                    // The progress view is closed only on failure.
                    actionHandler.GoBack();

					// return false to suggest the consumer that these tasks should be re-requested
					return false;
				}

				// we finished without errors, return true
				return true;
			}
		}

		/// <summary>
		/// Async void, so callers cannot await completion and only the null check reaches them.
		/// </summary>
		public async void EnqueueTask(MobileTask task) {
			if (task == null) {
				throw new ArgumentNullException ("task");
			}
			lock (syncObject) {
				// Added before waiting, so FindTask sees the task while it is still waiting for
				// its turn.
				queuedTasks.AddLast (task);
			}

			// start the queued task after the semaphore is available
			await semaphore.WaitAsync ();
			// The single-slot semaphore runs tasks one at a time, and finally always lets the next
			// one in.
			try {
                Exception exception = null;

				// run the tasks
				try {
					await ExecuteTaskAsync (task);
				} catch (Exception ex) {
                    // Tasks with their own error handler fail silently here.
                    exception = ex;
				}

				// present errors (ask the user to retry the tasks if wanted)
                if (exception != null && !task.HasErrorHandler()) {
					// present
					await AppManager.ErrorService.ShowExceptionAsync (exception);
				}

				// Removed only after any error dialog has been shown.
				lock (syncObject) {
					queuedTasks.Remove (task);
				}
			} finally {
				// allow the next task to run
				semaphore.Release ();
			}

		}

        /// <summary>
        /// Finds the task with the specified type, if such task exists.
        /// </summary>
        /// <returns>The task, if found; otherwise null.</returns>
        /// <param name="taskType">The task type to locate.</param>
        public MobileTask FindTask(Type taskType)
        {
            // Matches tasks whose type is taskType or one of its base types, and returns the
            // earliest queued; a null taskType throws.
            lock (syncObject)
            {
                return queuedTasks.Where(item => item.GetType().GetTypeInfo().IsAssignableFrom(taskType.GetTypeInfo())).FirstOrDefault();
            }
        }
	}
}
