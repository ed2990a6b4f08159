/*
 * A sequential eight-byte native struct with one long, whose Destroy passes an instance pointer to
 * Module1.asa.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct VALTANOString
{
	private long _dados;

	[SpecialName]
	public static unsafe void Destroy(VALTANOString* instancia)
	{
		Module1.asa(instancia);
	}
}
