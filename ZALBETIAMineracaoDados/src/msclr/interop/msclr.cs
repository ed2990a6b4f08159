/*
 * Wrappers copy .NET strings into native memory and release that memory on Dispose.
 * UnicodeStringHandle and BstrStringHandle allocate a copy of a string and write its address into
 * the caller's pointer. marshal_context keeps objects in a list and disposes each one when the
 * context itself is disposed, so the native buffers added to it are freed together.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;

namespace msclr.interop
{
	internal class context_node_base
	{
		public context_node_base()
		{
		}

		public static bool _Needs_Context = true;
	}

	internal class PinnedPointer : context_node_base, IDisposable
	{
		private unsafe sbyte* _ptr;

		private unsafe void Release()
		{
			Module1.asg(this._ptr);
			// KeepAlive keeps this object reachable until the native call that uses its pointer
			// has returned.
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Module1.asg(this._ptr);
				GC.KeepAlive(this);
			}
			else
			{
				this.Release();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal class UnicodeStringHandle : context_node_base, IDisposable
	{
		private IntPtr _ip;

        public unsafe UnicodeStringHandle(char** _to_object, string _from_object)
		{
			// A null string yields IntPtr.Zero, so the caller's pointer becomes null and Free does
			// nothing. The caller's pointer stays valid only until this handle is disposed.
			IntPtr buffer = Marshal.StringToHGlobalUni(_from_object);
			this._ip = buffer;
			*_to_object = (char*)this._ip.ToPointer();
		}

		private void Free()
		{
			if (this._ip != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(this._ip);
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.Free();
			}
			else
			{
				this.Free();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal class marshal_context : IDisposable
	{
		internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

		private void __clean_up()
		{
			// Objects that are not IDisposable are skipped, and the rest are disposed in list
			// order from first to last.
			foreach (object value in this._clean_up_list)
			{
				IDisposable disposable = value as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.__clean_up();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal class BstrStringHandle : context_node_base, IDisposable
	{
		private IntPtr _ip;

		public unsafe BstrStringHandle(char** _to_object, string from)
		{
			// Ownership works as in UnicodeStringHandle, but this buffer comes from StringToBSTR
			// and is released with FreeBSTR.
			IntPtr buffer = Marshal.StringToBSTR(from);
			this._ip = buffer;
			*_to_object = (char*)this._ip.ToPointer();
		}

		private void Free()
		{
			if (this._ip != IntPtr.Zero)
			{
				Marshal.FreeBSTR(this._ip);
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.Free();
			}
			else
			{
				this.Free();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
