using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

namespace MobileClientConsole
{
	/// <summary>
	/// The console's main (UI) thread: a dedicated queue that the main loop drains. It is the
	/// thread's SynchronizationContext, so awaits started on it come back to it as on a phone's
	/// UI thread, and OSManager.GetMainTaskScheduler() is built on it. Input lines are queued like
	/// any other work, so the loop keeps running work from other threads while it waits for input
	/// (RecreateIndicesTask blocks a background thread on RunOnMainThread(...).Wait()).
	/// </summary>
	public sealed class MainThread : SynchronizationContext
	{
		private readonly BlockingCollection<Tuple<SendOrPostCallback, object>> queue = new BlockingCollection<Tuple<SendOrPostCallback, object>>();
		private Thread thread;
		private TaskScheduler scheduler;

		/// <summary>
		/// Receives exceptions that escape queued work (async void methods post them here).
		/// </summary>
		public Action<Exception> UnhandledException { get; set; }

		public bool IsCurrent
		{
			get { return Thread.CurrentThread == thread; }
		}

		/// <summary>
		/// Scheduler running tasks on this thread; set by Run before any work is done.
		/// </summary>
		public TaskScheduler Scheduler
		{
			get { return scheduler; }
		}

		public override void Post(SendOrPostCallback d, object state)
		{
			if (d == null) throw new ArgumentNullException("d");

			try
			{
				queue.Add(Tuple.Create(d, state));
			}
			catch (InvalidOperationException)
			{
				// Posted after Stop: the program is ending, the work is dropped.
			}
		}

		/// <summary>
		/// Runs the callback on the main thread and waits for it; inline when already there.
		/// </summary>
		public override void Send(SendOrPostCallback d, object state)
		{
			if (d == null) throw new ArgumentNullException("d");

			if (IsCurrent)
			{
				d(state);
				return;
			}

			using (var done = new ManualResetEventSlim())
			{
				Exception error = null;
				Post(s =>
				{
					try
					{
						d(s);
					}
					catch (Exception ex)
					{
						error = ex;
					}
					finally
					{
						done.Set();
					}
				}, state);
				done.Wait();
				if (error != null)
					throw new AggregateException(error);
			}
		}

		public override SynchronizationContext CreateCopy()
		{
			return this;
		}

		public void Post(Action action)
		{
			if (action == null) throw new ArgumentNullException("action");

			Post(s => action(), null);
		}

		/// <summary>
		/// Makes the calling thread the main thread: installs this context and its scheduler. Call
		/// before anything is posted that needs the scheduler.
		/// </summary>
		public void Attach()
		{
			thread = Thread.CurrentThread;
			SetSynchronizationContext(this);
			scheduler = TaskScheduler.FromCurrentSynchronizationContext();
		}

		/// <summary>
		/// Drains the queue on the attached thread until Stop is called.
		/// </summary>
		public void Run()
		{
			if (!IsCurrent) throw new InvalidOperationException("Run must be called on the attached thread.");

			foreach (var item in queue.GetConsumingEnumerable())
			{
				try
				{
					item.Item1(item.Item2);
				}
				catch (Exception ex)
				{
					if (UnhandledException != null)
						UnhandledException(ex);
				}
			}
		}

		/// <summary>
		/// Ends Run once the work queued so far is done.
		/// </summary>
		public void Stop()
		{
			queue.CompleteAdding();
		}
	}
}
