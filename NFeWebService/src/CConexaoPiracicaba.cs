/*
 * Opaque 6584-byte sequential value type for a native C++ class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 6584, CharSet = CharSet.Ansi)]
[UnsafeValueType]
[NativeCppClass]
internal struct CConexaoPiracicaba
{
	private long varAdm0;
}
