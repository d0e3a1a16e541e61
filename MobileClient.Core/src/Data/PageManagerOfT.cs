/*
 * Keeps up to CachedPageCount Page<T> objects, creating a missing page and passing it to the load
 * callback given at construction. GetItemAsync splits a list index into a page and an offset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MobileClient.Core.Data
{
	public class PageManager<T>
	{
		public const int PageSize = 100;
		public const int CachedPageCount = 3;
		
		private Action<Page<T>> loadPageCallback;
		private LinkedList<Page<T>> pages = new LinkedList<Page<T>>();

		public PageManager(Action<Page<T>> loadPageCallback)
		{
			if (loadPageCallback == null) throw new ArgumentNullException("loadPageCallback");

			this.loadPageCallback = loadPageCallback;
		}

		public Page<T> GetPage(int index)
		{
			var pageIndex = index / PageSize;

			var page = this.pages.Where(item => (item.PageIndex == pageIndex)).FirstOrDefault();
			if (page == null)
			{
				page = new Page<T>(pageIndex);
				this.loadPageCallback(page);
				// Only new pages are put at the front, so Cleanup removes the page added earliest
				// and never the one just created.
				this.pages.AddFirst(page);
			}

			Cleanup();

			return page;
		}

		public Task<T> GetItemAsync(int index)
		{
			// Index 250 asks page 2 for offset 50 and completes once that page is marked loaded.
			return GetPage(index).GetItemAsync(index % PageSize);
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
