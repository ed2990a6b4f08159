/*
 * An 8-byte struct whose copy helper reuses Module1.ehh by casting both pointers to NativeHandle*,
 * which has the same size, while Destroy calls Module1.emn.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ATL;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct VALTANOString
{
	private long _data;

	public static unsafe void CopyFrom(VALTANOString* destination, VALTANOString* source)
	{
		Module1.ehh((NativeHandle*)destination, (NativeHandle*)source);
	}

	public static unsafe void Destroy(VALTANOString* target)
	{
		Module1.emn(target);
	}
}
