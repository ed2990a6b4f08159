/*
 * Opaque 6568-byte sequential value type for a native C++ class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 6568, CharSet = CharSet.Ansi)]
[UnsafeValueType]
[NativeCppClass]
internal struct CConexaoSaoJoaoDaBarra
{
	private long varAdm0;
}
