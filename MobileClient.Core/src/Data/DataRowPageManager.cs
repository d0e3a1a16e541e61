/*
 * Caches pages of rows by page index. A missing page is created and loaded through the caller's
 * callback, and at most CachedPageCount pages are kept.
 */
using Talnolio.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using MobileClient.Data;

namespace MobileClient.Core.Data
{
	class DataRowPageManager
	{
		public const int PageSize = 100;
		public const int CachedPageCount = 3;

		private LinkedList<DataRowPage> pages = new LinkedList<Data.DataRowPage>();

		public DataRow GetRow(int index, Action<DataRowPage> loadPageCallback)
		{
			if (loadPageCallback == null) throw new ArgumentNullException("loadPageCallback");

			// Index 250 gives page 2, offset 50.
			var pageIndex = index / PageSize;
			var pageOffset = index % PageSize;

			var page = this.pages.Where(item => (item.PageIndex == pageIndex)).FirstOrDefault();
			if (page == null)
			{
				page = new DataRowPage(pageIndex);
				loadPageCallback(page);
				// New pages go to the front and found pages stay in place, so Cleanup drops the
				// page added earliest; the page just added is never dropped.
				this.pages.AddFirst(page);
			}

			Cleanup();

			// A page that is still loading may hold fewer rows, so null comes back until the row
			// arrives.
			if (page.Count > pageOffset)
			{
				return page[pageOffset];
			}
			else
			{
				return null;
			}
		}
		
		private void Cleanup()
		{
			while (this.pages.Count > CachedPageCount)
			{
				this.pages.RemoveLast();
			}
		}
	}
}
