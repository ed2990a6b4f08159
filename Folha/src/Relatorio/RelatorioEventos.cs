/*
 * Builds the events report: the user picks report options, then a layout and filter, then the
 * document is generated on a delegate's asynchronous call while the UI thread keeps pumping
 * messages. FazRelatorioEventos is the entry point and OnGeraRelatorioEventos does the generation.
 */
using System;
using System.Windows.Forms;
using Folha.Relatorio.WinForms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Relatorio;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;
using ELDETEC.Windows.Forms;
using WK;

namespace Folha.Relatorio
{
    internal sealed class RelatorioEventos
    {
        internal delegate void GeraRelatorioEventosEventHandler(ExibeConfiguradorResult configurador, RelatorioEventosFiltro eveFiltro);

        public const string FUNCAO = "EVE";
        public const string TITULO = "Relatório de Eventos";

        /// <summary>
        /// The private constructor means the class is used only through its static members.
        /// </summary>
        private RelatorioEventos() { }

        internal static void FazRelatorioEventos(string titulo)
        {
            Form fatherForm = RadarWinApp.Current.MainForm;

            // The wait cursor is put back to Default in the finally block, so it is restored even
            // when configuration throws or the user cancels.
            fatherForm.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                ExibeConfiguradorResult configurador =
                    RadarWinApp.ConfiguraRelatorio(
                            Modulo.Folha, FUNCAO, titulo, default(TipoDataRelatorio));
                // When the configurator says not to generate, nothing else runs.
                if (configurador.GerarRelatorio)
                {
                    try
                    {
                        using (SelecaoLeiauteEventosForm f = new SelecaoLeiauteEventosForm())
                        {
                        f.Text = titulo;
                        f.AdicionaTipoLeiaute(Modulo.Folha, FUNCAO, TipoModelador.EveTexto, "Eventos Texto");

                        if (f.ShowDialog(fatherForm) == DialogResult.OK)
                        {
                            RelatorioEventosFiltro eveFiltro = new RelatorioEventosFiltro();
                            eveFiltro.TipoTabelaEventos = f.TipoTabelaEventos;
                            eveFiltro.FiltraAtivos = f.FiltraAtivos;

                            // The filter date is taken when the layout dialog is confirmed, not
                            // when generation finishes.
                            eveFiltro.Data = DateTimeHelper.Now;

                            RelatorioEventos.GeraRelatorioEventosEventHandler geRel = new RelatorioEventos.GeraRelatorioEventosEventHandler(OnGeraRelatorioEventos);

                            // BeginInvoke runs OnGeraRelatorioEventos asynchronously, and the loop
                            // below calls Application.DoEvents so the main form keeps repainting
                            // while it waits.
                            IAsyncResult iResult =
                                geRel.BeginInvoke(configurador, eveFiltro, null, null);

                            while (!iResult.IsCompleted)
                            {
                                Application.DoEvents();
                            }

                            // EndInvoke rethrows any exception from the asynchronous call here, so
                            // it reaches the catch blocks below.
                            geRel.EndInvoke(iResult);
                        }
                        }
                    }
                    catch (WKException) { throw; }
                    catch (Exception e)
                    {
                        // WKException types pass through unchanged, and any other exception is
                        // wrapped in WKBizException with the original as its inner exception.
                        throw new WKBizException("Não foi possível exibir relatório de eventos.", e);
                    }
                }
            }
            finally
            {
                fatherForm.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private static void OnGeraRelatorioEventos(ExibeConfiguradorResult configurador,
            RelatorioEventosFiltro eveFiltro)
        {
            // The events document is built from the filter and passed to the display routine as an
            // IGeradorWKRel, together with the current company and the chosen configuration.
            DocumentoEventos geradorRtf = new DocumentoEventos(eveFiltro);

            RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual,
                (IGeradorWKRel)geradorRtf, configurador, null);
        }
    }
}
