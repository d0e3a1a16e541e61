/*
 * Exposes a DataRow to Jint scripts. The string indexer reads and writes a column by name directly
 * on the row, and ToString gives the row's text. The constructor rejects a null row.
 */
using System;
using Jint.Native;
using MobileClient.Core.Fields;
using MobileClient.Data;

namespace MobileClient.Core.Scripting
{
    public class JsDataRowWrapper : JsWrapper
    {
        internal DataRow Row { get; private set; }

        public JsDataRowWrapper(Jint.Engine engine, DataRow row) : base(engine)
        {
            if (row == null)
            {
                throw new ArgumentNullException("row");
            }
            Row = row;
        }

        public override string ToString()
        {
            return Row.ToString();
        }

        public object this[string name]
        {
            get
            {
                return Row[name];
            }
            set
            {
                Row[name] = value;
            }
        }
    }
}
