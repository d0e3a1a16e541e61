/*
 * Queues actions that run together when the wrapped CoreDelayTimer calls back, then forgets them;
 * Delay, 50 ms by default, is passed to that timer in whole milliseconds.
 */
using System;


namespace MobileClient.Core
{
	public class CoreDelayTimer2
	{
		private CoreDelayTimer timer;
		private event EventHandler elapsed;

		public TimeSpan Delay
		{
			get { return delay; }
			set 
			{ 
				delay = value;
				timer.SetDelay((int)value.TotalMilliseconds);
			}
		}
		private TimeSpan delay = TimeSpan.FromMilliseconds(50); 

		public CoreDelayTimer2()
		{
			timer = new CoreDelayTimer(() =>
			{
				if (elapsed != null)
				{
					elapsed(this, EventArgs.Empty);
				}
				// Clearing here means each added action runs in one callback only.
				elapsed = null;
			});
			timer.SetDelay((int)delay.TotalMilliseconds);
		}

		public void Invoke()
		{
			timer.InvokeDelayed();
		}

		public void AddExecution(Action action)
		{
			if (action == null)
			{
				throw new ArgumentNullException("action");
			}
			elapsed += (s, e) =>
			{
				action();
			};
		}
	}
}
