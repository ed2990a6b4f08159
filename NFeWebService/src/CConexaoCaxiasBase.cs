/*
 * Opaque 6560-byte sequential value type for a native C++ class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 6560, CharSet = CharSet.Ansi)]
[UnsafeValueType]
[NativeCppClass]
internal struct CConexaoCaxiasBase
{
	private long varAdm0;
}
