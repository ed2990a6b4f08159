/*
 * Reserves an opaque 88-byte sequential block that declares just one private Int16 field.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=88)]
[UnsafeValueType]
[NativeCppClass]
unsafe struct
tagREG_AER_NSU_PS
    {
    private Int16
        dados;
    }
