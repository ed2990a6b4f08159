/*
 * Collects the options for the pay slip report: a code box masked as ####-######, the calculation
 * period, payroll type, reference calculation and reason for supplementary payrolls, ordering,
 * bank and flags. CompetenciaCalculo and Sequencia come from the code box when it holds a full
 * code. The key handler on that box enables or resets the manual period and type fields.
 * InicializaControles loads a saved filter and ends with SetCodigo, which replays that handler so
 * the enabled state matches the code. Load and Dispose start and finish a usage record on the host
 * RadarDataForm, which is cached in a shared field.
 */
using System;
using System.Windows.Forms;

using ELDETEC;
using WK;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.Relatorio;

namespace Folha.Relatorios
{
    public partial class SelecaoReciboPagamentosUserControl : DataUserControl
    {
        /// <summary>
        /// Cache behind RadarDataFormUserControl, filled on first read.
        /// </summary>
        private RadarDataForm radarDataForm;
        /// <summary>
        /// Resolved lazily because the parent form is only known once the control is placed on it;
        /// null when the host is not a RadarDataForm.
        /// </summary>
        private RadarDataForm RadarDataFormUserControl
        {
            get 
            {
                if (this.radarDataForm == null)
                {
                    this.radarDataForm = base.FindForm() as RadarDataForm;
                }
                return this.radarDataForm;
            }
        }

        /// <summary>
        /// The period box wins when it is filled. Otherwise a full code whose first four characters
        /// aren't "0000" supplies them to Competencia.Parse; for example "1224-000003" parses
        /// "1224". Any other case returns MinValue, which validation treats as missing.
        /// </summary>
        public Competencia CompetenciaCalculo
        {
            get
            {
                if (this.competenciaCalculoTextBox.Competencia != Competencia.MinValue)
                    return this.competenciaCalculoTextBox.Competencia;
                else if (codigoTextBox.Text.Length == 11 && codigoTextBox.Text.Substring(0, 4) != "0000")
                    return Competencia.Parse(codigoTextBox.Text.Substring(0, 4));
                else
                    return Competencia.MinValue;
            }
        }

        public TipoFolha TipoFolha
        {
            get { return this.tipoFolhaComboBox.TipoFolhaSelecionado; }
        }

        public TipoOrdenacaoFuncionario TipoOrdenacaoFunc
        {
            get { return this.tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado; }
        }

        public TipoOrdenacaoEvento TipoOrdenacaoEvento
        {
            get { return this.tipoOrdenacaoEventoComboBox.TipoOrdenacaoEventoSelecionado; }
        }

        public Competencia Competencia
        {
            get { return this.competenciaTextBox.CompetenciaSelecionada; }
        }

        public bool OrdenaPorDepartamento
        {
            get { return this.ordenarDepartamentoCheckBox.Checked; }
        }

        public bool OrdenaPorCentroCusto
        {
            get { return this.ordenarCentroCustoCheckBox.Checked; }
        }

        public bool ListarRateioCentroCusto
        {
            get { return this.listarRateioCheckBox.Checked; }
        }

        public TipoMotivoComplementar TipoMotivoComplementar
        {
            get { return this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado; }
        }

        public bool SomenteFolhasComIRRF
        {
            get { return this.somenteFolhasIRRFCheckBox.Checked; }
        }

        public bool DesconsiderarFolhasZeradas
        {
            get
            {
                return this.desconsiderarFolhaZeradaCheckBox.Checked;
            }
        }

        public bool SepararRelatoriosPorEmpresa 
        {
            get
            {
                return this.separarRelatoriosPorEmpresaCheckBox.Checked;
            }

            set 
            {
                this.separarRelatoriosPorEmpresaCheckBox.Checked = value;
            }
        }

        public Portador BancoSelelecionado
        {
            get { return this.bancoPortadoresTextBox.PortadorSelecionado ; }
        }

        /// <summary>
        /// For example, "1224-000003" gives Substring(5,6) = "000003", so the sequence is 3. A
        /// value above 65535, such as "999999", fails TryParse and yields 0.
        /// </summary>
        public ushort Sequencia
        {
            get
            {
                ushort sequencia = 0;

                // Only a full 11-character code yields a sequence; characters 5 to 10 are the six
                // digits after the dash, and any shorter text gives 0.
                if (this.codigoTextBox.Text.Length == 11)
                    ushort.TryParse(this.codigoTextBox.Text.Substring(5,6), out sequencia);

                return sequencia;
            }
        }

        public SelecaoReciboPagamentosUserControl()
        {
            this.InitializeComponent();

            // The reference lookup lists only Normal payroll calculations.
            CalculoFiltro calculoFiltro = new CalculoFiltro();
            calculoFiltro.TipoFolha = TipoFolha.Mensal;
            this.competenciaTextBox.Filtro = calculoFiltro;
            this.tipoMotivoComplementarComboBox.Enabled = false;

            // Without an open company, the designer's enabled states for the code box and the
            // split checkbox stay unchanged.
            if (RadarInstance.TemEmpresaAberta)
            {
                RadarPersonalizacaoBaseInfo rpbi = RadarInstalacao.LeInformacoesPersonalizacaoBase(Modulo.Folha, RadarInstance.EmpresaAtual);

                // When the base customization reports CopiaEscritorio, the code field is locked.
                // With no customization found, its designer state stays as it is.
                if (rpbi != null)
                    codigoTextBox.Enabled = !rpbi.CopiaEscritorio;

                // Splitting reports by company is available only when the open company's
                // customization reports CopiaEscritorio.
                this.separarRelatoriosPorEmpresaCheckBox.Enabled = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual).CopiaEscritorio;

            }
        }

        /// <summary>
        /// Exposes the protected check to callers in the same assembly.
        /// </summary>
        internal bool ControleEhValido()
        {
            return this.OnControleValido();
        }

        /// <summary>
        /// Checks run in order: period, then payroll type, then reference calculation. The first
        /// failure shows its message, focuses the field and returns false. A missing payroll type
        /// only fails when Sequencia is 0, so a code with a sequence stands in for the type.
        /// </summary>
        protected override bool OnControleValido()
        {
            if (this.CompetenciaCalculo == Competencia.MinValue)
            {
                (this.FindForm() as BaseForm).MessageBox("Nenhuma competência foi informada.");
                competenciaCalculoTextBox.Focus();
                return false;
            }
            else if (this.tipoFolhaComboBox.TipoFolhaSelecionado == default(TipoFolha) && this.Sequencia == 0)
            {
                (this.FindForm() as BaseForm).MessageBox("Nenhum tipo de folha foi informado.");
                tipoFolhaComboBox.Focus();
                return false;
            }
            else if (this.tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Complementar && this.competenciaTextBox.CalculoSelecionado == null)
            {
                (this.FindForm() as BaseForm).MessageBox("Nenhum cálculo de referência foi informado.");
                competenciaTextBox.Focus();
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Before disposal, the usage record is completed with exit time and the period covered,
        /// then saved. The form is cached in the property, so it is still reachable even though
        /// FindForm may return null during teardown.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.RadarDataFormUserControl != null)
            {
                this.RadarDataFormUserControl.SetProcessoHoraSaida(DateTimeHelper.Now);
                // The dates come from the period box itself rather than from CompetenciaCalculo.
                this.RadarDataFormUserControl.SetProcessoDataInicialProcesso(this.competenciaCalculoTextBox.Competencia.DataInicial);
                this.RadarDataFormUserControl.SetProcessoDataFinalProcesso(this.competenciaCalculoTextBox.Competencia.DataFinal);
                this.RadarDataFormUserControl.GravaProcesso();
            }

            // The base call comes last so the child boxes read above have not been disposed yet.
            base.Dispose(disposing);
        }

        private void tipoFolhaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The reference calculation only applies to supplementary payrolls. Switching to any
            // other type clears it, so validation and the report never see a leftover reference.
            this.competenciaTextBox.Enabled = tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Complementar;
            this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado = TipoMotivoComplementar.NaoInformado;
            
            if (tipoFolhaComboBox.TipoFolhaSelecionado != TipoFolha.Complementar)
                competenciaTextBox.CalculoSelecionado = null;

            // The reason box is reset to Nenhum and then given the new payroll type, so a reason
            // chosen for the previous type is never kept.
            this.tipoMotivoComplementarComboBox.TipoFolha = this.tipoFolhaComboBox.TipoFolhaSelecionado;
        }

        private void SelecaoReciboPagamentosUserControl_Load(object sender, EventArgs e)
        {
            // Opens the usage record on load: date, entry time, function 61 and, when a company is
            // open, its user. Dispose completes and saves it.
            if (this.RadarDataFormUserControl == null)
                return;
            this.RadarDataFormUserControl.SetProcessoData(DateTimeHelper.Today);
            this.RadarDataFormUserControl.SetProcessoHoraEntrada(DateTimeHelper.Now);
            this.RadarDataFormUserControl.Funcao = 61;
            this.RadarDataFormUserControl.SetProcessoFuncao();
            if (RadarInstance.EmpresaAtual != null)
                this.RadarDataFormUserControl.SetProcessoUsuario(RadarInstance.EmpresaAtual.IdUsuario);
        }

        /// <summary>
        /// Example: with a full code such as "1224-000003", both period boxes are disabled and
        /// reset, so CompetenciaCalculo falls back to the code. With "0000-000000", manual entry is
        /// on. The handler ignores its arguments, because SetCodigo calls it with nulls.
        /// </summary>
        private void codigoTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // The code box drives the rest: a blank code, the all-zero code or a code that isn't
            // full length re-enables manual entry of payroll type and period.
            this.tipoFolhaComboBox.Enabled = this.codigoTextBox.Text == string.Empty | this.codigoTextBox.Text == "0000-000000" | this.codigoTextBox.Text.Length != 11;
            this.competenciaCalculoTextBox.Enabled = this.tipoFolhaComboBox.Enabled;
            // The reference box is usable only when manual entry is on and the type is
            // Complementar.
            this.competenciaTextBox.Enabled = this.tipoFolhaComboBox.Enabled && tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Complementar;

            // Disabled period boxes are reset to MinValue so a stale value can't feed
            // CompetenciaCalculo or the report filter.
            if (!this.competenciaTextBox.Enabled)
                this.competenciaTextBox.CompetenciaSelecionada = Competencia.MinValue;

            if (!this.competenciaCalculoTextBox.Enabled)
                this.competenciaCalculoTextBox.Competencia = Competencia.MinValue;
        }

        /// <summary>
        /// The order matters. The calculation period is set before SetCodigo needs it. The reason
        /// is set after the payroll type, because the type's change handler resets the reason if it
        /// fires.
        /// </summary>
        public void InicializaControles(DocumentoReciboPagamento.FiltroReciboPagamento filtro)
        {
            this.competenciaTextBox.SetCompetencia(filtro.Competencia);
            this.competenciaCalculoTextBox.Competencia = filtro.CompetenciaCalculo;
            this.tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado = filtro.OrdenacaoFuncionario;
            this.tipoOrdenacaoEventoComboBox.TipoOrdenacaoEventoSelecionado = filtro.OrdenacaoEvento;
            this.tipoFolhaComboBox.TipoFolhaSelecionado = filtro.TipoFolha;
            this.ordenarDepartamentoCheckBox.Checked = filtro.OrdenaPorDepartamento;
            this.ordenarCentroCustoCheckBox.Checked = filtro.OrdenaPorCentroCusto;
            this.listarRateioCheckBox.Checked = filtro.ListarRateioCentroCusto;
            this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado = filtro.TipoMotivoComplementar;
            this.desconsiderarFolhaZeradaCheckBox.Checked = filtro.DesconsiderarFolhasZeradas;
            this.somenteFolhasIRRFCheckBox.Checked = filtro.SomenteFolhasComIRRF;
            // With no bank in the filter, the id is set to 0 rather than null.
            this.bancoPortadoresTextBox.IdRegistroSelecionado = filtro.BancoSelecionado != null? filtro.BancoSelecionado.Id : (object)0;
                        
            // Runs last. For a non-zero sequence this writes a full code, and the replayed key
            // handler then resets the period boxes to MinValue.
            this.SetCodigo(filtro.Sequencia);
        }

        /// <summary>
        /// A zero sequence writes the all-zero code. Otherwise the key combines the current
        /// calculation period with the sequence.
        /// </summary>
        public void SetCodigo(ushort sequencia)
        {
            if (sequencia == 0)
            {
                this.codigoTextBox.Text = "0000-000000";
            }
            else
            { 
                // Builds the code from the current calculation period, so CompetenciaCalculo must
                // already be set before this runs; InicializaControles sets it first for this
                // reason.
                ChaveComposta chaveCalculoRelacao = new ChaveComposta(CompetenciaCalculo.ParaMesAno(), sequencia);
                this.codigoTextBox.Text = chaveCalculoRelacao.ToString();
            }
            // Calls the key handler directly so the enabled state and cleared values match the new
            // code just as if the user had typed it.
            this.codigoTextBox_KeyUp(null, null);
        }

        /// <summary>
        /// The code box has tab index 0, so focus starts there.
        /// </summary>
        public void SetFocusNoPrimeiroControle()
        {
            this.codigoTextBox.Focus();
        }

        /// <summary>
        /// Designer layout. It wires the payroll-type change, the code KeyUp and Load handlers. The
        /// code box's ####-###### mask makes a complete entry 11 characters including the dash,
        /// which is what the Length == 11 checks depend on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelTipoFolha = new System.Windows.Forms.Label();
            this.labelCompetencia = new System.Windows.Forms.Label();
            this.labelReferenciaDescricao = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.referenciaLabel = new System.Windows.Forms.Label();
            this.ordenarDepartamentoCheckBox = new System.Windows.Forms.CheckBox();
            this.labelMotivoInterno = new System.Windows.Forms.Label();
            this.tipoMotivoComplementarComboBox = new ELDETEC.Radar.Windows.TipoMotivoComplementarComboBox();
            this.tipoOrdenacaoEventoComboBox = new ELDETEC.Radar.Windows.TipoOrdenacaoEventoComboBox();
            this.tipoFolhaComboBox = new ELDETEC.Radar.Windows.TipoFolhaComboBox();
            this.competenciaCalculoTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.tipoOrdenacaoFuncionarioComboBox = new ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox();
            this.competenciaTextBox = new ELDETEC.Radar.Windows.CalculoTextBox();
            this.codigoTextBox = new ELDETEC.Radar.Windows.MascaraTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ordenarCentroCustoCheckBox = new System.Windows.Forms.CheckBox();
            this.listarRateioCheckBox = new System.Windows.Forms.CheckBox();
            this.desconsiderarFolhaZeradaCheckBox = new System.Windows.Forms.CheckBox();
            this.somenteFolhasIRRFCheckBox = new System.Windows.Forms.CheckBox();
            this.separarRelatoriosPorEmpresaCheckBox = new System.Windows.Forms.CheckBox();
            this.bancoPortadoresTextBox = new ELDETEC.Radar.Windows.PortadoresTextBox();
            this.descricaoBancoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.labelBanco = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelTipoFolha
            // 
            this.labelTipoFolha.AutoSize = true;
            this.labelTipoFolha.Location = new System.Drawing.Point(6, 63);
            this.labelTipoFolha.Name = "labelTipoFolha";
            this.labelTipoFolha.Size = new System.Drawing.Size(60, 13);
            this.labelTipoFolha.TabIndex = 14;
            this.labelTipoFolha.Text = "Tipo Folha:";
            // 
            // labelCompetencia
            // 
            this.labelCompetencia.AutoSize = true;
            this.labelCompetencia.Location = new System.Drawing.Point(6, 36);
            this.labelCompetencia.Name = "labelCompetencia";
            this.labelCompetencia.Size = new System.Drawing.Size(72, 13);
            this.labelCompetencia.TabIndex = 13;
            this.labelCompetencia.Text = "Competência:";
            // 
            // labelReferenciaDescricao
            // 
            this.labelReferenciaDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelReferenciaDescricao.Location = new System.Drawing.Point(219, 116);
            this.labelReferenciaDescricao.Name = "labelReferenciaDescricao";
            this.labelReferenciaDescricao.Size = new System.Drawing.Size(188, 16);
            this.labelReferenciaDescricao.TabIndex = 17;
            // 
            // referenciaLabel
            // 
            this.referenciaLabel.AutoSize = true;
            this.referenciaLabel.Location = new System.Drawing.Point(6, 116);
            this.referenciaLabel.Name = "referenciaLabel";
            this.referenciaLabel.Size = new System.Drawing.Size(62, 13);
            this.referenciaLabel.TabIndex = 16;
            this.referenciaLabel.Text = "Referência:";
            // 
            // ordenarDepartamentoCheckBox
            // 
            this.ordenarDepartamentoCheckBox.AutoSize = true;
            this.ordenarDepartamentoCheckBox.Location = new System.Drawing.Point(6, 236);
            this.ordenarDepartamentoCheckBox.Name = "ordenarDepartamentoCheckBox";
            this.ordenarDepartamentoCheckBox.Size = new System.Drawing.Size(150, 17);
            this.ordenarDepartamentoCheckBox.TabIndex = 9;
            this.ordenarDepartamentoCheckBox.Text = "Ordenar por departamento";
            this.ordenarDepartamentoCheckBox.UseVisualStyleBackColor = true;
            // 
            // labelMotivoInterno
            // 
            this.labelMotivoInterno.AutoSize = true;
            this.labelMotivoInterno.Location = new System.Drawing.Point(6, 90);
            this.labelMotivoInterno.Name = "labelMotivoInterno";
            this.labelMotivoInterno.Size = new System.Drawing.Size(42, 13);
            this.labelMotivoInterno.TabIndex = 15;
            this.labelMotivoInterno.Text = "Motivo:";
            // 
            // tipoMotivoComplementarComboBox
            // 
            this.tipoMotivoComplementarComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoMotivoComplementarComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoMotivoComplementarComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoMotivoComplementarComboBox.Enabled = false;
            this.tipoMotivoComplementarComboBox.Filtro = new string[0];
            this.tipoMotivoComplementarComboBox.FormattingEnabled = true;
            this.tipoMotivoComplementarComboBox.Location = new System.Drawing.Point(145, 82);
            this.tipoMotivoComplementarComboBox.MaxDropDownItems = 9;
            this.tipoMotivoComplementarComboBox.Name = "tipoMotivoComplementarComboBox";
            this.tipoMotivoComplementarComboBox.Size = new System.Drawing.Size(216, 21);
            this.tipoMotivoComplementarComboBox.TabIndex = 3;
            // 
            // tipoOrdenacaoEventoComboBox
            // 
            this.tipoOrdenacaoEventoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoOrdenacaoEventoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoOrdenacaoEventoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoOrdenacaoEventoComboBox.Filtro = new string[0];
            this.tipoOrdenacaoEventoComboBox.FormattingEnabled = true;
            this.tipoOrdenacaoEventoComboBox.Location = new System.Drawing.Point(145, 161);
            this.tipoOrdenacaoEventoComboBox.Name = "tipoOrdenacaoEventoComboBox";
            this.tipoOrdenacaoEventoComboBox.Size = new System.Drawing.Size(182, 21);
            this.tipoOrdenacaoEventoComboBox.TabIndex = 6;
            // 
            // tipoFolhaComboBox
            // 
            this.tipoFolhaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoFolhaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
            this.tipoFolhaComboBox.Filtro = new string[0];
            this.tipoFolhaComboBox.FormattingEnabled = true;
            this.tipoFolhaComboBox.Location = new System.Drawing.Point(145, 55);
            this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
            this.tipoFolhaComboBox.Size = new System.Drawing.Size(182, 21);
            this.tipoFolhaComboBox.TabIndex = 2;
            this.tipoFolhaComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoFolhaComboBox_SelectedIndexChanged);
            // 
            // competenciaCalculoTextBox
            // 
            this.competenciaCalculoTextBox.Location = new System.Drawing.Point(145, 29);
            this.competenciaCalculoTextBox.Name = "competenciaCalculoTextBox";
            this.competenciaCalculoTextBox.Size = new System.Drawing.Size(68, 20);
            this.competenciaCalculoTextBox.TabIndex = 1;
            this.competenciaCalculoTextBox.Text = "00/0000";
            // 
            // tipoOrdenacaoFuncionarioComboBox
            // 
            this.tipoOrdenacaoFuncionarioComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoOrdenacaoFuncionarioComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoOrdenacaoFuncionarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoOrdenacaoFuncionarioComboBox.Filtro = new string[0];
            this.tipoOrdenacaoFuncionarioComboBox.Location = new System.Drawing.Point(145, 188);
            this.tipoOrdenacaoFuncionarioComboBox.Name = "tipoOrdenacaoFuncionarioComboBox";
            this.tipoOrdenacaoFuncionarioComboBox.Size = new System.Drawing.Size(216, 21);
            this.tipoOrdenacaoFuncionarioComboBox.TabIndex = 7;
            // 
            // competenciaTextBox
            // 
            this.competenciaTextBox.DescricaoLabel = this.labelReferenciaDescricao;
            this.competenciaTextBox.Enabled = false;
            this.competenciaTextBox.GeneroMasculino = true;
            this.competenciaTextBox.Location = new System.Drawing.Point(145, 109);
            this.competenciaTextBox.Name = "competenciaTextBox";
            this.competenciaTextBox.Size = new System.Drawing.Size(68, 20);
            this.competenciaTextBox.TabIndex = 4;
            // 
            // codigoTextBox
            // 
            this.codigoTextBox.Location = new System.Drawing.Point(145, 3);
            this.codigoTextBox.Mascara = "####-######";
            this.codigoTextBox.MensagemErro = null;
            this.codigoTextBox.MostrarMascaraSempre = true;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.Size = new System.Drawing.Size(80, 20);
            this.codigoTextBox.TabIndex = 0;
            this.codigoTextBox.Text = "0000-000000";
            this.codigoTextBox.TextoNaoFormatado = "0000000000";
            this.codigoTextBox.ValidaZero = false;
            this.codigoTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.codigoTextBox_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Código:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 169);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Ordenar Rubricas:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 196);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "Ordenar Empregados:";
            // 
            // ordenarCentroCustoCheckBox
            // 
            this.ordenarCentroCustoCheckBox.AutoSize = true;
            this.ordenarCentroCustoCheckBox.Location = new System.Drawing.Point(6, 257);
            this.ordenarCentroCustoCheckBox.Name = "ordenarCentroCustoCheckBox";
            this.ordenarCentroCustoCheckBox.Size = new System.Drawing.Size(159, 17);
            this.ordenarCentroCustoCheckBox.TabIndex = 10;
            this.ordenarCentroCustoCheckBox.Text = "Ordenar por centro de custo";
            this.ordenarCentroCustoCheckBox.UseVisualStyleBackColor = true;
            // 
            // listarRateioCheckBox
            // 
            this.listarRateioCheckBox.AutoSize = true;
            this.listarRateioCheckBox.Location = new System.Drawing.Point(6, 215);
            this.listarRateioCheckBox.Name = "listarRateioCheckBox";
            this.listarRateioCheckBox.Size = new System.Drawing.Size(175, 17);
            this.listarRateioCheckBox.TabIndex = 8;
            this.listarRateioCheckBox.Text = "Listar rateio por centro de custo";
            this.listarRateioCheckBox.UseVisualStyleBackColor = true;
            // 
            // desconsiderarFolhaZeradaCheckBox
            // 
            this.desconsiderarFolhaZeradaCheckBox.AutoSize = true;
            this.desconsiderarFolhaZeradaCheckBox.Location = new System.Drawing.Point(6, 299);
            this.desconsiderarFolhaZeradaCheckBox.Name = "desconsiderarFolhaZeradaCheckBox";
            this.desconsiderarFolhaZeradaCheckBox.Size = new System.Drawing.Size(218, 17);
            this.desconsiderarFolhaZeradaCheckBox.TabIndex = 12;
            this.desconsiderarFolhaZeradaCheckBox.Text = "Desconsiderar folhas com líquido zerado";
            this.desconsiderarFolhaZeradaCheckBox.UseVisualStyleBackColor = true;
            // 
            // somenteFolhasIRRFCheckBox
            // 
            this.somenteFolhasIRRFCheckBox.AutoSize = true;
            this.somenteFolhasIRRFCheckBox.Location = new System.Drawing.Point(6, 278);
            this.somenteFolhasIRRFCheckBox.Name = "somenteFolhasIRRFCheckBox";
            this.somenteFolhasIRRFCheckBox.Size = new System.Drawing.Size(228, 17);
            this.somenteFolhasIRRFCheckBox.TabIndex = 11;
            this.somenteFolhasIRRFCheckBox.Text = "Listar somente folhas com valores de IRRF";
            this.somenteFolhasIRRFCheckBox.UseVisualStyleBackColor = true;
            // 
            // separarRelatoriosPorEmpresaCheckBox
            // 
            this.separarRelatoriosPorEmpresaCheckBox.AutoSize = true;
            this.separarRelatoriosPorEmpresaCheckBox.Location = new System.Drawing.Point(6, 322);
            this.separarRelatoriosPorEmpresaCheckBox.Name = "separarRelatoriosPorEmpresaCheckBox";
            this.separarRelatoriosPorEmpresaCheckBox.Size = new System.Drawing.Size(169, 17);
            this.separarRelatoriosPorEmpresaCheckBox.TabIndex = 13;
            this.separarRelatoriosPorEmpresaCheckBox.Text = "Separar relatórios por empresa";
            this.separarRelatoriosPorEmpresaCheckBox.UseVisualStyleBackColor = true;
            // 
            // bancoPortadoresTextBox
            // 
            this.bancoPortadoresTextBox.DescricaoLabel = this.descricaoBancoLabel;
            this.bancoPortadoresTextBox.GeneroMasculino = true;
            this.bancoPortadoresTextBox.Location = new System.Drawing.Point(145, 135);
            this.bancoPortadoresTextBox.Name = "bancoPortadoresTextBox";
            this.bancoPortadoresTextBox.Size = new System.Drawing.Size(68, 20);
            this.bancoPortadoresTextBox.TabIndex = 5;
            // 
            // descricaoBancoLabel
            // 
            this.descricaoBancoLabel.AutoSize = true;
            this.descricaoBancoLabel.Location = new System.Drawing.Point(219, 141);
            this.descricaoBancoLabel.Name = "descricaoBancoLabel";
            this.descricaoBancoLabel.Size = new System.Drawing.Size(0, 13);
            this.descricaoBancoLabel.TabIndex = 22;
            // 
            // labelBanco
            // 
            this.labelBanco.AutoSize = true;
            this.labelBanco.Location = new System.Drawing.Point(6, 141);
            this.labelBanco.Name = "labelBanco";
            this.labelBanco.Size = new System.Drawing.Size(41, 13);
            this.labelBanco.TabIndex = 21;
            this.labelBanco.Text = "Banco:";
            // 
            // SelecaoReciboPagamentosUserControl
            // 
            this.Controls.Add(this.descricaoBancoLabel);
            this.Controls.Add(this.labelBanco);
            this.Controls.Add(this.bancoPortadoresTextBox);
            this.Controls.Add(this.somenteFolhasIRRFCheckBox);
            this.Controls.Add(this.separarRelatoriosPorEmpresaCheckBox);
            this.Controls.Add(this.desconsiderarFolhaZeradaCheckBox);
            this.Controls.Add(this.listarRateioCheckBox);
            this.Controls.Add(this.ordenarDepartamentoCheckBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.codigoTextBox);
            this.Controls.Add(this.tipoMotivoComplementarComboBox);
            this.Controls.Add(this.labelMotivoInterno);
            this.Controls.Add(this.ordenarCentroCustoCheckBox);
            this.Controls.Add(this.labelReferenciaDescricao);
            this.Controls.Add(this.referenciaLabel);
            this.Controls.Add(this.tipoOrdenacaoEventoComboBox);
            this.Controls.Add(this.tipoFolhaComboBox);
            this.Controls.Add(this.competenciaCalculoTextBox);
            this.Controls.Add(this.labelTipoFolha);
            this.Controls.Add(this.labelCompetencia);
            this.Controls.Add(this.tipoOrdenacaoFuncionarioComboBox);
            this.Controls.Add(this.competenciaTextBox);
            this.Name = "SelecaoReciboPagamentosUserControl";
            this.Size = new System.Drawing.Size(422, 346);
            this.Load += new System.EventHandler(this.SelecaoReciboPagamentosUserControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
