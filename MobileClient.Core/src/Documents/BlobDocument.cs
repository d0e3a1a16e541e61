/*
 * Wraps an in-memory byte array as a Document and writes those bytes, unchanged, to a
 * caller-supplied stream when the document is saved.
 */
using System;
using System.IO;
using MobileClient.Core.Connections;
using MobileClient.Core.Model;

namespace MobileClient.Core.Documents
{
    public class BlobDocument : Document
    {
        public byte[] Data { get; private set; }

        public BlobDocument(MCApplication application, string fileName, byte[] data)
            : base(application, fileName)
        {
            if(data == null)
                throw new ArgumentNullException("data");

            Data = data;
        }

        public override void SaveDocument(Stream outputStream)
        {
            // Write(byte[]) emits the raw bytes with no length prefix, and disposing the writer
            // also closes outputStream, so the caller cannot use that stream afterwards.
            using(BinaryWriter writer = new BinaryWriter(outputStream))
                writer.Write(Data);
        }
    }
}
