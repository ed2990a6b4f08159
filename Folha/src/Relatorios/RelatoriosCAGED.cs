/*
 * Runs the CAGED report from the Folha module and defines the dialog that collects its filter.
 * FazRelatorio sets a wait cursor and asks RadarWinApp.ConfiguraRelatorio whether to go ahead. If
 * it should, it shows SelecaoLeiauteCAGEDForm, and on OK it hands the form's CAGEDFiltro and the
 * configurator result to OnGeraRelatorioCAGED on a delegate's asynchronous invocation. While that
 * runs, the UI thread keeps pumping messages. The dialog reopens for as long as
 * ManterFiltroAtivado holds, and each read of Filtro builds a new CAGEDFiltro from the hosted
 * SelecaoCAGEDUserControl.
 */
using System;
using System.Windows.Forms;
using ELDETEC;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    #region RelatorioCAGED

    public sealed class RelatorioCAGED
    {
        /// <summary>
        /// Signature used to run OnGeraRelatorioCAGED through BeginInvoke/EndInvoke, so it must
        /// match that method's parameters exactly.
        /// </summary>
        public delegate void GeraRelatorioCAGEDEventHandler(CAGEDFiltro filtro, ELDETEC.Radar.RadarInterop.ExibeConfiguradorResult configurador);

        public static void FazRelatorio(string titulo)
        {
            Form mainForm = RadarWinApp.Current.MainForm;
            // The cursor is put back in the finally block, so it resets even when an exception
            // leaves the method.
            mainForm.Cursor = Cursors.WaitCursor;
            try
            {
                ELDETEC.Radar.RadarInterop.ExibeConfiguradorResult configurador =
                    RadarWinApp.ConfiguraRelatorio(ELDETEC.Radar.Modulo.FolhaEstagio, "CAG", "Relatório de CAGED gerados",
                                                                   ELDETEC.Radar.RadarInterop.TipoUtilizacaoLinhaSub.ParaFolha);
                // When the configurator is declined, nothing else runs and the method ends after
                // resetting the cursor.
                if (configurador.GerarRelatorio)
                {
                    using (var selecaoForm = new SelecaoLeiauteCAGEDForm { Text = titulo, ModeloRelatorio = configurador.nomeRelatorio, Relatorio = "Relatório de CAGED gerados" })
                    {
                        selecaoForm.AdicionaTipoLeiaute(ELDETEC.Radar.Modulo.FolhaEstagio, string.Empty,
                                                        ELDETEC.Radar.Relatorio.Leiaute.TipoModelador.LeiauteTipoOriginal,
                                                        string.Empty);
                        // Each pass shows the dialog once; Cancel breaks out, while a finished
                        // report or a consistency message repeats the dialog only if
                        // ManterFiltroAtivado is true.
                        do
                        {
                            try
                            {
                                if (selecaoForm.ShowDialog(mainForm) == DialogResult.OK)
                                {
                                    var handle = new GeraRelatorioCAGEDEventHandler(OnGeraRelatorioCAGED);
                                    // BeginInvoke runs OnGeraRelatorioCAGED on a thread-pool
                                    // thread with the filter captured at this moment, so later
                                    // changes to the dialog do not reach this run.
                                    var asyncResult = handle.BeginInvoke(selecaoForm.Filtro, configurador, null, null);
                                    // Polls the async result and calls Application.DoEvents each
                                    // time, so the main window keeps handling messages until the
                                    // worker finishes.
                                    while (!asyncResult.IsCompleted)
                                    {
                                        Application.DoEvents();
                                    }
                                    // EndInvoke rethrows on this thread any exception raised
                                    // inside OnGeraRelatorioCAGED, which lets the catch blocks
                                    // below handle worker failures.
                                    handle.EndInvoke(asyncResult);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch (WKConsistenciaException e)
                            {
                                // Consistency errors only show a message; the loop then decides on
                                // ManterFiltroAtivado whether to show the dialog again.
                                MessageBox.Show(RadarWinApp.Current.MainForm, e.Message, titulo, MessageBoxButtons.OK,
                                                MessageBoxIcon.Asterisk);
                            }
                            catch (WKException)
                            {
                                throw;
                            }
                            catch (Exception ex)
                            {
                                // Any other exception ends the loop, wrapped with a fixed message
                                // and the original kept as the inner exception.
                                throw new WKBizException("Não foi possível exibir relatório de CAGED gerados.", ex);
                            }
                        } while (selecaoForm.ManterFiltroAtivado);
                    }
                }
            }
            finally
            {
                mainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills the filter's base data with the current company alone and with the module,
        /// function and report name, then starts the generator with that filter and displays the
        /// report; the generator is disposed once ExibeRelatoriosWKRel returns or throws.
        /// </summary>
        private static void OnGeraRelatorioCAGED(CAGEDFiltro filtro, ELDETEC.Radar.RadarInterop.ExibeConfiguradorResult configurador)
        {
            using (var gerador = new DocumentoCAGED())
            {
                filtro.SetDadosFiltroBase(new ELDETEC.Radar.Relatorio.FiltroBaseWKRel(ELDETEC.Radar.Relatorio.TipoFiltroBaseWKRel.Geral,
                                                                                 new AbreEmpresaResult[] { RadarInstance.EmpresaAtual },
                                gerador.GetModulo(), gerador.GetFuncao(), configurador.nomeRelatorio));
                // Runs after SetDadosFiltroBase so the generator receives the filter with its base
                // data already set.
                gerador.Inicializa(RadarInstance.EmpresaAtual, filtro);
                RadarWinApp.ExibeRelatoriosWKRel(configurador, gerador, filtro);
            }
        }
    }

    #endregion

    /// <summary>
    /// Dialog that hosts one SelecaoCAGEDUserControl and passes filter reading, validation, focus
    /// and error text to it.
    /// </summary>
    sealed class SelecaoLeiauteCAGEDForm : ELDETEC.Radar.Windows.Relatorio.SelecaoLeiauteFormMultiFuncionalidades<CAGEDFiltro>
    {
        #region Attributes

        private readonly SelecaoCAGEDUserControl control;

        public SelecaoLeiauteCAGEDForm()
            : base(true, true, false, false, true, false, false)
        {
            this.control = new SelecaoCAGEDUserControl();
            this.AdicionaControleFiltro(this.control);
        }

        /// <summary>
        /// The getter builds a new CAGEDFiltro from the control's current selections on each read;
        /// the setter only loads the given filter into the control.
        /// </summary>
        public override CAGEDFiltro Filtro
        {
            get
            {
                CAGEDFiltro filtro = new CAGEDFiltro
                {
                    Competencia = this.control.CompetenciaSelecionada,
                    AdmitidoSelecionado = this.control.AdmitidoSelecionado(),
                    TipoAdmissaoCAGEDSelecionado = this.control.TiposAdmissaoSelecionados(),    
                    DemitidoSelecionado = this.control.DemitidosSelecionado(),
                    TipoSituacoesFuncionario = this.control.TipoSituacoesFuncionario
                };

                return filtro;
            }
            set
            {
                this.control.InicializaControles(value);
            }
        }

        public override string FuncaoDocumento
        {
            get
            {
                return "CAGEDForm";
            }
        }

        protected override bool OnControleValido()
        {
            // The explicit cast requires SelecaoCAGEDUserControl to implement IControleValidavel;
            // validity is whatever the control reports.
            IControleValidavel temp = (IControleValidavel)this.control;
            return temp.ControleValido;
        }

        public override void SetFocusNoPrimeiroControle()
        {
            this.control.SetFocusNoPrimeiroControle();
        }

        public override string BuscaMensagemErro()
        {
            return this.control.BuscaMensagemErro();
        }


        #endregion

    }
}
