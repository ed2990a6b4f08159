/*
 * Lets the user identify a payroll calculation either by a masked "####-######" code, whose prefix
 * is a period and whose suffix is a sequence, or by entering the period, payroll type,
 * supplementary reason and reference calculation separately. The code box's KeyUp handler decides
 * which mode is active. A full non-zero code disables the period and type fields and clears the
 * period fields, so CompetenciaCalculo and Sequencia are then read from the code. The payroll type
 * combo enables the reason and reference fields only for Complementar, and clears them otherwise.
 * OnControleValido checks these rules in order, shows the first failure on the hosting form and
 * focuses the field to correct.
 */
using System;
using ELDETEC;
using WK;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Windows;

namespace Folha.Relatorios
{
    /// <summary>
    /// Parameter panel that picks a payroll calculation either by code or by period, payroll type,
    /// supplementary reason, reference calculation and employee ordering.
    /// </summary>
    public class SelecaoCalculoUserControl : DataUserControl
    {
        /// <summary>
        /// Period of the calculation itself; CompetenciaCalculo reads this first and uses the code
        /// prefix only when it is MinValue.
        /// </summary>
        private CompetenciaTextBox competenciaCalculoTextBox;
        private System.Windows.Forms.Label label1;
        private TipoOrdenacaoFuncionarioComboBox tipoOrdenacaoFuncionarioComboBox;
        private System.Windows.Forms.Label label4;
        private TipoFolhaComboBox tipoFolhaComboBox;
        private System.Windows.Forms.Label referenciaLabel;
        private System.Windows.Forms.Label labelReferenciaDescricao;
        /// <summary>
        /// Picks the reference calculation. The constructor restricts it to monthly payrolls, and
        /// its description appears in labelReferenciaDescricao.
        /// </summary>
        private CalculoTextBox competenciaTextBox;
        private TipoMotivoComplementarComboBox tipoMotivoComplementarComboBox;
        private System.Windows.Forms.Label labelMotivoInterno;
        private System.Windows.Forms.Label label2;
        private MascaraTextBox codigoTextBox;
        private System.Windows.Forms.Label label3;

        #region Propriedades

        public TipoFolha TipoFolha
        {
            // Reads the combo even while it is disabled, so the last selection is still returned
            // when a full code is in use.
            get { return tipoFolhaComboBox.TipoFolhaSelecionado; }
            set { tipoFolhaComboBox.TipoFolhaSelecionado = value; }
        }

        public Competencia Competencia
        {
            // This is the reference calculation's period, not the period of the calculation being
            // selected; that one is CompetenciaCalculo.
            get { return competenciaTextBox.CompetenciaSelecionada; }
            set { competenciaTextBox.SetCompetencia(value); }
        }

        public Competencia CompetenciaCalculo
        {
            get
            {
                // The period field wins. Otherwise the first four characters of a full
                // 11-character code are parsed, e.g. "1234-000007" gives
                // Competencia.Parse("1234"). A "0000" prefix or shorter text yields MinValue.
                if (competenciaCalculoTextBox.Competencia != Competencia.MinValue)
                    return competenciaCalculoTextBox.Competencia;

                if (codigoTextBox.Text.Length == 11 && codigoTextBox.Text.Substring(0, 4) != "0000")
                    return Competencia.Parse(codigoTextBox.Text.Substring(0, 4));

                return Competencia.MinValue;
            }
            // Writes only the period field; the code text is left unchanged.
            set { competenciaCalculoTextBox.Competencia = value; }
        }

        public TipoOrdenacaoFuncionario OrdenacaoFuncionarioTipo
        {
            get
            {
                return tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado;
            }
            set
            {
                tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado = value;
            }
        }

        public TipoMotivoComplementar TipoMotivoComplementar
        {
            get
            {
                return tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado;
            }
            set
            {
                tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado = value;
            }
        }

        /// <summary>
        /// Read-only: the sequence can only be set through SetCodigo.
        /// </summary>
        public ushort Sequencia
        {
            get
            {
                ushort sequencia = 0;
                // Characters 5 to 10 follow the dash, so "1234-000007" gives 7. Any other length
                // gives 0, and so do values above 65535.
                if (codigoTextBox.Text.Length == 11)
                    UInt16.TryParse(codigoTextBox.Text.Substring(5, 6), out sequencia);
                return sequencia;
            }

        }

        public void SetCodigo(ushort sequencia)
        {
            // Zero writes the all-zero code, which the KeyUp handler treats like an empty box and
            // re-enables manual entry.
            if (sequencia == 0)
                codigoTextBox.Text = "0000-000000";
            else
            {
                // The key is built from CompetenciaCalculo, so the period must be set before
                // calling this.
                ChaveComposta chave = new ChaveComposta(CompetenciaCalculo.ParaMesAno(), sequencia);
                codigoTextBox.Text = chave.ToString();
            }

            // Setting Text raises no KeyUp, so the handler is run directly to refresh which fields
            // are enabled.
            codigoTextBox_KeyUp(null, null);
        }
        #endregion Propriedades

        #region Construtor
        public SelecaoCalculoUserControl()
        {
            InitializeComponent();
            // With no company open, the filter and personalization steps are skipped and the
            // designer defaults remain.
            if (RadarInstance.TemEmpresaAberta)
            {
                // Reference calculations are offered only from monthly payrolls.
                competenciaTextBox.Filtro = new CalculoFiltro { TipoFolha = TipoFolha.Mensal };
                var personalizacaoFolha =
                    RadarInstalacao.LeInformacoesPersonalizacaoBase(Modulo.Folha, RadarInstance.EmpresaAtual);
                // Without a personalization the code box stays enabled.
                if (personalizacaoFolha != null)
                    codigoTextBox.Enabled = !personalizacaoFolha.CopiaEscritorio;
            }
        }

        /// <summary>
        /// The code box has TabIndex 1, making it the first input.
        /// </summary>
        public void SetFocusNoPrimeiroControle()
        {
            codigoTextBox.Focus();
        }

        #endregion Construtor

        /// <summary>
        /// Gives callers in the same assembly access to the protected check.
        /// </summary>
        internal bool ControleEhValido()
        {
            return OnControleValido();
        }

        /// <summary>
        /// Stops at the first failing rule. Each message needs FindForm to return a BaseForm.
        /// </summary>
        protected override bool OnControleValido()
        {
            // Because CompetenciaCalculo falls back to the code prefix, a code like "1234-000007"
            // passes this check even with an empty period field.
            if (CompetenciaCalculo == Competencia.MinValue)
            {
                ((BaseForm)FindForm()).MessageBox("Nenhuma competência foi informada.");
                competenciaCalculoTextBox.Focus();
                return false;
            }
            // Without a code with a non-zero sequence, a payroll type must be chosen.
            if (tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Nenhum && Sequencia == 0)
            {
                ((BaseForm)FindForm()).MessageBox("Nenhum tipo de folha foi informado.");
                tipoFolhaComboBox.Focus();
                return false;
            }
            // Reservada3 requires a reference calculation.
            if (tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Complementar && competenciaTextBox.CalculoSelecionado == null)
            {
                ((BaseForm)FindForm()).MessageBox("Nenhum cálculo de referência foi informado.");
                competenciaTextBox.Focus();
                return false;
            }
            return true;
        }

        #region Componentes
        /// <summary>
        /// The code box starts as the all-zero code and the reason and reference fields start
        /// disabled. Only the type combo's SelectedIndexChanged and the code box's KeyUp are wired.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.referenciaLabel = new System.Windows.Forms.Label();
            this.labelReferenciaDescricao = new System.Windows.Forms.Label();
            this.labelMotivoInterno = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.codigoTextBox = new MascaraTextBox();
            this.tipoMotivoComplementarComboBox = new TipoMotivoComplementarComboBox();
            this.tipoOrdenacaoFuncionarioComboBox = new TipoOrdenacaoFuncionarioComboBox();
            this.tipoFolhaComboBox = new TipoFolhaComboBox();
            this.competenciaCalculoTextBox = new CompetenciaTextBox();
            this.competenciaTextBox = new CalculoTextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Competência:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(109, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Ordenar empregados:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Tipo Folha:";
            // 
            // referenciaLabel
            // 
            this.referenciaLabel.AutoSize = true;
            this.referenciaLabel.Location = new System.Drawing.Point(8, 123);
            this.referenciaLabel.Name = "referenciaLabel";
            this.referenciaLabel.Size = new System.Drawing.Size(62, 13);
            this.referenciaLabel.TabIndex = 8;
            this.referenciaLabel.Text = "Referência:";
            // 
            // labelReferenciaDescricao
            // 
            this.labelReferenciaDescricao.Location = new System.Drawing.Point(216, 119);
            this.labelReferenciaDescricao.Name = "labelReferenciaDescricao";
            this.labelReferenciaDescricao.Size = new System.Drawing.Size(242, 17);
            this.labelReferenciaDescricao.TabIndex = 10;
            // 
            // labelMotivoInterno
            // 
            this.labelMotivoInterno.AutoSize = true;
            this.labelMotivoInterno.Location = new System.Drawing.Point(8, 96);
            this.labelMotivoInterno.Name = "labelMotivoInterno";
            this.labelMotivoInterno.Size = new System.Drawing.Size(42, 13);
            this.labelMotivoInterno.TabIndex = 6;
            this.labelMotivoInterno.Text = "Motivo:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Código:";
            // 
            // codigoTextBox
            // 
            this.codigoTextBox.Location = new System.Drawing.Point(144, 11);
            this.codigoTextBox.Mascara = "####-######";
            this.codigoTextBox.MensagemErro = null;
            this.codigoTextBox.MostrarMascaraSempre = true;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.Size = new System.Drawing.Size(80, 20);
            this.codigoTextBox.TabIndex = 1;
            this.codigoTextBox.Text = "0000-000000";
            this.codigoTextBox.TextoNaoFormatado = "0000000000";
            this.codigoTextBox.ValidaZero = false;
            this.codigoTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.codigoTextBox_KeyUp);
            // 
            // tipoMotivoComplementarComboBox
            // 
            this.tipoMotivoComplementarComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoMotivoComplementarComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoMotivoComplementarComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoMotivoComplementarComboBox.Enabled = false;
            this.tipoMotivoComplementarComboBox.Filtro = new string[0];
            this.tipoMotivoComplementarComboBox.FormattingEnabled = true;
            this.tipoMotivoComplementarComboBox.Location = new System.Drawing.Point(144, 88);
            this.tipoMotivoComplementarComboBox.MaxDropDownItems = 9;
            this.tipoMotivoComplementarComboBox.Name = "tipoMotivoComplementarComboBox";
            this.tipoMotivoComplementarComboBox.Size = new System.Drawing.Size(216, 21);
            this.tipoMotivoComplementarComboBox.TabIndex = 7;
            // 
            // tipoOrdenacaoFuncionarioComboBox
            // 
            this.tipoOrdenacaoFuncionarioComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoOrdenacaoFuncionarioComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoOrdenacaoFuncionarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoOrdenacaoFuncionarioComboBox.Filtro = new string[0];
            this.tipoOrdenacaoFuncionarioComboBox.Location = new System.Drawing.Point(144, 142);
            this.tipoOrdenacaoFuncionarioComboBox.Name = "tipoOrdenacaoFuncionarioComboBox";
            this.tipoOrdenacaoFuncionarioComboBox.Size = new System.Drawing.Size(216, 21);
            this.tipoOrdenacaoFuncionarioComboBox.TabIndex = 12;
            // 
            // tipoFolhaComboBox
            // 
            this.tipoFolhaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoFolhaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
            this.tipoFolhaComboBox.Filtro = new string[0];
            this.tipoFolhaComboBox.FormattingEnabled = true;
            this.tipoFolhaComboBox.Location = new System.Drawing.Point(144, 61);
            this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
            this.tipoFolhaComboBox.Size = new System.Drawing.Size(174, 21);
            this.tipoFolhaComboBox.TabIndex = 5;
            this.tipoFolhaComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoFolhaComboBox_SelectedIndexChanged);
            // 
            // competenciaCalculoTextBox
            // 
            this.competenciaCalculoTextBox.Location = new System.Drawing.Point(144, 37);
            this.competenciaCalculoTextBox.Name = "competenciaCalculoTextBox";
            this.competenciaCalculoTextBox.Size = new System.Drawing.Size(68, 20);
            this.competenciaCalculoTextBox.TabIndex = 3;
            this.competenciaCalculoTextBox.Text = "00/0000";
            // 
            // competenciaTextBox
            // 
            this.competenciaTextBox.DescricaoLabel = this.labelReferenciaDescricao;
            this.competenciaTextBox.Enabled = false;
            this.competenciaTextBox.GeneroMasculino = true;
            this.competenciaTextBox.Location = new System.Drawing.Point(144, 116);
            this.competenciaTextBox.Name = "competenciaTextBox";
            this.competenciaTextBox.Size = new System.Drawing.Size(68, 20);
            this.competenciaTextBox.TabIndex = 9;
            // 
            // SelecaoCalculoUserControl
            // 
            this.Controls.Add(this.codigoTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tipoMotivoComplementarComboBox);
            this.Controls.Add(this.labelMotivoInterno);
            this.Controls.Add(this.labelReferenciaDescricao);
            this.Controls.Add(this.referenciaLabel);
            this.Controls.Add(this.tipoOrdenacaoFuncionarioComboBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tipoFolhaComboBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.competenciaCalculoTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.competenciaTextBox);
            this.Name = "SelecaoCalculoUserControl";
            this.Size = new System.Drawing.Size(473, 177);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Componentes

        #region Métodos de Apoio aos Eventos 

        /// <summary>
        /// Leaving Complementar resets the reference to null and the reason to NaoInformado, so
        /// stale values are not reported through the properties.
        /// </summary>
        private void tipoFolhaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            competenciaTextBox.Enabled = tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Complementar;
            if (tipoFolhaComboBox.TipoFolhaSelecionado != TipoFolha.Complementar)
            {
                competenciaTextBox.CalculoSelecionado = null;
                tipoMotivoComplementarComboBox.Enabled = false;
                tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado = TipoMotivoComplementar.NaoInformado;
            }
            else
            {
                tipoMotivoComplementarComboBox.Enabled = true;
            }
        }

        /// <summary>
        /// Neither argument is used, which lets SetCodigo call this with nulls.
        /// </summary>
        private void codigoTextBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // A full, non-zero code disables type and period entry, because the code then supplies
            // them.
            tipoFolhaComboBox.Enabled = codigoTextBox.Text == string.Empty || codigoTextBox.Text == "0000-000000" || codigoTextBox.Text.Length != 11;
            competenciaCalculoTextBox.Enabled = tipoFolhaComboBox.Enabled;
            // The reference box needs both manual mode and a Complementar type. For example,
            // typing a full code while Complementar is selected disables and clears it.
            competenciaTextBox.Enabled = tipoFolhaComboBox.Enabled && tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Complementar;

            // Disabled fields are reset to MinValue, so CompetenciaCalculo falls back to the code
            // prefix.
            if (!competenciaTextBox.Enabled)
                competenciaTextBox.CompetenciaSelecionada = Competencia.MinValue;

            // Clearing this is what makes CompetenciaCalculo fall through to the code prefix.
            if (!competenciaCalculoTextBox.Enabled)
                competenciaCalculoTextBox.Competencia = Competencia.MinValue;
        }
        #endregion
    }
}
