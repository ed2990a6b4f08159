/*
 * Helpers for handing managed strings and native blocks to native code. The string holders
 * allocate unmanaged memory in their constructors and free it in Dispose, and marshal_context
 * disposes the items in its clean-up list. Every holder inherits the static _Needs_Context flag,
 * which is true by default.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace msclr.interop
{
	internal class context_node_base
	{
		public static bool _Needs_Context = true;
	}

	internal class marshal_context : IDisposable
	{
		internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

		private void DisposeCleanUpList()
		{
			// Items are disposed in list order, and any item that is not IDisposable is skipped.
			foreach (object item in _clean_up_list)
			{
				IDisposable disposable = item as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				DisposeCleanUpList();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal class NativeBlockHolder : context_node_base, IDisposable
	{
		private unsafe sbyte* _ptr;

		private unsafe void FreeBlock()
		{
			Module1.ehz(_ptr);
		}

		/// <summary>
		/// Both branches end in Module1.ehz(_ptr): the disposing path calls it directly and the
		/// other goes through FreeBlock.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				Module1.ehz(_ptr);
				return;
			}
			this.FreeBlock();
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal class StringUniHolder : context_node_base, IDisposable
	{
		private IntPtr _ip;

		/// <summary>
		/// Copies the string as null-terminated UTF-16 and writes its address to *_to_object; that
		/// pointer is valid only until Dispose. A null string yields IntPtr.Zero, which FreeMemory
		/// skips.
		/// </summary>
		public unsafe StringUniHolder(char** _to_object, string _from_object)
		{
			_ip = Marshal.StringToHGlobalUni(_from_object);
			*_to_object = (char*)_ip.ToPointer();
		}

		private void FreeMemory()
		{
			if (_ip != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(_ip);
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// Frees the memory whether or not disposing is true.
			this.FreeMemory();
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal class BstrHolder : context_node_base, IDisposable
	{
		private IntPtr _ip;

		/// <summary>
		/// The BSTR address written to *_to_object stays valid until Dispose calls FreeBSTR; a null
		/// string leaves _ip at IntPtr.Zero.
		/// </summary>
		public unsafe BstrHolder(char** _to_object, string from)
		{
			_ip = Marshal.StringToBSTR(from);
			*_to_object = (char*)_ip.ToPointer();
		}

		private void FreeMemory()
		{
			if (_ip != IntPtr.Zero)
			{
				Marshal.FreeBSTR(_ip);
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			this.FreeMemory();
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
