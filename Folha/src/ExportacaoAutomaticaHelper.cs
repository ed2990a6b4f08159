/*
 * Runs automatic report exports and their setup screens for the payroll module, tied to a company
 * session. Both public entry points end the current session in a finally block, so it closes even
 * when generation or display throws. ExibeTelasAutoEdition also opens the session itself, from
 * configuration it reads off the stream, before showing the screens.
 */
using System.IO;

using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha
{
    public static class ExportacaoAutomaticaHelper
    {
        public static void GeraExportacaoAutomatica(StreamReader reader, StreamWriter writerLog, string tipoRelatorio, string linhaComandoWKRel)
        {
            try
            {
                // A null generator means the factory produced none for this report type, so
                // nothing is generated.
                GeradorExpAutomaticaBase geradorBase = ExportacaoAutomaticaFactory.CriaExportacaoAutomatica(tipoRelatorio, writerLog);
                if (geradorBase != null)
                    geradorBase.GeraRelatorio(reader, writerLog, tipoRelatorio, linhaComandoWKRel);
            }

            finally
            {
                FinalizaEmpresaExportacaoAutomatica();
            }
        }

        public static void ExibeTelasAutoEdition(StreamReader reader, StreamWriter writerLog)
        {
            ConfiguracaoExpAutomatica configuracaoExpAutomatica = ConfiguracaoExpAutomaticaBiz.LeAutoEdition(reader, writerLog);
            // The session opens before the try, so an exception here propagates without reaching
            // the finally.
            InicializaEmpresaExportacaoAutomatica(configuracaoExpAutomatica);
            try
            {
                ExportacaoAutomaticaFactory.ExibeExportacaoAutomatica(configuracaoExpAutomatica.Relatorio, writerLog);
            }
            finally
            {
                FinalizaEmpresaExportacaoAutomatica();
            }
        }

        private static void InicializaEmpresaExportacaoAutomatica(ConfiguracaoExpAutomatica configuracaoExpAutomatica)
        {
            AbreEmpresaResult resultado = RadarInterop.AbreEmpresa(Modulo.Folha, configuracaoExpAutomatica.Empresa, configuracaoExpAutomatica.Usuario, configuracaoExpAutomatica.Senha, false);
            if (resultado != null)
                RadarInstance.Inicializa(resultado);
        }

        private static void FinalizaEmpresaExportacaoAutomatica()
        {
            // This guard exists because the session may never have opened, for example when
            // AbreEmpresa returned null and Inicializa was skipped.
            if (RadarInstance.TemEmpresaAberta)
                RadarInterop.FinalizaSessao(RadarInstance.EmpresaAtual);
        }
    }
}
