/*
 * Produces the terminations report. FazRelatorio gets the configuration under function code RES
 * and opens SelecaoLeiauteRescisoesForm. On each OK it reads the selected companies and the
 * dialog's RescisaoFiltro on the UI thread, then runs OnGeraRelatorio through a delegate while
 * pumping messages until the worker completes. The worker builds a DocumentoRescisaoInformativo
 * from the filter and sends it to the viewer, either with the filter's company list or as one
 * report for the current company.
 */
using System;
using System.Windows.Forms;

using WK;
using WK.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Objetos;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    internal static class RelatorioRescisoes
    {
        #region Evento do relatório de rescisões

        /// <summary>
        /// Delegate signature for BeginInvoke; the third argument carries the companies selected in
        /// the employee selection control.
        /// </summary>
        private delegate void GeraRelatorioEventHandler(ExibeConfiguradorResult configurador, RescisaoFiltro periodoRescisao, AbreEmpresaResult[] empresas);            
        
        /// <summary>
        /// Código para emitir o relatório de rescisões
        /// </summary>
        /// <param name="configurador">Configurador do órgão</param>
        /// <param name="filtro">Filtro das rescisões</param>
        private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, RescisaoFiltro filtro, 
            AbreEmpresaResult[] empresas)
        {
            // The document receives the filter in its constructor rather than through SetFiltro as
            // the payroll listing documents do.
            DocumentoRescisaoInformativo doc = new DocumentoRescisaoInformativo(filtro);
            

            // With MultiEmpresa set, the viewer gets the document and filtro.Empresas. Otherwise
            // one report is generated for RadarInstance.EmpresaAtual, so that path does not use
            // the filter's company list.
            if (filtro.MultiEmpresa)
            {
                RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, doc, configurador, null);
            }
            else
            {
                RadarWinApp.ExibeRelatoriosWKRel(configurador,
                    doc.GeraRelatorio(RadarInstance.EmpresaAtual, configurador.nomeRelatorio, null));
            }
        }

        #endregion
        public static void FazRelatorio(string titulo)
        {
            Form form = ((WinApp)RadarWinApp.Current).MainForm;
            form.Cursor = Cursors.WaitCursor;

            try
            {
                ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(
                    Modulo.Folha, "RES", titulo, TipoDataRelatorio.Periodo);

                if (configurador.GerarRelatorio)
                {
                    using (SelecaoLeiauteRescisoesForm form2 = new SelecaoLeiauteRescisoesForm()
                    {
                        Text = titulo,
                        ModeloRelatorio = configurador.nomeRelatorio,
                        Relatorio = "Rescisão"
                    })
                    {
                        form2.AdicionaTipoLeiaute(Modulo.Folha, string.Empty, ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.HTML, string.Empty);
                        while (true)
                        {
                            try
                            {
                                if (form2.ShowDialog(form) == DialogResult.OK)
                                {
                                    // Read on the UI thread before the worker starts, so the
                                    // worker does not read the dialog's controls from its own
                                    // thread.
                                    AbreEmpresaResult[] empresas = form2.SelecaoFuncionariosControl.EmpresasSelecionadas;

                                    //Chama o diálogo de visualização do relatório
                                    GeraRelatorioEventHandler handler = new GeraRelatorioEventHandler(OnGeraRelatorio);
                                    IAsyncResult asyncResult = handler.BeginInvoke(configurador, form2.Filtro, empresas, null, null);

                                    // The DoEvents loop keeps the main window responsive while the
                                    // worker runs; EndInvoke then rethrows any exception from
                                    // OnGeraRelatorio here, where the catch clauses below handle
                                    // it.
                                    while (!asyncResult.IsCompleted)
                                    {
                                        Application.DoEvents();
                                    }

                                    handler.EndInvoke(asyncResult);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (WKConsistenciaException ex)
                            {
                                // Consistency errors are shown and the loop moves on to the
                                // ManterFiltroAtivado check; other WK exceptions propagate, and
                                // everything else is wrapped with the terminations message.
                                MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            catch (WKException)
                            {
                                throw;
                            }
                            catch (Exception ex)
                            {
                                throw new WKBizException("Não foi possível emitir a relação de rescisões.", ex);
                            }

                            if (form2.ManterFiltroAtivado == false)
                                break;
                        }
                    }
                }
            }
            finally
            {
                form.Cursor = Cursors.Default;
            }
        }


    }
}
