/*
 * A Windows Forms control for composing payroll values by hand for one employee at a time. The
 * user first picks a calculation, either from the calculation tree or, on the employee tab, from
 * the grid of that employee's calculations. The user then picks an employee and enters calculated
 * rubrics, each with a reference and a value, into that employee's payroll, while the totals and
 * the INSS, FGTS and IRRF bases are shown. The selection handlers share the calculation, the
 * payroll collection, the edited payroll and the edited employee, and most of them clear all of
 * these through LimpaCamposControl before loading new data. The host hands records in through
 * OnMostraRegistros and reads them back through OnRecuperaRegistros. Once results are assigned
 * through ParametrosComposicaoValores, the base boxes unlock, Gravar turns true, and reading that
 * property writes the adjusted bases into the employee's totalizers.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.Comparers;
using WK.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using System.Collections.Generic;

namespace FPCompVal
{
    public class ComposicaoValoresUserControl : WK.Windows.Forms.DataUserControl
    {
        private WK.Windows.Forms.WKTabControl treesTabControl;
        private System.Windows.Forms.TabPage calculoTabPage;
        private System.Windows.Forms.TabPage empregadoTabPage;
        private ELDETEC.Radar.Windows.FuncionarioTreeView funcionarioTreeView;
        private System.Windows.Forms.Label acaoLabel;
        private System.Windows.Forms.Button cancelarButton;
        private System.Windows.Forms.Button okButton;
        private CalculoTreeView calculoTreeView;
        private System.Windows.Forms.Panel gridPanel;
        private System.Windows.Forms.Panel folhaPanel;
        private CalculoGrid calculoGrid;
        private FuncionarioFolhaCalculoGrid funcGrid;
        private System.Windows.Forms.Label calculoLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private ELDETEC.Radar.Windows.FuncionarioTextBox funcionarioTextBox;
        private ELDETEC.Radar.Windows.CargoTextBox cargoTextBox;
        private WK.Windows.Forms.WKTextBox depIRTextBox;
        private WK.Windows.Forms.WKTextBox depSFTextBox;
        private WK.Windows.Forms.DataTextBox admissaoTextBox;
        private WK.Windows.Forms.DataTextBox demissaoTextBox;
        private WK.Windows.Forms.WKToolTipLabel descFuncLabel;
        private WK.Windows.Forms.WKToolTipLabel descCargoLabel;
        private System.Windows.Forms.GroupBox eventosGroupBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private ELDETEC.Radar.Windows.EventoTextBox eventoTextBox;
        private WK.Windows.Forms.WKValorTextBox referenciaTextBox;
        private WK.Windows.Forms.WKValorTextBox valorTextBox;
        private System.Windows.Forms.Button adicionarButton;
        private System.Windows.Forms.Button alterarButton;
        private System.Windows.Forms.Button removerButton;
        private WK.Windows.Forms.WKToolTipLabel descEventoLabel;
        private System.Windows.Forms.GroupBox totaisGroupBox;
        private WK.Windows.Forms.WKGrid eventosCalculadosGrid;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private WK.Windows.Forms.ItensEditor eventosCalculadosItensEditor;
        private WK.Windows.Forms.WKGridColumn codigoGridColumn;
        private WK.Windows.Forms.WKGridColumn tipoGridColumn;
        private WK.Windows.Forms.WKGridColumn descricaoGridColumn;
        private WK.Windows.Forms.WKGridColumn referenciaGridColumn;
        private WK.Windows.Forms.WKGridColumn valorGridColumn;
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private System.Windows.Forms.Panel treesPanel;
        private WK.Windows.Forms.WKSplitter vertSplitter;
        private WK.Windows.Forms.WKSplitter horizSplitter;
        /// <summary>
        /// Payrolls of the selected calculation, used to find the chosen employee's payroll. It
        /// comes from the tree event, from FolhaFuncionarioBiz.Busca or from AtualizaGrid, and it
        /// is null after LimpaCamposControl.
        /// </summary>
        private ELDETEC.Radar.Folha.Objetos.FolhaFuncionarioCollection folhaFuncCollectionEditado;
        /// <summary>
        /// Selected calculation. Label text, the rubric lookup competence, the INSS table lookup
        /// and the values stamped in OnRecuperaRegistros all depend on it.
        /// </summary>
        private ELDETEC.Radar.Objetos.Calculo calculoEditado;
        /// <summary>
        /// Employee loaded by Atualiza or by the employee tree. The ParametrosComposicaoValores
        /// getter and setter use its id to find the employee's entry in the returned collection.
        /// </summary>
        private ELDETEC.Radar.Objetos.Funcionario funcionarioEditado;
        /// <summary>
        /// Filled by Atualiza from the employee's IdFilial and cleared by LimpaCamposControl.
        /// </summary>
        private ELDETEC.Radar.Folha.Objetos.FilialFolha filialFuncionarioEditado;
        /// <summary>
        /// Payroll whose rubrics the grid shows and the item editor changes. OnRecuperaRegistros
        /// gives this object back to the host.
        /// </summary>
        private ELDETEC.Radar.Folha.Objetos.FolhaFuncionario folhaFuncEditado;
        private WK.Windows.Forms.WKValorTextBox valorLiqTextBox;
        private WK.Windows.Forms.WKValorTextBox aliqIRRFTextBox;
        private WK.Windows.Forms.WKValorTextBox baseIRRFTextBox;
        private WK.Windows.Forms.WKValorTextBox descontosTextBox;
        private WK.Windows.Forms.WKValorTextBox fgtsMesTextBox;
        private WK.Windows.Forms.WKValorTextBox baseFGTSTextBox;
        private WK.Windows.Forms.WKValorTextBox proventosTextBox;
        private WK.Windows.Forms.WKValorTextBox salContINSSTextBox;
        private WK.Windows.Forms.WKValorTextBox salarioBaseTextBox;
        /// <summary>
        /// Group checked before a rubric is added or changed: calculation or employee selected,
        /// employee required, rubric required, and the value compared against "0,00".
        /// </summary>
        private WK.Windows.Forms.Validators.FormValidator eventosFormValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator eventoRequiredFieldValidator;
        private WK.Windows.Forms.Validators.CompareValidator valorEventoCompareValidator;
        /// <summary>
        /// Backing field for EditaFolhaFuncionario. It may stay null.
        /// </summary>
        private FolhaFuncionarioEventHandler handler;
        private WK.Windows.Forms.Validators.RequiredFieldValidator funcionarioRequiredFieldValidator;
        private WK.Windows.Forms.Validators.CustomValidator calculoCustomValidator;
        private EventoBiz eventoBiz;
        private FuncionarioBiz funcionarioBiz;
        private FolhaFuncionarioBiz folhaFuncionarioBiz;
        private FilialFolhaBiz filialFolhaBiz;
        private CalculoFolhaBiz calculoBiz;
        private INSSBiz inssBiz;
        private IRRFBiz irrfBiz;
        /// <summary>
        /// Results handed in by the host. When this is non-null, AtualizaTotais(true) reads the
        /// totals from it instead of from the edited payroll.
        /// </summary>
        private ParametrosComposicaoValores parametrosComposicao;
        private WK.Windows.Forms.Validators.RequiredFieldValidator empregadoRequiredFieldValidator;
        private WK.Windows.Forms.Validators.CustomValidator eventosCalculadosCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator baseINSSCustomValidator;
        private WK.Windows.Forms.DataTextBox dataPagtoFeriasTextBox;
        private System.Windows.Forms.Label label20;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Called from funcionarioTextBox_RegistroChanged when the chosen employee already has a
        /// payroll in the selected calculation. When no delegate is set, that selection does
        /// nothing further.
        /// </summary>
        public FolhaFuncionarioEventHandler EditaFolhaFuncionario {
            get { return handler; }
            set { handler = value; }
        }

        /// <summary>
        /// Unlike the cancel button, which has DialogResult.Cancel and does not cause validation,
        /// the OK button has no DialogResult set here.
        /// </summary>
        public System.Windows.Forms.Button OKButton {
            get { return okButton; }
        }

        public System.Windows.Forms.Button CancelarButton {
            get { return cancelarButton; }
        }

        /// <summary>
        /// Returns the payroll grid of the calculation tab even while the employee tab shows the
        /// calculation grid.
        /// </summary>
        public WKGrid Grid {
            get
            {
                return funcGrid;
            }
        }

        public ParametrosComposicaoValores ParametrosComposicaoValores {
            get
            {
                // Writes the bases the user adjusted back into this employee's totalizers before
                // the parameters are handed out. It runs only after results were returned and the
                // bases were unlocked. Each read repeats the work and replaces the employee's
                // entry in the collection.
                if (Gravar && funcionarioEditado != null)
                {
                    FolhaFuncionario funcionario = parametrosComposicao.FolhaFuncionarioCollection.GetFolhaFuncionario(funcionarioEditado.Id);
                    Totalizador[] totalizadores = funcionario.GetTotalizadores();
                    // Starts from the edited payroll. GetValoresTotalizadores then fills it by ref
                    // from the totalizers, and its AcumuladoFGTS is what the FGTS branch compares
                    // against.
                    TotalizadorFolha totAcumulados = new TotalizadorFolha(folhaFuncEditado);
                    FolhaFuncionarioBiz.GetValoresTotalizadores(totalizadores, funcionario.TipoFolha, true, ref totAcumulados);
                    for (int pos = 0; pos < totalizadores.Length; pos++)
                    {
                        // Totalizers of any other type are re-added unchanged.
                        switch (totalizadores[pos].TipoAcumulador)
                        {
                            case TipoAcumulador.FGTS1:
                            case TipoAcumulador.FGTS2:
                            case TipoAcumulador.FGTS3:
                                // FGTS can be split over several totalizers. A totalizer that
                                // alone holds the whole accumulated amount takes the new base
                                // directly. Otherwise only FGTS1 absorbs the difference. Example:
                                // FGTS1 2000 and FGTS2 1000 give a total of 3000; a base of 3500
                                // makes FGTS1 2500 and leaves FGTS2 at 1000.
                                if (BaseFGTS != totAcumulados.AcumuladoFGTS)
                                {
                                    if (totalizadores[pos].ValorAcumulado == totAcumulados.AcumuladoFGTS)
                                    {
                                        totalizadores[pos].ValorAcumulado = BaseFGTS;
                                    }
                                    else if (totalizadores[pos].TipoAcumulador == TipoAcumulador.FGTS1)
                                    {
                                        totalizadores[pos].ValorAcumulado += (BaseFGTS - totAcumulados.AcumuladoFGTS);
                                    }
                                }
                                break;
                            case TipoAcumulador.INSS:
                            case TipoAcumulador.INSS13:
                                // INSS and INSS13 both receive the same BaseINSS whatever the
                                // payroll type, unlike IRRF13 below.
                                if (BaseINSS != totalizadores[pos].ValorBase)
                                {
                                    totalizadores[pos].ValorBase = BaseINSS;
                                }
                                break;
                            case TipoAcumulador.IRRF:
                            case TipoAcumulador.IRRF13:
                                // IRRF is always overwritten. IRRF13 is overwritten only on a
                                // Decimo3 payroll, so the 13th-salary base of other payroll types
                                // is left untouched.
                                if (totalizadores[pos].TipoAcumulador != TipoAcumulador.IRRF13 || funcionario.TipoFolha == TipoFolha.Decimo3)
                                {
                                    if (BaseIRRF != totalizadores[pos].ValorBase)
                                    {
                                        totalizadores[pos].ValorBase = BaseIRRF;
                                    }
                                }
                                break;
                        }
                    }
                    // The totalizers are cleared and re-added from the adjusted array. The entry
                    // is removed before it is added back, so the collection never holds two
                    // payrolls for the same employee id.
                    funcionario.LimpaTotalizadores();
                    funcionario.AdicionaTotalizador(totalizadores);
                    parametrosComposicao.FolhaFuncionarioCollection.RemoveFolhaFuncionario(funcionarioEditado.Id);
                    parametrosComposicao.FolhaFuncionarioCollection.Add(funcionario);
                }
                // When the bases are locked or no employee is loaded, the stored parameters are
                // returned unchanged.
                return parametrosComposicao;
            }
            set
            {
                // Receiving results re-points the edited payroll to the entry in the new
                // collection. It then refreshes the totals with the bases unlocked, which is what
                // makes Gravar true.
                parametrosComposicao = value;
                // A null value only replaces the stored parameters. Form fields and the locked or
                // unlocked state of the bases stay as they were.
                if (parametrosComposicao != null)
                {
                    MessageBox.Show(this, "As rubricas calculadas foram processadas. Verifique os valores das bases de INSS, FGTS e IRRF. Pressione OK para concluir", "Composição de Valores", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    if (funcionarioEditado != null)
                    {
                        folhaFuncEditado = parametrosComposicao.FolhaFuncionarioCollection.GetFolhaFuncionario(funcionarioEditado.Id); // Procura pelo funcionario na nova coleção de folha e pega os dados atualizados.
                    }
                    AtualizaTotais(true);
                }
            }
        }

        /// <summary>
        /// True only while the INSS base box is enabled. AtualizaTotais enables it only through the
        /// ParametrosComposicaoValores setter, and LimpaCamposTotais disables it again.
        /// </summary>
        public bool Gravar {
            get { return salContINSSTextBox.Enabled; }
        }

        public CalculoTreeView CalculoTree {
            get { return calculoTreeView; }
        }

        /// <summary>
        /// The value written into the INSS totalizers by the ParametrosComposicaoValores getter.
        /// The user can edit it only while Gravar is true.
        /// </summary>
        public decimal BaseINSS {
            get { return salContINSSTextBox.Valor; }
        }

        /// <summary>
        /// Written into IRRF and, on a Decimo3 payroll, IRRF13 totalizers by the
        /// ParametrosComposicaoValores getter.
        /// </summary>
        public decimal BaseIRRF {
            get { return baseIRRFTextBox.Valor; }
        }

        /// <summary>
        /// Compared with the accumulated FGTS of the totalizers. Any difference is pushed into them
        /// by the ParametrosComposicaoValores getter.
        /// </summary>
        public decimal BaseFGTS {
            get { return baseFGTSTextBox.Valor; }
        }

        public ELDETEC.Radar.Biz.EventoBiz EventoBiz {
            get
            {
                // Each business object is created on first use and then reused for the life of the
                // control.
                if (eventoBiz == null)
                {
                    eventoBiz = new EventoBiz();
                }
                return eventoBiz;
            }
        }

        /// <summary>
        /// Used by Atualiza and the employee tree to read employees by id.
        /// </summary>
        public ELDETEC.Radar.Biz.FuncionarioBiz FuncionarioBiz {
            get
            {
                if (funcionarioBiz == null)
                {
                    funcionarioBiz = new FuncionarioBiz();
                }
                return funcionarioBiz;
            }
        }

        public FilialFolhaBiz FilialFolhaBiz {
            get
            {
                if (filialFolhaBiz == null)
                {
                    filialFolhaBiz = new FilialFolhaBiz();
                }
                return filialFolhaBiz;
            }
        }

        /// <summary>
        /// Used for payroll searches by calculation and for computing the totals shown.
        /// </summary>
        public FolhaFuncionarioBiz FolhaFuncionarioBiz {
            get
            {
                if (folhaFuncionarioBiz == null)
                {
                    folhaFuncionarioBiz = new FolhaFuncionarioBiz();
                }
                return folhaFuncionarioBiz;
            }
        }

        /// <summary>
        /// Used only to search the employee's composition-by-value calculations.
        /// </summary>
        public CalculoFolhaBiz CalculoBiz {
            get
            {
                if (calculoBiz == null)
                {
                    calculoBiz = new CalculoFolhaBiz();
                }
                return calculoBiz;
            }
        }

        /// <summary>
        /// Supplies the INSS table used for the base ceiling, and the company periods set on the
        /// calculation tree.
        /// </summary>
        public INSSBiz INSSBiz {
            get
            {
                if (inssBiz == null)
                {
                    inssBiz = new INSSBiz();
                }
                return inssBiz;
            }
        }

        public IRRFBiz IRRFBiz {
            get
            {
                if (irrfBiz == null)
                {
                    irrfBiz = new IRRFBiz();
                }
                return irrfBiz;
            }
        }

        public System.Windows.Forms.Label AcaoLabel {
            get { return acaoLabel; }
        }

        /// <summary>
        /// Setting it does not clear or refresh the form. OnMostraRegistros and Atualiza check it
        /// to decide whether the label and employee fields are filled.
        /// </summary>
        public Calculo CalculoEditado {
            get
            {
                return calculoEditado;
            }
            set
            {
                calculoEditado = value;
            }
        }

        /// <summary>
        /// Passes through the tree's selected competence. AtualizaCalculosDefinidos saves and
        /// restores the same value.
        /// </summary>
        public WK.Competencia CompetenciaSelecionadaTreeview {
            get { return calculoTreeView.CompetenciaSelecionada; }
        }

        public ComposicaoValoresUserControl()
        {
            InitializeComponent();
            // The tab title and required-field message follow the employee term defined by
            // Funcionario.DescricaoTela.
            empregadoTabPage.Text = WK.StringHelper.FirstCharToUpper(Funcionario.DescricaoTela);
            empregadoRequiredFieldValidator.ErrorMessage = string.Format("O {0} deve ser informado.", Funcionario.DescricaoTela);
            // The editor needs its item type before OnInclusao puts it into insert mode.
            eventosCalculadosItensEditor.TipoDadoEdicao = typeof(EventoCalculado);
            eventosCalculadosItensEditor.OnInclusao();
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip labels created with it, then the
        /// base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region ComponentArtist

        /// <summary>
        /// Builds the layout. On the left is the tree panel with a calculation tab and an employee
        /// tab. At the top is a panel where the payroll grid and the calculation grid overlap.
        /// Below is the payroll form. It also wires the tree, grid, text box and item editor
        /// events. It sets up two validator groups: formValidator for saving, and
        /// eventosFormValidator for entering a rubric. The calculation validator's target control
        /// is changed later at run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.treesTabControl = new WK.Windows.Forms.WKTabControl();
            this.calculoTabPage = new System.Windows.Forms.TabPage();
            this.calculoTreeView = new ELDETEC.Radar.Folha.Windows.CalculoTreeView();
            this.empregadoTabPage = new System.Windows.Forms.TabPage();
            this.funcionarioTreeView = new ELDETEC.Radar.Windows.FuncionarioTreeView();
            this.gridPanel = new System.Windows.Forms.Panel();
            this.funcGrid = new FuncionarioFolhaCalculoGrid();
            this.calculoGrid = new ELDETEC.Radar.Folha.Windows.CalculoGrid();
            this.folhaPanel = new System.Windows.Forms.Panel();
            this.dataPagtoFeriasTextBox = new WK.Windows.Forms.DataTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.totaisGroupBox = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.valorLiqTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.aliqIRRFTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.baseIRRFTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.descontosTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.fgtsMesTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.baseFGTSTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.proventosTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.salContINSSTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.salarioBaseTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.eventosGroupBox = new System.Windows.Forms.GroupBox();
            this.descEventoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.removerButton = new System.Windows.Forms.Button();
            this.alterarButton = new System.Windows.Forms.Button();
            this.adicionarButton = new System.Windows.Forms.Button();
            this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.referenciaTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.eventoTextBox = new ELDETEC.Radar.Windows.EventoTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.eventosCalculadosGrid = new WK.Windows.Forms.WKGrid();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.referenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descCargoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.descFuncLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.demissaoTextBox = new WK.Windows.Forms.DataTextBox();
            this.admissaoTextBox = new WK.Windows.Forms.DataTextBox();
            this.depSFTextBox = new WK.Windows.Forms.WKTextBox();
            this.depIRTextBox = new WK.Windows.Forms.WKTextBox();
            this.cargoTextBox = new ELDETEC.Radar.Windows.CargoTextBox();
            this.funcionarioTextBox = new ELDETEC.Radar.Windows.FuncionarioTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.calculoLabel = new System.Windows.Forms.Label();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.eventosCalculadosItensEditor = new WK.Windows.Forms.ItensEditor();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.empregadoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.eventosCalculadosCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.baseINSSCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.treesPanel = new System.Windows.Forms.Panel();
            this.vertSplitter = new WK.Windows.Forms.WKSplitter();
            this.horizSplitter = new WK.Windows.Forms.WKSplitter();
            this.eventosFormValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.calculoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.funcionarioRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.eventoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.valorEventoCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
            this.treesTabControl.SuspendLayout();
            this.calculoTabPage.SuspendLayout();
            this.empregadoTabPage.SuspendLayout();
            this.gridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.funcGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calculoGrid)).BeginInit();
            this.folhaPanel.SuspendLayout();
            this.totaisGroupBox.SuspendLayout();
            this.eventosGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventosCalculadosGrid)).BeginInit();
            this.treesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // treesTabControl
            // 
            this.treesTabControl.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.treesTabControl.Controls.Add(this.calculoTabPage);
            this.treesTabControl.Controls.Add(this.empregadoTabPage);
            this.treesTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treesTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.treesTabControl.Location = new System.Drawing.Point(0, 0);
            this.treesTabControl.Name = "treesTabControl";
            this.treesTabControl.SelectedIndex = 0;
            this.treesTabControl.Size = new System.Drawing.Size(164, 500);
            this.treesTabControl.TabIndex = 0;
            this.treesTabControl.SelectedIndexChanged += new System.EventHandler(this.treesTabControl_SelectedIndexChanged);
            // 
            // calculoTabPage
            // 
            this.calculoTabPage.Controls.Add(this.calculoTreeView);
            this.calculoTabPage.Location = new System.Drawing.Point(4, 4);
            this.calculoTabPage.Name = "calculoTabPage";
            this.calculoTabPage.Size = new System.Drawing.Size(156, 474);
            this.calculoTabPage.TabIndex = 0;
            this.calculoTabPage.Text = "Data";
            this.calculoTabPage.UseVisualStyleBackColor = true;
            // 
            // calculoTreeView
            // 
            this.calculoTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calculoTreeView.HideSelection = false;
            this.calculoTreeView.Location = new System.Drawing.Point(0, 0);
            this.calculoTreeView.MostrarTipoFolhaGerada = ELDETEC.Radar.Objetos.TipoFolhaGerada.ComposicaoPorValor;
            this.calculoTreeView.Name = "calculoTreeView";
            this.calculoTreeView.Size = new System.Drawing.Size(156, 474);
            this.calculoTreeView.TabIndex = 0;
            this.calculoTreeView.SelecionouCalculos += new ELDETEC.Radar.Folha.Windows.CalculoTreeViewEventHandler(this.calculoTreeView_SelecionouCalculos);
            this.calculoTreeView.SelecionouCompetencia += new ELDETEC.Radar.Windows.CompetenciaTreeViewEventHandler(this.calculoTreeView_SelecionouCompetencia);
            this.calculoTreeView.SelecionouAno += new WK.Windows.Forms.DataTreeViewAnoEventHandler(this.calculoTreeView_SelecionouAno);
            this.calculoTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.calculoTreeView_SelecionouElementoRaiz);
            // 
            // empregadoTabPage
            // 
            this.empregadoTabPage.Controls.Add(this.funcionarioTreeView);
            this.empregadoTabPage.Location = new System.Drawing.Point(4, 4);
            this.empregadoTabPage.Name = "empregadoTabPage";
            this.empregadoTabPage.Size = new System.Drawing.Size(156, 474);
            this.empregadoTabPage.TabIndex = 1;
            this.empregadoTabPage.UseVisualStyleBackColor = true;
            // 
            // funcionarioTreeView
            // 
            this.funcionarioTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.funcionarioTreeView.ExibirCodigo = false;
            this.funcionarioTreeView.ExibirNome = false;
            this.funcionarioTreeView.HideSelection = false;
            this.funcionarioTreeView.Location = new System.Drawing.Point(0, 0);
            this.funcionarioTreeView.Name = "funcionarioTreeView";
            this.funcionarioTreeView.Ordenar = ELDETEC.Radar.Windows.TipoOrdenacaoTreeView.Nome;
            this.funcionarioTreeView.Size = new System.Drawing.Size(156, 474);
            this.funcionarioTreeView.TabIndex = 0;
            this.funcionarioTreeView.SelecionouFuncionario += new ELDETEC.Radar.Windows.FuncionarioTreeViewEventHandler(this.funcionarioTreeView_SelecionouFuncionario);
            this.funcionarioTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.funcionarioTreeView_SelecionouElementoRaiz);
            // 
            // gridPanel
            // 
            this.gridPanel.Controls.Add(this.funcGrid);
            this.gridPanel.Controls.Add(this.calculoGrid);
            this.gridPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridPanel.Location = new System.Drawing.Point(171, 0);
            this.gridPanel.Name = "gridPanel";
            this.gridPanel.Size = new System.Drawing.Size(593, 72);
            this.gridPanel.TabIndex = 2;
            // 
            // funcGrid
            // 
            this.funcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.funcGrid.ExibirCargoFuncionario = true;
            this.funcGrid.ExibirDataAdmissaoFuncionario = true;
            this.funcGrid.ExibirDataDemissaoFuncionario = true;
            this.funcGrid.ExibirDepartamentoFuncionario = true;
            this.funcGrid.ExibirEscalaFuncionario = true;
            this.funcGrid.ExibirFilialFuncionario = true;
            this.funcGrid.Location = new System.Drawing.Point(0, 0);
            this.funcGrid.Name = "funcGrid";
            this.funcGrid.Size = new System.Drawing.Size(593, 72);
            this.funcGrid.TabIndex = 0;
            // 
            // calculoGrid
            // 
            this.calculoGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calculoGrid.IdFuncionario = ((uint)(0u));
            this.calculoGrid.Location = new System.Drawing.Point(0, 0);
            this.calculoGrid.Name = "calculoGrid";
            this.calculoGrid.Size = new System.Drawing.Size(593, 72);
            this.calculoGrid.TabIndex = 0;
            this.calculoGrid.RowSelectionChanged += new WK.Windows.Forms.RowSelectionChangedEventHandler(this.calculoGrid_RowSelectionChanged);
            // 
            // folhaPanel
            // 
            this.folhaPanel.AutoScroll = true;
            this.folhaPanel.AutoScrollMinSize = new System.Drawing.Size(545, 425);
            this.folhaPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.folhaPanel.Controls.Add(this.dataPagtoFeriasTextBox);
            this.folhaPanel.Controls.Add(this.label20);
            this.folhaPanel.Controls.Add(this.totaisGroupBox);
            this.folhaPanel.Controls.Add(this.eventosGroupBox);
            this.folhaPanel.Controls.Add(this.descCargoLabel);
            this.folhaPanel.Controls.Add(this.descFuncLabel);
            this.folhaPanel.Controls.Add(this.demissaoTextBox);
            this.folhaPanel.Controls.Add(this.admissaoTextBox);
            this.folhaPanel.Controls.Add(this.depSFTextBox);
            this.folhaPanel.Controls.Add(this.depIRTextBox);
            this.folhaPanel.Controls.Add(this.cargoTextBox);
            this.folhaPanel.Controls.Add(this.funcionarioTextBox);
            this.folhaPanel.Controls.Add(this.label6);
            this.folhaPanel.Controls.Add(this.label5);
            this.folhaPanel.Controls.Add(this.label4);
            this.folhaPanel.Controls.Add(this.label3);
            this.folhaPanel.Controls.Add(this.label2);
            this.folhaPanel.Controls.Add(this.label1);
            this.folhaPanel.Controls.Add(this.calculoLabel);
            this.folhaPanel.Controls.Add(this.cancelarButton);
            this.folhaPanel.Controls.Add(this.okButton);
            this.folhaPanel.Controls.Add(this.acaoLabel);
            this.folhaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.folhaPanel.Location = new System.Drawing.Point(171, 75);
            this.folhaPanel.Name = "folhaPanel";
            this.folhaPanel.Size = new System.Drawing.Size(593, 429);
            this.folhaPanel.TabIndex = 0;
            // 
            // dataPagtoFeriasTextBox
            // 
            this.dataPagtoFeriasTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dataPagtoFeriasTextBox.Enabled = false;
            this.dataPagtoFeriasTextBox.Location = new System.Drawing.Point(497, 78);
            this.dataPagtoFeriasTextBox.Name = "dataPagtoFeriasTextBox";
            this.dataPagtoFeriasTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataPagtoFeriasTextBox.TabIndex = 6;
            this.dataPagtoFeriasTextBox.Text = "00/00/0000";
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(378, 86);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(98, 13);
            this.label20.TabIndex = 21;
            this.label20.Text = "Data Pagto. Férias:";
            // 
            // totaisGroupBox
            // 
            this.totaisGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.totaisGroupBox.Controls.Add(this.label19);
            this.totaisGroupBox.Controls.Add(this.valorLiqTextBox);
            this.totaisGroupBox.Controls.Add(this.aliqIRRFTextBox);
            this.totaisGroupBox.Controls.Add(this.baseIRRFTextBox);
            this.totaisGroupBox.Controls.Add(this.descontosTextBox);
            this.totaisGroupBox.Controls.Add(this.fgtsMesTextBox);
            this.totaisGroupBox.Controls.Add(this.baseFGTSTextBox);
            this.totaisGroupBox.Controls.Add(this.proventosTextBox);
            this.totaisGroupBox.Controls.Add(this.salContINSSTextBox);
            this.totaisGroupBox.Controls.Add(this.salarioBaseTextBox);
            this.totaisGroupBox.Controls.Add(this.label16);
            this.totaisGroupBox.Controls.Add(this.label17);
            this.totaisGroupBox.Controls.Add(this.label18);
            this.totaisGroupBox.Controls.Add(this.label13);
            this.totaisGroupBox.Controls.Add(this.label14);
            this.totaisGroupBox.Controls.Add(this.label15);
            this.totaisGroupBox.Controls.Add(this.label12);
            this.totaisGroupBox.Controls.Add(this.label11);
            this.totaisGroupBox.Controls.Add(this.label10);
            this.totaisGroupBox.Location = new System.Drawing.Point(8, 288);
            this.totaisGroupBox.Name = "totaisGroupBox";
            this.totaisGroupBox.Size = new System.Drawing.Size(576, 104);
            this.totaisGroupBox.TabIndex = 8;
            this.totaisGroupBox.TabStop = false;
            this.totaisGroupBox.Text = "Totais";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(539, 51);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(15, 13);
            this.label19.TabIndex = 9;
            this.label19.Text = "%";
            // 
            // valorLiqTextBox
            // 
            this.valorLiqTextBox.CasasDecimais = ((byte)(2));
            this.valorLiqTextBox.Enabled = false;
            this.valorLiqTextBox.Location = new System.Drawing.Point(459, 69);
            this.valorLiqTextBox.MaximoInteiros = 14;
            this.valorLiqTextBox.Name = "valorLiqTextBox";
            this.valorLiqTextBox.Size = new System.Drawing.Size(80, 20);
            this.valorLiqTextBox.TabIndex = 8;
            this.valorLiqTextBox.Text = "0,00";
            this.valorLiqTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // aliqIRRFTextBox
            // 
            this.aliqIRRFTextBox.CasasDecimais = ((byte)(2));
            this.aliqIRRFTextBox.Enabled = false;
            this.aliqIRRFTextBox.Location = new System.Drawing.Point(459, 43);
            this.aliqIRRFTextBox.MaximoInteiros = 14;
            this.aliqIRRFTextBox.Name = "aliqIRRFTextBox";
            this.aliqIRRFTextBox.Size = new System.Drawing.Size(80, 20);
            this.aliqIRRFTextBox.TabIndex = 5;
            this.aliqIRRFTextBox.Text = "0,00";
            this.aliqIRRFTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // baseIRRFTextBox
            // 
            this.baseIRRFTextBox.CasasDecimais = ((byte)(2));
            this.baseIRRFTextBox.Enabled = false;
            this.baseIRRFTextBox.Location = new System.Drawing.Point(459, 17);
            this.baseIRRFTextBox.MaximoInteiros = 14;
            this.baseIRRFTextBox.Name = "baseIRRFTextBox";
            this.baseIRRFTextBox.Size = new System.Drawing.Size(80, 20);
            this.baseIRRFTextBox.TabIndex = 2;
            this.baseIRRFTextBox.Text = "0,00";
            this.baseIRRFTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // descontosTextBox
            // 
            this.descontosTextBox.CasasDecimais = ((byte)(2));
            this.descontosTextBox.Enabled = false;
            this.descontosTextBox.Location = new System.Drawing.Point(278, 69);
            this.descontosTextBox.MaximoInteiros = 14;
            this.descontosTextBox.Name = "descontosTextBox";
            this.descontosTextBox.Size = new System.Drawing.Size(80, 20);
            this.descontosTextBox.TabIndex = 7;
            this.descontosTextBox.Text = "0,00";
            this.descontosTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fgtsMesTextBox
            // 
            this.fgtsMesTextBox.CasasDecimais = ((byte)(2));
            this.fgtsMesTextBox.Enabled = false;
            this.fgtsMesTextBox.Location = new System.Drawing.Point(278, 43);
            this.fgtsMesTextBox.MaximoInteiros = 14;
            this.fgtsMesTextBox.Name = "fgtsMesTextBox";
            this.fgtsMesTextBox.Size = new System.Drawing.Size(80, 20);
            this.fgtsMesTextBox.TabIndex = 4;
            this.fgtsMesTextBox.Text = "0,00";
            this.fgtsMesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // baseFGTSTextBox
            // 
            this.baseFGTSTextBox.CasasDecimais = ((byte)(2));
            this.baseFGTSTextBox.Enabled = false;
            this.baseFGTSTextBox.Location = new System.Drawing.Point(278, 17);
            this.baseFGTSTextBox.MaximoInteiros = 14;
            this.baseFGTSTextBox.Name = "baseFGTSTextBox";
            this.baseFGTSTextBox.Size = new System.Drawing.Size(80, 20);
            this.baseFGTSTextBox.TabIndex = 1;
            this.baseFGTSTextBox.Text = "0,00";
            this.baseFGTSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // proventosTextBox
            // 
            this.proventosTextBox.CasasDecimais = ((byte)(2));
            this.proventosTextBox.Enabled = false;
            this.proventosTextBox.Location = new System.Drawing.Point(104, 69);
            this.proventosTextBox.MaximoInteiros = 14;
            this.proventosTextBox.Name = "proventosTextBox";
            this.proventosTextBox.Size = new System.Drawing.Size(80, 20);
            this.proventosTextBox.TabIndex = 6;
            this.proventosTextBox.Text = "0,00";
            this.proventosTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // salContINSSTextBox
            // 
            this.salContINSSTextBox.CasasDecimais = ((byte)(2));
            this.salContINSSTextBox.Enabled = false;
            this.salContINSSTextBox.Location = new System.Drawing.Point(104, 43);
            this.salContINSSTextBox.MaximoInteiros = 14;
            this.salContINSSTextBox.Name = "salContINSSTextBox";
            this.salContINSSTextBox.Size = new System.Drawing.Size(80, 20);
            this.salContINSSTextBox.TabIndex = 3;
            this.salContINSSTextBox.Text = "0,00";
            this.salContINSSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // salarioBaseTextBox
            // 
            this.salarioBaseTextBox.CasasDecimais = ((byte)(2));
            this.salarioBaseTextBox.Enabled = false;
            this.salarioBaseTextBox.Location = new System.Drawing.Point(104, 17);
            this.salarioBaseTextBox.MaximoInteiros = 14;
            this.salarioBaseTextBox.Name = "salarioBaseTextBox";
            this.salarioBaseTextBox.Size = new System.Drawing.Size(80, 20);
            this.salarioBaseTextBox.TabIndex = 0;
            this.salarioBaseTextBox.Text = "0,00";
            this.salarioBaseTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(364, 76);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(73, 13);
            this.label16.TabIndex = 12;
            this.label16.Text = "Valor Líquido:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(364, 50);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(78, 13);
            this.label17.TabIndex = 11;
            this.label17.Text = "Alíquota IRRF:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(364, 24);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(62, 13);
            this.label18.TabIndex = 10;
            this.label18.Text = "Base IRRF:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(191, 77);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 13);
            this.label13.TabIndex = 13;
            this.label13.Text = "Descontos:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(191, 51);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(61, 13);
            this.label14.TabIndex = 14;
            this.label14.Text = "FGTS Mês:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(191, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 13);
            this.label15.TabIndex = 15;
            this.label15.Text = "Base FGTS:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 77);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 13);
            this.label12.TabIndex = 18;
            this.label12.Text = "Proventos:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "Sal. Cont. INSS:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(4, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 13);
            this.label10.TabIndex = 16;
            this.label10.Text = "Salário Base:";
            // 
            // eventosGroupBox
            // 
            this.eventosGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.eventosGroupBox.Controls.Add(this.descEventoLabel);
            this.eventosGroupBox.Controls.Add(this.removerButton);
            this.eventosGroupBox.Controls.Add(this.alterarButton);
            this.eventosGroupBox.Controls.Add(this.adicionarButton);
            this.eventosGroupBox.Controls.Add(this.valorTextBox);
            this.eventosGroupBox.Controls.Add(this.referenciaTextBox);
            this.eventosGroupBox.Controls.Add(this.eventoTextBox);
            this.eventosGroupBox.Controls.Add(this.label9);
            this.eventosGroupBox.Controls.Add(this.label8);
            this.eventosGroupBox.Controls.Add(this.label7);
            this.eventosGroupBox.Controls.Add(this.eventosCalculadosGrid);
            this.eventosGroupBox.Location = new System.Drawing.Point(8, 104);
            this.eventosGroupBox.Name = "eventosGroupBox";
            this.eventosGroupBox.Size = new System.Drawing.Size(576, 176);
            this.eventosGroupBox.TabIndex = 7;
            this.eventosGroupBox.TabStop = false;
            this.eventosGroupBox.Text = "Rubricas";
            // 
            // descEventoLabel
            // 
            this.descEventoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.descEventoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descEventoLabel.Location = new System.Drawing.Point(169, 104);
            this.descEventoLabel.Name = "descEventoLabel";
            this.descEventoLabel.Size = new System.Drawing.Size(399, 16);
            this.descEventoLabel.TabIndex = 6;
            // 
            // removerButton
            // 
            this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.removerButton.Location = new System.Drawing.Point(496, 144);
            this.removerButton.Name = "removerButton";
            this.removerButton.Size = new System.Drawing.Size(75, 23);
            this.removerButton.TabIndex = 5;
            this.removerButton.Text = "&Remover";
            // 
            // alterarButton
            // 
            this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.alterarButton.Location = new System.Drawing.Point(416, 144);
            this.alterarButton.Name = "alterarButton";
            this.alterarButton.Size = new System.Drawing.Size(75, 23);
            this.alterarButton.TabIndex = 4;
            this.alterarButton.Text = "A&lterar";
            // 
            // adicionarButton
            // 
            this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.adicionarButton.Enabled = false;
            this.adicionarButton.Location = new System.Drawing.Point(336, 144);
            this.adicionarButton.Name = "adicionarButton";
            this.adicionarButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarButton.TabIndex = 3;
            this.adicionarButton.Text = "&Adicionar";
            // 
            // valorTextBox
            // 
            this.valorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.valorTextBox.CasasDecimais = ((byte)(2));
            this.valorTextBox.Enabled = false;
            this.valorTextBox.Location = new System.Drawing.Point(217, 122);
            this.valorTextBox.MaximoInteiros = 14;
            this.valorTextBox.Name = "valorTextBox";
            this.valorTextBox.Size = new System.Drawing.Size(80, 20);
            this.valorTextBox.TabIndex = 2;
            this.valorTextBox.Text = "0,00";
            this.valorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // referenciaTextBox
            // 
            this.referenciaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.referenciaTextBox.CasasDecimais = ((byte)(2));
            this.referenciaTextBox.Enabled = false;
            this.referenciaTextBox.Location = new System.Drawing.Point(81, 122);
            this.referenciaTextBox.MaximoInteiros = 14;
            this.referenciaTextBox.Name = "referenciaTextBox";
            this.referenciaTextBox.Size = new System.Drawing.Size(80, 20);
            this.referenciaTextBox.TabIndex = 1;
            this.referenciaTextBox.Text = "0,00";
            this.referenciaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // eventoTextBox
            // 
            this.eventoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.eventoTextBox.DescricaoLabel = this.descEventoLabel;
            this.eventoTextBox.Enabled = false;
            this.eventoTextBox.GeneroMasculino = true;
            this.eventoTextBox.Location = new System.Drawing.Point(81, 96);
            this.eventoTextBox.Name = "eventoTextBox";
            this.eventoTextBox.Size = new System.Drawing.Size(80, 20);
            this.eventoTextBox.TabIndex = 0;
            this.eventoTextBox.TiposEvento = new ELDETEC.Radar.Objetos.TipoEvento[0];
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(177, 130);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "Valor:";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 130);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Referência:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 104);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "Rubrica:";
            // 
            // eventosCalculadosGrid
            // 
            this.eventosCalculadosGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.eventosCalculadosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.tipoGridColumn,
            this.descricaoGridColumn,
            this.referenciaGridColumn,
            this.valorGridColumn});
            this.eventosCalculadosGrid.Location = new System.Drawing.Point(8, 16);
            this.eventosCalculadosGrid.Name = "eventosCalculadosGrid";
            this.eventosCalculadosGrid.Size = new System.Drawing.Size(560, 72);
            this.eventosCalculadosGrid.TabIndex = 10;
            this.eventosCalculadosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.eventosCalculadosGrid_LoadCellStyle);
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.DefaultWidth = 50;
            this.codigoGridColumn.MappingName = null;
            this.codigoGridColumn.Text = "Código";
            // 
            // tipoGridColumn
            // 
            this.tipoGridColumn.DefaultWidth = 70;
            this.tipoGridColumn.MappingName = null;
            this.tipoGridColumn.Text = "Tipo";
            // 
            // descricaoGridColumn
            // 
            this.descricaoGridColumn.DefaultWidth = 210;
            this.descricaoGridColumn.MappingName = null;
            this.descricaoGridColumn.Text = "Descrição";
            // 
            // referenciaGridColumn
            // 
            this.referenciaGridColumn.DefaultWidth = 80;
            this.referenciaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.referenciaGridColumn.MappingName = "Referencia";
            this.referenciaGridColumn.Text = "Referência";
            // 
            // valorGridColumn
            // 
            this.valorGridColumn.DefaultWidth = 80;
            this.valorGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorGridColumn.MappingName = "ValorCalculado";
            this.valorGridColumn.Text = "Valor";
            // 
            // descCargoLabel
            // 
            this.descCargoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.descCargoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descCargoLabel.Location = new System.Drawing.Point(185, 60);
            this.descCargoLabel.Name = "descCargoLabel";
            this.descCargoLabel.Size = new System.Drawing.Size(194, 16);
            this.descCargoLabel.TabIndex = 16;
            // 
            // descFuncLabel
            // 
            this.descFuncLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.descFuncLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descFuncLabel.Location = new System.Drawing.Point(185, 34);
            this.descFuncLabel.Name = "descFuncLabel";
            this.descFuncLabel.Size = new System.Drawing.Size(194, 16);
            this.descFuncLabel.TabIndex = 15;
            // 
            // demissaoTextBox
            // 
            this.demissaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.demissaoTextBox.Enabled = false;
            this.demissaoTextBox.Location = new System.Drawing.Point(497, 52);
            this.demissaoTextBox.Name = "demissaoTextBox";
            this.demissaoTextBox.Size = new System.Drawing.Size(88, 20);
            this.demissaoTextBox.TabIndex = 5;
            this.demissaoTextBox.Text = "00/00/0000";
            // 
            // admissaoTextBox
            // 
            this.admissaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.admissaoTextBox.Enabled = false;
            this.admissaoTextBox.Location = new System.Drawing.Point(497, 26);
            this.admissaoTextBox.Name = "admissaoTextBox";
            this.admissaoTextBox.Size = new System.Drawing.Size(88, 20);
            this.admissaoTextBox.TabIndex = 2;
            this.admissaoTextBox.Text = "00/00/0000";
            // 
            // depSFTextBox
            // 
            this.depSFTextBox.Enabled = false;
            this.depSFTextBox.Location = new System.Drawing.Point(333, 78);
            this.depSFTextBox.Name = "depSFTextBox";
            this.depSFTextBox.Size = new System.Drawing.Size(40, 20);
            this.depSFTextBox.TabIndex = 4;
            // 
            // depIRTextBox
            // 
            this.depIRTextBox.Enabled = false;
            this.depIRTextBox.Location = new System.Drawing.Point(113, 78);
            this.depIRTextBox.Name = "depIRTextBox";
            this.depIRTextBox.Size = new System.Drawing.Size(40, 20);
            this.depIRTextBox.TabIndex = 3;
            // 
            // cargoTextBox
            // 
            this.cargoTextBox.DescricaoLabel = this.descCargoLabel;
            this.cargoTextBox.Enabled = false;
            this.cargoTextBox.GeneroMasculino = true;
            this.cargoTextBox.Location = new System.Drawing.Point(113, 52);
            this.cargoTextBox.Name = "cargoTextBox";
            this.cargoTextBox.Size = new System.Drawing.Size(72, 20);
            this.cargoTextBox.TabIndex = 1;
            // 
            // funcionarioTextBox
            // 
            this.funcionarioTextBox.DescricaoLabel = this.descFuncLabel;
            this.funcionarioTextBox.Enabled = false;
            this.funcionarioTextBox.ExibirDemitidos = true;
            this.funcionarioTextBox.FilialTextBox = null;
            this.funcionarioTextBox.GeneroMasculino = true;
            this.funcionarioTextBox.Location = new System.Drawing.Point(113, 26);
            this.funcionarioTextBox.Name = "funcionarioTextBox";
            this.funcionarioTextBox.Size = new System.Drawing.Size(72, 20);
            this.funcionarioTextBox.TabIndex = 0;
            this.funcionarioTextBox.RegistroChanged += new System.EventHandler(this.funcionarioTextBox_RegistroChanged);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(378, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "Data Admissão:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(378, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Data Demissão:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(155, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(143, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Dependentes Salário-família:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Dependentes IR:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Cargo:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Empregado:";
            // 
            // calculoLabel
            // 
            this.calculoLabel.Location = new System.Drawing.Point(112, 8);
            this.calculoLabel.Name = "calculoLabel";
            this.calculoLabel.Size = new System.Drawing.Size(455, 16);
            this.calculoLabel.TabIndex = 12;
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelarButton.CausesValidation = false;
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(508, 396);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 10;
            this.cancelarButton.Text = "Cancelar";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(428, 396);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 9;
            this.okButton.Text = "OK";
            // 
            // acaoLabel
            // 
            this.acaoLabel.Location = new System.Drawing.Point(8, 8);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(93, 16);
            this.acaoLabel.TabIndex = 11;
            this.acaoLabel.Text = "Inclusão";
            // 
            // eventosCalculadosItensEditor
            // 
            this.eventosCalculadosItensEditor.AdicionarButton = this.adicionarButton;
            this.eventosCalculadosItensEditor.AlterarButton = this.alterarButton;
            this.eventosCalculadosItensEditor.Grid = this.eventosCalculadosGrid;
            this.eventosCalculadosItensEditor.RemoverButton = this.removerButton;
            this.eventosCalculadosItensEditor.TipoDadoEdicao = null;
            this.eventosCalculadosItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.eventosCalculadosItensEditor_Acao);
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.empregadoRequiredFieldValidator,
            this.eventosCalculadosCustomValidator,
            this.baseINSSCustomValidator});
            // 
            // empregadoRequiredFieldValidator
            // 
            this.empregadoRequiredFieldValidator.ControlToValidate = this.funcionarioTextBox;
            this.empregadoRequiredFieldValidator.CustomMessage = false;
            this.empregadoRequiredFieldValidator.Enabled = true;
            this.empregadoRequiredFieldValidator.ErrorMessage = null;
            // 
            // eventosCalculadosCustomValidator
            // 
            this.eventosCalculadosCustomValidator.ControlToValidate = this.eventoTextBox;
            this.eventosCalculadosCustomValidator.CustomMessage = false;
            this.eventosCalculadosCustomValidator.Enabled = true;
            this.eventosCalculadosCustomValidator.ErrorMessage = "Nenhuma rubrica calculada foi informada.";
            this.eventosCalculadosCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.eventosCalculadosCustomValidator_CustomValidation);
            // 
            // baseINSSCustomValidator
            // 
            this.baseINSSCustomValidator.ControlToValidate = this.salContINSSTextBox;
            this.baseINSSCustomValidator.CustomMessage = false;
            this.baseINSSCustomValidator.Enabled = true;
            this.baseINSSCustomValidator.ErrorMessage = "O valor do Sal. Contr. INSS está ultrapassando o teto permitido.";
            this.baseINSSCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.baseINSSCustomValidator_CustomValidation);
            // 
            // treesPanel
            // 
            this.treesPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.treesPanel.Controls.Add(this.treesTabControl);
            this.treesPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.treesPanel.Location = new System.Drawing.Point(0, 0);
            this.treesPanel.Name = "treesPanel";
            this.treesPanel.Size = new System.Drawing.Size(168, 504);
            this.treesPanel.TabIndex = 5;
            // 
            // vertSplitter
            // 
            this.vertSplitter.Location = new System.Drawing.Point(168, 0);
            this.vertSplitter.Name = "vertSplitter";
            this.vertSplitter.Size = new System.Drawing.Size(3, 504);
            this.vertSplitter.TabIndex = 1;
            this.vertSplitter.TabStop = false;
            // 
            // horizSplitter
            // 
            this.horizSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horizSplitter.Location = new System.Drawing.Point(171, 72);
            this.horizSplitter.Name = "horizSplitter";
            this.horizSplitter.Size = new System.Drawing.Size(593, 3);
            this.horizSplitter.TabIndex = 2;
            this.horizSplitter.TabStop = false;
            // 
            // eventosFormValidator
            // 
            this.eventosFormValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.calculoCustomValidator,
            this.funcionarioRequiredFieldValidator,
            this.eventoRequiredFieldValidator,
            this.valorEventoCompareValidator});
            // 
            // calculoCustomValidator
            // 
            this.calculoCustomValidator.ControlToValidate = this.calculoTreeView;
            this.calculoCustomValidator.CustomMessage = false;
            this.calculoCustomValidator.Enabled = true;
            this.calculoCustomValidator.ErrorMessage = "O cálculo não foi selecionado";
            this.calculoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.calculoCustomValidator_CustomValidation);
            // 
            // funcionarioRequiredFieldValidator
            // 
            this.funcionarioRequiredFieldValidator.ControlToValidate = this.funcionarioTextBox;
            this.funcionarioRequiredFieldValidator.CustomMessage = false;
            this.funcionarioRequiredFieldValidator.Enabled = true;
            this.funcionarioRequiredFieldValidator.ErrorMessage = "O empregado deve ser informado.";
            // 
            // eventoRequiredFieldValidator
            // 
            this.eventoRequiredFieldValidator.ControlToValidate = this.eventoTextBox;
            this.eventoRequiredFieldValidator.CustomMessage = false;
            this.eventoRequiredFieldValidator.Enabled = true;
            this.eventoRequiredFieldValidator.ErrorMessage = "A rubrica deve ser informada.";
            // 
            // valorEventoCompareValidator
            // 
            this.valorEventoCompareValidator.ControlToValidate = this.valorTextBox;
            this.valorEventoCompareValidator.CustomMessage = false;
            this.valorEventoCompareValidator.Enabled = true;
            this.valorEventoCompareValidator.ErrorMessage = "O valor calculado da rubrica deve ser informado.";
            this.valorEventoCompareValidator.ValorComparacao = "0,00";
            // 
            // ComposicaoValoresUserControl
            // 
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(720, 504);
            this.Controls.Add(this.folhaPanel);
            this.Controls.Add(this.horizSplitter);
            this.Controls.Add(this.gridPanel);
            this.Controls.Add(this.vertSplitter);
            this.Controls.Add(this.treesPanel);
            this.Name = "ComposicaoValoresUserControl";
            this.Size = new System.Drawing.Size(764, 504);
            this.treesTabControl.ResumeLayout(false);
            this.calculoTabPage.ResumeLayout(false);
            this.empregadoTabPage.ResumeLayout(false);
            this.gridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.funcGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calculoGrid)).EndInit();
            this.folhaPanel.ResumeLayout(false);
            this.folhaPanel.PerformLayout();
            this.totaisGroupBox.ResumeLayout(false);
            this.totaisGroupBox.PerformLayout();
            this.eventosGroupBox.ResumeLayout(false);
            this.eventosGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventosCalculadosGrid)).EndInit();
            this.treesPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The host calls this to show a record. Every field, rubric box and total is cleared
        /// first, and the bases are locked, so Gravar is false until results arrive again.
        /// </summary>
        public override void OnMostraRegistros(WK.Windows.Forms.RegistroEventArgs e)
        {
            // LimpaCampos empties calculoLabel and resets the employee id to zero. The label is
            // set again below, and the zero id makes funcionarioTextBox_RegistroChanged return
            // without action.
            LimpaCampos();
            LimpaCamposEvento();
            LimpaCamposTotais();
            // The payroll grid is emptied only when no calculation is selected. With a
            // calculation, it keeps listing that calculation's payrolls.
            if (calculoEditado == null)
            {
                funcGrid.DataSource = null;
            }
            // The record being shown carries the payroll to edit.
            folhaFuncEditado = e.Registros[0].Editado as FolhaFuncionario;
            // Example: a monthly calculation shows the payroll type's description followed by its
            // competence text in the label.
            if (calculoEditado != null)
            {
                calculoLabel.Text = string.Format("Cálculo {0} de {1}", EnumHelper.GetDescricao(calculoEditado.TipoFolha), calculoEditado.Competencia.ToString());
            }
            else
            {
                calculoLabel.Text = string.Empty;
            }
            // A payroll with employee id zero is a new, empty record, so there is nothing to load.
            if (folhaFuncEditado.IdFuncionario != 0)
            {
                Atualiza();
            }
        }

        /// <summary>
        /// The host calls this to collect the edited record. Every rubric added, changed or removed
        /// through the grid editor is already part of folhaFuncEditado.
        /// </summary>
        public override void OnRecuperaRegistros(WK.Windows.Forms.RegistroEventArgs e)
        {
            // Without a calculation, the payroll goes back without its competence, calculation id,
            // payroll type or vacation payment date being stamped.
            if (calculoEditado != null)
            {
                // The payroll takes its competence, calculation id, payroll type and vacation
                // payment date from the selected calculation.
                folhaFuncEditado.Competencia = calculoEditado.Competencia;
                folhaFuncEditado.CompetenciaCalculo = calculoEditado.CompetenciaCalculo;
                folhaFuncEditado.IdCalculo = calculoEditado.Id;
                folhaFuncEditado.TipoFolha = calculoEditado.TipoFolha;
                folhaFuncEditado.DataPagamentoFerias = dataPagtoFeriasTextBox.Data;
            }
            // The record receives the same payroll object the form has been editing, so later
            // edits in the form act on that object too.
            e.Registros[0].Editado = folhaFuncEditado;
        }

        /// <summary>
        /// Runs the three save checks. An employee must be informed, the payroll needs at least one
        /// rubric, and the INSS base must not exceed the table ceiling. The ceiling check can show
        /// a message box when no INSS table exists for the competence.
        /// </summary>
        public bool IsValid()
        {
            return formValidator.IsValid;
        }

        /// <summary>
        /// Reloads the calculation tree and the current employee's calculation grid, for example
        /// after calculations were defined elsewhere.
        /// </summary>
        public void AtualizaCalculosDefinidos() {
            this.Cursor = Cursors.WaitCursor;
            // Window redraw stays locked until UnlockWindowUpdate below, so the reload does not
            // flicker.
            Win32.LockWindowUpdate(this);
            WK.Competencia mesAnoTreeSelecionado = calculoTreeView.CompetenciaSelecionada;
            calculoTreeView.Reload();
            // Reload can lose the selection, so the previously selected competence is restored
            // when there was one.
            if (mesAnoTreeSelecionado != null) {
                calculoTreeView.CompetenciaSelecionada = mesAnoTreeSelecionado;
            }
            // GetCalculosDoFuncionario returns null when no employee is loaded, which leaves the
            // calculation grid empty.
            calculoGrid.DataSource = GetCalculosDoFuncionario();
            calculoGrid.Reload();
            Win32.UnlockWindowUpdate();
            this.Cursor = Cursors.Default; 
        }

        #region Método Auxiliares da Tela
        /// <summary>
        /// Handles a calculation node chosen in the calculation tree. It resets the form, keeps the
        /// node's calculation and payrolls, lists those payrolls by employee name and unlocks the
        /// inclusion fields.
        /// </summary>
        private void calculoTreeView_SelecionouCalculos(object sender, ELDETEC.Radar.Folha.Windows.CalculoTreeViewEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // LimpaCamposControl sets calculoEditado to null, so it has to run before the selected
            // calculation is assigned.
            LimpaCamposControl();
            // Only the first selected node's calculation is used.
            calculoEditado = (Calculo)e.Nodes[0].Tag;
            calculoLabel.Text = string.Format("Cálculo {0} de {1}", EnumHelper.GetDescricao(calculoEditado.TipoFolha), calculoEditado.Competencia.ToString());
            // The event's payroll collection is kept for employee lookups. The grid is bound to
            // the sorted list from CloneList.
            folhaFuncCollectionEditado = e.Folhas;
            ArrayList folhas = CollectionHelper.CloneList(folhaFuncCollectionEditado);
            folhas.Sort(new FolhaFuncionarioComparer(TipoOrdenacaoFuncionario.Nome, RadarInstance.EmpresaAtual));
            funcGrid.DataSource = folhas;
            funcGrid.Reload();
            // The fields unlock only when the node's Tag held a calculation.
            HabilitaCamposInclusao(calculoEditado != null);
            if (calculoEditado != null)
            {
                // Rubric lookups use the calculation's table competence.
                eventoTextBox.Competencia = calculoEditado.CompetenciaTabela;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Alterar and Remover are left to the item editor.
        /// </summary>
        private void HabilitaCamposInclusao(bool habilitar)
        {
            // These are the fields for entering a rubric and the employee. The bases are not
            // touched here and are unlocked only by AtualizaTotais.
            funcionarioTextBox.Enabled = habilitar;
            dataPagtoFeriasTextBox.Enabled = habilitar;
            eventoTextBox.Enabled = habilitar;
            referenciaTextBox.Enabled = habilitar;
            valorTextBox.Enabled = habilitar;
            adicionarButton.Enabled = habilitar;
        }

        /// <summary>
        /// Loads the employee of folhaFuncEditado and that employee's filial, then fills the
        /// employee fields, the rubric grid and the totals. Callers must set folhaFuncEditado with
        /// a non-zero employee id first, because its IdFuncionario is read at once.
        /// </summary>
        public void Atualiza()
        {
            // Guards funcionarioTextBox_RegistroChanged against reacting to the ids set below.
            atualizando = true;
            funcionarioEditado = FuncionarioBiz.Le(folhaFuncEditado.IdFuncionario); // busca o funcionario da folha para obter os dados da folha dele
            filialFuncionarioEditado = FilialFolhaBiz.Le(funcionarioEditado.IdFilial); // busca a filial do funcionario para obter os seus percentuais de INSS patronal
            // The vacation payment date is copied even when no calculation is selected.
            dataPagtoFeriasTextBox.Data = folhaFuncEditado.DataPagamentoFerias;
            // Without a calculation, only the employee, filial and vacation date are loaded. The
            // employee fields, rubrics and totals keep their current contents.
            if (calculoEditado != null) // se existe stado definido
            {
                funcionarioTextBox.IdFuncionario = funcionarioEditado.Id;
                cargoTextBox.IdCargo = funcionarioEditado.IdCargo; // atualiza os dados da tela com os dados do funcionario
                admissaoTextBox.Data = funcionarioEditado.DataAdmissao;
                demissaoTextBox.Data = funcionarioEditado.DataDemissao;
                FuncionarioFolhaInformacaoAdicional fun = funcionarioEditado.GetInformacaoAdicional(ELDETEC.Radar.Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
                // IR dependants are counted at the end date of the calculation's competence.
                depIRTextBox.Text = (fun != null ? fun.GetQuantidadeDependentesIR(calculoEditado.Competencia.DataFinal) : 0).ToString();
                // The family-allowance dependant count is read directly, with no date, unlike the
                // IR count above.
                depSFTextBox.Text = (fun != null ? fun.QuantidadeDependentesSalarioFamilia : 0).ToString();
                if (fun != null) {
                    Salario salario = fun.GetSalarioPeriodo(calculoEditado.Competencia.ParaMesAno());
                    // When no salary exists for the competence month, the base salary box keeps
                    // its previous value.
                    if (salario != null)
                    {
                        salarioBaseTextBox.Valor = salario.ValorSalario;
                    }
                }
                if (folhaFuncEditado != null) // se existe uma folha lançada para este funcionario nesta competencia, então atualiza dados da folha nos campos
                {
                    eventosCalculadosGrid.DataSource = folhaFuncEditado.GetEventosCalculados();
                    eventosCalculadosGrid.Reload();
                }
                // Totals are recomputed with the bases locked, so any earlier returned results
                // stop being editable.
                AtualizaTotais(false);
                // Leaves the rubric editor in insert mode so the next entry adds a new rubric.
                eventosCalculadosItensEditor.OnInclusao();
            }
            atualizando = false;
        }

        /// <summary>
        /// Fills the totals boxes from FolhaFuncionarioBiz.GetTotalizadorFolha and decides whether
        /// the three base boxes are editable. Atualiza calls it with false, and only the
        /// ParametrosComposicaoValores setter calls it with true.
        /// </summary>
        private void AtualizaTotais(bool habilitarBasesParaAlteracao)
        {
            TotalizadorFolha totFolha = null;
            // With returned results, totals come from the employee's entry in the returned
            // collection. Otherwise they come from the payroll being edited. If results exist but
            // no employee is loaded, totFolha stays null and only the enabled state changes.
            if (habilitarBasesParaAlteracao && parametrosComposicao != null) { // se já foi retornado dados da rotina de comp de valores
				if (funcionarioEditado != null) {
					FolhaFuncionario folha = parametrosComposicao.FolhaFuncionarioCollection.GetFolhaFuncionario(funcionarioEditado.Id);
                    totFolha = FolhaFuncionarioBiz.GetTotalizadorFolha(folha, true);
				}
			}
            else {
                if (folhaFuncEditado != null) {
                    totFolha = FolhaFuncionarioBiz.GetTotalizadorFolha(folhaFuncEditado, true);
                }
            }
            if (totFolha != null) {
                proventosTextBox.Valor = totFolha.TotalProventos;
                descontosTextBox.Valor = totFolha.TotalDescontos;
                fgtsMesTextBox.Valor = totFolha.ValorFGTS;
                aliqIRRFTextBox.Valor = totFolha.AliquotaIRRF;
                valorLiqTextBox.Valor = totFolha.SalarioLiquido;
                // The FGTS base shows the accumulated FGTS. The ParametrosComposicaoValores getter
                // later compares the user's value against the same accumulated total.
                baseFGTSTextBox.Valor = totFolha.AcumuladoFGTS;
                baseIRRFTextBox.Valor = totFolha.BaseIRRF;
                if (!habilitarBasesParaAlteracao && folhaFuncEditado != null)
                {
                    // Only Mensal, Decimo3 and Decimo2aParcela set the INSS base here. Any other
                    // payroll type keeps whatever value the box already held.
                    switch (folhaFuncEditado.TipoFolha)
                    {
                        case TipoFolha.Mensal:
                            salContINSSTextBox.Valor = totFolha.BaseINSS_Mensal;
                            break;
                        case TipoFolha.Decimo3:
                        case TipoFolha.Decimo2aParcela:
                            salContINSSTextBox.Valor = totFolha.BaseINSS_13;
                            break;
                        default:
                            break;
                    }
                } else {
                    // While the bases are editable, the INSS base shown is the accumulated amount
                    // capped at the table ceiling.
                    salContINSSTextBox.Valor = GetValorBaseINSS(totFolha.AcumuladoINSS);
                }
            }
            // The enabled state is applied even when no totals were found, and it decides Gravar.
            salContINSSTextBox.Enabled = habilitarBasesParaAlteracao;
            baseFGTSTextBox.Enabled = habilitarBasesParaAlteracao;
            baseIRRFTextBox.Enabled = habilitarBasesParaAlteracao;
        }

        /// <summary>
        /// Re-reads the payrolls of the selected calculation and rebinds the payroll grid. Without
        /// a calculation it does nothing.
        /// </summary>
        public void AtualizaGrid() {
            if (calculoEditado != null) {
                // Reads the calculation's payrolls again and shows them sorted by employee name.
                folhaFuncCollectionEditado = FolhaFuncionarioBiz.Busca(calculoEditado);
                ArrayList folhas = CollectionHelper.CloneList(folhaFuncCollectionEditado);
                folhas.Sort(new FolhaFuncionarioComparer(TipoOrdenacaoFuncionario.Nome, RadarInstance.EmpresaAtual));
                funcGrid.DataSource = folhas;
                funcGrid.Reload();
            }
        }

        /// <summary>
        /// Zeroes every total and locks all three base boxes, which makes Gravar false. The salary
        /// base is cleared by LimpaCampos instead.
        /// </summary>
        private void LimpaCamposTotais()
        {
            proventosTextBox.Valor = decimal.Zero;
            descontosTextBox.Valor = decimal.Zero;
            fgtsMesTextBox.Valor = decimal.Zero;
            aliqIRRFTextBox.Valor = decimal.Zero;
            valorLiqTextBox.Valor = decimal.Zero;
            baseFGTSTextBox.Valor = decimal.Zero;
            baseIRRFTextBox.Valor = decimal.Zero;
            salContINSSTextBox.Valor = decimal.Zero;
            baseFGTSTextBox.Enabled = false;
            baseIRRFTextBox.Enabled = false;
            salContINSSTextBox.Enabled = false;
        }

        /// <summary>
        /// Because calculoEditado is cleared here too, handlers that need a calculation assign it
        /// only after this call.
        /// </summary>
        public void LimpaCamposControl()
        {
            // Drops all the selection state, including the calculation, and locks the inclusion
            // fields. Calculation-dependent handlers call this before loading new data.
            funcionarioEditado = null;
            folhaFuncCollectionEditado = null;
            folhaFuncEditado = null;
            filialFuncionarioEditado = null;
            calculoEditado = null;
            LimpaCampos();
            LimpaCamposEvento();
            LimpaCamposTotais();
            HabilitaCamposInclusao(false);
        }

        /// <summary>
        /// Disables the display-only employee and totals boxes and the alter and remove buttons. It
        /// does not touch the inclusion fields or the base boxes.
        /// </summary>
        public void DesabilitaCampos()
        {
            cargoTextBox.Enabled = false;
            depIRTextBox.Enabled = false;
            depSFTextBox.Enabled = false;
            admissaoTextBox.Enabled = false;
            demissaoTextBox.Enabled = false;
            salarioBaseTextBox.Enabled = false;
            fgtsMesTextBox.Enabled = false;
            aliqIRRFTextBox.Enabled = false;
            proventosTextBox.Enabled = false;
            descontosTextBox.Enabled = false;
            valorLiqTextBox.Enabled = false;
            alterarButton.Enabled = false;
            removerButton.Enabled = false;
        }

        /// <summary>
        /// Clears the employee fields and the rubric grid, and removes any selection in the
        /// calculation grid. It keeps the calculation, the payroll state and the totals.
        /// </summary>
        private void LimpaCampos()
        {
            calculoLabel.Text = string.Empty;
            // Setting zero raises RegistroChanged, and that handler ignores a zero id.
            funcionarioTextBox.IdFuncionario = 0;
            cargoTextBox.IdCargo = 0;
            admissaoTextBox.Data = DateTime.MinValue;
            demissaoTextBox.Data = DateTime.MinValue;
            dataPagtoFeriasTextBox.Data = System.DateTime.MinValue;
            depIRTextBox.Text = string.Empty;
            depSFTextBox.Text = string.Empty;
            salarioBaseTextBox.Valor = decimal.Zero;
            eventosCalculadosGrid.DataSource = null;
            eventosCalculadosGrid.Reload();
            calculoGrid.Selections.Clear();
        }
        #endregion

        #region Métodos da Grid
        /// <summary>
        /// Reacts to the rubric grid's item editor. Editar only copies the chosen rubric into the
        /// entry boxes. Incluir and Alterar write the boxes into the payroll after validation.
        /// Remover drops the rubric at once.
        /// </summary>
        private void eventosCalculadosItensEditor_Acao(object source, WK.Windows.Forms.ItensEditorEventArgs e)
        {
            EventoCalculado eventoCalculado = (EventoCalculado)e.ObjetoEmEdicao;
            switch (e.Acao)
            {
                // The payroll is not changed yet. It changes only when Alterar follows.
                case TipoAcaoItensEditor.Editar:
                    eventoTextBox.IdEvento = eventoCalculado.IdEvento;
                    referenciaTextBox.Valor = eventoCalculado.Referencia;
                    valorTextBox.Valor = eventoCalculado.ValorCalculado;
                    // Focus moves to the rubric box only when editing started from a button.
                    if (e.ControleOrigem is System.Windows.Forms.Button)
                    {
                        ((DataForm)this.FindForm()).SetFocusIn(eventoTextBox);
                    }
                    break;
                case TipoAcaoItensEditor.Incluir:
                case TipoAcaoItensEditor.Alterar:
                    // Adding and changing require the calculation, employee and rubric to be set
                    // and the value to pass the comparison against "0,00". Removal has no such
                    // check.
                    if (eventosFormValidator.IsValid) {
                        // The old item is removed before its fields are overwritten, so the
                        // removal sees it with its previous values. The same object is then added
                        // back with the new ones.
                        if (e.Acao == TipoAcaoItensEditor.Alterar) {
                            folhaFuncEditado.RemoveEventoCalculado(eventoCalculado);
                        }
                        // The rubric table id is taken from the rubric box together with the
                        // rubric id, so the stored rubric refers to the table the box looked up.
                        eventoCalculado.IdTabelaEventos = eventoTextBox.IdTabelaEventos;
                        eventoCalculado.IdEvento = eventoTextBox.IdEvento;
                        eventoCalculado.Referencia = referenciaTextBox.Valor;
                        eventoCalculado.ValorCalculado = valorTextBox.Valor;
                        folhaFuncEditado.AdicionaEventoCalculado(eventoCalculado);
                        eventosCalculadosGrid.DataSource = folhaFuncEditado.GetEventosCalculados();
                        eventosCalculadosGrid.Reload();
                        // After every change the grid is rebound to the payroll's rubrics and
                        // scrolled to the last row.
                        eventosCalculadosGrid.GridControl.ScrollCellInView(eventosCalculadosGrid.RowCount, 1);
                        // Clearing the boxes and returning to insert mode means a following
                        // Adicionar creates a new rubric instead of changing this one.
                        LimpaCamposEvento();
                        eventosCalculadosItensEditor.OnInclusao();
                    }
                    break;
                // Removal runs without eventosFormValidator, so it acts even when no employee is
                // informed, as long as a payroll is loaded.
                case TipoAcaoItensEditor.Remover:
                    folhaFuncEditado.RemoveEventoCalculado(eventoCalculado);
                    eventosCalculadosGrid.DataSource = folhaFuncEditado.GetEventosCalculados();
                    eventosCalculadosGrid.Reload();
                    eventosCalculadosGrid.GridControl.ScrollCellInView(eventosCalculadosGrid.RowCount, 1);
                    LimpaCamposEvento();
                    eventosCalculadosItensEditor.OnInclusao();
                    break;
            }
        }

        /// <summary>
        /// Resetting the rubric id to zero also lets the rubric box clear its description label.
        /// </summary>
        private void LimpaCamposEvento() {
            eventoTextBox.IdEvento = 0;
            referenciaTextBox.Valor = decimal.Zero;
            valorTextBox.Valor = decimal.Zero;
        }

        /// <summary>
        /// Fills the code, type and description cells of the rubric grid. Those columns have no
        /// MappingName, so their text has to be supplied here.
        /// </summary>
        private void eventosCalculadosGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            if (EventoBiz != null)
            {
                // Rows whose data source is not an EventoCalculado keep their default style.
                EventoCalculado eventoCalculado = e.DataSource as EventoCalculado;
                if (eventoCalculado != null)
                {
                    // Code, type and description come from the rubric record, read once per cell.
                    // Reference and value are bound through MappingName. A rubric that is not
                    // found leaves its cells at their default text.
                    EventoSistema eventoSistema = EventoBiz.Le(eventoCalculado.IdEvento);
                    if (eventoSistema != null)
                    {
                        if (e.Column == codigoGridColumn)
                        {
                            e.Style.Text = eventoSistema.Codigo.ToString();
                        }
                        else if (e.Column == tipoGridColumn)
                        {
                            e.Style.Text = EnumHelper.GetDescricao(eventoSistema.Tipo);
                        }
                        else if (e.Column == descricaoGridColumn)
                        {
                            e.Style.Text = eventoSistema.Descricao;
                        }
                    }
                }
            }
        }
        #endregion

        #region Eventos de Validação
        /// <summary>
        /// Part of eventosFormValidator, so it runs each time a rubric is added or changed, not
        /// when saving.
        /// </summary>
        private void calculoCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e) {
            if (folhaFuncEditado == null) {
                e.IsValid = false;
                e.ErrorMessage = string.Format("O {0} não foi selecionado", Funcionario.DescricaoTela);
                // The validator is pointed at whichever control is missing, so the error lands
                // there. The employee is checked before the calculation.
                calculoCustomValidator.ControlToValidate = funcionarioTextBox;
            }
            else {
                // A calculation whose competence is MinValue counts as not selected.
                e.IsValid = calculoEditado != null && calculoEditado.Competencia != WK.Competencia.MinValue;
                // The message is set again on each run because the previous run may have left the
                // employee message.
                e.ErrorMessage = "O cálculo não foi selecionado";
                calculoCustomValidator.ControlToValidate = calculoTreeView;
            }
        }

        /// <summary>
        /// Set while Atualiza fills the form. Atualiza assigns funcionarioTextBox.IdFuncionario,
        /// which raises RegistroChanged, and this flag keeps that change from reloading the payroll
        /// again.
        /// </summary>
        private bool atualizando = false;
        /// <summary>
        /// Handles an employee typed or chosen in the employee box. It refuses dismissed or
        /// later-admitted employees, then loads or creates that employee's payroll for the selected
        /// calculation, or passes an existing payroll to the host.
        /// </summary>
        private void funcionarioTextBox_RegistroChanged(object sender, EventArgs e) {
            // Resetting the id to zero below raises this event again, and the zero check makes
            // that call do nothing.
            if (funcionarioTextBox.IdFuncionario != 0 && !atualizando) {
                // Without a calculation, the dismissal and admission checks are skipped, and the
                // collection check below shows its message.
                if (this.CalculoEditado != null) {
                    // A dismissed employee is refused unless the dismissal falls in the
                    // calculation's own competence.
                    if (funcionarioTextBox.FuncionarioSelecionado.EstaDemitido(this.CalculoEditado.Competencia.DataInicial) &&
                        new WK.Competencia(funcionarioTextBox.FuncionarioSimplificadoSelecionado.DataDemissao) != this.CalculoEditado.Competencia) {
                        MessageBox.Show(
                            this,
                            string.Format(
                                "O {0} selecionado não pode ter folhas importadas neste cálculo," + Environment.NewLine +
                                "pois o mesmo encontra-se demitido.",
                                Funcionario.DescricaoTela),
                                "Composição de Valores", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        funcionarioTextBox.IdFuncionario = 0;
                        funcionarioTextBox.Focus();
                        return;
                    }
                    // Admission is compared by month and year, so an admission anywhere inside the
                    // competence month is accepted.
                    if (WK.Conversao.ParaMesAno(funcionarioTextBox.FuncionarioSelecionado.DataAdmissao) > this.CalculoEditado.Competencia.ParaMesAno()) {
                        MessageBox.Show(
                            this,
                            string.Format(
                                "O {0} selecionado não pode ter folhas importadas neste cálculo," + Environment.NewLine +
                                "pois o mesmo foi admitido após a competência informada.",
                                Funcionario.DescricaoTela),
                                "Composição de Valores", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        funcionarioTextBox.IdFuncionario = 0;
                        funcionarioTextBox.Focus();
                        return;
                    }
                }
                // The collection is null when no calculation has been chosen since the last
                // LimpaCamposControl.
                if (folhaFuncCollectionEditado != null) {
                    folhaFuncEditado = folhaFuncCollectionEditado.GetFolhaFuncionario(funcionarioTextBox.IdFuncionario);
                    // An employee with no payroll in this calculation gets a new empty payroll. An
                    // existing payroll is handed to the EditaFolhaFuncionario delegate instead of
                    // being loaded here.
                    if (folhaFuncEditado == null) {
                        folhaFuncEditado = new FolhaFuncionario();
                        folhaFuncEditado.IdFuncionario = funcionarioTextBox.IdFuncionario;
                        // The new payroll has only the employee id. Atualiza fills the form for
                        // it, and its rubrics start empty.
                        Atualiza();
                    }
                    else {
                        if (EditaFolhaFuncionario != null) {
                            // The form is not refreshed here. The delegate receives the payroll
                            // and the calculation.
                            EditaFolhaFuncionario.Invoke(new FolhaFuncionarioEventArgs(folhaFuncEditado, calculoEditado));
                        }
                    }
                }
                else {
                    MessageBox.Show(this, string.Format("Não existe nenhum cálculo definido e selecionado para o lançamento da folha deste {0}.{1}Por favor, selecione um período de cálculo válido", Funcionario.DescricaoTela, Environment.NewLine), "Composição de Valores",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Part of formValidator, so it decides IsValid together with the employee and INSS ceiling
        /// checks.
        /// </summary>
        private void eventosCalculadosCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e) {
            // Saving requires a payroll with at least one rubric.
            if (folhaFuncEditado == null)
            {
                e.IsValid = false;
                return;
            }
            e.IsValid = folhaFuncEditado.QtdeEventosCalculados > 0;
        }
        #endregion

        #region Eventos do TabControl da Tree
        /// <summary>
        /// Each tab change drops all selection state, so no calculation or employee carries over
        /// between the two ways of picking.
        /// </summary>
        private void treesTabControl_SelectedIndexChanged(object sender, EventArgs e) {
            LimpaCamposControl();
            // Tab 1 is the employee tab, which shows that employee's calculations. The other tab
            // shows the payrolls of a calculation. Both grids fill the same panel, so BringToFront
            // decides which one is visible. The root node of each tree is selected.
            if (treesTabControl.SelectedIndex == 1) {
                // Assumes each tree has at least a root node.
                funcionarioTreeView.SelectedNode = funcionarioTreeView.Nodes[0];
                calculoGrid.BringToFront();
            }
            else {
                calculoTreeView.SelectedNode = calculoTreeView.Nodes[0];
                funcGrid.BringToFront();
            }
        }

        /// <summary>
        /// Handles an employee chosen in the employee tree. It loads that employee and lists the
        /// employee's calculations. The inclusion fields stay locked until a calculation row is
        /// chosen, because LimpaCamposControl has just cleared the calculation.
        /// </summary>
        private void funcionarioTreeView_SelecionouFuncionario(object sender, ELDETEC.Radar.Windows.FuncionarioTreeViewEventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            LimpaCamposControl();
            funcionarioEditado = FuncionarioBiz.Le(e.Funcionario.Id);
            calculoGrid.DataSource = GetCalculosDoFuncionario();
            calculoGrid.Reload();
            this.Cursor = Cursors.Default; 
        }

        private Calculo[] GetCalculosDoFuncionario() {
            // Stays null when no employee is loaded. Otherwise it holds only composition-by-value
            // calculations, newest competence first.
            Calculo[] calculos = null;
            if (funcionarioEditado != null) {
                CalculoFiltro filtro = new CalculoFiltro();
                filtro.AdicionaFuncionario(funcionarioEditado.Id);
                filtro.TipoFolhaGerada = TipoFolhaGerada.ComposicaoPorValor;
                calculos = CalculoBiz.Busca(filtro);
                // ReflectionComparer sorts on the Competencia property in descending order, so the
                // newest competence comes first.
                Array.Sort(calculos, new WK.Comparers.ReflectionComparer(typeof(Calculo), "Competencia", TipoOrdenacao.Decrescente));
            }
            return calculos;
        }
        #endregion

        #region Eventos da Grid de Cálculos
        /// <summary>
        /// Handles a row chosen in the employee's calculation grid. This handler does not call
        /// LimpaCamposControl, so the employee loaded from the tree is kept, and only the
        /// calculation and payroll are swapped.
        /// </summary>
        private void calculoGrid_RowSelectionChanged(object sender, WK.Windows.Forms.RowSelectionChangedEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            IList calculos = calculoGrid.DataSource as IList;
            // Grid row numbers start at 1, hence the minus one. Only the first selected row is
            // used.
            calculoEditado = calculos[e.SelectedRows[0] - 1] as Calculo;
            calculoLabel.Text = string.Format("Cálculo {0} de {1}", EnumHelper.GetDescricao(calculoEditado.TipoFolha), calculoEditado.Competencia.ToString());
            // The payrolls of the chosen calculation are read again from the business layer, and
            // the employee's one is picked from them.
            folhaFuncCollectionEditado = FolhaFuncionarioBiz.Busca(calculoEditado);
            // Without an employee, only the calculation, the label and the payroll collection
            // change.
            if (funcionarioEditado != null && funcionarioEditado.Id != 0)
            {
                folhaFuncEditado = folhaFuncCollectionEditado.GetFolhaFuncionario(funcionarioEditado.Id);
                if (folhaFuncEditado == null)
                {
                    folhaFuncEditado = new FolhaFuncionario();
                    folhaFuncEditado.IdFuncionario = funcionarioEditado.Id;
                }
                // Whether the payroll was found or newly created, Atualiza fills the form. A new
                // payroll shows an empty rubric grid.
                Atualiza();
            }
			HabilitaCamposInclusao(calculoEditado != null);
            this.Cursor = Cursors.Default; 
        }
        #endregion

        #region Eventos de Seleção da Tree
        /// <summary>
        /// Choosing a competence node rather than a calculation drops all selection state and
        /// empties the payroll grid.
        /// </summary>
        private void calculoTreeView_SelecionouCompetencia(object sender, ELDETEC.Radar.Windows.CompetenciaTreeViewEventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            LimpaCamposControl();
            funcGrid.DataSource = null;
            funcGrid.Reload();
            this.Cursor = Cursors.Default; 
        }

        /// <summary>
        /// Same reset as for a competence node.
        /// </summary>
        private void calculoTreeView_SelecionouAno(object sender, WK.Windows.Forms.AnoSelecionadoEventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            LimpaCamposControl();
            funcGrid.DataSource = null;
            funcGrid.Reload();
            this.Cursor = Cursors.Default; 
        }
       
        #endregion

        #region INSS - Métodos Auxiliares
        private decimal GetValorBaseINSS(decimal valorAcumuladoINSS) {
            // The band is looked up with the accumulated value itself, and its ceiling caps the
            // result.
            AliquotaINSS aliquotaVigente = BuscaAliquotaINSSVigente(valorAcumuladoINSS);
            if (aliquotaVigente != null) {
                // Returns the smaller of the accumulated amount and the ceiling. Example: with a
                // ceiling of 7500, an accumulated 9000 gives 7500 and an accumulated 5000 gives
                // 5000. It returns zero when no calculation, table or band is found.
                return aliquotaVigente.ValorLimite > valorAcumuladoINSS ? valorAcumuladoINSS : aliquotaVigente.ValorLimite;
            }
            return decimal.Zero;
        }

        private AliquotaINSS BuscaAliquotaINSSVigente(decimal valorAcumuladoINSS) {
            AliquotaINSS aliquota = null;
            if (calculoEditado != null){
                // The table is chosen by the calculation's month and FinalFolha. A missing table
                // shows a message box, which can also happen during validation and while totals
                // refresh.
                ELDETEC.Radar.Folha.Objetos.INSS tabelaINSS = INSSBiz.BuscaTabelaVigente(calculoEditado.Competencia.ParaMesAno(), calculoEditado.FinalFolha);
                if (tabelaINSS != null)
                {
                    // The band that applies to the given value is returned. It is null when the
                    // table has no such band.
                    aliquota = tabelaINSS.GetAliquotaReferencia(valorAcumuladoINSS);
                }
                else 
                {
                    MessageBox.Show(
                        this,
                        string.Format("Não existe alíquota de INSS cadastrada para a competência {0}", calculoEditado.Competencia.ToString()),
                        "Composição de Valores",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
            }
            return aliquota;
        }

        private void baseINSSCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e) {
            // The ceiling check passes when no band can be found, for example with no calculation
            // or no table for the competence.
            e.IsValid = true;
            AliquotaINSS aliquotaVigente = BuscaAliquotaINSSVigente(salContINSSTextBox.Valor);
            if (aliquotaVigente != null) {
                // Example: with a ceiling of 7500, a base of 7500 passes, while 7500.01 fails and
                // shows the ceiling message.
                e.IsValid = salContINSSTextBox.Valor <= aliquotaVigente.ValorLimite;
            }
        }

        /// <summary>
        /// Gives the calculation tree the company periods from INSSBiz.
        /// </summary>
        public void AtualizaArvore()
        {
            PeriodosEmpresarial periodo = INSSBiz.GetPeriodosEmpresarial();
            this.calculoTreeView.PeriodosEmpresarial = periodo;
        }
        #endregion

        /// <summary>
        /// Selecting the root only empties the grid. The fields and the selected calculation stay
        /// as they are.
        /// </summary>
        private void calculoTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            // The payroll collection and calculoEditado are kept, so an employee typed afterwards
            // is still looked up in the previous calculation.
            funcGrid.DataSource = null;
            funcGrid.Reload(); 
        }

        /// <summary>
        /// Empties the calculation grid only. The loaded employee stays in funcionarioEditado.
        /// </summary>
        private void funcionarioTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            calculoGrid.DataSource = null;
            calculoGrid.Reload();
        }
    }
}
