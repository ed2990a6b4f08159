/*
 * Lets the user choose an income-statement (RCR) layout and a DIRF filter, then renders them
 * through an interop layout generator. FazRelatorio shows DataControlsParent in a loop. On OK it
 * merges the companies chosen for employees and for third parties, and runs OnGeraRelatorio on a
 * worker thread while pumping window messages. DataControlsParent turns its embedded options
 * control and third-party selector into a FiltroDIRF, checks that something was selected, and
 * stores or reloads that filter under the RCR key.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using ELDETEC;
using WK;
using ELDETEC.Windows;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;
using System.Collections.Generic;

namespace Folha.Relatorios
{
    static class RelatorioComprovanteRendimentos
    {
        #region Radar para folha

        public static void FazRelatorio(string titulo)
        {
            Form mainForm = RadarWinApp.Current.MainForm;
            mainForm.Cursor = Cursors.WaitCursor;
            try
            {
                using (DataControlsParent form = new DataControlsParent() { Text = titulo })
                {
                    // Registers the only layout type this dialog offers: function RCR on the
                    // WK_Interop_3 modeler, which is exactly what OnGeraRelatorio accepts.
                    form.AdicionaTipoLeiaute(Modulo.Folha, "RCR", TipoModelador.WK_Interop_3, "Leiaute de Impressão Comprovantes de Rendimentos");

                    do
                    {
                        try
                        {
                            if (form.ShowDialog(mainForm) == DialogResult.OK)
                            {
                                GeraRelatorioEventHandler openFilesHandler = new GeraRelatorioEventHandler(OnGeraRelatorio);
                                List<AbreEmpresaResult> empresasComDemitidos = form.SelecaoTerceirosControl.EmpresasFuncionariosSelecionados.Keys.ToList();

                                // Union yields each company once, under the type's default
                                // equality. A company with both selected employees and selected
                                // third parties is therefore passed once.
                                var empresasSelecionadas = empresasComDemitidos.Union(form.SelecaoTerceirosControl.EmpresasTerceirosSelecionados.Keys.ToList());

                                // Only the first selected layout is passed. The company array and
                                // form.Filtro are built here on the UI thread.
                                IAsyncResult asyncResult = openFilesHandler.BeginInvoke(empresasSelecionadas.ToArray(),
                                    form.Selecionados[0], form.Filtro, null, null);

                                while (!asyncResult.IsCompleted)
                                {
                                    Application.DoEvents();
                                }

                                openFilesHandler.EndInvoke(asyncResult);

                                // The 1019u automatic step runs only in single-company mode, and
                                // only after EndInvoke returned without an exception.
                                if (!form.SelecaoTerceirosControl.MultiEmpresa)
                                {
                                    RadarInstance.GeAutoBaixar(1019u);
                                }
                            }
                            else
                            {
                                break;
                            }
                        }
                        catch (WKConsistenciaException e)
                        {
                            // Shown as an informational message; the loop then reopens the dialog
                            // if ManterFiltroAtivado is set.
                            MessageBox.Show(RadarWinApp.Current.MainForm, e.Message, titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (WKException)
                        {
                            throw;
                        }
                        catch (Exception e)
                        {
                            throw new WKBizException("Não foi possível exibir relatório de comprovantes de rendimentos.", e);
                        }
                    }
                    while (form.ManterFiltroAtivado);
                }
            }
            finally
            {
                mainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on the worker thread. It does nothing unless the layout is WK_Interop_3 with
        /// function RCR.
        /// </summary>
        private static void OnGeraRelatorio(AbreEmpresaResult[] empresas, SelecaoLeiauteForm.LeiauteSelecionado selecionado, FiltroDIRF filtroDIRF)
        {
            if (selecionado.TipoLeiaute.TipoModelador == TipoModelador.WK_Interop_3 && selecionado.TipoLeiaute.Funcao == "RCR")
            {
                IGeradorLeiaute gerador = null;

                try
                {
                    gerador = new ELDETEC.Radar.Interop.GeradorLeiautes(Modulo.Folha, selecionado.TipoLeiaute.Funcao, selecionado.TipoLeiaute.Descricao);
                    // The layout has to be opened before the document is generated into it, and
                    // Visualiza comes only after generation.
                    gerador.AbreLeiaute(selecionado.Modelo);
                    DocumentoComprovanteRendimento.Gera(empresas, gerador, filtroDIRF);
                    gerador.Visualiza();
                }
                finally
                {
                    // The finally block runs GC.Collect before Finaliza, whether or not generation
                    // failed. If the constructor threw, gerador is still null and Finaliza is
                    // skipped.
                    GC.Collect();
                    if (gerador != null)
                    {
                        gerador.Finaliza();
                    }
                }
            }
        }

        #endregion

        private delegate void GeraRelatorioEventHandler(AbreEmpresaResult[] empresas, SelecaoLeiauteForm.LeiauteSelecionado selecionado, FiltroDIRF filtro);
    }

    sealed class DataControlsParent : ELDETEC.Radar.Windows.SelecaoLeiauteForm,
        ELDETEC.Radar.Windows.ISelecaoLeiauteFiltroMemorizavel, // Para indicar que busca filtro salvo em tabela de filtros
        ELDETEC.Radar.Windows.ISelecaoLeiauteForm // Para indicar que é umaseleção de leiaute que recupera as informações da dll wkrel
    {
        #region Construtor

        /// <summary>
        /// The options control is created first because the Filtro property and
        /// AdicionaControleFiltro both use it.
        /// </summary>
        public DataControlsParent()
            : base(false, true, true, true, false, false, true)
        {
            this.control = new SelecaoComprovanteRendimentosUserControl();

            SelecaoTerceirosControl.ExibirTabTerceiros = true;
            // The third-party tab offers only the Autonomo type, and multi-company selection with
            // its dismissed-employees menu is enabled.
            SelecaoTerceirosControl.TiposTerceiroFiltro = new TipoTerceiro[] { TipoTerceiro.Autonomo };
            SelecaoTerceirosControl.HabilitarMultiEmpresa = true;
            SelecaoTerceirosControl.ExibirMenuDemitidosMultiEmpresa = true;

            AdicionaControleFiltro(this.control);
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Every read builds a new FiltroDIRF from the current state of the options control and of
        /// the third-party selector. Employee ids come from FuncionariosSelecionados, and the
        /// per-company maps come from the selector.
        /// </summary>
        public FiltroDIRF Filtro
        {
            get
            {
                return new FiltroDIRF()
                {
                    AnoCalendario = this.control.AnoCalendario,
                    ApenasFuncionariosDIRF = this.control.ApenasDIRF,
                    IdResponsavel = this.control.IdResponsavel,
                    TipoOrdenacaoFuncionario = this.control.TipoOrdenacaoFuncionario,
                    OrdenarPorCPF = this.control.OrdenarPorCPF,
                    IdsSelecionados = this.SelecaoTerceirosControl.FuncionariosSelecionados.Select(x => x.Id).ToArray(),
                    MultiEmpresa = SelecaoTerceirosControl.MultiEmpresa,
                    FuncionariosPorEmpresa = SelecaoTerceirosControl.EmpresasFuncionariosSelecionados,
                    TerceirosPorEmpresa = SelecaoTerceirosControl.EmpresasTerceirosSelecionados
                };
            }

            set
            {
                // The setter only initializes the options control. The employee, third-party and
                // company selection is not restored from the value.
                this.control.InicializaControle(value);
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// In single-company mode at least one employee or third party must be selected. In
        /// multi-company mode at least one company must appear in either map. Example:
        /// multi-company with no companies shows the message and returns false.
        /// </summary>
        protected override bool OnControleValido()
        {
            if (!SelecaoTerceirosControl.MultiEmpresa)
            {
                if (!SelecaoTerceirosControl.Selecionados.Any() && !SelecaoTerceirosControl.TerceirosSelecionados.Any())
                {
                    ((BaseForm)FindForm()).MessageBox("Nenhum empregado foi selecionado para geração do relatório");
                    return false;
                }
            }
            else
            {
                if (!SelecaoTerceirosControl.EmpresasFuncionariosSelecionados.Any() && !SelecaoTerceirosControl.EmpresasTerceirosSelecionados.Any())
                {
                    ((BaseForm)FindForm()).MessageBox("Nenhuma empresa foi selecionada para geração do relatório");
                    return false;
                }
            }

            // The && short-circuits, so base validation runs only after the options control
            // reports itself valid.
            return this.control.ControleEhValido() && base.OnControleValido();
        }

        #endregion
       
        #region ISelecaoLeiauteFiltroMemorizavel Members

        /// <summary>
        /// Key under which this dialog's filter is read and written in the stored filters.
        /// </summary>
        private string FuncaoDocumento => "RCR";

        public object LeFiltro()
        {
            return FiltroMemorizavelBiz.LeFiltro<FiltroDIRF>(FuncaoDocumento);
        }

        public void MemorizaFiltro()
        {
            // Stores the FiltroDIRF that the getter builds at this moment, selections included.
            FiltroMemorizavelBiz.GravaFiltro<FiltroDIRF>(FuncaoDocumento, Filtro);
        }
        #endregion 

        public void Limpa()
        {
            // Clears the options through the setter by passing a default FiltroDIRF.
            this.Filtro = new FiltroDIRF();
        }
        public void SetFocusNoPrimeiroControle()
        {
            this.control.Focus();
        }
        public void SetFiltro(object filtro)
        {
            this.Filtro = (FiltroDIRF)filtro;
        }

        #region Designer
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.f4TextBox1 = new WK.Windows.Forms.F4TextBox();
            this.SuspendLayout();
            // 
            // f4TextBox1
            // 
            this.f4TextBox1.GeneroMasculino = true;
            this.f4TextBox1.Location = new System.Drawing.Point(475, 398);
            this.f4TextBox1.Name = "f4TextBox1";
            this.f4TextBox1.ObjetosSelecionados = null;
            this.f4TextBox1.Size = new System.Drawing.Size(100, 20);
            this.f4TextBox1.TabIndex = 8;
            // 
            // dataControlsParent
            // 
            this.ClientSize = new System.Drawing.Size(592, 416);
            this.Controls.Add(this.f4TextBox1);
            this.Name = "dataControlsParent";
            this.Controls.SetChildIndex(this.f4TextBox1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private WK.Windows.Forms.F4TextBox f4TextBox1;
        /// <summary>
        /// Options control that backs the Filtro getter and setter and the validation check.
        /// </summary>
        private SelecaoComprovanteRendimentosUserControl control;
    }
}
