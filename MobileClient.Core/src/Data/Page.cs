/*
 * A page of items whose GetItemAsync waits until SetPageLoaded has been called, then reads by
 * offset within the page.
 */
using MobileClient.Data.Observable;
using System;
using System.Threading.Tasks;

namespace MobileClient.Core.Data
{
	public class Page<T> : ObservableList<T>
	{
		public int PageIndex { get; private set; }


		private TaskCompletionSource<object> loadedTcs = new TaskCompletionSource<object>();

		public Page(int pageIndex)
		{
			this.PageIndex = pageIndex;
		}

		public async Task<T> GetItemAsync(int index)
		{
			await this.loadedTcs.Task;

			return this[index];
		}
		
		public int GetListIndex(int pageOffset)
		{
			return this.PageIndex * PageManager<T>.PageSize + pageOffset;
		}
		
		public void SetPageLoaded()
		{
			// TrySetResult makes repeated calls harmless, and awaits started before or after this
			// call both complete.
			this.loadedTcs.TrySetResult(null);
		}
	}
}
