/*
 * Declares an opaque 32-byte sequential value type for a native C++ class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 32, CharSet = CharSet.Ansi)]
[NativeCppClass]
internal struct CAutoChar
{
    private long varAdm0;
}
