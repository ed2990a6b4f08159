/*
 * Exception types report failures while the native C++ module loads, and ModuleUninitializer runs
 * registered handlers when the application domain unloads or the process exits.
 * ModuleLoadExceptionHandlerException keeps a nested exception beside the primary inner one,
 * serializes it under the key "NestedException" and prints both in ToString. ModuleUninitializer
 * exists as one static instance, and its handler stack is guarded by one static lock that
 * AddHandler and the unload callback share.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using System.Threading;

namespace CrtImplementationDetails
{
	[Serializable]
	internal class ModuleLoadException : Exception
	{
		public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

		protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public ModuleLoadException(string message, Exception innerException) : base(message, innerException)
		{
		}

		public ModuleLoadException(string message) : base(message)
		{
		}
	}

	[Serializable]
	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

		private Exception nested;

		protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Reads back the value that GetObjectData stores, so the two key strings must stay
			// identical or deserialization throws.
			this.NestedException = (Exception)info.GetValue("NestedException", typeof(Exception));
		}

		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
		{
			this.NestedException = nestedException;
		}

		public Exception NestedException
		{
			get
			{
				return this.nested;
			}
			set
			{
                this.nested = value;
			}
		}

		public override string ToString()
		{
			// A null inner or nested exception becomes an empty string, so the formatted text
			// always keeps all four sections.
			string arg = (base.InnerException != null) ? base.InnerException.ToString() : string.Empty;
			string arg2 = (this.NestedException != null) ? this.NestedException.ToString() : string.Empty;
			return string.Format("\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n", new object[]
			{
				base.GetType(),
				(base.Message != null) ? base.Message : string.Empty,
				arg,
				arg2
			});
		}

		[SecurityCritical]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("NestedException", this.NestedException, typeof(Exception));
		}
	}

	internal class ModuleUninitializer : Stack
	{
		private static object @lock = new object();

		[SecurityCritical]
		internal static ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

		[SecuritySafeCritical]
		internal void AddHandler(EventHandler handler)
		{
			bool flag = false;
			// Monitor.Enter with a ref flag sets flag only once the lock is held, so the finally
			// block releases the lock only if it was actually taken.
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				RuntimeHelpers.PrepareConstrainedRegions();
				Monitor.Enter(ModuleUninitializer.@lock, ref flag);
				// Prepares the delegate for a constrained execution region before it is stored on
				// the stack.
				RuntimeHelpers.PrepareDelegate(handler);
				base.Push(handler);
			}
			finally
			{
				if (flag)
				{
                    Monitor.Exit(ModuleUninitializer.@lock);
				}
			}
		}

		[SecuritySafeCritical]
		private ModuleUninitializer()
		{
			// One delegate is attached to both DomainUnload and ProcessExit, so either event runs
			// every stored handler.
			EventHandler value = new EventHandler(this.SingletonDomainUnload);
			AppDomain.CurrentDomain.DomainUnload += value;
			AppDomain.CurrentDomain.ProcessExit += value;
		}
        
        
        [SecurityCritical]
		[PrePrepareMethod]
		private void SingletonDomainUnload(object source, EventArgs arguments)
		{
			bool flag = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				RuntimeHelpers.PrepareConstrainedRegions();
				Monitor.Enter(ModuleUninitializer.@lock, ref flag);
				// A Stack enumerates from the latest push to the oldest, so handlers run in
				// reverse order: if A is added and then B, B runs first.
				IEnumerator enumerator = this.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						((EventHandler)enumerator.Current)(source, arguments);
					}
				}
				finally
				{
                    IDisposable disposable;
					if ((disposable = (enumerator as IDisposable)) != null)
					{
						disposable.Dispose();
					}
				}
			}
			finally
			{
				if (flag)
				{
                    Monitor.Exit(ModuleUninitializer.@lock);
				}
			}
		}
	}
}
