/*
 * Declares opaque value types that managed code treats only as fixed-size blocks of bytes.
 * StructLayout Size fixes each struct's total size, and the single long field just gives it a
 * member. NativeCppClass marks each one as a native C++ type, and UnsafeValueType marks it for
 * buffer overrun checks.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Size=134 makes the struct 134 bytes although its field takes only 8. The rest is padding with no
/// name in managed code. Every struct below follows the same pattern, and the number in each name
/// matches its Size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=134), NativeCppClass, UnsafeValueType]
internal struct NativeValueBlock134
{
    /// <summary>
    /// Sits at offset 0 inside the block. Managed code reads nothing else from these structs.
    /// </summary>
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size=33), NativeCppClass, UnsafeValueType]
internal struct NativeValueBlock33
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size=30), UnsafeValueType, NativeCppClass]
internal struct NativeValueBlock30
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size=36), UnsafeValueType, NativeCppClass]
internal struct NativeValueBlock36
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size=132), NativeCppClass, UnsafeValueType]
internal struct NativeValueBlock132
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size=35), UnsafeValueType, NativeCppClass]
internal struct NativeValueBlock35
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size=38), UnsafeValueType, NativeCppClass]
internal struct NativeValueBlock38
{
    private long data;
}

[UnsafeValueType, NativeCppClass, StructLayout(LayoutKind.Sequential, Size=39)]
internal struct NativeValueBlock39
{
    private long data;
}

[NativeCppClass, UnsafeValueType, StructLayout(LayoutKind.Sequential, Size=37)]
internal struct NativeValueBlock37
{
    private long data;
}

[UnsafeValueType, NativeCppClass, StructLayout(LayoutKind.Sequential, Size=31)]
internal struct NativeValueBlock31
{
    private long data;
}

[NativeCppClass, UnsafeValueType, StructLayout(LayoutKind.Sequential, Size=34)]
internal struct NativeValueBlock34
{
    private long data;
}
