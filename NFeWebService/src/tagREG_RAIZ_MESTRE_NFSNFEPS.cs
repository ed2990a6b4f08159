/*
 * Reserves an opaque 3184-byte sequential block that declares just one private Int16 field.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=3184)]
[UnsafeValueType]
[NativeCppClass]
unsafe struct
tagREG_RAIZ_MESTRE_NFSNFEPS
    {
    private Int16
        dados;
    }
