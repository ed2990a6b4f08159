/*
 * Provides the options panel for the calculation summary report: the calculation month, payroll
 * type, reference calculation, complementary reason, grouping, totals, page breaks, sorting and
 * output flags. A saved filter is pushed in through InicializaControles, checked through
 * BuscaMensagemErro or ControleValido, and read back through the read-only properties, each of
 * which reads a control's current value. Event handlers keep dependent options consistent: the
 * reference and reason follow the payroll type, the separate totals page follows the page break,
 * and classification totals follow the two grouping boxes. The Load handler and Dispose bracket
 * one process entry on the hosting RadarDataForm: Load stamps date, entry time, function and user,
 * and Dispose adds exit time and period and saves it.
 */
namespace Folha.Relatorios
{
    using Folha;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ELDETEC;
    using WK;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Folha;
    using ELDETEC.Radar.Folha.Relatorio.Leiaute;
    using ELDETEC.Radar.Objetos;
    using ELDETEC.Radar.Windows;
    using ELDETEC.Windows.Forms;
    using WK.Windows.Forms;

    internal sealed class SelecaoResumoCalculoUserControl : DataUserControl
    {
        /// <summary>
        /// Cache for the hosting form, filled lazily by RadarDataFormUserControl; while it stays
        /// null, every access repeats the FindForm lookup.
        /// </summary>
        private RadarDataForm radarDataForm;
        private CheckBox quebrarPaginaCheckBox;
        private TipoOrdenacaoFuncionarioComboBox tipoOrdenacaoFuncionarioComboBox;
        private Label label3;
        private CheckBox imprimirLinhaAssinaturaCheckBox;
        private TipoOrdenacaoEventoComboBox tipoOrdenacaoEventoComboBox;
        private GroupBox totaisGroupBox;
        private CheckBox imprimirSomenteTotaisCheckBox;
        private CheckBox porDepartamentoCheckBox;
        private CheckBox multiJanelaCheckBox;
        private Label label1;
        private Label label2;
        private CheckBox separarPorTipoCheckBox;
        private CompetenciaTextBox competenciaCalculoTextBox;
        private Label label4;
        private Label labelReferenciaDescricao;
        private Label referenciaLabel;
        private CalculoTextBox competenciaTextBox;
        private TipoMotivoComplementarComboBox tipoMotivoComplementarComboBox;
        private CheckBox porCentroCustoCheckBox;
        private CheckBox listarRateioCheckBox;
        private Label motivoLabel;
        private CheckBox incluirINSSTerceirosCheckBox;
        private CheckBox somenteSimuladoCheckBox;
        private CheckBox quebrarPaginaParaTotaisCheckBox;
        private TipoFolhaComboBox tipoFolhaComboBox;
        private IContainer components = null;
        private CheckBox totalizarClassificacaoCheckBox;

        /// <summary>
        /// The employee-sort label is rebuilt from the current plural term. The multi-window option
        /// and the reference filter depend on the open company, so without one they keep their
        /// designer settings.
        /// </summary>
        public SelecaoResumoCalculoUserControl()
        {
            this.InitializeComponent();
            // The designer text of label3 is overwritten here at construction, so changing it in
            // InitializeComponent has no visible effect.
            this.label3.Text = string.Format("Ordenar {0}:", Funcionario.DescricaoTelaPlural);
            if (RadarInstance.TemEmpresaAberta)
            {
                // Enabled follows the open company's CopiaEscritorio setting. InicializaControles
                // relies on this value, so it must be set before a filter is loaded.
                this.multiJanelaCheckBox.Enabled = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual).CopiaEscritorio;
                // Only monthly calculations are offered as a reference.
                this.competenciaTextBox.Filtro = new CalculoFiltro { TipoFolha = TipoFolha.Mensal };
            }
        }

        /// <summary>
        /// Wired to this control's Load event in InitializeComponent. It runs before the user edits
        /// anything, so the entry time is when the screen opened.
        /// </summary>
        private void SelecaoReciboPagamentosUserControl_Load(object sender, EventArgs e)
        {
            // Opening the screen stamps the process entry with today's date and the entry time.
            // Dispose later completes and saves that same entry.
            if (this.RadarDataFormUserControl == null)
                return;
            this.RadarDataFormUserControl.SetProcessoData(DateTimeHelper.Today);
            this.RadarDataFormUserControl.SetProcessoHoraEntrada(DateTimeHelper.Now);
            // The function code is assigned to Funcao first and SetProcessoFuncao is called after
            // it; keep that order.
            this.RadarDataFormUserControl.Funcao = 0x3e;
            this.RadarDataFormUserControl.SetProcessoFuncao();
            // The user is set only when a company is open, so the entry may be saved without one.
            if (RadarInstance.EmpresaAtual != null)
            {
                this.RadarDataFormUserControl.SetProcessoUsuario(RadarInstance.EmpresaAtual.IdUsuario);
            }
        }

        /// <summary>
        /// Loads a saved filter into the controls. Null months become Competencia.MinValue, which
        /// validation then reports as missing.
        /// </summary>
        public void InicializaControles(RelatorioResumoCalculoFiltro filtro)
        {
            this.competenciaCalculoTextBox.Competencia = filtro.CompetenciaCalculo ?? Competencia.MinValue;
            // If this changes the selection, tipoFolhaComboBox_SelectedIndexChanged runs, enabling
            // the reference box only for Complementar and clearing the reference otherwise, which
            // is why the reference is loaded after the type.
            this.tipoFolhaComboBox.TipoFolhaSelecionado = filtro.TipoFolha;
            this.competenciaTextBox.SetCompetencia(filtro.Competencia ?? Competencia.MinValue);
            this.tipoFolhaComboBox.TipoFolhaSelecionado = filtro.TipoFolha;
            // Setting Checked raises CheckedChanged when the value changes, so the grouping
            // handler enables or clears the classification box before its own saved value is
            // loaded below.
            this.porDepartamentoCheckBox.Checked = filtro.AgruparPorDepartamento;
            this.porCentroCustoCheckBox.Checked = filtro.AgruparPorCentroCusto;
            this.totalizarClassificacaoCheckBox.Checked = filtro.TotalizarPorClassificacao;
            this.listarRateioCheckBox.Checked = filtro.ListarRateioCentroCusto;
            // A saved true is dropped when the option is disabled for the company. For example,
            // GerarMultiJanelas true with CopiaEscritorio false leaves the box unchecked.
            this.multiJanelaCheckBox.Checked = filtro.GerarMultiJanelas && this.multiJanelaCheckBox.Enabled;
            this.imprimirSomenteTotaisCheckBox.Checked = filtro.ImprimirSomenteTotais;
            this.imprimirLinhaAssinaturaCheckBox.Checked = filtro.ImprimirLinhaAssinatura;
            this.tipoOrdenacaoEventoComboBox.TipoOrdenacaoEventoSelecionado = filtro.TipoOrdenacaoEvento;
            this.tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado = filtro.TipoOrdenacaoFuncionario;
            this.separarPorTipoCheckBox.Checked = filtro.SepararEventosPorTipo;
            // Loaded after the payroll type, so the reason combo's TipoFolha has already been
            // updated by the type handler when a selection change fired it.
            this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado = filtro.TipoMotivoComplementar;
            // When this value changes, quebrarPaginaCheckBox_CheckedChanged enables or clears the
            // totals-page box before that box's saved value is assigned.
            this.quebrarPaginaCheckBox.Checked = filtro.QuebrarPagina;
            this.quebrarPaginaParaTotaisCheckBox.Checked = filtro.QuebrarPaginaParaTotais;
            this.incluirINSSTerceirosCheckBox.Checked = filtro.IncluirINSSTerceiros;
            this.somenteSimuladoCheckBox.Checked = filtro.SomenteCalculosSimulados;
        }

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure, which also gets focus. An
        /// empty string means every check passed. A reference calculation is required only for
        /// ComplementarNormal.
        /// </summary>
        public string BuscaMensagemErro()
        {
            // Competencia.MinValue is the marker for a month that was not entered.
            // InicializaControles maps a null month to this value.
            if (this.competenciaCalculoTextBox.Competencia == Competencia.MinValue)
            {
                this.competenciaCalculoTextBox.Focus();
                return "A competência do cálculo deve ser informada.";
            }
            // TipoFolha.Nenhum stands for no payroll type chosen.
            if (this.tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Nenhum)
            {
                this.tipoFolhaComboBox.Focus();
                return "O tipo de folha deve ser informado.";
            }
            // Only the reference calculation is required here; the complementary reason is not
            // checked.
            if ((this.tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Complementar) && (this.competenciaTextBox.CalculoSelecionado == null))
            {
                this.competenciaTextBox.Focus();
                return "Nenhum cálculo de referência foi informado.";
            }
            return string.Empty;
        }

        /// <summary>
        /// A message box is shown only for the first error, and the base check runs only once this
        /// control's own checks pass.
        /// </summary>
        internal bool ControleValido()
        {
            string message = this.BuscaMensagemErro();
            // The comparison is with string.Empty, so BuscaMensagemErro must keep returning
            // exactly that value on success.
            if (message != string.Empty)
            {
                MessageBox.Show(message, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // The result of the base validation becomes this control's result when its own checks
            // pass.
            return base.OnControleValido();
        }

        /// <summary>
        /// The reference calculation is editable only for ComplementarNormal. Any other payroll
        /// type clears the reference and resets the reason to Nenhum, so stale values from an
        /// earlier choice never reach the filter.
        /// </summary>
        private void tipoFolhaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.competenciaTextBox.Enabled = this.tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Complementar;
            // The reason list follows the chosen payroll type.
            this.tipoMotivoComplementarComboBox.TipoFolha = this.tipoFolhaComboBox.TipoFolhaSelecionado;
            if (this.tipoFolhaComboBox.TipoFolhaSelecionado != TipoFolha.Complementar)
            {
                this.competenciaTextBox.CalculoSelecionado = null;
                // Clearing to NaoInformado makes TipoMotivoComplementar report no reason for
                // non-Complementar types.
                this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado = TipoMotivoComplementar.NaoInformado;
            }
        }

        /// <summary>
        /// A separate page for totals only makes sense when pages break by group. Unchecking the
        /// break also unchecks and locks that option, so it can never be stored on its own.
        /// </summary>
        private void quebrarPaginaCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the break only re-enables the totals-page box; it stays unchecked until the
            // user ticks it.
            if (this.quebrarPaginaCheckBox.Checked)
            {
                this.quebrarPaginaParaTotaisCheckBox.Enabled = true;
            }
            else
            {
                this.quebrarPaginaParaTotaisCheckBox.Enabled = false;
                this.quebrarPaginaParaTotaisCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Both grouping boxes share this handler. Totals by classification stay available while at
        /// least one grouping is checked and are cleared when neither is.
        /// </summary>
        private void porDepartamentoCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Example: department unchecked and cost center checked keeps classification enabled
            // and keeps its checked state; unchecking cost center too disables and clears it.
            if (!this.porDepartamentoCheckBox.Checked && !this.porCentroCustoCheckBox.Checked)
            {
                this.totalizarClassificacaoCheckBox.Enabled = false;
                this.totalizarClassificacaoCheckBox.Checked = false;
            }
            else
            {
                this.totalizarClassificacaoCheckBox.Enabled = true;
            }
        }

        /// <summary>
        /// The calculation month box has TabIndex 0 and is the first thing BuscaMensagemErro
        /// checks.
        /// </summary>
        public void SetFocusNoPrimeiroControle()
        {
            this.competenciaCalculoTextBox.Focus();
        }

        /// <summary>
        /// The process entry is written only when disposing. Exit
        /// time and the period are recorded first, then GravaProcesso saves them, so the order
        /// matters.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When called from a finalizer (disposing false), no exit time is recorded and nothing
            // is saved.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
                // If the control was never on a RadarDataForm, this lookup may still run FindForm
                // here. It returns null once the control has left its form, and then no entry is
                // saved.
                if (this.RadarDataFormUserControl != null)
                {
                    this.RadarDataFormUserControl.SetProcessoHoraSaida(DateTimeHelper.Now);
                    // The period dates come from the calculation month as it stands at close. If
                    // no month was entered, this is whatever Competencia.MinValue yields.
                    this.RadarDataFormUserControl.SetProcessoDataInicialProcesso(this.competenciaCalculoTextBox.Competencia.DataInicial);
                    this.RadarDataFormUserControl.SetProcessoDataFinalProcesso(this.competenciaCalculoTextBox.Competencia.DataFinal);
                    // Saves the date, entry time, function and user set at Load together with the
                    // exit time and period set just above.
                    this.RadarDataFormUserControl.GravaProcesso();
                }
            }
            // Runs after the process entry is saved, so the child controls are still readable
            // while the period is taken from the month box.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires four handlers: tipoFolhaComboBox SelectedIndexChanged,
        /// quebrarPaginaCheckBox CheckedChanged, a grouping handler shared by both grouping boxes,
        /// and Load. The classification-totals and totals-page boxes start disabled, which matches
        /// the handler state while their parent boxes are unchecked. The reference box starts
        /// disabled until Complementar is chosen, and it writes its description into
        /// labelReferenciaDescricao.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new Label();
            this.imprimirLinhaAssinaturaCheckBox = new CheckBox();
            this.totaisGroupBox = new GroupBox();
            this.totalizarClassificacaoCheckBox = new CheckBox();
            this.porCentroCustoCheckBox = new CheckBox();
            this.imprimirSomenteTotaisCheckBox = new CheckBox();
            this.porDepartamentoCheckBox = new CheckBox();
            this.quebrarPaginaParaTotaisCheckBox = new CheckBox();
            this.quebrarPaginaCheckBox = new CheckBox();
            this.multiJanelaCheckBox = new CheckBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.separarPorTipoCheckBox = new CheckBox();
            this.label4 = new Label();
            this.labelReferenciaDescricao = new Label();
            this.referenciaLabel = new Label();
            this.motivoLabel = new Label();
            this.tipoMotivoComplementarComboBox = new TipoMotivoComplementarComboBox();
            this.tipoFolhaComboBox = new TipoFolhaComboBox();
            this.competenciaCalculoTextBox = new CompetenciaTextBox();
            this.tipoOrdenacaoFuncionarioComboBox = new TipoOrdenacaoFuncionarioComboBox();
            this.tipoOrdenacaoEventoComboBox = new TipoOrdenacaoEventoComboBox();
            this.competenciaTextBox = new CalculoTextBox();
            this.listarRateioCheckBox = new CheckBox();
            this.incluirINSSTerceirosCheckBox = new CheckBox();
            this.somenteSimuladoCheckBox = new CheckBox();
            this.totaisGroupBox.SuspendLayout();
            base.SuspendLayout();
            this.label3.AutoSize = true;
            this.label3.Location = new Point(8, 0x92);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x6d, 13);
            this.label3.TabIndex = 0x12;
            this.label3.Text = "Ordenar empregados:";
            this.imprimirLinhaAssinaturaCheckBox.AutoSize = true;
            this.imprimirLinhaAssinaturaCheckBox.Location = new Point(9, 0x17a);
            this.imprimirLinhaAssinaturaCheckBox.Name = "imprimirLinhaAssinaturaCheckBox";
            this.imprimirLinhaAssinaturaCheckBox.Size = new Size(0xa1, 0x11);
            this.imprimirLinhaAssinaturaCheckBox.TabIndex = 9;
            this.imprimirLinhaAssinaturaCheckBox.Text = "Imprimir linha para assinatura";
            this.totaisGroupBox.Controls.Add(this.totalizarClassificacaoCheckBox);
            this.totaisGroupBox.Controls.Add(this.porCentroCustoCheckBox);
            this.totaisGroupBox.Controls.Add(this.imprimirSomenteTotaisCheckBox);
            this.totaisGroupBox.Controls.Add(this.porDepartamentoCheckBox);
            this.totaisGroupBox.Controls.Add(this.quebrarPaginaParaTotaisCheckBox);
            this.totaisGroupBox.Controls.Add(this.quebrarPaginaCheckBox);
            this.totaisGroupBox.Location = new Point(3, 0xad);
            this.totaisGroupBox.Name = "totaisGroupBox";
            this.totaisGroupBox.Size = new Size(0x100, 0x99);
            this.totaisGroupBox.TabIndex = 6;
            this.totaisGroupBox.TabStop = false;
            this.totaisGroupBox.Text = "Totais";
            this.totalizarClassificacaoCheckBox.AutoSize = true;
            this.totalizarClassificacaoCheckBox.Enabled = false;
            this.totalizarClassificacaoCheckBox.Location = new Point(0x16, 0x3d);
            this.totalizarClassificacaoCheckBox.Name = "totalizarClassificacaoCheckBox";
            this.totalizarClassificacaoCheckBox.Size = new Size(0x94, 0x11);
            this.totalizarClassificacaoCheckBox.TabIndex = 2;
            this.totalizarClassificacaoCheckBox.Text = "Totalizar por classificação";
            this.totalizarClassificacaoCheckBox.UseVisualStyleBackColor = true;
            this.porCentroCustoCheckBox.AutoSize = true;
            this.porCentroCustoCheckBox.Location = new Point(6, 15);
            this.porCentroCustoCheckBox.Name = "porCentroCustoCheckBox";
            this.porCentroCustoCheckBox.Size = new Size(0xce, 0x11);
            this.porCentroCustoCheckBox.TabIndex = 0;
            this.porCentroCustoCheckBox.Text = "Agrupar e totalizar por centro de custo";
            this.porCentroCustoCheckBox.CheckedChanged += new EventHandler(this.porDepartamentoCheckBox_CheckedChanged);
            this.imprimirSomenteTotaisCheckBox.AutoSize = true;
            this.imprimirSomenteTotaisCheckBox.Location = new Point(6, 130);
            this.imprimirSomenteTotaisCheckBox.Name = "imprimirSomenteTotaisCheckBox";
            this.imprimirSomenteTotaisCheckBox.Size = new Size(0x84, 0x11);
            this.imprimirSomenteTotaisCheckBox.TabIndex = 5;
            this.imprimirSomenteTotaisCheckBox.Text = "Imprimir somente totais";
            this.porDepartamentoCheckBox.AutoSize = true;
            this.porDepartamentoCheckBox.Location = new Point(6, 0x26);
            this.porDepartamentoCheckBox.Name = "porDepartamentoCheckBox";
            this.porDepartamentoCheckBox.Size = new Size(0xc5, 0x11);
            this.porDepartamentoCheckBox.TabIndex = 1;
            this.porDepartamentoCheckBox.Text = "Agrupar e totalizar por departamento";
            this.porDepartamentoCheckBox.CheckedChanged += new EventHandler(this.porDepartamentoCheckBox_CheckedChanged);
            this.quebrarPaginaParaTotaisCheckBox.AutoSize = true;
            this.quebrarPaginaParaTotaisCheckBox.Enabled = false;
            this.quebrarPaginaParaTotaisCheckBox.Location = new Point(0x16, 0x6b);
            this.quebrarPaginaParaTotaisCheckBox.Name = "quebrarPaginaParaTotaisCheckBox";
            this.quebrarPaginaParaTotaisCheckBox.Size = new Size(0xb2, 0x11);
            this.quebrarPaginaParaTotaisCheckBox.TabIndex = 4;
            this.quebrarPaginaParaTotaisCheckBox.Text = "Listar totais em página separada";
            this.quebrarPaginaCheckBox.AutoSize = true;
            this.quebrarPaginaCheckBox.Location = new Point(6, 0x54);
            this.quebrarPaginaCheckBox.Name = "quebrarPaginaCheckBox";
            this.quebrarPaginaCheckBox.Size = new Size(0xb6, 0x11);
            this.quebrarPaginaCheckBox.TabIndex = 3;
            this.quebrarPaginaCheckBox.Text = "Quebrar página por agrupamento";
            this.quebrarPaginaCheckBox.CheckedChanged += new EventHandler(this.quebrarPaginaCheckBox_CheckedChanged);
            this.multiJanelaCheckBox.AutoSize = true;
            this.multiJanelaCheckBox.Location = new Point(9, 0x1a8);
            this.multiJanelaCheckBox.Name = "multiJanelaCheckBox";
            this.multiJanelaCheckBox.Size = new Size(0xa9, 0x11);
            this.multiJanelaCheckBox.TabIndex = 11;
            this.multiJanelaCheckBox.Text = "Separar relatórios por empresa";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x48, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Competência:";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(8, 0x77);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x58, 13);
            this.label2.TabIndex = 0x11;
            this.label2.Text = "Ordenar rubricas:";
            this.separarPorTipoCheckBox.AutoSize = true;
            this.separarPorTipoCheckBox.Location = new Point(9, 0x191);
            this.separarPorTipoCheckBox.Name = "separarPorTipoCheckBox";
            this.separarPorTipoCheckBox.Size = new Size(0x8d, 0x11);
            this.separarPorTipoCheckBox.TabIndex = 10;
            this.separarPorTipoCheckBox.Text = "Separar rubricas por tipo";
            this.separarPorTipoCheckBox.UseVisualStyleBackColor = true;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(8, 0x27);
            this.label4.Name = "label4";
            this.label4.Size = new Size(60, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Tipo Folha:";
            this.labelReferenciaDescricao.Location = new Point(0xdb, 0x5b);
            this.labelReferenciaDescricao.Name = "labelReferenciaDescricao";
            this.labelReferenciaDescricao.Size = new Size(0x8e, 0x14);
            this.labelReferenciaDescricao.TabIndex = 0x10;
            this.referenciaLabel.AutoSize = true;
            this.referenciaLabel.Location = new Point(8, 0x5d);
            this.referenciaLabel.Name = "referenciaLabel";
            this.referenciaLabel.Size = new Size(0x3e, 13);
            this.referenciaLabel.TabIndex = 15;
            this.referenciaLabel.Text = "Referência:";
            this.motivoLabel.AutoSize = true;
            this.motivoLabel.Location = new Point(8, 0x42);
            this.motivoLabel.Name = "motivoLabel";
            this.motivoLabel.Size = new Size(0x2a, 13);
            this.motivoLabel.TabIndex = 14;
            this.motivoLabel.Text = "Motivo:";
            this.tipoMotivoComplementarComboBox.AutoCompleteMode = AutoCompleteMode.Append;
            this.tipoMotivoComplementarComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.tipoMotivoComplementarComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tipoMotivoComplementarComboBox.Enabled = false;
            this.tipoMotivoComplementarComboBox.Filtro = new string[0];
            this.tipoMotivoComplementarComboBox.FormattingEnabled = true;
            this.tipoMotivoComplementarComboBox.Location = new Point(0x91, 0x3d);
            this.tipoMotivoComplementarComboBox.Name = "tipoMotivoComplementarComboBox";
            this.tipoMotivoComplementarComboBox.Size = new Size(0xd8, 0x15);
            this.tipoMotivoComplementarComboBox.TabIndex = 2;
            this.tipoFolhaComboBox.AutoCompleteMode = AutoCompleteMode.Append;
            this.tipoFolhaComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.tipoFolhaComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
            this.tipoFolhaComboBox.Filtro = new string[0];
            this.tipoFolhaComboBox.FormattingEnabled = true;
            this.tipoFolhaComboBox.Location = new Point(0x91, 0x22);
            this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
            this.tipoFolhaComboBox.Size = new Size(0xb2, 0x15);
            this.tipoFolhaComboBox.TabIndex = 1;
            this.tipoFolhaComboBox.SelectedIndexChanged += new EventHandler(this.tipoFolhaComboBox_SelectedIndexChanged);
            this.competenciaCalculoTextBox.Location = new Point(0x91, 8);
            this.competenciaCalculoTextBox.Name = "competenciaCalculoTextBox";
            this.competenciaCalculoTextBox.Size = new Size(0x44, 20);
            this.competenciaCalculoTextBox.TabIndex = 0;
            this.competenciaCalculoTextBox.Text = "00/0000";
            this.tipoOrdenacaoFuncionarioComboBox.AutoCompleteMode = AutoCompleteMode.Append;
            this.tipoOrdenacaoFuncionarioComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.tipoOrdenacaoFuncionarioComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tipoOrdenacaoFuncionarioComboBox.Filtro = new string[0];
            this.tipoOrdenacaoFuncionarioComboBox.Location = new Point(0x91, 0x8d);
            this.tipoOrdenacaoFuncionarioComboBox.Name = "tipoOrdenacaoFuncionarioComboBox";
            this.tipoOrdenacaoFuncionarioComboBox.Size = new Size(0xd8, 0x15);
            this.tipoOrdenacaoFuncionarioComboBox.TabIndex = 5;
            this.tipoOrdenacaoEventoComboBox.AutoCompleteMode = AutoCompleteMode.Append;
            this.tipoOrdenacaoEventoComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.tipoOrdenacaoEventoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tipoOrdenacaoEventoComboBox.Filtro = new string[0];
            this.tipoOrdenacaoEventoComboBox.Location = new Point(0x91, 0x72);
            this.tipoOrdenacaoEventoComboBox.Name = "tipoOrdenacaoEventoComboBox";
            this.tipoOrdenacaoEventoComboBox.Size = new Size(0xb2, 0x15);
            this.tipoOrdenacaoEventoComboBox.TabIndex = 4;
            this.competenciaTextBox.DescricaoLabel = this.labelReferenciaDescricao;
            this.competenciaTextBox.Enabled = false;
            this.competenciaTextBox.GeneroMasculino = true;
            this.competenciaTextBox.Location = new Point(0x91, 0x58);
            this.competenciaTextBox.Name = "competenciaTextBox";
            this.competenciaTextBox.Size = new Size(0x44, 20);
            this.competenciaTextBox.TabIndex = 3;
            this.listarRateioCheckBox.AutoSize = true;
            this.listarRateioCheckBox.Location = new Point(9, 0x163);
            this.listarRateioCheckBox.Name = "listarRateioCheckBox";
            this.listarRateioCheckBox.Size = new Size(0xaf, 0x11);
            this.listarRateioCheckBox.TabIndex = 8;
            this.listarRateioCheckBox.Text = "Listar rateio por centro de custo";
            this.incluirINSSTerceirosCheckBox.AutoSize = true;
            this.incluirINSSTerceirosCheckBox.Location = new Point(9, 0x14c);
            this.incluirINSSTerceirosCheckBox.Name = "incluirINSSTerceirosCheckBox";
            this.incluirINSSTerceirosCheckBox.Size = new Size(0xac, 0x11);
            this.incluirINSSTerceirosCheckBox.TabIndex = 7;
            this.incluirINSSTerceirosCheckBox.Text = "Incluir informações de terceiros";
            this.somenteSimuladoCheckBox.AutoSize = true;
            this.somenteSimuladoCheckBox.Location = new Point(9, 0x1bf);
            this.somenteSimuladoCheckBox.Name = "somenteSimuladoCheckBox";
            this.somenteSimuladoCheckBox.Size = new Size(0x9f, 0x11);
            this.somenteSimuladoCheckBox.TabIndex = 0x13;
            this.somenteSimuladoCheckBox.Text = "Somente cálculos simulados";
            base.Controls.Add(this.somenteSimuladoCheckBox);
            base.Controls.Add(this.multiJanelaCheckBox);
            base.Controls.Add(this.incluirINSSTerceirosCheckBox);
            base.Controls.Add(this.listarRateioCheckBox);
            base.Controls.Add(this.motivoLabel);
            base.Controls.Add(this.tipoMotivoComplementarComboBox);
            base.Controls.Add(this.labelReferenciaDescricao);
            base.Controls.Add(this.referenciaLabel);
            base.Controls.Add(this.tipoFolhaComboBox);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.competenciaCalculoTextBox);
            base.Controls.Add(this.separarPorTipoCheckBox);
            base.Controls.Add(this.tipoOrdenacaoFuncionarioComboBox);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.imprimirLinhaAssinaturaCheckBox);
            base.Controls.Add(this.tipoOrdenacaoEventoComboBox);
            base.Controls.Add(this.totaisGroupBox);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.competenciaTextBox);
            base.Name = "SelecaoResumoCalculoUserControl";
            base.Size = new Size(0x210, 0x1d2);
            base.Load += new EventHandler(this.SelecaoReciboPagamentosUserControl_Load);
            this.totaisGroupBox.ResumeLayout(false);
            this.totaisGroupBox.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Looked up once on first use and then cached. It is null while the control sits on no
        /// RadarDataForm, so every caller has to check for null.
        /// </summary>
        private RadarDataForm RadarDataFormUserControl
        {
            get
            {
                if (this.radarDataForm == null)
                {
                    // FindForm gives the top-level form; the as cast yields null when that form is
                    // not a RadarDataForm.
                    this.radarDataForm = base.FindForm() as RadarDataForm;
                }
                return this.radarDataForm;
            }
        }

        public bool AgruparPorDepartamento
        {
            get { return this.porDepartamentoCheckBox.Checked; }
        }

        public bool AgruparPorCentroCusto
        {
            get { return this.porCentroCustoCheckBox.Checked; }
        }

        /// <summary>
        /// After the user clears both grouping boxes, this reads false.
        /// </summary>
        public bool TotalizarPorClassificacao
        {
            get { return this.totalizarClassificacaoCheckBox.Checked; }
        }

        public bool ListarRateioCentroCusto
        {
            get { return this.listarRateioCheckBox.Checked; }
        }

        /// <summary>
        /// Can only be true while the box is enabled, because a disabled CheckBox cannot be checked
        /// by the user and InicializaControles checks it only when enabled.
        /// </summary>
        public bool GerarMultiJanelas
        {
            get { return this.multiJanelaCheckBox.Checked; }
        }

        /// <summary>
        /// Returns Competencia.MinValue when no month was entered; run BuscaMensagemErro before
        /// relying on it.
        /// </summary>
        public Competencia CompetenciaCalculo
        {
            get { return this.competenciaCalculoTextBox.Competencia; }
        }

        public bool IncluirINSSTerceiros
        {
            get { return this.incluirINSSTerceirosCheckBox.Checked; }
        }

        public bool SomenteCalculosSimulados
        {
            get { return this.somenteSimuladoCheckBox.Checked; }
        }

        public bool ImprimirLinhaAssinatura
        {
            get { return this.imprimirLinhaAssinaturaCheckBox.Checked; }
        }

        public bool ImprimirSomenteTotais
        {
            get { return this.imprimirSomenteTotaisCheckBox.Checked; }
        }

        public bool QuebrarPagina
        {
            get { return this.quebrarPaginaCheckBox.Checked; }
        }

        /// <summary>
        /// After the user unchecks the page break, this reads false.
        /// </summary>
        public bool QuebrarPaginaParaTotais
        {
            get { return this.quebrarPaginaParaTotaisCheckBox.Checked; }
        }

        public bool SepararEventosPorTipo
        {
            get { return this.separarPorTipoCheckBox.Checked; }
        }

        public TipoOrdenacaoEvento TipoOrdenacaoEvento
        {
            get { return this.tipoOrdenacaoEventoComboBox.TipoOrdenacaoEventoSelecionado; }
        }

        public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario
        {
            get { return this.tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado; }
        }

        public TipoFolha TipoFolha
        {
            get { return this.tipoFolhaComboBox.TipoFolhaSelecionado; }
        }

        /// <summary>
        /// Taken from the selected reference calculation. It is meaningful only for
        /// ComplementarNormal, since other payroll types clear the selection.
        /// </summary>
        public Competencia Competencia
        {
            get { return this.competenciaTextBox.CompetenciaSelecionada; }
        }

        /// <summary>
        /// Reads NaoInformado after any non-Complementar payroll type has been selected.
        /// </summary>
        public TipoMotivoComplementar TipoMotivoComplementar
        {
            get { return this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado; }
        }
    }
}
