/*
 * Opaque 7592-byte sequential value type matching a native C++ struct layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 7592, CharSet = CharSet.Ansi)]
[UnsafeValueType]
[NativeCppClass]
internal struct tagREG_MDFERECEPCAOLOTE_RET_NFSNFEPS
{
	private short varAdm0;
}
