/*
 * Keeps a process-wide stack of cleanup handlers and runs them under one lock when the application
 * domain unloads or the process exits. The static constructor creates the lock and the single
 * instance, whose constructor subscribes one delegate to both events. AddHandler pushes handlers,
 * and the unload callback walks the stack under the same lock.
 */
using System;
using System.Collections;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Threading;


namespace CrtImplementationDetails
{
    internal class ModuleUninitializer : Stack
    {
        static Object @lock;
        internal static ModuleUninitializer _ModuleUninitializer;

        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            Boolean lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();

            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                // Entering with ref lockTaken lets the finally block release the lock only if it
                // was actually acquired.
                Monitor.Enter(@lock, ref lockTaken);
                // Prepares the handler ahead of time for the constrained region in which unload
                // callbacks run.
                RuntimeHelpers.PrepareDelegate(handler);
                Push(handler);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(@lock);
                }
            }
        }

        [SecurityCritical]
        static ModuleUninitializer()
        {
            // The lock is created before the instance, so it exists whenever the singleton can be
            // reached.
            @lock = new Object();
            _ModuleUninitializer = new ModuleUninitializer();
        }

        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            EventHandler handler = new EventHandler(SingletonDomainUnload);
            AppDomain.CurrentDomain.DomainUnload += handler;
            AppDomain.CurrentDomain.ProcessExit += handler;
        }

        [PrePrepareMethod]
        [SecurityCritical]
        private void SingletonDomainUnload(Object source, EventArgs arguments)
        {
            Boolean lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();

            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(@lock, ref lockTaken);

                // Stack enumeration goes from top to bottom, so the last handler added runs first,
                // and handlers stay on the stack after running.
                foreach (object host in this)
                {
                    ((EventHandler)host)(source, arguments);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(@lock);
                }
            }
        }
    }
}
