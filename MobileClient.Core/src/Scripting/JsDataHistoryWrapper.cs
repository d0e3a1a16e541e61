/*
 * Exposes a DataHistoryMvvm to Jint scripts. The string indexer passes reads and writes by name
 * straight to GetValue and SetValue. ToString gives the history's own text, and a null history is
 * rejected at construction.
 */
using System;
using Jint.Native;
using Jint.Native.Object;
using Jint.Runtime.Interop;
using MobileClient.Core.Controllers.Abstract;

namespace MobileClient.Core.Scripting
{
	public class JsDataHistoryWrapper: JsWrapper
	{
        internal DataHistoryMvvm History { get; private set; }

		public JsDataHistoryWrapper(Jint.Engine engine, DataHistoryMvvm history) : base(engine)
		{
            if (history == null)
            {
                throw new ArgumentNullException(nameof(history));
            }
			History = history;
		}

        public override string ToString()
        {
            return History.ToString();
        }

		public object this[string name]
		{
			get
			{
				return History.GetValue(name);
			}
			set
			{
				History.SetValue(name, value);
			}
		}
        
    }
}
