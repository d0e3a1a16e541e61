/*
 * A DelayTimer whose firing runs a stored callback directly on the thread that calls
 * InvokeImmediately; a null callback makes firing do nothing.
 */
using System;

using Talnolio.Common;

namespace MobileClient.Core
{
    public class CoreDelayTimer : DelayTimer
    {
        private Action callback;

        public CoreDelayTimer(Action callback)
        {
            this.callback = callback;
        }

        public CoreDelayTimer(Action callback, int delay)
            : base(delay)
        {
            this.callback = callback;
        }

        public override void InvokeImmediately()
        {
            if (callback != null)
                callback();
        }
    }
}
