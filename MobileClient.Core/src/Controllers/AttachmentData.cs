/*
 * Pairs an attachment's name with its raw bytes; both are set once in the constructor and are
 * read-only afterward.
 */
using System.IO.Compression;

namespace MobileClient.Core.Controllers
{
    public class AttachmentData
    {

        #region prop

        public byte[] Data { get; private set; }

        public string Name { get; private set; }

        #endregion

        #region init

        public AttachmentData(string name, byte[] data)
        {
            Name = name;
            Data = data;
        }

        #endregion

    }
}
