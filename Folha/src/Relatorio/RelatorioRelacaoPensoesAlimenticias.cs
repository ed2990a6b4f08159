/*
 * Shows the RelacaoPensoesAlimenticias report in the same sequence as the other report classes:
 * the configurator runs first, then the layout-selection dialog, then generation on an
 * asynchronous delegate call while the UI thread pumps messages. The configurator result and the
 * dialog's RelatorioRelacaoPensoesAlimenticiasFiltro are passed together into OnGeraRelatorio.
 * That method picks one of two display paths depending on whether the filter asks for separate
 * reports per company. A WKException propagates unchanged, and any other error is wrapped with a
 * user-facing message.
 */
namespace Folha.Relatorio
{
    using System;
    using System.Windows.Forms;
    using ELDETEC;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Folha.Objetos;
    using ELDETEC.Radar.Folha.Relatorio.Leiaute;
    using ELDETEC.Radar.Folha.Windows;
    using ELDETEC.Radar.Folha.Windows.WinForms;
    using ELDETEC.Radar.Relatorio.Leiaute;
    using static ELDETEC.Radar.RadarInterop;
    using ELDETEC.Radar.Windows;
    using ELDETEC.Windows.Forms;

    public sealed class RelatorioRelacaoPensoesAlimenticias
    {
        private delegate void GeraRelatorioRelacaoPensoesAlimenticiasEventHandler(ExibeConfiguradorResult configurador, RelatorioRelacaoPensoesAlimenticiasFiltro filtro);

        public static void FazRelatorio(string titulo)
        {
            Form form = RadarWinApp.Current.MainForm as Form;
            form.Cursor = Cursors.WaitCursor;
            try
            {
                // "RPA" is the report code given to the configurator. When GerarRelatorio comes
                // back false, nothing else runs except the cursor reset.
                ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.FOLHA, "RPA"
                    , titulo, TipoDataRelatorio.Emissao);
                
                if (configurador.GerarRelatorio)
                {
                    try
                    {
                        SelecaoLeiauteRelacaoPensoesAlimenticiasForm selecaoFrm = new SelecaoLeiauteRelacaoPensoesAlimenticiasForm();
                          selecaoFrm.Text = titulo;
                          selecaoFrm.AdicionaTipoLeiaute(Modulo.FOLHA, "", TipoModelador.Leiaute, "");
                          
                        if (DialogResult.OK == selecaoFrm.ShowDialog(form))
                        {
                            GeraRelatorioRelacaoPensoesAlimenticiasEventHandler evt = new GeraRelatorioRelacaoPensoesAlimenticiasEventHandler(OnGeraRelatorio);
                            // The filter is captured as an argument before the dialog is disposed.
                            // This includes the companies and employee ids that the dialog's
                            // Filtro getter copies from its selector.
                            IAsyncResult res = evt.BeginInvoke(configurador, selecaoFrm.Filtro, null, null);
                            selecaoFrm.Dispose();
                            // The loop runs until the worker completes. EndInvoke then surfaces
                            // any exception from document generation to the catch blocks.
                            while (!res.IsCompleted)
                            {
                                Application.DoEvents();
                            }
                            evt.EndInvoke(res);
                        }
                        else
                        {
                            selecaoFrm.Dispose();
                        }
                    }
                    catch (WKException)
                    {
                        throw;
                    }
                    catch (Exception e)
                    {
                        throw new WKBizException("Não foi possível exibir a relação de pensões alimentícias.", e);
                    }
                }
            }
            finally
            {
                form.Cursor = Cursors.Default;
            }
        }

        private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, RelatorioRelacaoPensoesAlimenticiasFiltro filtro)
        {
            DocumentoRelacaoPensoesAlimenticias doc = new DocumentoRelacaoPensoesAlimenticias(filtro);
            // With SepararRelatoriosPorEmpresa set, the company list and the document go to the
            // overload that takes companies. Otherwise the document generates a single report over
            // all of filtro.Empresas under the configurator's report name.
            if (filtro.SepararRelatoriosPorEmpresa)
            {
                RadarWinApp.ExibeRelatoriosWKRel(filtro.Empresas, doc, configurador);
            }
            else
            {
                RadarWinApp.ExibeRelatoriosWKRel(configurador, doc.GeraRelatorio(filtro.Empresas, configurador.nomeRelatorio));
            }
        }
    }
}
