/*
 * A sequential eight-byte native struct holding one long, whose Destroy passes an instance pointer
 * to Module1.asb.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ATL
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	public struct AtlStringHandle
	{
		private long _dados;

		[SpecialName]
		public static unsafe void Destroy(AtlStringHandle* instancia)
		{
			Module1.asb(instancia);
		}
	}
}
