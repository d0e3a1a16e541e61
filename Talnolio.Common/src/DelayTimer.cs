/*
 * Coalesces repeated InvokeDelayed calls into one InvokeImmediately call by arming a one-shot
 * timer only when none is pending.
 */
using System;
using System.Threading;

namespace Talnolio.Common
{
	public abstract class DelayTimer : IDisposable
	{
		public abstract void InvokeImmediately();


		private int delay;
		private bool timerRunning;

		private Timer timer;


		/// <summary>
		/// Default delay is 50 ms.
		/// </summary>
		public DelayTimer() : this(50) { }
		public DelayTimer(int delay)
		{
			this.delay = delay;

			timer = new Timer(o => 
			{
				// Clearing the flag first lets calls made during InvokeImmediately schedule
				// another run.
				timerRunning = false;

				InvokeImmediately(); 
			}, null, Timeout.Infinite, Timeout.Infinite);
		}

		~DelayTimer() { Dispose(); }


		public void SetDelay(int delay)
		{
			this.delay = delay;
		}


		public void InvokeDelayed() { InvokeDelayed(delay); }
		/// <summary>
		/// Calls while pending are ignored, so with a 50 ms delay, calls at 0 and 30 ms fire once,
		/// at 50 ms.
		/// </summary>
		public void InvokeDelayed(int delay)
		{
			if (!timerRunning)
			{
				timerRunning = true;

				timer.Change(delay, Timeout.Infinite);
			}
		}

		public void Dispose()
		{
			timer.Dispose();
		}
	}
}
