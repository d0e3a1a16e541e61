/*
 * Base for all script wrappers. It requires a non-null Jint engine and keeps it, so subclasses can
 * build nested wrappers and JsValues for the same engine.
 */
using System;
using Jint.Native;

namespace MobileClient.Core.Scripting
{
    public abstract class JsWrapper
    {
        internal Jint.Engine Engine { get; private set; }
        public JsWrapper(Jint.Engine engine)
        {
            if (engine == null)
            {
                throw new ArgumentNullException("engine");
            }
            Engine = engine;
        }
    }
}
