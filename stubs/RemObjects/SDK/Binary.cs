// Stand-in for RemObjects.SDK.Types.Binary (RemObjects SDK): a byte buffer streamed as one value.
using System.IO;
using System.Text;

namespace RemObjects.SDK.Types
{
	/// <summary>
	/// An in-memory stream; ToArray gives its bytes.
	/// </summary>
	public class Binary : MemoryStream
	{
		public Binary()
		{
		}

		/// <summary>
		/// A buffer holding a copy of the given bytes, positioned at the start.
		/// </summary>
		public Binary(byte[] data)
		{
			this.Write(data, 0, data.Length);
			this.Position = 0;
		}

		/// <summary>
		/// A buffer holding the text as UTF-8.
		/// </summary>
		public Binary(string value) : this(Encoding.UTF8.GetBytes(value ?? string.Empty))
		{
		}
	}
}
