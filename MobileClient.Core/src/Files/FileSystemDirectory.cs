/*
 * Partial directory element; this part only adds a parameterless constructor that chains to the
 * base.
 */
namespace MobileClient.Core.Files
{
	public partial class FileSystemDirectory : FileSystemElement
	{
        public FileSystemDirectory()
            : base()
		{
		}
	}
}
