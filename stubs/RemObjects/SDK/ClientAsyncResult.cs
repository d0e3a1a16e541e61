// Stand-in for the asynchronous call result of the RemObjects SDK client channels.
using System;
using System.Threading;
using System.Threading.Tasks;
using RemObjects.SDK;

namespace RemObjects.DataAbstract.Channels
{
	/// <summary>
	/// Wraps the running dispatch; the callback is called once the reply is loaded (or the call
	/// failed), and Message then rethrows a failure, so the End method of a proxy raises it.
	/// </summary>
	public class ClientAsyncResult : IClientAsyncResult
	{
		private readonly IMessage message;
		private readonly Task task;
		private readonly object userData;

		public ClientAsyncResult(IMessage message, Task task, AsyncCallback callback, object userData)
		{
			this.message = message;
			this.task = task;
			this.userData = userData;

			if (callback != null)
			{
				task.ContinueWith(t => callback(this), TaskContinuationOptions.ExecuteSynchronously);
			}
		}

		public IMessage Message
		{
			get
			{
				this.task.GetAwaiter().GetResult();
				return this.message;
			}
		}

		public object AsyncState
		{
			get { return this.userData; }
		}

		public WaitHandle AsyncWaitHandle
		{
			get { return ((IAsyncResult)this.task).AsyncWaitHandle; }
		}

		public bool CompletedSynchronously
		{
			get { return false; }
		}

		public bool IsCompleted
		{
			get { return this.task.IsCompleted; }
		}
	}
}
