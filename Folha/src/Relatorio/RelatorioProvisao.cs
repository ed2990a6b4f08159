using System;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Relatorio.Leiaute;
using Folha.Relatorio.WinForms;
using ELDETEC.Windows.Forms;

namespace Folha.Relatorio
{
    /// <summary>
    /// Relatório de provisões.
    /// </summary>
    public sealed class RelatorioProvisao
    {
        #region Construtores

        /// <summary>
        /// Construtor padrão.
        /// </summary>
        private RelatorioProvisao()
        {
        }
        #endregion Construtores

        #region Métodos

        /// <summary>
        /// Nothing happens unless both the configuration dialog and the layout dialog are
        /// confirmed. The wait cursor is restored even on failure.
        /// </summary>
        public static void FazRelatorioProvisao(string titulo)
        {
            //Obtém o Form principal para exibição dos formulários nele.
            Form form = RadarWinApp.Current.MainForm;

            //Exibe o cursor de "aguarde" para o usuário.
            form.Cursor = Cursors.WaitCursor;
            try
            {
                //Busca e exibe o configurador de Tipo do Relatório para configurar o envio.
                ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(
                Modulo.Folha, "PRV", titulo, TipoDataRelatorio.Nenhuma);
                if (configurador.GerarRelatorio)
                {
                    try
                    {
                        //Exibe a tela de filtro do relatório.
                        SelecaoLeiauteProvisaoForm selecaoForm = new SelecaoLeiauteProvisaoForm();
                        selecaoForm.Text = titulo;
                        selecaoForm.AdicionaTipoLeiaute(
                            Modulo.Folha, "PRV", TipoModelador.FastReport, "");
                        if (selecaoForm.ShowDialog(form) == DialogResult.OK)
                        {
                            // The report runs on a pool thread while this loop keeps the UI
                            // pumping messages; the UI thread stays busy here until the report
                            // ends.
                            GeraRelatorioProvisaoEventHandler relatorioAssync = OnGeraRelatorioProvisao;
                            IAsyncResult result = relatorioAssync.BeginInvoke(
                                configurador, selecaoForm.Filtro, null, null);
                            // The filter was already read, so the form can be disposed while the
                            // report runs.
                            selecaoForm.Dispose();
                            while (!result.IsCompleted)
                                Application.DoEvents();

                            //Finaliza a transação assincrona
                            relatorioAssync.EndInvoke(result);

                        }
                        else
                            selecaoForm.Dispose();
                    }
                    catch (WKException)
                    {
                        // Business exceptions pass through unchanged; anything else is wrapped
                        // with a user message.
                        throw;
                    }
                    catch (Exception ex)
                    {
                        throw new WKBizException("Não foi possível emitir o relatório de provisões.", ex);
                    }
                }
            }
            finally { form.Cursor = Cursors.Default; }
        }

        #endregion Métodos

        #region OnGeraRelatorio

        /// <summary>
        /// Assinatura do método assincrono que gera o relatório.
        /// </summary>
        /// <param name="configurador">Relatório com os filtros a serem usados.</param>
        private delegate void GeraRelatorioProvisaoEventHandler(ExibeConfiguradorResult configurador,
            DocumentoProvisao.FiltroProvisao filtro);

        /// <summary>
        /// Gera o relatório propriamente.
        /// </summary>
        /// <param name="configurador">Configurador do relatório.</param>
        private static void OnGeraRelatorioProvisao(ExibeConfiguradorResult configurador,
            DocumentoProvisao.FiltroProvisao filtro)
        {
            // The filter is set on the type, not the instance, so a second report running at the
            // same time would overwrite it.
            DocumentoProvisao.Filtro = filtro;

            DocumentoProvisao doc = new DocumentoProvisao();

            //Exibe o relatório propriamente dito
            RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, doc, configurador, null);
        }

        #endregion OnGeraRelatorio
    }
}
