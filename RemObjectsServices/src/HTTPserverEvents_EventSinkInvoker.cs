/*
 * Turns incoming event messages into calls on registered handlers. Each static method reads that
 * event's named parameters from the message, then calls the matching IHTTPserverEvents method on
 * every handler, in index order, with the same values. aMessage is read as a wide string, while
 * every other text parameter is UTF-8. Invoke_OnClientBinary also hands the Binary payload to an
 * ObjectDisposer scoped by a using block, so the payload is disposed once all handlers have
 * returned.
 */
using System;

using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace RemObjectsServices {
	#region Invoker
	public class HTTPserverEvents_EventSinkInvoker : EventSinkInvoker {
		public static void Invoke_OnSystemShutdown(IROEventSinkHandlers __Handlers, IMessage __Message) {
			System.Int32 @aShutdownDelay = __Message.ReadInt32("aShutdownDelay");
			System.String @aReason = __Message.ReadUtf8String("aReason");
			// Every handler is cast to IHTTPserverEvents, so a handler of another type throws
			// InvalidCastException, and later handlers in the list are not called.
			for (var i = 0; i < __Handlers.Count; i++)
				((IHTTPserverEvents)__Handlers[i]).OnSystemShutdown(@aShutdownDelay, @aReason);
		}

		public static void Invoke_OnServerMessage(IROEventSinkHandlers __Handlers, IMessage __Message) {
			System.String @aMessage = __Message.ReadWideString("aMessage");
			System.String @aType = __Message.ReadUtf8String("aType");
			System.String @aParameters = __Message.ReadUtf8String("aParameters");
			for (var i = 0; i < __Handlers.Count; i++)
				((IHTTPserverEvents)__Handlers[i]).OnServerMessage(@aMessage, @aType, @aParameters);
		}

		public static void Invoke_OnClientMessage(IROEventSinkHandlers __Handlers, IMessage __Message) {
			System.String @aMessage = __Message.ReadWideString("aMessage");
			System.String @aType = __Message.ReadUtf8String("aType");
			System.String @aUserID = __Message.ReadUtf8String("aUserID");
			System.String @aParameters = __Message.ReadUtf8String("aParameters");
			for (var i = 0; i < __Handlers.Count; i++)
				((IHTTPserverEvents)__Handlers[i]).OnClientMessage(@aMessage, @aType, @aUserID, @aParameters);
		}

		public static void Invoke_OnClientBinary(IROEventSinkHandlers __Handlers, IMessage __Message) {
			// The disposer is created with room for one object, the aData payload.
			using (var __disposer = new ObjectDisposer(1)) {
				System.String @aMessage = __Message.ReadWideString("aMessage");
				System.String @aType = __Message.ReadUtf8String("aType");
				System.String @aUserID = __Message.ReadUtf8String("aUserID");
				Binary @aData = (Binary)__Message.Read("aData", typeof(Binary), StreamingFormat.Default);
				System.String @aParameters = __Message.ReadUtf8String("aParameters");
				// aData is added only after all parameters are read, and it is disposed when the
				// using block ends; a handler that keeps a reference to aData would hold a
				// disposed object after the call.
				__disposer.Add(@aData);
				for (var i = 0; i < __Handlers.Count; i++)
					((IHTTPserverEvents)__Handlers[i]).OnClientBinary(@aMessage, @aType, @aUserID, @aData, @aParameters);
			}
		}
	}



	#endregion // Invoker
}
