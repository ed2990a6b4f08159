/*
 * Reports through XBase whether the WK or CR environment is active, marshaling each bool as one
 * byte; WKRelatorioNet has no members.
 */
using System.Runtime.InteropServices;
using SolsaZo;
using ELDETEC;

namespace SolsaZo
{
    public class WKRelatorioNet
    {
  }
}

namespace SolsaZo
{
  public class WKPath
  {
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool EhAmbienteWK() => XBase.AmbienteWK();

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool EhAmbienteCR() => XBase.AmbienteCR();
  }
}
