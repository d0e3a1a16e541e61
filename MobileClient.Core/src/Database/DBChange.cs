/*
 * Records one change as its type plus old and new values keyed by string.
 */
using System.Collections.Generic;

namespace MobileClient.Core.Database
{
	public class DBChange
	{
		public DBChangeType ChangeType { get; private set; }
		public Dictionary<string, object> OldValues { get; private set; } 
		public Dictionary<string, object> NewValues { get; private set; }
		
		/// <summary>
		/// Starts with two empty dictionaries. The other constructor stores whatever dictionaries
		/// it gets, null included.
		/// </summary>
		public DBChange(DBChangeType type)
			: this(type, new Dictionary<string, object>(), new Dictionary<string,object>())
		{ }

		public DBChange(DBChangeType type, Dictionary<string, object> oldValues, Dictionary<string, object> newValues)
		{
			this.ChangeType = type;
			this.OldValues = oldValues;
			this.NewValues = newValues;
		}
	}
}
