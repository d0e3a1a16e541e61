/*
 * Implements an IAsyncResult that a producer completes once, with either a value or an exception.
 * Completion stores the outcome under a lock, raises property-change notifications, sets the wait
 * handle and then calls the callback. Consumers wait on AsyncWaitHandle or react in the callback,
 * then call GetResult, which returns the value or rethrows the stored exception. The GetResult
 * extension lets code holding a plain IAsyncResult get the typed value.
 */
using System;
using System.Threading;
using System.ComponentModel;

namespace Talnolio.Common
{
	public class AsyncResult<T> : IAsyncResult, INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		private AsyncCallback callback;
		private object state;
		private bool isCompleted;
		private bool completedSuccessfully;
		private bool completedSynchronously;
		private T result;
		private Exception exception;
		/// <summary>
		/// Starts unsignaled and is set once on completion; nothing here resets it.
		/// </summary>
		private ManualResetEvent waitHandle = new ManualResetEvent(false);
		/// <summary>
		/// Guards the completion fields so SetCompleted and GetResult see a consistent outcome.
		/// </summary>
		private object syncObject = new object();


		public AsyncResult(AsyncCallback callback, object state)
		{
			this.callback = callback;
			this.state = state;
		}

		public object AsyncState
		{
			get { return state; }
		}

		public WaitHandle AsyncWaitHandle
		{
			get { return waitHandle; }
		}

		public bool IsCompleted
		{
			get { return isCompleted; }
		}

		public bool CompletedSuccessfully
		{
			get { return completedSuccessfully; }
		}

		public bool CompletedSynchronously
		{
			get { return completedSynchronously; }
		}

		public Exception Exception
		{
			get { return exception; }
		}

		/// <summary>
		/// Both public completion methods funnel here, and a second call throws, so an operation
		/// completes exactly once; notifications, the wait handle and the callback run only after
		/// the lock is released.
		/// </summary>
		private void SetCompleted(bool completedSuccessfully, bool completedSynchronously, T result, Exception exception)
		{
			lock (syncObject)
			{
				if (isCompleted)
				{
					throw new Exception("Operation already completed.");
				}

				isCompleted = true;
				this.completedSuccessfully = completedSuccessfully;
				this.completedSynchronously = completedSynchronously;

				this.result = result;
				this.exception = exception;
			}

			OnPropertyChanged(new PropertyChangedEventArgs("IsCompleted"));
			OnPropertyChanged(new PropertyChangedEventArgs("CompletedSuccessfully"));
			OnPropertyChanged(new PropertyChangedEventArgs("CompletedSynchronously"));

			// Waiters are released before the callback runs, so a slow callback does not hold them
			// up.
			waitHandle.Set();

			ExecuteCallback();
		}

		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, e);
			}
		}

		protected virtual void ExecuteCallback()
		{
			if (callback != null)
			{
				callback(this);
			}
		}

		public virtual void SetCompletedSuccessfully(bool completedSynchronously, T result)
		{
			SetCompleted(true, completedSynchronously, result, null);
		}

		public virtual void SetCompletedException(bool completedSynchronously, Exception exception)
		{
			// A failed operation stores default(T), for example 0 for int, which GetResult never
			// returns because it throws instead.
			SetCompleted(false, completedSynchronously, default(T), exception);
		}

		/// <summary>
		/// Throws rather than blocks if called early, so callers must wait on the handle or
		/// callback first.
		/// </summary>
		public virtual T GetResult()
		{
			lock (syncObject)
			{
				if (!isCompleted)
				{
					throw new Exception("Operation is not completed.");
				}

				if (completedSuccessfully)
				{
					return result;
				}

				throw exception;
			}
		}
	}


	public static class AsyncResultHelper
	{
		public static T GetResult<T>(this IAsyncResult asyncResult)
		{
			if (asyncResult == null)
			{
				throw new ArgumentNullException("asyncResult");
			}

			// T must match exactly: an AsyncResult<int> queried with GetResult<long> throws
			// InvalidOperationException.
			if (asyncResult is AsyncResult<T>)
			{
				return ((AsyncResult<T>)asyncResult).GetResult();
			}

			throw new InvalidOperationException("Invalid async result type.");
		}
	}
}
