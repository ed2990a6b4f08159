/*
 * Opaque 11304-byte sequential value type matching a native C++ class layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 11304, CharSet = CharSet.Ansi)]
[UnsafeValueType]
[NativeCppClass]
internal struct VALTANOAcessoEmpresarialBuffer
{
	private long varAdm0;
}
