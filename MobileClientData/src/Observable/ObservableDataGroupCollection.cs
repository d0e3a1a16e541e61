using System;
using System.Linq;

namespace MobileClient.Data.Observable
{
	/// <summary>
	/// Groups of the rows of a row collection, in row order. Rows are expected sorted by group:
	/// a row whose group name equals the last group's joins it, any other row starts a new group.
	/// Groups can also be added with a known size when the rows are loaded later.
	/// </summary>
	public class ObservableDataGroupCollection : ObservableList<ObservableDataGroup>
	{
		private IDataGroupGenerator generator;

		/// <summary>
		/// Rows already in the collection are grouped at once.
		/// </summary>
		public ObservableDataGroupCollection(IDataRowCollection rows, IDataGroupGenerator generator)
		{
			if (rows == null)
				throw new ArgumentNullException("rows");

			if (generator == null)
				throw new ArgumentNullException("generator");

			this.generator = generator;

			foreach (var row in rows.ToArray())
				this.AddRow(row);
		}

		/// <summary>
		/// Counts the row into its group; reports Add for a new group and Replace when the last
		/// group grew.
		/// </summary>
		public void AddRow(DataRow row)
		{
			if (row == null)
				throw new ArgumentNullException("row");

			string name = this.generator.GetGroupName(row);

			var last = (this.Count > 0) ? this[this.Count - 1] : null;
			if (last != null && string.Equals(last.Name, name))
			{
				last.Count++;
				this.OnCollectionChanged(new DataNotifyCollectionChangedEventArgs(DataNotifyCollectionChangedAction.Replace, last, last, this.Count - 1));
				return;
			}

			this.AddGroup(name, 1);
		}

		/// <summary>
		/// Appends a group of count rows that starts after the rows of all groups so far.
		/// </summary>
		public void AddGroup(string name, int count)
		{
			if (count < 0)
				throw new ArgumentOutOfRangeException("count");

			this.Add(new ObservableDataGroup(name, this.Sum(item => item.Count), count));
		}
	}
}
