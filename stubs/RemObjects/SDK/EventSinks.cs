// Stand-in for the server-event types of the RemObjects SDK (IROEventSink, IROEventSinkHandlers,
// EventSinkInvoker, ObjectDisposer) that the generated event invoker uses.
using System;
using System.Collections.Generic;

namespace RemObjects.SDK
{
	/// <summary>
	/// Marker of a server event interface.
	/// </summary>
	public interface IROEventSink
	{
	}

	/// <summary>
	/// The handlers registered for one event interface.
	/// </summary>
	public interface IROEventSinkHandlers
	{
		int Count { get; }

		object this[int index] { get; }
	}

	/// <summary>
	/// Base of the generated classes that read an event message and call the handlers.
	/// </summary>
	public abstract class EventSinkInvoker
	{
	}

	/// <summary>
	/// Disposes the added objects (those that are IDisposable) when it is disposed.
	/// </summary>
	public class ObjectDisposer : IDisposable
	{
		private readonly List<object> values;

		public ObjectDisposer(int capacity)
		{
			this.values = new List<object>(capacity);
		}

		public void Add(object value)
		{
			this.values.Add(value);
		}

		public void Dispose()
		{
			foreach (object value in this.values)
			{
				IDisposable disposable = value as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}

			this.values.Clear();
		}
	}
}
