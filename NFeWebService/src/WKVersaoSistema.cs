/*
 * Opaque 24-byte sequential value type for a native C++ class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 24, CharSet = CharSet.Ansi)]
[NativeCppClass]
internal struct WKVersaoSistema
{
	private long varAdm0;
}
