/*
 * Opaque 1256-byte sequential value type matching a native C++ class layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 1256, CharSet = CharSet.Ansi)]
[UnsafeValueType]
[NativeCppClass]
internal struct VALTANOAcessoCoreBuffer
{
	private long varAdm0;
}
