/*
 * Gathers a vacation filter on screen: a date range with which date and period kind to consider, a
 * set of situations, and a balance kind with a from–to day count. Every public property reads its
 * control at the moment it is asked, so callers see the user's current edits. Nothing is stored
 * besides the situacoes list, which Situacoes replaces on each read. None of the values are
 * checked against one another here.
 */
using System;
using System.Collections;
using System.Drawing;

using ELDETEC;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Objetos.FeriasFiltro;

namespace Folha
{
	/// <summary>
	/// Summary description for SelecaoFeriasUserControl.
	/// </summary>
	public class SelecaoFeriasUserControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox periodoGroupBox;
		private System.Windows.Forms.GroupBox situacoesGroupBox;
		private System.Windows.Forms.Label labelInicial;
		private WK.Windows.Forms.DataTextBox inicialTextBox;
		private System.Windows.Forms.Label labelFinal;
		private WK.Windows.Forms.DataTextBox finalTextBox;
		private System.Windows.Forms.Label labelConsiderar;
		/// <summary>
		/// With tipoPeriodoComboBox it forms the row "Considerar: ... do Período: ...", and
		/// DropDownList limits both to their list entries.
		/// </summary>
		private ELDETEC.Radar.Folha.Windows.TipoDataPeriodoFeriasComboBox tipoDataPeriodoComboBox;
		private System.Windows.Forms.Label label1;
		private ELDETEC.Radar.Folha.Windows.TipoPeriodoFeriasComboBox tipoPeriodoComboBox;
		private System.Windows.Forms.CheckBox aquisicaoCheckBox;
		private System.Windows.Forms.CheckBox pendenteCheckBox;
		private System.Windows.Forms.CheckBox concluidaCheckBox;
		private System.Windows.Forms.CheckBox vencidaCheckBox;
		private System.Windows.Forms.CheckBox canceladaCheckBox;
		private System.Windows.Forms.CheckBox naoInformadaCheckBox;
		private System.Windows.Forms.Label labelSaldo;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private WK.Windows.Forms.WKTextBox diasInicialTextBox;
		private WK.Windows.Forms.WKTextBox diasFinalTextBox;
		/// <summary>
		/// With diasInicialTextBox and diasFinalTextBox it forms the row "Saldo: ... de ... até ...
		/// dias".
		/// </summary>
		private ELDETEC.Radar.Folha.Windows.TipoSaldoFeriasComboBox saldoComboBox;
		private System.Windows.Forms.CheckBox perdidaCheckBox;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Touched only by the Situacoes getter, which assigns a new list before filling it.
		/// </summary>
		private ArrayList situacoes;

		/// <summary>
		/// Read straight from the date box, which starts with the text "00/00/0000" until the user
		/// edits it.
		/// </summary>
		public DateTime PeriodoInicial
		{
			get
			{
				return inicialTextBox.Data;
			}
		}

		/// <summary>
		/// Nothing here checks that it falls on or after PeriodoInicial.
		/// </summary>
		public DateTime PeriodoFinal
		{
			get
			{
				return finalTextBox.Data;
			}
		}

		/// <summary>
		/// Passes the combo's current selection through unchanged; the choices offered come from
		/// TipoDataPeriodoFeriasComboBox itself.
		/// </summary>
		public TipoDataPeriodoFerias TipoDataPeriodo
		{
			get
			{
				return tipoDataPeriodoComboBox.TipoDataSelecionada;
			}
		}

		public TipoPeriodoFerias TipoPeriodo
		{
			get
			{
				return tipoPeriodoComboBox.TipoPeriodoFeriasSelecionado;
			}
		}

		/// <summary>
		/// Rebuilt on every read, in the fixed order of the checks below rather than the on-screen
		/// layout. With no box checked it returns an empty array, not null.
		/// </summary>
		public TipoSituacaoFerias[] Situacoes
		{
			get
			{
				// A fresh list each time, so repeated reads never accumulate entries from earlier
				// calls.
				situacoes = new ArrayList();
				// Example: with Vencida and Pendente checked the result is { Pendente, Vencida },
				// since Pendente is tested first.
				if (this.aquisicaoCheckBox.Checked)
					situacoes.Add(TipoSituacaoFerias.EmAquisicao);
				if (this.pendenteCheckBox.Checked)
					situacoes.Add(TipoSituacaoFerias.Pendente);
				if (this.concluidaCheckBox.Checked)
					situacoes.Add(TipoSituacaoFerias.Concluida);
				if (this.vencidaCheckBox.Checked)
					situacoes.Add(TipoSituacaoFerias.Vencida);
				if (this.perdidaCheckBox.Checked)
					situacoes.Add(TipoSituacaoFerias.Perdida);
				if (this.canceladaCheckBox.Checked) 
					situacoes.Add(TipoSituacaoFerias.Cancelada);
				if (this.naoInformadaCheckBox.Checked)
					situacoes.Add(TipoSituacaoFerias.NaoInformada);

				// The typed overload of ArrayList.ToArray returns an Array whose element type is
				// the enum, so the cast always succeeds.
				return situacoes.ToArray(typeof(TipoSituacaoFerias)) as TipoSituacaoFerias[];
			}

		}

		/// <summary>
		/// Like the other combo-backed properties, it reads the current selection and keeps no
		/// copy.
		/// </summary>
		public TipoSaldoFerias TipoSaldo
		{
			get
			{
				return saldoComboBox.TipoSaldoFeriasSelecionado;
			}
		}

		/// <summary>
		/// Converted from the raw text on every read. The box starts empty, so the value depends on
		/// what Conversao.ParaInt gives for empty text.
		/// </summary>
		public int DiasInicial
		{
			get
			{
				return Conversao.ParaInt(this.diasInicialTextBox.Text);
			}
		}

		/// <summary>
		/// Nothing here checks this value against DiasInicial.
		/// </summary>
		public int DiasFinal
		{
			get
			{
				return Conversao.ParaInt(this.diasFinalTextBox.Text);
			}
		}

		/// <summary>
		/// Every control field is null until this runs, so no property can be read before
		/// construction completes.
		/// </summary>
		public SelecaoFeriasUserControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
	
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so it stays null and this branch
				// is skipped.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs whether or not disposing is true, so the base control releases its own
			// resources in both cases.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.periodoGroupBox = new System.Windows.Forms.GroupBox();
			this.tipoPeriodoComboBox = new ELDETEC.Radar.Folha.Windows.TipoPeriodoFeriasComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.labelConsiderar = new System.Windows.Forms.Label();
			this.finalTextBox = new WK.Windows.Forms.DataTextBox();
			this.labelFinal = new System.Windows.Forms.Label();
			this.inicialTextBox = new WK.Windows.Forms.DataTextBox();
			this.labelInicial = new System.Windows.Forms.Label();
			this.tipoDataPeriodoComboBox = new ELDETEC.Radar.Folha.Windows.TipoDataPeriodoFeriasComboBox();
			this.saldoComboBox = new ELDETEC.Radar.Folha.Windows.TipoSaldoFeriasComboBox();
			this.situacoesGroupBox = new System.Windows.Forms.GroupBox();
			this.diasFinalTextBox = new WK.Windows.Forms.WKTextBox();
			this.diasInicialTextBox = new WK.Windows.Forms.WKTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.labelSaldo = new System.Windows.Forms.Label();
			this.naoInformadaCheckBox = new System.Windows.Forms.CheckBox();
			this.canceladaCheckBox = new System.Windows.Forms.CheckBox();
			this.perdidaCheckBox = new System.Windows.Forms.CheckBox();
			this.vencidaCheckBox = new System.Windows.Forms.CheckBox();
			this.concluidaCheckBox = new System.Windows.Forms.CheckBox();
			this.pendenteCheckBox = new System.Windows.Forms.CheckBox();
			this.aquisicaoCheckBox = new System.Windows.Forms.CheckBox();
			this.periodoGroupBox.SuspendLayout();
			this.situacoesGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// periodoGroupBox
			// 
			this.periodoGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.tipoPeriodoComboBox,
																						   this.label1,
																						   this.labelConsiderar,
																						   this.finalTextBox,
																						   this.labelFinal,
																						   this.inicialTextBox,
																						   this.labelInicial,
																						   this.tipoDataPeriodoComboBox});
			this.periodoGroupBox.Location = new System.Drawing.Point(8, 8);
			this.periodoGroupBox.Name = "periodoGroupBox";
			this.periodoGroupBox.Size = new System.Drawing.Size(385, 71);
			this.periodoGroupBox.TabIndex = 0;
			this.periodoGroupBox.TabStop = false;
			this.periodoGroupBox.Text = "Período";
			// 
			// tipoPeriodoComboBox
			// 
			this.tipoPeriodoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoPeriodoComboBox.Location = new System.Drawing.Point(245, 40);
			this.tipoPeriodoComboBox.Name = "tipoPeriodoComboBox";
			this.tipoPeriodoComboBox.Size = new System.Drawing.Size(96, 21);
			this.tipoPeriodoComboBox.TabIndex = 7;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(176, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(62, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "do Período:";
			// 
			// labelConsiderar
			// 
			this.labelConsiderar.AutoSize = true;
			this.labelConsiderar.Location = new System.Drawing.Point(8, 48);
			this.labelConsiderar.Name = "labelConsiderar";
			this.labelConsiderar.Size = new System.Drawing.Size(63, 13);
			this.labelConsiderar.TabIndex = 4;
			this.labelConsiderar.Text = "Considerar:";
			// 
			// finalTextBox
			// 
			this.finalTextBox.Location = new System.Drawing.Point(245, 16);
			this.finalTextBox.Name = "finalTextBox";
			this.finalTextBox.Size = new System.Drawing.Size(83, 20);
			this.finalTextBox.TabIndex = 3;
			this.finalTextBox.Text = "00/00/0000";
			// 
			// labelFinal
			// 
			this.labelFinal.AutoSize = true;
			this.labelFinal.Location = new System.Drawing.Point(176, 23);
			this.labelFinal.Name = "labelFinal";
			this.labelFinal.Size = new System.Drawing.Size(32, 13);
			this.labelFinal.TabIndex = 2;
			this.labelFinal.Text = "Final:";
			// 
			// inicialTextBox
			// 
			this.inicialTextBox.Location = new System.Drawing.Point(72, 16);
			this.inicialTextBox.Name = "inicialTextBox";
			this.inicialTextBox.Size = new System.Drawing.Size(83, 20);
			this.inicialTextBox.TabIndex = 1;
			this.inicialTextBox.Text = "00/00/0000";
			// 
			// labelInicial
			// 
			this.labelInicial.AutoSize = true;
			this.labelInicial.Location = new System.Drawing.Point(8, 23);
			this.labelInicial.Name = "labelInicial";
			this.labelInicial.Size = new System.Drawing.Size(36, 13);
			this.labelInicial.TabIndex = 0;
			this.labelInicial.Text = "Inicial:";
			// 
			// tipoDataPeriodoComboBox
			// 
			this.tipoDataPeriodoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoDataPeriodoComboBox.DropDownWidth = 96;
			this.tipoDataPeriodoComboBox.Location = new System.Drawing.Point(72, 40);
			this.tipoDataPeriodoComboBox.Name = "tipoDataPeriodoComboBox";
			this.tipoDataPeriodoComboBox.Size = new System.Drawing.Size(96, 21);
			this.tipoDataPeriodoComboBox.TabIndex = 5;
			// 
			// saldoComboBox
			// 
			this.saldoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.saldoComboBox.Location = new System.Drawing.Point(54, 160);
			this.saldoComboBox.Name = "saldoComboBox";
			this.saldoComboBox.Size = new System.Drawing.Size(96, 21);
			this.saldoComboBox.TabIndex = 3;
			// 
			// situacoesGroupBox
			// 
			this.situacoesGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																							this.naoInformadaCheckBox,
																							this.canceladaCheckBox,
																							this.perdidaCheckBox,
																							this.vencidaCheckBox,
																							this.concluidaCheckBox,
																							this.pendenteCheckBox,
																							this.aquisicaoCheckBox});
			this.situacoesGroupBox.Location = new System.Drawing.Point(8, 87);
			this.situacoesGroupBox.Name = "situacoesGroupBox";
			this.situacoesGroupBox.Size = new System.Drawing.Size(385, 65);
			this.situacoesGroupBox.TabIndex = 1;
			this.situacoesGroupBox.TabStop = false;
			this.situacoesGroupBox.Text = "Situações";
			// 
			// diasFinalTextBox
			// 
			this.diasFinalTextBox.Location = new System.Drawing.Point(256, 160);
			this.diasFinalTextBox.Name = "diasFinalTextBox";
			this.diasFinalTextBox.Size = new System.Drawing.Size(40, 20);
			this.diasFinalTextBox.TabIndex = 7;
			this.diasFinalTextBox.Text = "";
			// 
			// diasInicialTextBox
			// 
			this.diasInicialTextBox.Location = new System.Drawing.Point(184, 160);
			this.diasInicialTextBox.Name = "diasInicialTextBox";
			this.diasInicialTextBox.Size = new System.Drawing.Size(40, 20);
			this.diasInicialTextBox.TabIndex = 5;
			this.diasInicialTextBox.Text = "";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(303, 168);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(25, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "dias";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(230, 168);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(20, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "até";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(162, 168);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(17, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "de";
			// 
			// labelSaldo
			// 
			this.labelSaldo.AutoSize = true;
			this.labelSaldo.Location = new System.Drawing.Point(16, 168);
			this.labelSaldo.Name = "labelSaldo";
			this.labelSaldo.Size = new System.Drawing.Size(36, 13);
			this.labelSaldo.TabIndex = 2;
			this.labelSaldo.Text = "Saldo:";
			// 
			// naoInformadaCheckBox
			// 
			this.naoInformadaCheckBox.Location = new System.Drawing.Point(256, 39);
			this.naoInformadaCheckBox.Name = "naoInformadaCheckBox";
			this.naoInformadaCheckBox.Size = new System.Drawing.Size(104, 16);
			this.naoInformadaCheckBox.TabIndex = 6;
			this.naoInformadaCheckBox.Text = "Não Informada";
			// 
			// canceladaCheckBox
			// 
			this.canceladaCheckBox.Location = new System.Drawing.Point(174, 39);
			this.canceladaCheckBox.Name = "canceladaCheckBox";
			this.canceladaCheckBox.Size = new System.Drawing.Size(80, 16);
			this.canceladaCheckBox.TabIndex = 5;
			this.canceladaCheckBox.Text = "Cancelada";
			// 
			// perdidaCheckBox
			// 
			this.perdidaCheckBox.Location = new System.Drawing.Point(99, 39);
			this.perdidaCheckBox.Name = "perdidaCheckBox";
			this.perdidaCheckBox.Size = new System.Drawing.Size(64, 16);
			this.perdidaCheckBox.TabIndex = 4;
			this.perdidaCheckBox.Text = "Perdida";
			// 
			// vencidaCheckBox
			// 
			this.vencidaCheckBox.Location = new System.Drawing.Point(8, 39);
			this.vencidaCheckBox.Name = "vencidaCheckBox";
			this.vencidaCheckBox.Size = new System.Drawing.Size(64, 16);
			this.vencidaCheckBox.TabIndex = 3;
			this.vencidaCheckBox.Text = "Vencida";
			// 
			// concluidaCheckBox
			// 
			this.concluidaCheckBox.Location = new System.Drawing.Point(174, 22);
			this.concluidaCheckBox.Name = "concluidaCheckBox";
			this.concluidaCheckBox.Size = new System.Drawing.Size(80, 16);
			this.concluidaCheckBox.TabIndex = 2;
			this.concluidaCheckBox.Text = "Concluída";
			// 
			// pendenteCheckBox
			// 
			this.pendenteCheckBox.Location = new System.Drawing.Point(99, 22);
			this.pendenteCheckBox.Name = "pendenteCheckBox";
			this.pendenteCheckBox.Size = new System.Drawing.Size(72, 16);
			this.pendenteCheckBox.TabIndex = 1;
			this.pendenteCheckBox.Text = "Pendente";
			// 
			// aquisicaoCheckBox
			// 
			this.aquisicaoCheckBox.Location = new System.Drawing.Point(8, 22);
			this.aquisicaoCheckBox.Name = "aquisicaoCheckBox";
			this.aquisicaoCheckBox.Size = new System.Drawing.Size(96, 16);
			this.aquisicaoCheckBox.TabIndex = 0;
			this.aquisicaoCheckBox.Text = "Em Aquisição";
			// 
			// SelecaoFeriasUserControl
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.situacoesGroupBox,
																		  this.periodoGroupBox,
																		  this.saldoComboBox,
																		  this.diasFinalTextBox,
																		  this.diasInicialTextBox,
																		  this.label3,
																		  this.label4,
																		  this.label5,
																		  this.labelSaldo});
			this.Name = "SelecaoFeriasUserControl";
			this.Size = new System.Drawing.Size(400, 192);
			this.periodoGroupBox.ResumeLayout(false);
			this.situacoesGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
