/*
 * A list of DBChange entries tied to the DataTable they belong to.
 */
using MobileClient.Data;
using System.Collections.Generic;

namespace MobileClient.Core.Database
{
	public class DBChangeSet : List<DBChange>
	{
		public DataTable Table { get; private set; }
		
		public DBChangeSet(DataTable table)
		{
			this.Table = table;
		}
	}
}
