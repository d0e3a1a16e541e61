/*
 * Holds one page of rows and maps an offset within the page to a position in the full list, using
 * DataRowPageManager.PageSize.
 */
using MobileClient.Core.Exceptions;
using MobileClient.Core.Resources;
using MobileClient.Data;
using MobileClient.Data.Observable;
using Talnolio.Common;
using Talnolio.Common.Debugging;

namespace MobileClient.Core.Data
{
	class DataRowPage : ObservableList<DataRow>
	{
		public int PageIndex { get; private set; }

		public DataRowPage(int pageIndex)
		{
			this.PageIndex = pageIndex;
		}

		/// <summary>
		/// Example: page 2, offset 5 gives 2*100+5 = 205.
		/// </summary>
		public int GetListIndex(int pageOffset)
		{
			return PageIndex*DataRowPageManager.PageSize + pageOffset;
		}
	}
}
