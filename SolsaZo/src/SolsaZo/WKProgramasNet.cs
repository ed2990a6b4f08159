/*
 * Opens the Radar screen for a company, user, session, module and executable by forwarding to
 * AbreTelaRadarComParametros with a null final argument.
 */
using ELDETEC.Radar.Objetos;

namespace SolsaZo
{
    public partial class WKProgramasNet
    {
        public enum KeyCriptografia
        {
            Empresa = 1,
            Usuario = 2,
            NumeroSessao = 3
        }        

        public static int AbreTelaRadar(string empresa, ushort usuario, int numeroSessao, ELDETEC.Radar.Modulo modulo, string nomeExecutavel)
        {
            return WKProgramasNet.AbreTelaRadarComParametros(empresa, usuario, numeroSessao, modulo, nomeExecutavel, null);
        }
    }
}
