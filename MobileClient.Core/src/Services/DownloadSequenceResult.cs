namespace MobileClient.Core.Services
{
	/// <summary>
	/// Result of the DownloadSequence method.
	/// </summary>
	public class DownloadSequenceResult
	{
		/// <summary>
		/// Data that was read.
		/// </summary>
		public byte[] Data { get; set; }

		/// <summary>
		/// Full size of the file that was downloaded.
		/// </summary>
		public long FileSize { get; set; }
	}
}
