/*
 * Opaque 1400-byte sequential value type matching a native C++ class layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 1400, CharSet = CharSet.Ansi)]
[UnsafeValueType]
[NativeCppClass]
internal struct VALTANOAcessoComercialBuffer
{
	private long varAdm0;
}
