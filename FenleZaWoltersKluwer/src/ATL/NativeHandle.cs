/*
 * An 8-byte opaque struct laid out for native code; its static helpers pass raw pointers to
 * Module1.ehh and Module1.ehw.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ATL
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	public struct NativeHandle
	{
		private long _data;

		public static unsafe void CopyFrom(NativeHandle* destination, NativeHandle* source)
		{
			Module1.ehh(destination, source);
		}

		public static unsafe void Destroy(NativeHandle* target)
		{
			Module1.ehw(target);
		}
	}
}
