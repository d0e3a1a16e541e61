/*
 * Pairs a caption with an SQL filter text; both are set once in the constructor and are read-only
 * afterwards.
 */
namespace MobileClient.Core.Controllers
{
	/// <summary>Filter</summary>
	public class DataFilter
	{
		/// <summary>Caption</summary>
		public string Caption { get; private set; }
	    
		/// <summary>SQL filter</summary>
		public string SQL { get; private set; }

        public DataFilter(string caption, string sql)
        {
            Caption = caption;
            SQL = sql;
        }
	}
}
