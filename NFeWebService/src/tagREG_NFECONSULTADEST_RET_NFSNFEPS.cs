/*
 * Reserves an opaque 4304-byte sequential block that declares just one private Int16 field.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=4304)]
[UnsafeValueType]
[NativeCppClass]
unsafe struct
tagREG_NFECONSULTADEST_RET_NFSNFEPS
    {
    private Int16
        dados;
    }
