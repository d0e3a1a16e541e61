/*
 * Partial class implementing IFileTransferStrategy; this part supplies only an empty parameterless
 * constructor.
 */
using MobileClient.Core.Files;
using System.Xml.Serialization;
using Dropbox.Api.Files;

namespace MobileClient.Core
{
	public partial class DBTransferStrategy : IFileTransferStrategy
	{
		public DBTransferStrategy ()
		{
		}
    }
}
