// Stand-in for the change deltas of Data Abstract (RemObjects.DataAbstract: ChangeType, Delta,
// DeltaChange, DeltaValues): the changes of one table, each with old and new field values.
using System;
using System.Collections;
using System.Collections.Generic;
using RemObjects.DataAbstract.Schema;

namespace RemObjects.DataAbstract
{
	public enum ChangeType
	{
		Insert = 0,
		Edit = 1,
		Delete = 2
	}

	/// <summary>
	/// Field values of a change by field name (case-insensitive); a field without a value reads
	/// as null.
	/// </summary>
	public class DeltaValues : IEnumerable<KeyValuePair<string, object>>
	{
		private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

		public object this[string fieldName]
		{
			get
			{
				object value;
				return this.values.TryGetValue(fieldName, out value) ? value : null;
			}
			set
			{
				this.values[fieldName] = value;
			}
		}

		public int Count
		{
			get { return this.values.Count; }
		}

		public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
		{
			return this.values.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}

	public class DeltaChange
	{
		private readonly DeltaValues oldValues = new DeltaValues();
		private readonly DeltaValues newValues = new DeltaValues();

		public DeltaChange(int changeId)
		{
			this.ChangeID = changeId;
		}

		/// <summary>
		/// Identifies the change within one upload; a reply names the same id.
		/// </summary>
		public int ChangeID { get; private set; }

		public ChangeType Type { get; set; }

		public DeltaValues OldValues
		{
			get { return this.oldValues; }
		}

		public DeltaValues NewValues
		{
			get { return this.newValues; }
		}
	}

	/// <summary>
	/// The changes of one table (Schema.Name), in the order they were added.
	/// </summary>
	public class Delta : IEnumerable<DeltaChange>
	{
		private readonly List<DeltaChange> changes = new List<DeltaChange>();

		public Delta(SchemaDataTable schema)
		{
			if (schema == null)
			{
				throw new ArgumentNullException("schema");
			}

			this.Schema = schema;
		}

		public SchemaDataTable Schema { get; private set; }

		public int Count
		{
			get { return this.changes.Count; }
		}

		public DeltaChange Add(int changeId)
		{
			DeltaChange change = new DeltaChange(changeId);
			this.changes.Add(change);
			return change;
		}

		public IEnumerator<DeltaChange> GetEnumerator()
		{
			return this.changes.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}
}
