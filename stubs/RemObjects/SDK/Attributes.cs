// Stand-in for the attributes of the RemObjects SDK that the generated code carries: they are
// metadata only (the own encoding takes types and order from the code itself).
using System;

namespace RemObjects.SDK
{
	/// <summary>
	/// Marks a remotable record and names its activator.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
	public class RemotableAttribute : Attribute
	{
		public Type ActivatorClass { get; set; }
	}

	/// <summary>
	/// Marks the activator class of a record.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class ActivatorAttribute : Attribute
	{
	}

	/// <summary>
	/// How a member or parameter is streamed.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public class StreamAsAttribute : Attribute
	{
		public StreamAsAttribute(StreamingFormat format)
		{
			this.Format = format;
		}

		public StreamingFormat Format { get; private set; }
	}

	/// <summary>
	/// Element type of an array parameter.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public class ElementTypeAttribute : Attribute
	{
		public ElementTypeAttribute(Type elementType)
		{
			this.ElementType = elementType;
		}

		public Type ElementType { get; private set; }
	}

	/// <summary>
	/// A parameter that may be sent as null.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public class NullableAttribute : Attribute
	{
	}

	/// <summary>
	/// Marks a server event interface and names the class that invokes its handlers.
	/// </summary>
	[AttributeUsage(AttributeTargets.Interface)]
	public class EventSinkAttribute : Attribute
	{
		public string Name { get; set; }

		public Type InvokerClass { get; set; }
	}
}
