/*
 * Opaque 192-byte sequential value type matching a native C++ struct layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 192, CharSet = CharSet.Ansi)]
[UnsafeValueType]
[NativeCppClass]
internal struct _REG_REINF_EVENTO_REINF_FILTROPS
{
	private short varAdm0;
}
