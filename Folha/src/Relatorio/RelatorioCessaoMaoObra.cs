/*
 * Runs the cessão de mão-de-obra report from the main form. It first shows the report configurator
 * under code "CES", and opens the layout and filter dialog only if the configurator says to
 * generate. On OK, the dialog's filter and the configurator result go to OnGeraRelatorio through
 * an asynchronous delegate call, while this thread keeps pumping window messages until the call
 * completes. OnGeraRelatorio builds the document from the filter and hands it to the report viewer
 * for the current company. The main form's wait cursor is reset in a finally block whatever the
 * outcome.
 */
using System;
using System.Windows.Forms;

using ELDETEC;
using ELDETEC.Collections;
using ELDETEC.Resources;

using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Modelador;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows;
using ELDETEC.Windows.Forms;
using ELDETEC.Windows.Themes;

using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using Folha.Relatorio.WinForms;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Relatorio;


namespace Folha.Relatorio
{
    sealed internal class RelatorioCessaoMaoObra
    {
        private RelatorioCessaoMaoObra()
        {
        }

        #region Montagem do relatorio

        internal static void FazRelatorioCessaoMaoObra(string titulo)
        {
            Form owner = WinApp.Current.MainForm;

            owner.Cursor = Cursors.WaitCursor;
            try
            {
                ExibeConfiguradorResult r = RadarWinApp.ConfiguraRelatorio(Modulo.Folha, "CES", titulo, TipoDataRelatorio.Normal);
                if (r.GerarRelatorio)
                {
                    try
                    {
                        SelecaoLeiauteCessaoMaoObraForm f = new SelecaoLeiauteCessaoMaoObraForm();
                        f.Text = titulo;
                        f.AdicionaTipoLeiaute(Modulo.Folha, "", TipoModelador.OpenDocument, "");

                        if (f.ShowDialog(owner) == DialogResult.OK)
                        {
                            GeraRelatorioCessaoMaoObraEventHandler processoRodar = new GeraRelatorioCessaoMaoObraEventHandler(OnGeraRelatorio);
                            // f.Filtro is evaluated here as an argument, so the filter is read
                            // before the dialog is disposed on the next line.
                            IAsyncResult result = processoRodar.BeginInvoke(r, f.Filtro, null, null);
                            f.Dispose();
                            // DoEvents keeps the main window responsive while the delegate runs on
                            // another thread.
                            while (!result.IsCompleted)
                            {
                                System.Windows.Forms.Application.DoEvents();
                            }

                            // EndInvoke rethrows any exception raised inside OnGeraRelatorio on
                            // this thread, so it reaches the catch blocks below.
                            processoRodar.EndInvoke(result);
                        }
                        else
                        {
                            f.Dispose();
                        }
                    }
                    catch (WKException)
                    { throw; }
                    catch (Exception ex)
                    {
                        // Exceptions of type WKException pass through unchanged, and any other
                        // exception is wrapped with this user-facing message.
                        throw new WKBizException("Não foi possível exibir relatório de cessão de mão-de-obra.", ex);
                    }
                }
            }
            finally
            {
                owner.Cursor = Cursors.Default;
            }
        }

        private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, ELDETEC.Radar.Folha.Relatorio.Leiaute.FiltroCessaoMaoObra filtro)
        {
            DocumentoCessaoMaoObra documento = new DocumentoCessaoMaoObra(filtro);
            RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, documento, configurador, null); 
        }

        internal delegate void GeraRelatorioCessaoMaoObraEventHandler(ExibeConfiguradorResult configurador, ELDETEC.Radar.Folha.Relatorio.Leiaute.FiltroCessaoMaoObra filtro);

        #endregion
    }
}
