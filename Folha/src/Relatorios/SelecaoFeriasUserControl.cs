/*
 * A designer-built panel that gathers the options for the vacation report. Read-only properties
 * read the controls' current values. The day bounds are parsed from text each time they are read.
 * InicializaControles does the reverse: it writes a saved FiltroFerias into every control. The
 * constructor replaces the status box's offered filter and decides from the current company's
 * customization whether the per-company split can be toggled. InicializaControles follows that
 * decision, because it checks the split box only while the box is enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using WK;

namespace Folha.Relatorios
{
	/// <summary>
	/// Exposes the vacation report filter fields as read-only properties; callers read them after
	/// the user confirms.
	/// </summary>
	public class SelecaoFeriasUserControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox periodoGroupBox;
		private System.Windows.Forms.Label labelInicial;
		private WK.Windows.Forms.DataTextBox inicialTextBox;
		private System.Windows.Forms.Label labelFinal;
		private WK.Windows.Forms.DataTextBox finalTextBox;
		private System.Windows.Forms.Label labelConsiderar;
		/// <summary>
		/// Captioned "Considerar:" and placed inside the period group, next to the start and end
		/// dates.
		/// </summary>
		private TipoDataPeriodoFeriasComboBox tipoDataPeriodoComboBox;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Captioned "do Período:" and placed in the period group, beside the end date.
		/// </summary>
		private TipoPeriodoFeriasComboBox tipoPeriodoComboBox;
		private System.Windows.Forms.Label labelSaldo;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// The box takes free text; DiasInicial converts it with Conversao.ParaInt only when it is
		/// read.
		/// </summary>
		private WK.Windows.Forms.WKTextBox diasInicialTextBox;
		private WK.Windows.Forms.WKTextBox diasFinalTextBox;
		/// <summary>
		/// Together with the two day boxes, this forms the "Saldo: de … a … dias" line of the
		/// panel.
		/// </summary>
		private TipoSaldoFeriasComboBox saldoComboBox;
		/// <summary>
		/// Dispose releases this container only when it is not null; InitializeComponent leaves it
		/// unassigned.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Captioned "Separar relatórios por empresa"; the constructor sets whether it is enabled.
		/// </summary>
		private System.Windows.Forms.CheckBox multiJanelaCheckBox;
		private System.Windows.Forms.Label labelSituacao;
		private CheckBox somenteCalculosSimuladosCheckBox;
		/// <summary>
		/// The designer sets a "(Nenhum)" filter on this box, and the constructor then replaces it.
		/// </summary>
		private TipoSituacaoFeriasCheckableTextBox situacaoFeriasTextBox;

		/// <summary>
		/// Each property reads its control at call time, so the values change as the user edits.
		/// </summary>
		public DateTime PeriodoInicial { get { return inicialTextBox.Data; } }
		public DateTime PeriodoFinal { get { return finalTextBox.Data; } }
		public ELDETEC.Radar.Folha.Objetos.FeriasFiltro.TipoDataPeriodoFerias TipoDataPeriodo { get { return tipoDataPeriodoComboBox.TipoDataSelecionada; } }
		public ELDETEC.Radar.Folha.Objetos.FeriasFiltro.TipoPeriodoFerias TipoPeriodo { get { return tipoPeriodoComboBox.TipoPeriodoFeriasSelecionado; } }
		/// <summary>
		/// Returns the box's Selecionados as it is, with no copy made here.
		/// </summary>
		public TipoSituacaoFerias[] Situacoes { get { return situacaoFeriasTextBox.Selecionados; } }
		public ELDETEC.Radar.Folha.Objetos.FeriasFiltro.TipoSaldoFerias TipoSaldo { get { return saldoComboBox.TipoSaldoFeriasSelecionado; } }
		/// <summary>
		/// Day-range bounds are parsed from free text on every read; the result for blank or
		/// non-numeric text depends on Conversao.ParaInt.
		/// </summary>
		public Int32 DiasInicial { get { return Conversao.ParaInt(diasInicialTextBox.Text); } }
		public Int32 DiasFinal { get { return Conversao.ParaInt(diasFinalTextBox.Text); } }
		/// <summary>
		/// This flag is independent of the status selection and the day range.
		/// </summary>
		public bool SomenteCalculosSimulados { get { return somenteCalculosSimuladosCheckBox.Checked; } }

		public SelecaoFeriasUserControl()
		{
			// Must stay first, because every field used below is null until this call creates it.
			InitializeComponent();
			// Replaces the designer's "(Nenhum)" filter set in InitializeComponent, so this
			// assignment must stay after that call or the designer value would win.
			this.situacaoFeriasTextBox.Filtro = new string[] 
            {
               EnumHelper.GetDescricao(TipoSituacaoFerias.Aberto),
               EnumHelper.GetDescricao(TipoSituacaoFerias.AbertoParaProgramar)
            };
			// Reads the current company's customization once at construction; if CopiaEscritorio
			// is false the per-company split cannot be toggled, though InicializaControles may
			// still set Checked.
			multiJanelaCheckBox.Enabled = ELDETEC.Radar.RadarInstance.LePersonalizacaoEmpresaAtual(ELDETEC.Radar.RadarInstance.EmpresaAtual).CopiaEscritorio;
		}

        /// <summary>
        /// Loads a saved filter back into the panel; every field is overwritten, so nothing from
        /// the previous state survives.
        /// </summary>
        public void InicializaControles(ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoFeriasInformativo.FiltroFerias filtro)
		{
			// A null filtro throws here, before any control has changed.
			inicialTextBox.Data = filtro.PeriodoInicial;
			finalTextBox.Data = filtro.PeriodoFinal;
			// Day counts go through decimal so the same Conversao.ParaString overload formats them
			// as the panel reads them back.
			diasInicialTextBox.Text = Conversao.ParaString((decimal)filtro.DiasInicial);
			diasFinalTextBox.Text = Conversao.ParaString((decimal)filtro.DiasFinal);
			// The three combos are set by their enum values, not by text.
			tipoPeriodoComboBox.TipoPeriodoFeriasSelecionado = filtro.TipoPeriodo;
			tipoDataPeriodoComboBox.TipoDataSelecionada = filtro.TipoDataPeriodo;
			saldoComboBox.TipoSaldoFeriasSelecionado = filtro.TipoSaldo;
			// Replaces the whole status selection rather than adding to it.
			situacaoFeriasTextBox.Selecionados = filtro.SituacoesSelecionadas;
			// Example: GerarMultiJanelas true loads as checked only while CopiaEscritorio left the
			// box enabled; otherwise the box loads unchecked.
			multiJanelaCheckBox.Checked = filtro.GerarMultiJanelas && multiJanelaCheckBox.Enabled;
			this.somenteCalculosSimuladosCheckBox.Checked = filtro.SomenteCalculosSimulados;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a managed dispose releases the container; base.Dispose runs in both cases and
			// disposes the child controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		
		#region Component Designer generated code
		/// <summary>
		/// Reports the checkbox state even when the box is disabled; a loaded filter never checks
		/// a disabled box.
		/// </summary>
		public bool GerarMultiJanelas { get { return multiJanelaCheckBox.Checked; } }

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.periodoGroupBox = new System.Windows.Forms.GroupBox();
			this.saldoComboBox = new ELDETEC.Radar.Folha.Windows.TipoSaldoFeriasComboBox();
			this.tipoPeriodoComboBox = new ELDETEC.Radar.Folha.Windows.TipoPeriodoFeriasComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.labelConsiderar = new System.Windows.Forms.Label();
			this.finalTextBox = new WK.Windows.Forms.DataTextBox();
			this.labelFinal = new System.Windows.Forms.Label();
			this.inicialTextBox = new WK.Windows.Forms.DataTextBox();
			this.labelInicial = new System.Windows.Forms.Label();
			this.tipoDataPeriodoComboBox = new ELDETEC.Radar.Folha.Windows.TipoDataPeriodoFeriasComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.labelSaldo = new System.Windows.Forms.Label();
			this.diasFinalTextBox = new WK.Windows.Forms.WKTextBox();
			this.diasInicialTextBox = new WK.Windows.Forms.WKTextBox();
			this.multiJanelaCheckBox = new System.Windows.Forms.CheckBox();
			this.labelSituacao = new System.Windows.Forms.Label();
			this.situacaoFeriasTextBox = new ELDETEC.Radar.Folha.Windows.TipoSituacaoFeriasCheckableTextBox();
			this.somenteCalculosSimuladosCheckBox = new System.Windows.Forms.CheckBox();
			this.periodoGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// periodoGroupBox
			// 
			this.periodoGroupBox.Controls.Add(this.tipoPeriodoComboBox);
			this.periodoGroupBox.Controls.Add(this.label1);
			this.periodoGroupBox.Controls.Add(this.labelConsiderar);
			this.periodoGroupBox.Controls.Add(this.finalTextBox);
			this.periodoGroupBox.Controls.Add(this.labelFinal);
			this.periodoGroupBox.Controls.Add(this.inicialTextBox);
			this.periodoGroupBox.Controls.Add(this.labelInicial);
			this.periodoGroupBox.Controls.Add(this.tipoDataPeriodoComboBox);
			this.periodoGroupBox.Location = new System.Drawing.Point(8, 8);
			this.periodoGroupBox.Name = "periodoGroupBox";
			this.periodoGroupBox.Size = new System.Drawing.Size(392, 71);
			this.periodoGroupBox.TabIndex = 0;
			this.periodoGroupBox.TabStop = false;
			this.periodoGroupBox.Text = "Período";
			// 
			// saldoComboBox
			// 
			this.saldoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.saldoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.saldoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.saldoComboBox.Filtro = new string[0];
			this.saldoComboBox.Location = new System.Drawing.Point(106, 111);
			this.saldoComboBox.Name = "saldoComboBox";
			this.saldoComboBox.Size = new System.Drawing.Size(100, 21);
			this.saldoComboBox.TabIndex = 4;
			// 
			// tipoPeriodoComboBox
			// 
			this.tipoPeriodoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoPeriodoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.tipoPeriodoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoPeriodoComboBox.Filtro = new string[0];
			this.tipoPeriodoComboBox.Location = new System.Drawing.Point(281, 40);
			this.tipoPeriodoComboBox.Name = "tipoPeriodoComboBox";
			this.tipoPeriodoComboBox.Size = new System.Drawing.Size(88, 21);
			this.tipoPeriodoComboBox.TabIndex = 7;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(206, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(63, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "do Período:";
			// 
			// labelConsiderar
			// 
			this.labelConsiderar.AutoSize = true;
			this.labelConsiderar.Location = new System.Drawing.Point(8, 48);
			this.labelConsiderar.Name = "labelConsiderar";
			this.labelConsiderar.Size = new System.Drawing.Size(60, 13);
			this.labelConsiderar.TabIndex = 4;
			this.labelConsiderar.Text = "Considerar:";
			// 
			// finalTextBox
			// 
			this.finalTextBox.Location = new System.Drawing.Point(281, 16);
			this.finalTextBox.Name = "finalTextBox";
			this.finalTextBox.Size = new System.Drawing.Size(88, 20);
			this.finalTextBox.TabIndex = 3;
			this.finalTextBox.Text = "00/00/0000";
			// 
			// labelFinal
			// 
			this.labelFinal.AutoSize = true;
			this.labelFinal.Location = new System.Drawing.Point(206, 23);
			this.labelFinal.Name = "labelFinal";
			this.labelFinal.Size = new System.Drawing.Size(32, 13);
			this.labelFinal.TabIndex = 2;
			this.labelFinal.Text = "Final:";
			// 
			// inicialTextBox
			// 
			this.inicialTextBox.Location = new System.Drawing.Point(98, 16);
			this.inicialTextBox.Name = "inicialTextBox";
			this.inicialTextBox.Size = new System.Drawing.Size(88, 20);
			this.inicialTextBox.TabIndex = 1;
			this.inicialTextBox.Text = "00/00/0000";
			// 
			// labelInicial
			// 
			this.labelInicial.AutoSize = true;
			this.labelInicial.Location = new System.Drawing.Point(8, 23);
			this.labelInicial.Name = "labelInicial";
			this.labelInicial.Size = new System.Drawing.Size(37, 13);
			this.labelInicial.TabIndex = 0;
			this.labelInicial.Text = "Inicial:";
			// 
			// tipoDataPeriodoComboBox
			// 
			this.tipoDataPeriodoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoDataPeriodoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.tipoDataPeriodoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoDataPeriodoComboBox.DropDownWidth = 96;
			this.tipoDataPeriodoComboBox.Filtro = new string[0];
			this.tipoDataPeriodoComboBox.Location = new System.Drawing.Point(98, 40);
			this.tipoDataPeriodoComboBox.Name = "tipoDataPeriodoComboBox";
			this.tipoDataPeriodoComboBox.Size = new System.Drawing.Size(88, 21);
			this.tipoDataPeriodoComboBox.TabIndex = 5;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(348, 118);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(26, 13);
			this.label5.TabIndex = 9;
			this.label5.Text = "dias";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(283, 119);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(13, 13);
			this.label4.TabIndex = 7;
			this.label4.Text = "a";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(212, 119);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(19, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "de";
			// 
			// labelSaldo
			// 
			this.labelSaldo.AutoSize = true;
			this.labelSaldo.Location = new System.Drawing.Point(5, 119);
			this.labelSaldo.Name = "labelSaldo";
			this.labelSaldo.Size = new System.Drawing.Size(37, 13);
			this.labelSaldo.TabIndex = 3;
			this.labelSaldo.Text = "Saldo:";
			// 
			// diasFinalTextBox
			// 
			this.diasFinalTextBox.Location = new System.Drawing.Point(302, 111);
			this.diasFinalTextBox.Name = "diasFinalTextBox";
			this.diasFinalTextBox.Size = new System.Drawing.Size(40, 20);
			this.diasFinalTextBox.TabIndex = 8;
			// 
			// diasInicialTextBox
			// 
			this.diasInicialTextBox.Location = new System.Drawing.Point(237, 112);
			this.diasInicialTextBox.Name = "diasInicialTextBox";
			this.diasInicialTextBox.Size = new System.Drawing.Size(40, 20);
			this.diasInicialTextBox.TabIndex = 6;
			// 
			// multiJanelaCheckBox
			// 
			this.multiJanelaCheckBox.AutoSize = true;
			this.multiJanelaCheckBox.Location = new System.Drawing.Point(8, 138);
			this.multiJanelaCheckBox.Name = "multiJanelaCheckBox";
			this.multiJanelaCheckBox.Size = new System.Drawing.Size(169, 17);
			this.multiJanelaCheckBox.TabIndex = 10;
			this.multiJanelaCheckBox.Text = "Separar relatórios por empresa";
			this.multiJanelaCheckBox.UseVisualStyleBackColor = true;
			// 
			// labelSituacao
			// 
			this.labelSituacao.AutoSize = true;
			this.labelSituacao.Location = new System.Drawing.Point(5, 92);
			this.labelSituacao.Name = "labelSituacao";
			this.labelSituacao.Size = new System.Drawing.Size(52, 13);
			this.labelSituacao.TabIndex = 1;
			this.labelSituacao.Text = "Situação:";
			// 
			// situacaoFeriasTextBox
			// 
			this.situacaoFeriasTextBox.Filtro = new string[] {
        "(Nenhum)"};
			this.situacaoFeriasTextBox.Location = new System.Drawing.Point(106, 85);
			this.situacaoFeriasTextBox.Name = "situacaoFeriasTextBox";
			this.situacaoFeriasTextBox.OrdenacaoAlfabetica = false;
			this.situacaoFeriasTextBox.RazaoTamanho = 1;
			this.situacaoFeriasTextBox.Size = new System.Drawing.Size(100, 20);
			this.situacaoFeriasTextBox.TabIndex = 2;
			// 
			// somenteCalculosSimuladosCheckBox
			// 
			this.somenteCalculosSimuladosCheckBox.AutoSize = true;
			this.somenteCalculosSimuladosCheckBox.Location = new System.Drawing.Point(8, 161);
			this.somenteCalculosSimuladosCheckBox.Name = "somenteCalculosSimuladosCheckBox";
			this.somenteCalculosSimuladosCheckBox.Size = new System.Drawing.Size(159, 17);
			this.somenteCalculosSimuladosCheckBox.TabIndex = 11;
			this.somenteCalculosSimuladosCheckBox.Text = "Somente cálculos simulados";
			this.somenteCalculosSimuladosCheckBox.UseVisualStyleBackColor = true;
			// 
			// SelecaoFeriasUserControl
			// 
			this.Controls.Add(this.somenteCalculosSimuladosCheckBox);
			this.Controls.Add(this.situacaoFeriasTextBox);
			this.Controls.Add(this.labelSituacao);
			this.Controls.Add(this.multiJanelaCheckBox);
			this.Controls.Add(this.periodoGroupBox);
			this.Controls.Add(this.saldoComboBox);
			this.Controls.Add(this.diasFinalTextBox);
			this.Controls.Add(this.diasInicialTextBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.labelSaldo);
			this.Name = "SelecaoFeriasUserControl";
			this.Size = new System.Drawing.Size(408, 191);
			this.periodoGroupBox.ResumeLayout(false);
			this.periodoGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
