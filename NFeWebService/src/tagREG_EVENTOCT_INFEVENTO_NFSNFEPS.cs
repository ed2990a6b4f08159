/*
 * Reserves an opaque 1272-byte sequential block that declares just one private Int16 field.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=1272)]
[UnsafeValueType]
[NativeCppClass]
unsafe struct
tagREG_EVENTOCT_INFEVENTO_NFSNFEPS
    {
    private Int16
        dados;
    }
