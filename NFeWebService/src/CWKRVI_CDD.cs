/*
 * Reserves an opaque 7056-byte sequential block; only one private Int64 field is declared.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=7056)]
[NativeCppClass, UnsafeValueType]
internal struct
CWKRVI_CDD
    {
    private Int64
        dados;
    }
