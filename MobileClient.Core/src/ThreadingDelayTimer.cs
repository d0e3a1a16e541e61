using System;

using Talnolio.Common;

namespace MobileClient.Core
{
    /// <summary>
    /// Delay timer that raises Invoked on the thread type given to its constructor.
    /// </summary>
    public class ThreadingDelayTimer : DelayTimer
    {
        /// <summary>
        /// The thread type passed to OSManager.Run each time the timer fires.
        /// </summary>
        private ThreadType threadType;

        /// <summary>
        /// Es wird ein neuer Timer erzeugt.
        /// </summary>
        public ThreadingDelayTimer(ThreadType threadType)
        {
            this.threadType = threadType;
        }

        /// <summary>
        /// Es wird ein neuer Timer erzeugt.
        /// </summary>
        /// <param name="delay">Der Parameter delay definiert den
        /// Verzögerungswert in Millisekunden, bevor das Invoked-Event ausgelöst wird. Dieser Timer
        /// wird bei jedem Aufruf von Reset neu gestartet und führt somit zu einer zusätzlichen
        /// Verzögerung.</param>
        public ThreadingDelayTimer(TimeSpan delay, ThreadType threadType)
            : base((int)delay.TotalMilliseconds)
        {
            this.threadType = threadType;
        }

        /// <summary>
        /// Dieses Ereignis wird ausgelöst, wenn die aktuell verstrichene Wartezeit nach dem letzten Aufruf von Reset() größer
        /// als die eingestellte Mindestwartezeit ist.
        /// </summary>
        public event EventHandler Invoked;

        public override void InvokeImmediately()
        {
            // The null check runs inside the dispatched action, so handlers removed before it runs
            // are not called.
            ApplicationManager.OSManager.Run(() =>
            {
                if (Invoked != null)
                    Invoked(this, EventArgs.Empty);
            }, threadType);
        }
    }
}
