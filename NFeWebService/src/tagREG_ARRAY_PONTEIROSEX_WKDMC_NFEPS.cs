/*
 * Reserves an opaque 24-byte sequential block that declares just one private Int16 field.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=24)]
[UnsafeValueType]
[NativeCppClass]
unsafe struct
tagREG_ARRAY_PONTEIROSEX_WKDMC_NFEPS
    {
    private Int16
        dados;
    }
