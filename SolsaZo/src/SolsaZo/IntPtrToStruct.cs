/*
 * Declares opaque value types that each reserve a fixed byte count through StructLayout Size while
 * naming only one private leading field.
 */
namespace SolsaZo
{
    using System.Runtime.InteropServices;

    #region _IMAGE_TLS_DIRECTORY64
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.UnsafeValueType]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct _IMAGE_TLS_DIRECTORY64
    {
        /// <summary>
        /// Size 40 pads past this 4-byte int, leaving 36 unnamed bytes.
        /// </summary>
        private int firstField;
    }
    #endregion
    #region _RTL_CRITICAL_SECTION
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct _RTL_CRITICAL_SECTION
    {
        /// <summary>
        /// The 8-byte long covers the first 8 of 40 bytes.
        /// </summary>
        private long firstField;
    }
    #endregion
    #region _s__RTTICompleteObjectLocator2
    [StructLayout(LayoutKind.Sequential, Size = 36)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct _s__RTTICompleteObjectLocator2
    {
        /// <summary>
        /// A 4-byte int plus 32 padding bytes makes up the 36.
        /// </summary>
        private int firstField;
    }
    #endregion
}
