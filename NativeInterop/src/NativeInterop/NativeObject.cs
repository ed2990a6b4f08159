/*
 * Holds an 8-byte native object as one long field and forwards pointer-based copy and release to
 * Module1's CopyAtlString and ClearAtlStringHandle.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NativeInterop
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	public struct NativeObject
	{
		// Fields
		private long m_Value;
		// Methods
		[SpecialName]
		public static unsafe void CopyFrom(NativeObject* destination, NativeObject* source)
		{
			Module1.CopyAtlString(destination, source);
		}

		[SpecialName]
		public static unsafe void Release(NativeObject* handle)
		{
			Module1.ClearAtlStringHandle(handle);
		}
	}
}
