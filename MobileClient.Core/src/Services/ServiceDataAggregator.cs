using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

using MobileClient.Core.Services.Mvvm;
using MobileClient.Core.Exceptions;

using Talnolio.Common;
using MobileClient.Core.Resources;
using MobileClient.Data;


namespace MobileClient.Core.Services
{
	/// <summary>
	/// Base class for retrieving multi-part service responses.
	/// </summary>
	public abstract class ServiceDataAggregator
	{
		/// <summary>
		/// The concatenated data of the (partial) service response. Is refreshed by the call to GetNextChunkAsync.
		/// </summary>
		public DataTable Data { get; protected set; }

		/// <summary>
		/// Waits until data (for the first chunk) has arrived.
		/// </summary>
		/// <returns>The task.</returns>
		public abstract Task WaitForDataAsync();

		/// <summary>
		/// Gets the next chunk of data.
		/// </summary>
		/// <returns>True if more data is available.</returns>
		public abstract Task<bool> GetNextChunkAsync();

		/// <summary>
		/// The total number of rows. Is refreshed by the call to GetNextChunkAsync.
		/// </summary>
		public int RowsTotal { get; protected set; }

		/// <summary>
		/// The number of rows sent to the service so far. Is refreshed by the call to GetNextChunkAsync.
		/// </summary>
		public int RowsSent { get; protected set; }

		/// <summary>
		/// The number of rows received from the service so far. Is refreshed by the call to GetNextChunkAsync.
		/// </summary>
		public int RowsReceived { get; protected set; }

		/// <summary>
		/// The timestamp of the data received.
		/// </summary>
		public DateTime Timestamp { get; private set; }

		/// <summary>
		/// The deleted entries of this data
		/// </summary>
		public string[] DeletedEntries { get; private set; }

		/// <summary>
		/// Keeps the snapshot timestamp and deleted-entry keys fixed for the aggregator's lifetime;
		/// only the row counters and Data change as chunks arrive.
		/// </summary>
		public ServiceDataAggregator(DateTime timestamp, string[] deletedEntries)
		{
			Timestamp = timestamp;
			DeletedEntries = deletedEntries;
		}
	}
}
