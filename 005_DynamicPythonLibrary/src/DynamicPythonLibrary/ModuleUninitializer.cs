namespace ModuleSupport
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.ConstrainedExecution;
    using System.Security;
    using System.Threading;

    /// <summary>
    /// A Stack enumerates from the top, so handlers run in reverse order of registration.
    /// </summary>
    internal class ModuleUninitializer : System.Collections.Stack
    {
        internal static ModuleUninitializer _ModuleUninitializer;
        static object @lock;

        /// <summary>
        /// Static constructor, creates the lock and the singleton instance.
        /// </summary>
        [SecurityCritical]
        static ModuleUninitializer()
        {
            @lock = new object();
            _ModuleUninitializer = new ModuleUninitializer();
        }

        /// <summary>
        /// Safely add a new event handler, SecuritySafeCritical because its only called from SecurityCritical code.
        /// </summary>
        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            bool tookLock = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();

                // tookLock is set only if the lock was acquired, so the finally exits only a
                // monitor it entered.
                Monitor.Enter(@lock, ref tookLock);

                // Prepares the handler now, so that running it during unload needs no compilation
                // then.
                RuntimeHelpers.PrepareDelegate(handler);

                this.Push(handler);
            }
            finally
            {
                if (tookLock)
                {
                    Monitor.Exit(@lock);
                }
            }
        }


        /// <summary>
        /// Default constructor, SecuritySafeCritical because its called from SecurityCritical code (the default, static constructor)
        /// </summary>
        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            EventHandler domainUnload = new System.EventHandler(this.SingletonDomainUnload);

            AppDomain.CurrentDomain.DomainUnload += domainUnload;
            // The default domain raises ProcessExit but not DomainUnload, and other domains raise
            // DomainUnload. Subscribing to both covers either case.
            AppDomain.CurrentDomain.ProcessExit += domainUnload;
        }


        /// <summary>
        /// On domain unload or process exit, invokes each collected event handler, SecurityCritical because it calls an event handler
        /// </summary>
        [SecurityCritical]
        [PrePrepareMethod]
        private void SingletonDomainUnload(Object source, EventArgs arguments)
        {
            bool tookLock = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();

                // The lock stays held while handlers run. A handler must not call AddHandler: the
                // same thread can re-enter the lock, and a Push during enumeration makes MoveNext
                // throw.
                Monitor.Enter(@lock, ref tookLock);

                System.Collections.IEnumerator enumerator = this.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        EventHandler handler = (EventHandler)enumerator.Current;

                        // If a handler throws, the handlers after it never run. The outer finally
                        // still releases the lock.
                        handler(source, arguments);
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            finally
            {
                if (tookLock)
                {
                    Monitor.Exit(@lock);
                }
            }
        }
    }
}
