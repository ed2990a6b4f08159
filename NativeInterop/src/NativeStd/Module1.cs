/*
 * Declares opaque fixed-size value types that match native C++ objects by byte size only. Each
 * block declares one long or int field at offset zero, and the StructLayout Size reserves the
 * rest. Managed code can therefore allocate these blocks and pass pointers to them without
 * touching their members. NativeCppClass marks each one as an unmanaged type, and UnsafeValueType
 * marks the ones that may hold a buffer that can be overrun.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NativeStd
{
	/// <summary>
	/// Has no fields and no explicit Size, unlike every other struct in this file.
	/// </summary>
	[NativeCppClass]
	internal struct NativeStdRecord
	{
		[SpecialName]
		public static unsafe void Assign(NativeStdRecord* destination, NativeStdRecord* source)
		{
		}
	}
}

/// <summary>
/// Size takes precedence over the declared fields, so the block occupies 30 bytes although only an
/// 8-byte long is named. Code working through pointers must treat the bytes after the first eight
/// as part of the native layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 30)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock30
{
	private long m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 35)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock35
{
	private long m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock36
{
	private long m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 37)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock37
{
	private long m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 38)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock38
{
	private long m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 39)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock39
{
	private long m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock40
{
	private long m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 41)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock41
{
	private long m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 42)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock42
{
	private long m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 44)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock44
{
	private long m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 47)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock47
{
	private long m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 65)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock65
{
	private long m_Value;
}

/// <summary>
/// NativeIntBlock20 and NativeIntPair20 have the same size and field type but remain separate
/// types, so a pointer to one cannot stand for the other without an explicit cast.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct NativeIntBlock20
{
	/// <summary>
	/// This block and the other int-based blocks start with a 4-byte int instead of the 8-byte long
	/// used by the blocks above.
	/// </summary>
	private int m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct NativeIntPair20
{
	private int m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
internal struct NativeIntBlock28
{
	private int m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
internal struct NativeIntBlock36
{
	private int m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 68)]
[NativeCppClass]
internal struct NativeIntBlock68
{
	private int m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 76)]
[NativeCppClass]
internal struct NativeIntBlock76
{
	private int m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 12)]
[NativeCppClass]
internal struct NativeIntBlock12
{
	private int m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 112)]
[NativeCppClass]
internal struct CArchive
{
	private long m_Value;
}

/// <summary>
/// Public, unlike most blocks here, so it may appear in public signatures, which internal types may
/// not.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
public struct CStringArray
{
	private long m_Value;
}

/// <summary>
/// The two largest blocks, 432 and 456 bytes, also carry UnsafeValueType.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 432)]
[UnsafeValueType]
[NativeCppClass]
internal struct VALTANOBaseParaRotinas
{
	private long m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct VALTANOCurrencyEx
{
	private long m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct VALTANODadosCR_Border
{
	private long m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 112)]
[UnsafeValueType]
[NativeCppClass]
internal struct VALTANODadosCR_Cell
{
	private long m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct VALTANODadosCR_CellPosition
{
	private long m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct VALTANODadosCR_Merge
{
	private long m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 120)]
[NativeCppClass]
[UnsafeValueType]
public struct VALTANODadosCR_Sheet
{
	private long m_Value;
}

/// <summary>
/// Must stay public because VALTANOOpenXMLDocument.Create and Read take a pointer to it in public
/// signatures, and C# rejects a public method whose parameter type is less accessible.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
public struct VALTANODadosCR_WorkBook
{
	private long m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct VALTANOHorario
{
	private long m_Value;
}

/// <summary>
/// Same 8-byte size as NativeObject, but a distinct type, so pointers to the two do not convert
/// implicitly.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct VALTANOString
{
	private long m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 456)]
[UnsafeValueType]
[NativeCppClass]
internal struct VALTANOTrataDadosSpreadsheet
{
	private long m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct NativeBlock24
{
	private long m_Value;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct NativeHandleBlock24
{
	private long m_Value;
}
