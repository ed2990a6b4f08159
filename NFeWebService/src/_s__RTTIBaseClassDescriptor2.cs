/*
 * Opaque 36-byte sequential value type matching a native C++ struct layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 36, CharSet = CharSet.Ansi)]
[UnsafeValueType]
[NativeCppClass]
internal struct _s__RTTIBaseClassDescriptor2
{
	private int varAdm0;
}
