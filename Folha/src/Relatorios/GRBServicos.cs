/*
 * Runs the GRB services report: a report configurator with no module, then a layout and filter
 * dialog that repeats while ManterFiltroAtivado is set. After each confirmation, the filter is
 * read on the UI thread and a worker-thread delegate builds a DocumentoGRBServicos from it. That
 * delegate shows the report for the current company through RadarWinApp.ExibeRelatoriosWKRel,
 * while the UI thread pumps messages until it finishes. The dialog derives from the non-generic
 * SelecaoLeiauteForm and leaves validation entirely to its user control.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    internal static class RelatorioGRBServicos
    {
        /// <summary>
        /// Faz relatório de GRBServicos.
        /// </summary>
        /// <param name="titulo">Título do relatório.</param>
        public static void FazRelatorio(string titulo)
        {
            Form appForm = ((WinApp)RadarWinApp.Current).MainForm;

            appForm.Cursor = Cursors.WaitCursor;
            try
            {
                // Passo 1: invocando tela de configurador

                ExibeConfiguradorResult configurador = RadarWinApp.ConfiguraRelatorio(Modulo.Nenhum, "GRB", titulo);
                // A declined configurator ends the method before any dialog is created; the cursor
                // is still restored in finally.
                if (!configurador.GerarRelatorio)
                {
                    return;
                }

                // Passo 2: preenchendo filtro de entrada de dados

                RelatorioGRBServicosForm form = new RelatorioGRBServicosForm(false, true);
                form.Text = titulo;
                form.ModeloRelatorio = configurador.nomeRelatorio;
                form.Relatorio = "GRB Serviços";
                using (RelatorioGRBServicosForm selecao = form)
                {
                    // Registers a model layout type with no module and an empty function and
                    // description.
                    selecao.AdicionaTipoLeiaute(Modulo.Nenhum, "", ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.MODELO, "");
                    do
                    {
                        try
                        {
                            if (selecao.ShowDialog(appForm) != DialogResult.OK)
                            {
                                break;
                            }

                            GeraRelatorioGRBServicoEventHandler eventHandler = new GeraRelatorioGRBServicoEventHandler(OnGeraRelatorio);
                            // The configurator is reused on every iteration, while the filter is
                            // rebuilt from the dialog each time.
                            IAsyncResult eventResult = eventHandler.BeginInvoke(configurador, selecao.Filtro, null, null);
                            while (!eventResult.IsCompleted) Application.DoEvents();
                            // Exceptions from the worker come back here through EndInvoke and
                            // reach the catch blocks.
                            eventHandler.EndInvoke(eventResult);
                        }
                        catch (WKConsistenciaException ex)
                        {
                            MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (WKException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            // Only non-WK exceptions are wrapped; WK exceptions pass through
                            // unchanged through the previous catch.
                            throw new WKBizException("Não foi possível exibir o relatório.", ex);
                        }
                    } while (selecao.ManterFiltroAtivado);
                }
            }
            finally
            {
                appForm.Cursor = Cursors.Default;
            }
        }

        private delegate void GeraRelatorioGRBServicoEventHandler(ExibeConfiguradorResult configurador, RelatorioGRBServicosFiltro filtro);

        private static void OnGeraRelatorio(ExibeConfiguradorResult configurador, RelatorioGRBServicosFiltro filtro)
        {
            // The filter is handed to the document constructor, and this report call takes the
            // current company instead of a prepared filter.
            DocumentoGRBServicos doc = new DocumentoGRBServicos(filtro);

            RadarWinApp.ExibeRelatoriosWKRel(RadarInstance.EmpresaAtual, doc, configurador);
        }
    }

    /// <summary>
    /// Formulário de seleção de Layout.
    /// </summary>
    internal sealed class RelatorioGRBServicosForm : SelecaoLeiauteForm
    {
        private SelecaoGRBServicosUserControl control;

        public RelatorioGRBServicosForm(bool tabModelos, bool temExportacaoAutomatica) : base(true, true, true, tabModelos, temExportacaoAutomatica, false, false)
        {
            control = new SelecaoGRBServicosUserControl();
            AdicionaControleFiltro(control);
        }

        public ELDETEC.Radar.Folha.Biz.Relatorio.RelatorioGRBServicosFiltro Filtro
        {
            get
            {
                // IdCalculoValeTransporte is overwritten only when a transport-voucher calculation
                // is selected; otherwise the value from the control's filter stays.
                ELDETEC.Radar.Folha.Biz.Relatorio.RelatorioGRBServicosFiltro filtro = control.GRBServicosFiltro;
                if (control.CalculoValeTransporte != null)
                {
                    filtro.IdCalculoValeTransporte = control.CalculoValeTransporte.Id;
                }

                // The employee Ids always come from the base form's selection, replacing whatever
                // the control put in the filter.
                filtro.IdsFuncionarios = SelecaoFuncionariosControl.Selecionados;
                return filtro;
            }
            set
            {
                // The setter only loads the values into the control and keeps no copy.
                control.InicializaControles(value);
            }
        }

        #region IRadarMontagemForm

        /// <summary>
        /// These members are plain public members rather than overrides, so they are reached only
        /// through this class type.
        /// </summary>
        public string FuncaoDocumento
        {
            get { return "VTL"; }
        }

        public string BuscaMensagemErro()
        {
            return control.BuscaMensagemErro();
        }

        public void SetFocusNoPrimeiroControle()
        {
            control.Focus();
        }

        protected override bool OnControleValido()
        {
            // Validity depends only on the control; the base form's OnControleValido is not
            // called.
            return control.ControleValido();
        }
        #endregion
    }

}
