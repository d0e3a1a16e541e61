/*
 * Holds a connection's id and type, either set directly or read from one data reader row. A type
 * text that cannot be parsed stops construction with a configuration error.
 */
using System;

using MobileClient.Core.Exceptions;
using MobileClient.Data;
using Talnolio.Common;

namespace MobileClient.Core.Model
{
	public class MobileConnection
	{
		public string Id { get; set; }

		public ConnectionType Type { get; set; }

		public MobileConnection()
		{
		}

		public MobileConnection(IDataReader reader)
		{
			if (reader == null)
			{
				throw new ArgumentNullException("reader");
			}

			Id = DataConverter.GetText(reader, "idConnectionID");
			string typeText = DataConverter.GetText(reader, "sType");

			ConnectionType connectionType;
			if (EnumHelper.TryParse(typeText, true, out connectionType))
			{
				Type = connectionType;
			}
			else
			{
				// A failed type parse aborts construction, and the message gives both the raw text
				// and the id already read.
				throw new ConfigurationException(string.Format("Invalid connection type: {0} (id: {1})", typeText, Id));
			}
		}

		public override string ToString()
		{
			return Id;
		}
	}
}
