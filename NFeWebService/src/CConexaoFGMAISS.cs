/*
 * Blittable struct whose Sequential layout pins its size at 12048 bytes around one private long
 * field.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 12048)]
internal struct CConexaoFGMAISS
{
	private long reserved;
}
