/*
 * Builds a new MobileTask for a TaskName and passes each task the ApplicationManager given at
 * construction, which must not be null. Only InitialSync, ResetConfiguration and RecreateIndices
 * are supported; any other name throws.
 */
using MobileClient.Core.Model;
using System;

namespace MobileClient.Core.Tasks
{
    /// <summary>
    /// Creator of tasks.
    /// </summary>
    public class TaskFactory
    {
        private ApplicationManager appManager;
        
        public TaskFactory(ApplicationManager appManager)
        {
            if (appManager == null)
            {
                throw new ArgumentNullException("appManager");
            }

            this.appManager = appManager;
        }

        /// <summary>
        /// Creates a task.
        /// </summary>
        /// <param name="name">Task name to create.</param>
        /// <returns>New task.</returns>
        public MobileTask CreateTask(TaskName name)
        {
            // Each call returns a fresh instance, so two callers never share a task.
            switch (name)
            {
                case TaskName.InitialSync:
                    return new InitialSyncTask(appManager);

                case TaskName.ResetConfiguration:
                    return new ResetConfigurationTask(appManager);

                case TaskName.RecreateIndices:
                    return new RecreateIndicesTask(appManager);

                default:
                    throw new Exception(string.Format("Invalid task name: {0}", name));
            }
        }
    }
}
