/*
 * Event arguments naming the MobileTask whose status changed; the task is required and cannot
 * change once the arguments exist.
 */
using System;

namespace MobileClient.Core.Tasks
{
	/// <summary>
	/// Task status event args.
	/// </summary>
	public class TaskStatusEventArgs : EventArgs
	{
		public MobileTask Task
		{
            get; private set;
		}

        public TaskStatusEventArgs(MobileTask task)
		{
            if (task == null)
            {
                throw new ArgumentNullException("task");
            }

            Task = task;
		}
	}
}
