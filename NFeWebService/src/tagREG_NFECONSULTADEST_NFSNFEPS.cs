/*
 * Reserves an opaque 1872-byte sequential block that declares just one private Int16 field.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=1872)]
[UnsafeValueType]
[NativeCppClass]
unsafe struct
tagREG_NFECONSULTADEST_NFSNFEPS
    {
    private Int16
        dados;
    }
