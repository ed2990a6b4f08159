/*
 * The 24 bytes come from the attribute, not from the single long field. Its helpers cast pointers
 * to iq* for Module1.dxd and Module1.dxi.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using std;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct NativeBuffer
{
	private long _data;

	public static unsafe void CopyFrom(NativeBuffer* destination, NativeBuffer* source)
	{
		Module1.dxd((iq*)destination, (iq*)source);
	}

	public static unsafe void Destroy(NativeBuffer* target)
	{
		Module1.dxi((iq*)target);
	}
}
