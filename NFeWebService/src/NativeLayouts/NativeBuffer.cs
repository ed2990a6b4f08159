/*
 * Defines a fixed 64-byte native struct that is disposed by passing its address to a module
 * routine.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using NativeLayouts;

namespace NativeLayouts
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 64)]
	[UnsafeValueType]
	internal struct NativeBuffer
	{
		[SpecialName]
		public static unsafe void DisposeNative(NativeBuffer* A_0)
		{
			Module1.oxd((NativeHandle2*)A_0);
		}

		/// <summary>
		/// The only declared field; the StructLayout Size still makes the struct 64 bytes.
		/// </summary>
		private long storage;
	}
}
