/*
 * Declares fixed-size value types with sequential ANSI layout, marked as native C++ classes. Each
 * declares a single field, but the StructLayout Size sets the struct's byte size: 8, 2, 2, 2304
 * and 4584 bytes.
 */
using System.Data.Odbc; 
using System.EnterpriseServices;

using metodo_bd; 
using crypto_pro; 
using local_impressao;

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Size=8 equals the width of the single long field.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Size=8)]
[NativeCppClass]
unsafe internal struct TWKBase {
	long i1;
}

[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Size=2)]
[NativeCppClass]
unsafe internal struct VALTANODmaUSHORT {
	short i1;
}

[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Size=2)]
[NativeCppClass]
unsafe internal struct VALTANOMaUSHORT {
	short i1;
}


// tagREG_NFEDOWNLOADNF_NFSNFEPS

[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Size=2304)]
[UnsafeValueType]
[NativeCppClass]
unsafe internal struct tagREG_NFEDOWNLOADNF_NFSNFEPS {
	short i1;
} // tagREG_NFEDOWNLOADNF_NFSNFEPS

// tagREG_NFEDOWNLOADNF_RET_NFSNFEPS

[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Size=4584)]
[UnsafeValueType]
[NativeCppClass]
unsafe internal struct tagREG_NFEDOWNLOADNF_RET_NFSNFEPS {
	short i1;
} // tagREG_NFEDOWNLOADNF_RET_NFSNFEPS
