/*
 * Shows a layout-selection dialog for intermittent-work summons documents and, after each
 * confirmed choice, generates the document on a worker thread while the UI thread keeps pumping
 * messages. The dialog builds a ConvocacaoIntermitenteFiltro from its user control plus the
 * employees picked in the base form. The same dialog instance is shown again for as long as
 * ManterFiltroAtivado is set. Consistency errors are shown to the user and the loop goes on, other
 * WK exceptions propagate unchanged, and any other exception is wrapped in a WKBizException.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Windows.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;
using WK.Windows.Forms;

using WK.Core;

namespace Folha.Relatorios
{
    internal static class RelatorioConvocacaoIntermitente
    {
        public static void FazRelatorioConvocacaoIntermitente(string titulo)
        {
            Form appForm = ((WinApp)RadarWinApp.Current).MainForm;

            // The wait cursor is reset in the finally block, so it is restored on cancel, on
            // success and on any exception.
            appForm.Cursor = Cursors.WaitCursor;
            try
            {
                SelecaoLeiauteConvocacaoIntermitenteForm form = new SelecaoLeiauteConvocacaoIntermitenteForm();
                form.Text = titulo;                

                // One dialog is reused across all loop iterations and disposed only after the loop
                // ends, so the filter values entered stay on screen between runs.
                using (SelecaoLeiauteConvocacaoIntermitenteForm selecao = form)
                {
                    // Only the "CVI" text layout type is offered, and the code below always reads
                    // the first selected layout.
                    selecao.AdicionaTipoLeiaute(Modulo.FOLHA, "CVI", TipoModelador.TEXTO, "Leiaute de Texto Convocações de Trabalho Intermitente");

                    do
                    {
                        try
                        {
                            // Cancelling or closing the dialog leaves the loop without generating
                            // anything.
                            if (selecao.ShowDialog(appForm) != DialogResult.OK)
                            {
                                break;
                            }

                            // If no layout were selected, this indexing would throw, and the
                            // general catch below would wrap that in a WKBizException.
                            SelecaoLeiauteForm.LeiauteSelecionado selecionado = selecao.Selecionados[0];

                            GeraRelatorioConvocacaoIntermitenteEventHandler h = new GeraRelatorioConvocacaoIntermitenteEventHandler(OnGeraRelatorioConvocacaoIntermitente);
                            // The arguments, including the Filtro getter, are evaluated on the UI
                            // thread before the delegate starts on a thread-pool thread.
                            IAsyncResult hResult = h.BeginInvoke(selecao.Filtro, selecionado, null, null);
                            while (!hResult.IsCompleted) Application.DoEvents();
                            // EndInvoke rethrows any exception raised by the worker, so the catch
                            // blocks below handle generation failures as well.
                            h.EndInvoke(hResult);
                        }
                        catch (WKConsistenciaException ex)
                        {
                            // A consistency failure is only reported, and the loop shows the
                            // dialog again if the keep-filter option is on.
                            MessageBox.Show(((WinApp)RadarWinApp.Current).MainForm, ex.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (WKException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            // Non-WK exceptions are wrapped with the original as inner exception,
                            // which ends the loop and the whole method.
                            throw new WKBizException("Não foi possível emitir o relatório de convocações de trabalho intermitente.", ex);
                        }
                    }
                    while (selecao.ManterFiltroAtivado);
                }
            }
            finally
            {
                appForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Delegate matching OnGeraRelatorioConvocacaoIntermitente, needed so that
        /// BeginInvoke/EndInvoke can run it asynchronously.
        /// </summary>
        private delegate void GeraRelatorioConvocacaoIntermitenteEventHandler(ConvocacaoIntermitenteFiltro filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado);

        private static void OnGeraRelatorioConvocacaoIntermitente(ConvocacaoIntermitenteFiltro filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado)
        {
            // Generates for the currently open company, using the model of the chosen layout.
            DocumentoConvocacaoIntermitente.Gera(RadarInstance.EmpresaAtual, filtro, selecionado.Modelo, true);
        }
    }

    internal sealed class SelecaoLeiauteConvocacaoIntermitenteForm : SelecaoLeiauteFormMultiFuncionalidades<ConvocacaoIntermitenteFiltro>
    {
        private SelecaoLeiauteConvocacaoIntermitenteUserControl control;

        public SelecaoLeiauteConvocacaoIntermitenteForm()
            : base(true, true, true, true, false, false, false)
        {
            control = new SelecaoLeiauteConvocacaoIntermitenteUserControl();
            AdicionaControleFiltro(control);
        }

        public override ConvocacaoIntermitenteFiltro Filtro
        {
            get
            {
                // Each read takes a fresh filter from the control and overwrites IdsFuncionarios
                // with the employees currently selected in the base form.
                ConvocacaoIntermitenteFiltro filtro = control.Filtro;
                filtro.IdsFuncionarios = SelecaoFuncionariosControl.Selecionados;
                return filtro;
            }
            set
            {
                // The setter stores nothing itself; it only loads the given values into the
                // control.
                control.InicializaControles(value);
            }
        }

        public override string FuncaoDocumento
        {
            get { return "CVI"; }
        }

        protected override bool OnControleValido()
        {
            // The control's error text decides validity: a non-empty message is shown and blocks
            // confirmation, and base validation runs only when there is no message.
            string strMsgErro = BuscaMensagemErro();

            if (!string.IsNullOrEmpty(strMsgErro))
            {
                MessageBox(strMsgErro);
                return false;
            }

            return base.OnControleValido();            
        }

        public override string BuscaMensagemErro()
        {
            return control.BuscaMsgErro();
        }
        
        public override void SetFocusNoPrimeiroControle()
        {
            control.SetFocusNoPrimeiroControle();
        }
    }
}
