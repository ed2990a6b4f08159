/*
 * Keeps one process-wide stack of cleanup callbacks and runs them when the app domain unloads or
 * the process exits. The static constructor builds the single instance, and its constructor
 * subscribes SingletonDomainUnload to both events. AddHandler pushes callbacks onto the stack.
 * Both methods hold the same static lock, so a push cannot interleave with the unload walk. A
 * Stack enumerates from its top, so the handler added last runs first.
 */
namespace CrtImplementationDetails
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.ConstrainedExecution;
    using System.Security;
    using System.Threading;

    internal class ModuleUninitializer : Stack
    {
        /// <summary>
        /// Static, so AddHandler and the unload walk share one lock.
        /// </summary>
        private static object _lock = new object();
        internal static ModuleUninitializer _ModuleUninitializer;

        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            bool lockTaken = false;
            // Marks the following try/finally as a constrained region so the finally that releases
            // the lock is prepared in advance.
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                // lockTaken becomes true only once the lock is held, so the finally releases it
                // only when it was acquired.
                Monitor.Enter(_lock, ref lockTaken);
                // Prepares the handler's code now so it is ready when invoked at unload.
                RuntimeHelpers.PrepareDelegate(handler);
                this.Push(handler);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(_lock);
                }
            }
        }

        [SecurityCritical]
        static ModuleUninitializer()
        {
            // The static constructor runs once per app domain, so the event subscriptions in the
            // constructor also happen only once.
            _ModuleUninitializer = new ModuleUninitializer();
        }

        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            EventHandler handler = new EventHandler(this.SingletonDomainUnload);
            // The same handler is attached to both events, so the stack is walked whether the
            // domain unloads or the process exits.
            AppDomain.CurrentDomain.DomainUnload += handler;
            AppDomain.CurrentDomain.ProcessExit += handler;
        }

        [PrePrepareMethod, SecurityCritical]
        private void SingletonDomainUnload(object source, EventArgs arguments)
        {
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                Monitor.Enter(_lock, ref lockTaken);
                IEnumerator enumerator = this.GetEnumerator();
                try
                {
                    // Handlers run with the lock held, from last pushed to first pushed. An
                    // exception from one handler stops the walk for the rest, and the finally
                    // blocks still release the lock.
                    while (enumerator.MoveNext())
                    {
                        ((EventHandler) enumerator.Current)(source, arguments);
                    }
                }
                finally
                {
                    // Disposes the enumerator when it supports IDisposable, as a foreach loop
                    // would.
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(_lock);
                }
            }
        }
    }
}
