/*
 * Message carrying the DataRow that changed; the constructor rejects null, so subscribers can use
 * Row directly.
 */
using System;
using MobileClient.Data;

namespace MobileClient.Core.Messages
{
    public class RowChangedMessage : Message
    {
        public DataRow Row { get; }
        public RowChangedMessage(DataRow row) : base()
        {
            if (row == null)
            {
                throw new ArgumentNullException("row");
            }
            Row = row;
        }
    }
}
