/*
 * Base for background jobs that report to the UI through a TaskResult built from Title,
 * HasProgress and HasStatusText. ExecuteAsync raises TaskStarted, runs InternalExecuteAsync and
 * raises TaskCompleted. If the work throws, it raises TaskFailed and rethrows instead. Progress
 * and status changes are posted to the main thread. The generic subclass keeps the value from
 * InternalExecuteResultAsync and returns it from ExecuteAsync; the plain class returns null.
 */
using System;
using System.Threading.Tasks;

namespace MobileClient.Core.Tasks
{
    public abstract class MobileTask<T> : MobileTask
    {
        protected abstract Task<T> InternalExecuteResultAsync();

        private T result;

        /// <summary>
        /// The base call runs the overriding InternalExecuteAsync below, which stores result, so
        /// the field is set before it is returned. If the work throws, the exception propagates and
        /// no value is returned.
        /// </summary>
        internal override async Task<object> ExecuteAsync()
        {
            await base.ExecuteAsync();
            return this.result;
        }

        protected override async Task InternalExecuteAsync()
        {
            this.result = await this.InternalExecuteResultAsync();
        }
    }

    public abstract class MobileTask
    {
        public abstract string Title { get; }
        public abstract bool HasProgress { get; }
        public abstract bool HasStatusText { get; }
        protected TaskResult taskResult;
        public event EventHandler TaskStarted;
        public event EventHandler TaskCompleted;
        public event EventHandler<Exception> TaskFailed;

        public ITaskResult TaskResult
        {
            get
            {
                return this.taskResult;
            }
        }

        /// <summary>
        /// CreateTaskResult runs here, before any subclass constructor body. The overrides of
        /// Title, HasProgress and HasStatusText must therefore not depend on fields that a subclass
        /// constructor sets.
        /// </summary>
        public MobileTask()
        {
            this.CreateTaskResult();
        }

        protected virtual void CreateTaskResult()
        {
            this.taskResult = new TaskResult(this.Title, this.HasProgress, this.HasStatusText);
        }

        protected abstract Task InternalExecuteAsync();

        internal virtual async Task<object> ExecuteAsync()
        {
            try
            {
                if (this.TaskStarted != null)
                {
                    this.TaskStarted(this, EventArgs.Empty);
                }

                await this.InternalExecuteAsync();

                if (this.TaskCompleted != null)
                {
                    this.TaskCompleted(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                if (this.TaskFailed != null)
                {
                    this.TaskFailed(this, ex);
                }

                throw ex;
            }

            return null;
        }

        /// <summary>
        /// The task returned by RunOnMainThread is not awaited here or in the two methods below, so
        /// the change can land after the caller has moved on.
        /// </summary>
        protected virtual void UpdateTaskResult(double progress, string statusText)
        {
            ApplicationManager.OSManager.RunOnMainThread(() =>
            {
                this.taskResult.Progress = progress;
                this.taskResult.StatusText = statusText;
		    });
        }

        protected void UpdateProgress(double progress)
        {
			ApplicationManager.OSManager.RunOnMainThread(() =>
			{
				this.taskResult.Progress = progress;
			});
        }

        protected void UpdateStatusText(string statusText)
        {
			ApplicationManager.OSManager.RunOnMainThread(() =>
			{
				this.taskResult.StatusText = statusText;
			});
        }

        /// <summary>
        /// Returns true when at least one TaskFailed handler is subscribed.
        /// </summary>
        public bool HasErrorHandler()
        {
            return this.TaskFailed != null;
        }
    }
}
