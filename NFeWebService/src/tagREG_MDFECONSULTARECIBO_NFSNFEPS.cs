/*
 * Opaque 1864-byte sequential value type matching a native C++ struct layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 1864, CharSet = CharSet.Ansi)]
[UnsafeValueType]
[NativeCppClass]
internal struct tagREG_MDFECONSULTARECIBO_NFSNFEPS
{
	private short varAdm0;
}
