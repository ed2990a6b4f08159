/*
 * A 16-byte struct, sized by the attribute rather than its one long field, whose helper passes two
 * pointers to Module1.ekh.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CrtImplementationDetails;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct VALTANOCurrencyEx8
{
	private long _data;

	public static unsafe void CopyFrom(VALTANOCurrencyEx8* destination, VALTANOCurrencyEx8* source)
	{
		Module1.ekh(destination, source);
	}
}
