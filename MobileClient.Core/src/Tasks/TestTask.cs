/*
 * Demonstration task that advances progress from 0 to 1 in 100 steps of about 20 milliseconds
 * each. Its status text changes from "Waiting..." to "Still Waiting..." at step 50, then it shows
 * "Done" and holds for one second.
 */
using System;
using System.Threading.Tasks;

namespace MobileClient.Core.Tasks
{
	public class TestTask : MobileTask
	{
		public override string Title
		{
			get { return "TestTask"; }
		}

		public override bool HasProgress
		{
			get { return true; }
		}

		public override bool HasStatusText
		{
			get { return true; }
		}

		protected async override Task InternalExecuteAsync()
		{
			UpdateTaskResult(0, statusText: "Waiting...");

			for (int i = 1; i <= 100; i++)
			{
				ApplicationManager.OSManager.Sleep(TimeSpan.FromMilliseconds(20));
				UpdateProgress((double)i / 100.0);

				if (i < 50)
				{
					UpdateStatusText("Waiting...");
				}
				else
				{
					UpdateStatusText("Still Waiting...");
				}
			}

			UpdateTaskResult(1, statusText: "Done");

			ApplicationManager.OSManager.Sleep(TimeSpan.FromSeconds(1));
		}
	}
}
