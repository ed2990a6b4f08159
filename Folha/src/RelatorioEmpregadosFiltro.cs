/*
 * Builds a WinForms panel where the user picks employee-report criteria: a code range, a date
 * field with either a date range or birthday months, extra-pay flags, and several enumerated
 * choices from combo boxes. InitializeComponent creates and places every control and wires three
 * CheckedChanged handlers. Those handlers only change Enabled, Visible and one caption, so they
 * never alter the values the user entered. Each public getter reads its control at the moment it
 * is called and nothing is cached, so callers get whatever the panel shows when they read it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ELDETEC;
using WK;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Windows;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoEmpregados.FiltroEmpregados;


namespace Folha
{
	/// <summary>
	/// Filter panel for the employee report. It only exposes the chosen values through read-only
	/// properties and does not check whether the ranges are consistent.
	/// </summary>
	public class RelatorioEmpregadosFiltro : WKUserControl
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private ELDETEC.Radar.Windows.TipoSexoComboBox cmbSexo;
		private ELDETEC.Radar.Windows.TipoGrauInstrucaoComboBox cmbGrauInstrucao;
		private ELDETEC.Radar.Windows.TipoTurnoComboBox cmbTurno;
		/// <summary>
		/// Only this combo gets a five-entry Filtro array from the designer; every other combo is
		/// given an empty one.
		/// </summary>
		private ELDETEC.Radar.Windows.TipoSalarioComboBox cmbTipoSalario;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.GroupBox grpCodigos;
		private System.Windows.Forms.GroupBox grpDatas;
		private System.Windows.Forms.GroupBox grpAdicionais;
		/// <summary>
		/// Both code boxes are set with Numerico = true by the designer.
		/// </summary>
		private WK.Windows.Forms.WKTextBox txtCodigoInicial;
		private WK.Windows.Forms.WKTextBox txtCodigoFinal;
		private System.Windows.Forms.RadioButton rdoAdmissao;
		private System.Windows.Forms.RadioButton rdoDemissao;
		private System.Windows.Forms.RadioButton rdoNascimento;
		private System.Windows.Forms.RadioButton rdoAniversario;
		/// <summary>
		/// Both date boxes start with the text "00/00/0000" until the user types a date.
		/// </summary>
		private WK.Windows.Forms.DataTextBox txtDataInicial;
		private WK.Windows.Forms.DataTextBox txtDataFinal;
		private ELDETEC.Radar.Windows.TipoEstadoCivilComboBox cmbEstadoCivil;
		private ELDETEC.Radar.Windows.TipoNacionalidadeComboBox cmbNacionalidade;
		private ELDETEC.Radar.Windows.TipoContratoComboBox cmbTipoContrato;
		private System.Windows.Forms.CheckBox chkSemAdicional;
		private System.Windows.Forms.CheckBox chkPericulosidade;
		private System.Windows.Forms.CheckBox chkInsalubridade;
		/// <summary>
		/// Starts hidden and read-only with the text "(Nenhum)"; rdoAniversario_CheckedChanged is
		/// the only code here that shows it.
		/// </summary>
		private WK.Windows.Forms.MesCheckableTextBox mesAniversarioTextBox;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// All child controls and the three event subscriptions are created inside
		/// InitializeComponent, so the control has no usable state before that call returns.
		/// </summary>
		public RelatorioEmpregadosFiltro()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components starts as null and InitializeComponent never assigns it, so the null
			// check stops Dispose from throwing; base.Dispose still runs in every case.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.cmbNacionalidade = new ELDETEC.Radar.Windows.TipoNacionalidadeComboBox();
			this.cmbEstadoCivil = new ELDETEC.Radar.Windows.TipoEstadoCivilComboBox();
			this.cmbGrauInstrucao = new ELDETEC.Radar.Windows.TipoGrauInstrucaoComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.cmbTipoContrato = new ELDETEC.Radar.Windows.TipoContratoComboBox();
			this.cmbTipoSalario = new ELDETEC.Radar.Windows.TipoSalarioComboBox();
			this.cmbTurno = new ELDETEC.Radar.Windows.TipoTurnoComboBox();
			this.cmbSexo = new ELDETEC.Radar.Windows.TipoSexoComboBox();
			this.grpAdicionais = new System.Windows.Forms.GroupBox();
			this.chkInsalubridade = new System.Windows.Forms.CheckBox();
			this.chkPericulosidade = new System.Windows.Forms.CheckBox();
			this.chkSemAdicional = new System.Windows.Forms.CheckBox();
			this.grpCodigos = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtCodigoFinal = new WK.Windows.Forms.WKTextBox();
			this.txtCodigoInicial = new WK.Windows.Forms.WKTextBox();
			this.grpDatas = new System.Windows.Forms.GroupBox();
			this.rdoAniversario = new System.Windows.Forms.RadioButton();
			this.txtDataFinal = new WK.Windows.Forms.DataTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.mesAniversarioTextBox = new WK.Windows.Forms.MesCheckableTextBox();
			this.txtDataInicial = new WK.Windows.Forms.DataTextBox();
			this.rdoNascimento = new System.Windows.Forms.RadioButton();
			this.rdoDemissao = new System.Windows.Forms.RadioButton();
			this.rdoAdmissao = new System.Windows.Forms.RadioButton();
			this.grpAdicionais.SuspendLayout();
			this.grpCodigos.SuspendLayout();
			this.grpDatas.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmbNacionalidade
			// 
			this.cmbNacionalidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbNacionalidade.Filtro = new string[0];
			this.cmbNacionalidade.Location = new System.Drawing.Point(280, 232);
			this.cmbNacionalidade.Name = "cmbNacionalidade";
			this.cmbNacionalidade.Size = new System.Drawing.Size(176, 21);
			this.cmbNacionalidade.TabIndex = 8;
			// 
			// cmbEstadoCivil
			// 
			this.cmbEstadoCivil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEstadoCivil.Filtro = new string[0];
			this.cmbEstadoCivil.Location = new System.Drawing.Point(280, 184);
			this.cmbEstadoCivil.Name = "cmbEstadoCivil";
			this.cmbEstadoCivil.Size = new System.Drawing.Size(176, 21);
			this.cmbEstadoCivil.TabIndex = 4;
			// 
			// cmbGrauInstrucao
			// 
			this.cmbGrauInstrucao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGrauInstrucao.Filtro = new string[0];
			this.cmbGrauInstrucao.Location = new System.Drawing.Point(280, 208);
			this.cmbGrauInstrucao.Name = "cmbGrauInstrucao";
			this.cmbGrauInstrucao.Size = new System.Drawing.Size(176, 21);
			this.cmbGrauInstrucao.TabIndex = 6;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(8, 216);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(80, 16);
			this.label11.TabIndex = 12;
			this.label11.Text = "Tipo Contrato:";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(200, 240);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(80, 16);
			this.label10.TabIndex = 15;
			this.label10.Text = "Nacionalidade:";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(200, 192);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(72, 16);
			this.label9.TabIndex = 11;
			this.label9.Text = "Estado Civil:";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(8, 264);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(72, 16);
			this.label8.TabIndex = 16;
			this.label8.Text = "Tipo Salário:";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 240);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(40, 16);
			this.label7.TabIndex = 14;
			this.label7.Text = "Turno:";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(200, 216);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(88, 16);
			this.label6.TabIndex = 13;
			this.label6.Text = "Grau Instrução:";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 192);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(80, 16);
			this.label5.TabIndex = 10;
			this.label5.Text = "Sexo:";
			// 
			// cmbTipoContrato
			// 
			this.cmbTipoContrato.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTipoContrato.Filtro = new string[0];
			this.cmbTipoContrato.Location = new System.Drawing.Point(88, 208);
			this.cmbTipoContrato.Name = "cmbTipoContrato";
			this.cmbTipoContrato.Size = new System.Drawing.Size(104, 21);
			this.cmbTipoContrato.TabIndex = 5;
			// 
			// cmbTipoSalario
			// 
			this.cmbTipoSalario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTipoSalario.Filtro = new string[] {
														  "Tarefa",
														  "Semanal",
														  "Quinzenal",
														  "Comissionado Misto",
														  "Outros"};
			this.cmbTipoSalario.Location = new System.Drawing.Point(88, 256);
			this.cmbTipoSalario.Name = "cmbTipoSalario";
			this.cmbTipoSalario.Size = new System.Drawing.Size(104, 21);
			this.cmbTipoSalario.TabIndex = 9;
			// 
			// cmbTurno
			// 
			this.cmbTurno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTurno.Filtro = new string[0];
			this.cmbTurno.Location = new System.Drawing.Point(88, 232);
			this.cmbTurno.Name = "cmbTurno";
			this.cmbTurno.Size = new System.Drawing.Size(104, 21);
			this.cmbTurno.TabIndex = 7;
			// 
			// cmbSexo
			// 
			this.cmbSexo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSexo.Filtro = new string[0];
			this.cmbSexo.Location = new System.Drawing.Point(88, 184);
			this.cmbSexo.Name = "cmbSexo";
			this.cmbSexo.Size = new System.Drawing.Size(104, 21);
			this.cmbSexo.TabIndex = 3;
			// 
			// grpAdicionais
			// 
			this.grpAdicionais.Controls.Add(this.chkInsalubridade);
			this.grpAdicionais.Controls.Add(this.chkPericulosidade);
			this.grpAdicionais.Controls.Add(this.chkSemAdicional);
			this.grpAdicionais.Location = new System.Drawing.Point(8, 128);
			this.grpAdicionais.Name = "grpAdicionais";
			this.grpAdicionais.Size = new System.Drawing.Size(448, 48);
			this.grpAdicionais.TabIndex = 2;
			this.grpAdicionais.TabStop = false;
			this.grpAdicionais.Text = "Adicionais";
			// 
			// chkInsalubridade
			// 
			this.chkInsalubridade.Location = new System.Drawing.Point(232, 16);
			this.chkInsalubridade.Name = "chkInsalubridade";
			this.chkInsalubridade.Size = new System.Drawing.Size(104, 24);
			this.chkInsalubridade.TabIndex = 2;
			this.chkInsalubridade.Text = "Insalubridade";
			this.chkInsalubridade.CheckedChanged += new System.EventHandler(this.chkPericulosidade_CheckedChanged);
			// 
			// chkPericulosidade
			// 
			this.chkPericulosidade.Location = new System.Drawing.Point(120, 16);
			this.chkPericulosidade.Name = "chkPericulosidade";
			this.chkPericulosidade.Size = new System.Drawing.Size(104, 24);
			this.chkPericulosidade.TabIndex = 1;
			this.chkPericulosidade.Text = "Periculosidade";
			this.chkPericulosidade.CheckedChanged += new System.EventHandler(this.chkPericulosidade_CheckedChanged);
			// 
			// chkSemAdicional
			// 
			this.chkSemAdicional.Location = new System.Drawing.Point(16, 16);
			this.chkSemAdicional.Name = "chkSemAdicional";
			this.chkSemAdicional.Size = new System.Drawing.Size(104, 24);
			this.chkSemAdicional.TabIndex = 0;
			this.chkSemAdicional.Text = "Sem adicional";
			this.chkSemAdicional.CheckedChanged += new System.EventHandler(this.chkSemAdicional_CheckedChanged);
			// 
			// grpCodigos
			// 
			this.grpCodigos.Controls.Add(this.label2);
			this.grpCodigos.Controls.Add(this.label1);
			this.grpCodigos.Controls.Add(this.txtCodigoFinal);
			this.grpCodigos.Controls.Add(this.txtCodigoInicial);
			this.grpCodigos.Location = new System.Drawing.Point(8, 8);
			this.grpCodigos.Name = "grpCodigos";
			this.grpCodigos.Size = new System.Drawing.Size(448, 48);
			this.grpCodigos.TabIndex = 0;
			this.grpCodigos.TabStop = false;
			this.grpCodigos.Text = "Código";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(152, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(32, 16);
			this.label2.TabIndex = 3;
			this.label2.Text = "Final:";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "Inicial:";
			// 
			// txtCodigoFinal
			// 
			this.txtCodigoFinal.Location = new System.Drawing.Point(184, 16);
			this.txtCodigoFinal.Name = "txtCodigoFinal";
			this.txtCodigoFinal.Numerico = true;
			this.txtCodigoFinal.Size = new System.Drawing.Size(72, 20);
			this.txtCodigoFinal.TabIndex = 1;
			// 
			// txtCodigoInicial
			// 
			this.txtCodigoInicial.Location = new System.Drawing.Point(48, 16);
			this.txtCodigoInicial.Name = "txtCodigoInicial";
			this.txtCodigoInicial.Numerico = true;
			this.txtCodigoInicial.Size = new System.Drawing.Size(72, 20);
			this.txtCodigoInicial.TabIndex = 0;
			// 
			// grpDatas
			// 
			this.grpDatas.Controls.Add(this.rdoAniversario);
			this.grpDatas.Controls.Add(this.txtDataFinal);
			this.grpDatas.Controls.Add(this.label4);
			this.grpDatas.Controls.Add(this.label3);
			this.grpDatas.Controls.Add(this.mesAniversarioTextBox);
			this.grpDatas.Controls.Add(this.txtDataInicial);
			this.grpDatas.Controls.Add(this.rdoNascimento);
			this.grpDatas.Controls.Add(this.rdoDemissao);
			this.grpDatas.Controls.Add(this.rdoAdmissao);
			this.grpDatas.Location = new System.Drawing.Point(8, 56);
			this.grpDatas.Name = "grpDatas";
			this.grpDatas.Size = new System.Drawing.Size(448, 72);
			this.grpDatas.TabIndex = 1;
			this.grpDatas.TabStop = false;
			this.grpDatas.Text = "Data";
			// 
			// rdoAniversario
			// 
			this.rdoAniversario.Location = new System.Drawing.Point(352, 16);
			this.rdoAniversario.Name = "rdoAniversario";
			this.rdoAniversario.Size = new System.Drawing.Size(88, 24);
			this.rdoAniversario.TabIndex = 7;
			this.rdoAniversario.Text = "Aniversário";
			this.rdoAniversario.CheckedChanged += new System.EventHandler(this.rdoAniversario_CheckedChanged);
			// 
			// txtDataFinal
			// 
			this.txtDataFinal.Location = new System.Drawing.Point(184, 40);
			this.txtDataFinal.Name = "txtDataFinal";
			this.txtDataFinal.Size = new System.Drawing.Size(83, 20);
			this.txtDataFinal.TabIndex = 4;
			this.txtDataFinal.Text = "00/00/0000";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(152, 48);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(34, 17);
			this.label4.TabIndex = 6;
			this.label4.Text = "Final:";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(40, 16);
			this.label3.TabIndex = 5;
			this.label3.Text = "Inicial:";
			// 
			// mesAniversarioTextBox
			// 
			this.mesAniversarioTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.mesAniversarioTextBox.Location = new System.Drawing.Point(48, 40);
			this.mesAniversarioTextBox.Name = "mesAniversarioTextBox";
			this.mesAniversarioTextBox.ReadOnly = true;
			this.mesAniversarioTextBox.Size = new System.Drawing.Size(83, 20);
			this.mesAniversarioTextBox.TabIndex = 3;
			this.mesAniversarioTextBox.Text = "(Nenhum)";
			this.mesAniversarioTextBox.Visible = false;
			// 
			// txtDataInicial
			// 
			this.txtDataInicial.Location = new System.Drawing.Point(48, 40);
			this.txtDataInicial.Name = "txtDataInicial";
			this.txtDataInicial.Size = new System.Drawing.Size(83, 20);
			this.txtDataInicial.TabIndex = 3;
			this.txtDataInicial.Text = "00/00/0000";
			// 
			// rdoNascimento
			// 
			this.rdoNascimento.Location = new System.Drawing.Point(232, 16);
			this.rdoNascimento.Name = "rdoNascimento";
			this.rdoNascimento.Size = new System.Drawing.Size(88, 24);
			this.rdoNascimento.TabIndex = 2;
			this.rdoNascimento.Text = "Nascimento";
			// 
			// rdoDemissao
			// 
			this.rdoDemissao.Location = new System.Drawing.Point(120, 16);
			this.rdoDemissao.Name = "rdoDemissao";
			this.rdoDemissao.Size = new System.Drawing.Size(80, 24);
			this.rdoDemissao.TabIndex = 1;
			this.rdoDemissao.Text = "Demissão";
			// 
			// rdoAdmissao
			// 
			this.rdoAdmissao.Checked = true;
			this.rdoAdmissao.Location = new System.Drawing.Point(13, 16);
			this.rdoAdmissao.Name = "rdoAdmissao";
			this.rdoAdmissao.Size = new System.Drawing.Size(72, 24);
			this.rdoAdmissao.TabIndex = 0;
			this.rdoAdmissao.TabStop = true;
			this.rdoAdmissao.Text = "Admissão";
			// 
			// RelatorioEmpregadosFiltro
			// 
			this.Controls.Add(this.cmbNacionalidade);
			this.Controls.Add(this.cmbEstadoCivil);
			this.Controls.Add(this.cmbGrauInstrucao);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.cmbTipoContrato);
			this.Controls.Add(this.cmbTipoSalario);
			this.Controls.Add(this.cmbTurno);
			this.Controls.Add(this.cmbSexo);
			this.Controls.Add(this.grpAdicionais);
			this.Controls.Add(this.grpCodigos);
			this.Controls.Add(this.grpDatas);
			this.Name = "RelatorioEmpregadosFiltro";
			this.Size = new System.Drawing.Size(472, 294);
			this.grpAdicionais.ResumeLayout(false);
			this.grpCodigos.ResumeLayout(false);
			this.grpCodigos.PerformLayout();
			this.grpDatas.ResumeLayout(false);
			this.grpDatas.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region Controles

		private void chkSemAdicional_CheckedChanged(object sender, System.EventArgs e)
		{
			// Checking "Sem adicional" disables both pay checkboxes but leaves their Checked state
			// as it was.
			chkPericulosidade.Enabled = chkInsalubridade.Enabled = !chkSemAdicional.Checked;
		}

		/// <summary>
		/// Example: check Periculosidade and Sem adicional is disabled; check Insalubridade, then
		/// uncheck Periculosidade, and it stays disabled until Insalubridade is unchecked as well.
		/// </summary>
		private void chkPericulosidade_CheckedChanged(object sender, System.EventArgs e)
		{
			// Shared by both pay checkboxes, so "Sem adicional" is enabled again only when neither
			// hazard nor unhealthy-work pay is checked. Together with the handler above, this
			// keeps "no extra pay" and the specific pays mutually exclusive.
			chkSemAdicional.Enabled = !chkPericulosidade.Checked && !chkInsalubridade.Checked;
		}

		private void rdoAniversario_CheckedChanged(object sender, System.EventArgs e)
		{
			// CheckedChanged also fires when this button is unchecked, so choosing any other date
			// type runs the else branch and restores the date range fields.
			if (rdoAniversario.Checked)
			{
				// The month box sits at the same location as the initial date box, and label3 is
				// reused as its caption, so the two must never be visible together.
				txtDataInicial.Visible = label4.Visible = txtDataFinal.Visible = false;
				// Showing the month box after hiding the date boxes keeps the shared spot at
				// location (48, 40) occupied by exactly one control.
				mesAniversarioTextBox.Visible = true;
				this.label3.Text = "Mês:";
			}
			else
			{
				// label4 is hidden and shown together with txtDataFinal because it is the only
				// caption for that box.
				txtDataInicial.Visible = label4.Visible = txtDataFinal.Visible = true;
				mesAniversarioTextBox.Visible = false;
				this.label3.Text = "Inicial:";
			}
		}


		#endregion

		#region Propriedades

		/// <summary>
		/// Retorna a propriedade correspondente
		/// Caso não digitado, retorna 0
		/// </summary>
		public uint CodigoInicial
		{
			get { return Conversao.ParaUint(txtCodigoInicial.Text); }
		}
		/// <summary>
		/// Retorna a propriedade correspondente
		/// Caso não digitado, retorna 0
		/// </summary>
		public uint CodigoFinal
		{
			get { return Conversao.ParaUint(txtCodigoFinal.Text); }
		}

		/// <summary>
		/// The four buttons share grpDatas, so WinForms keeps at most one of them checked, and the
		/// order of these tests does not change the result.
		/// </summary>
		public TipoDataEmpregado TipoDataSelecionada
		{
			get
			{
				if (rdoAdmissao.Checked)
				{
					return TipoDataEmpregado.Admissao;
				}
				else if (rdoDemissao.Checked)
				{
					return TipoDataEmpregado.Demissao;
				}
				else if (rdoNascimento.Checked)
				{
					return TipoDataEmpregado.Nascimento;
				}
				else if (rdoAniversario.Checked)
				{
					return TipoDataEmpregado.Aniversario;
				}

				// Returned when none of the four buttons is checked. The designer checks Admissão
				// by default.
				return TipoDataEmpregado.Nenhum;
			}
		}

		/// <summary>
		/// Retorna a propriedade correspondente
		/// </summary>
		public DateTime DataInicial
		{
			// Read even while hidden in birthday mode. Callers should use MesesSelecionados when
			// TipoDataSelecionada is Aniversario.
			get { return txtDataInicial.Data; }
		}
		/// <summary>
		/// Retorna a propriedade correspondente
		/// </summary>
		public DateTime DataFinal
		{
			get { return txtDataFinal.Data; }
		}
		/// <summary>
		/// Retorna a propriedade correspondente
		/// </summary>
		public TipoSexo Sexo
		{
			// Like the other combo-backed getters below, this returns the combo's current
			// selection on every read, with no default applied here.
			get{return cmbSexo.TipoSexoSelecionado;}
		}
		/// <summary>
		/// Retorna a propriedade correspondente
		/// </summary>
		public TipoGrauInstrucao GrauInstrucao
		{
			get{return cmbGrauInstrucao.TipoGrauInstrucaoSelecionado;}
		}
		/// <summary>
		/// Retorna a propriedade correspondente
		/// </summary>
		public TipoTurno Turno
		{
			get{return cmbTurno.TipoTurnoSelecionado;}
		}
		/// <summary>
		/// Retorna a propriedade correspondente
		/// </summary>
		public TipoSalario TipoSalario
		{
			get{return cmbTipoSalario.TipoSalarioSelecionado;}
		}
		/// <summary>
		/// Retorna a propriedade correspondente
		/// </summary>
		public TipoEstadoCivil EstadoCivil
		{
			get{return cmbEstadoCivil.TipoEstadoCivilSelecionado;}
		}
		/// <summary>
		/// Retorna a propriedade correspondente
		/// </summary>
		public TipoNacionalidade Nacionalidade
		{
			get{return cmbNacionalidade.TipoNacionalidadeSelecionado;}
		}
		/// <summary>
		/// Retorna a propriedade correspondente
		/// </summary>
		public TipoContrato TipoContrato
		{
			get{return cmbTipoContrato.TipoContratoSelecionado;}
		}
		/// <summary>
		/// Retorna a propriedade correspondente
		/// </summary>
		public bool SemAdicional
		{
			// Through the UI this cannot be true together with Periculosidade or Insalubridade,
			// because each side disables the other while it is checked.
			get{return chkSemAdicional.Checked;}
		}
		/// <summary>
		/// Retorna a propriedade correspondente
		/// </summary>
		public bool Periculosidade
		{
			// Periculosidade and Insalubridade do not disable each other, so both may be true at
			// once.
			get{return chkPericulosidade.Checked;}
		}
		/// <summary>
		/// Retorna a propriedade correspondente
		/// </summary>
		public bool Insalubridade
		{
			get{return chkInsalubridade.Checked;}
		}

		/// <summary>
		/// Meses selecionados
		/// </summary>
		public Mes[] MesesSelecionados
		{
			// Only relevant when TipoDataSelecionada is Aniversario, since the month box is
			// visible only in that mode.
			get { return mesAniversarioTextBox.MesesSelecionados; }
		}

		#endregion
	}
}
