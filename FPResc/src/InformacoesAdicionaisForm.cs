/*
 * A dialog that edits the additional data of a termination. The constructor limits the
 * inscription-type list and enables the death-record field by movement code. SetInformacoes then
 * fills the controls from a Rescisao and stores the dismissal date in DataLimiteQuarentena.
 * okButton_Click checks the quarantine date against that bound before closing with OK. Afterwards
 * the caller reads the edited values back through GetInformacoes and the three QtdMeses
 * properties, which parse the current control text.
 */
using System;
using System.Collections.Generic;
using WK;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace FPResc
{
	public class InformacoesAdicionaisForm : RadarDataForm
	{
		#region Propriedades

		/// <summary>
		/// SetInformacoes overwrites this with the dismissal date. A caller that sets it directly
		/// must do so after that call, or its value is lost.
		/// </summary>
		public DateTime DataLimiteQuarentena { get; set; }

		#endregion

		#region Metodos Publicos

		/// <summary>
		/// The month counts are not part of this object. Callers read them through the QtdMeses
		/// properties.
		/// </summary>
		public RescisaoInformacaoAdicional GetInformacoes()
		{
			// A new object is built from the live control values on each call. Calling it before
			// the user confirms returns whatever is on screen at that moment.
			return new RescisaoInformacaoAdicional
			{
				ChaveIdentificacao = chaveIdentificacaoTextBox.Text,
				CodigoSeguranca = codigoSegurancaTextBox.Text,
				NumeroTRCT = numeroTRCTTextBox.Text,
				RegistroObito = registroObitoWkTextBox.Text,
				ComprovouTrabalhoDuranteAviso = comprovouTrabalhoNoAvisoCheckBox.Checked,
				TipoInscricao = tipoInscricaoComboBox.TipoInscricaoSelecionada,
				InscricaoSucessora = inscricaoTextBox.Text,
				DataQuarentena = dataQuarentenaDataTextBox.Data
			};
		}

		public void SetInformacoes(Rescisao rescisao)
		{
			// The ushort counts go out as text and come back through Conversao.ParaUshort in the
			// QtdMeses getters. Only these three getters carry them back to the caller.
			bancoHorasTextBox.Text = rescisao.QtdMesesBancoHoras.ToString();
			gratificacoesTextBox.Text = rescisao.QtdMesesGratificacoes.ToString();
			reajusteColetivoTextBox.Text = rescisao.QtdMesesReajusteColetivo.ToString();

			chaveIdentificacaoTextBox.Text = rescisao.InformacaoAdicional.ChaveIdentificacao;
			codigoSegurancaTextBox.Text = rescisao.InformacaoAdicional.CodigoSeguranca;
			numeroTRCTTextBox.Text = rescisao.InformacaoAdicional.NumeroTRCT;
			// Relies on the constructor having already set Enabled from the movement code. A
			// disabled field always ends up empty.
			registroObitoWkTextBox.Text = registroObitoWkTextBox.Enabled ? rescisao.InformacaoAdicional.RegistroObito : string.Empty;
			// Setting the type fires tipoInscricaoComboBox_SelectedIndexChanged, which clears
			// inscricaoTextBox. The inscription must therefore be filled after this line, not
			// before.
			tipoInscricaoComboBox.TipoInscricaoSelecionada = rescisao.InformacaoAdicional.TipoInscricao;
			// A null or empty inscription becomes an empty string before it reaches the masked
			// box. For example, null gives "" and "12345678000190" is set as is.
			inscricaoTextBox.Text = string.IsNullOrEmpty(rescisao.InformacaoAdicional.InscricaoSucessora)
				? string.Empty
				: rescisao.InformacaoAdicional.InscricaoSucessora;
			comprovouTrabalhoNoAvisoCheckBox.Checked = rescisao.InformacaoAdicional.ComprovouTrabalhoDuranteAviso;
			// Filled last among the controls, so the date check in okButton_Click sees the loaded
			// value. That holds unless the user edits it.
			dataQuarentenaDataTextBox.Data = rescisao.InformacaoAdicional.DataQuarentena;

			// DataLimiteQuarentena is the comparison bound in okButton_Click. If SetInformacoes is
			// never called, it stays DateTime.MinValue and any filled date passes.
			DataLimiteQuarentena = rescisao.DataDemissao;
		}

		#endregion

		#region Propriedades

		public ushort QtdMesesBancoHoras
		{
			get
			{
				// The value is read fresh from the text box on every get, so it reflects edits
				// made after SetInformacoes.
				return Conversao.ParaUshort(bancoHorasTextBox.Text);
			}
		}

		public ushort QtdMesesGratificacoes
		{
			get
			{
				return Conversao.ParaUshort(gratificacoesTextBox.Text);
			}
		}

		public ushort QtdMesesReajusteColetivo
		{
			get
			{
				return Conversao.ParaUshort(reajusteColetivoTextBox.Text);
			}
		}

		#endregion

		/// <summary>
		/// The movement code is used only here, to set whether the death record is enabled. It is
		/// not stored.
		/// </summary>
		public InformacoesAdicionaisForm(ushort codigoMovimentoRecisao)
		{
			InitializeComponent();

			var Filtro = new List<string>();
			// Collects the descriptions of every type except CNPJ, CPF and NaoPreenchido.
			foreach (TipoInscricao tipoInscricao in Enum.GetValues(typeof(TipoInscricao)))
				switch (tipoInscricao)
				{
					case TipoInscricao.CNPJ:
					case TipoInscricao.CPF:
					case TipoInscricao.Nenhum:
						break;

					default:
						Filtro.Add(tipoInscricao.GetDescricao());
						break;
				}
			// This replaces the empty array the designer assigned in InitializeComponent. Only the
			// values other than the three skipped cases are passed.
			tipoInscricaoComboBox.Filtro = Filtro.ToArray();

			// Only codes 16, 17 and 18 enable the death record. Changing Enabled fires the
			// EnabledChanged handler, which clears the text.
			registroObitoWkTextBox.Enabled = (codigoMovimentoRecisao == 16) || (codigoMovimentoRecisao == 17) || (codigoMovimentoRecisao == 18);
		}

		/// <summary>
		/// Clears the death record on every Enabled change, so text is never kept across a toggle.
		/// </summary>
		private void registroObitoWkTextBox_EnabledChanged(object sender, EventArgs e)
		{
			registroObitoWkTextBox.Text = string.Empty;
		}

		/// <summary>
		/// The types CNPJ and CPF are excluded from Filtro in the constructor. Whether they can
		/// still reach this switch depends on how TipoInscricaoComboBox uses Filtro.
		/// </summary>
		private void tipoInscricaoComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Caso o tipo de inscrição seja alterado, alterar a máscara e limpar o valor da inscrição
			switch (tipoInscricaoComboBox.TipoInscricaoSelecionada)
			{
				case TipoInscricao.CNPJ:
					inscricaoTextBox.MascaraPadrao = TipoMascaraPadrao.CNPJ;
					inscricaoTextBox.MensagemErro = "CNPJ inválido.";
					break;

				case TipoInscricao.CPF:
					inscricaoTextBox.MascaraPadrao = TipoMascaraPadrao.CPF;
					inscricaoTextBox.MensagemErro = "CPF inválido.";
					break;
			}

			// Clears on every selection change, even for types without a case above. Those types
			// keep the previous mask and error message.
			inscricaoTextBox.Clear();
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// A zero date (DateTime.MinValue) means the field was left blank and is accepted. Any
			// filled date must be strictly after DataLimiteQuarentena, so a date equal to the
			// dismissal date is rejected.
			if ((dataQuarentenaDataTextBox.Data > DateTime.MinValue) && (dataQuarentenaDataTextBox.Data <= DataLimiteQuarentena))
			{
				// The message shows the bound formatted by StringHelper, so the user sees the
				// dismissal date loaded by SetInformacoes.
				MessageBox("Data final da quarentena deve ser posterior a data de término do contrato (" + StringHelper.FormatDateTimeToString(DataLimiteQuarentena) + ").", "Radar Folha", System.Windows.Forms.MessageBoxIcon.Asterisk);
				dataQuarentenaDataTextBox.Focus();
				return;
			}
			// Only setting DialogResult here closes the dialog with OK; the early return keeps it
			// open with focus on the date field.
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		#region Designer stuff

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Disposes the designer container only on explicit disposal, then lets the base form
		/// release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(
					typeof(InformacoesAdicionaisForm));
			this.chaveLabel = new System.Windows.Forms.Label();
			this.trctLabel = new System.Windows.Forms.Label();
			this.codigoSegurancaLabel = new System.Windows.Forms.Label();
			this.chaveIdentificacaoTextBox = new WK.Windows.Forms.WKTextBox();
			this.numeroTRCTTextBox = new WK.Windows.Forms.WKTextBox();
			this.codigoSegurancaTextBox = new WK.Windows.Forms.WKTextBox();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.label = new System.Windows.Forms.Label();
			this.registroObitoWkTextBox = new WK.Windows.Forms.WKTextBox();
			this.comprovouTrabalhoNoAvisoCheckBox = new System.Windows.Forms.CheckBox();
			this.inscricaoTextBox = new ELDETEC.Radar.Windows.MascaraTextBox();
			this.cnpjSucessoraLabel = new System.Windows.Forms.Label();
			this.qtdMesesGroupBox = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.reajusteColetivoTextBox = new WK.Windows.Forms.WKTextBox();
			this.gratificacoesTextBox = new WK.Windows.Forms.WKTextBox();
			this.bancoHorasTextBox = new WK.Windows.Forms.WKTextBox();
			this.tipoInscricaoComboBox = new ELDETEC.Radar.Windows.TipoInscricaoComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.dataQuarentenaDataTextBox = new WK.Windows.Forms.DataTextBox();
			this.qtdMesesGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// chaveLabel
			// 
			this.chaveLabel.AutoSize = true;
			this.chaveLabel.Location = new System.Drawing.Point(8, 19);
			this.chaveLabel.Name = "chaveLabel";
			this.chaveLabel.Size = new System.Drawing.Size(120, 13);
			this.chaveLabel.TabIndex = 0;
			this.chaveLabel.Text = "Chave de Identificação:";
			// 
			// trctLabel
			// 
			this.trctLabel.AutoSize = true;
			this.trctLabel.Location = new System.Drawing.Point(8, 45);
			this.trctLabel.Name = "trctLabel";
			this.trctLabel.Size = new System.Drawing.Size(52, 13);
			this.trctLabel.TabIndex = 2;
			this.trctLabel.Text = "TRCT nº:";
			// 
			// codigoSegurancaLabel
			// 
			this.codigoSegurancaLabel.AutoSize = true;
			this.codigoSegurancaLabel.Location = new System.Drawing.Point(8, 71);
			this.codigoSegurancaLabel.Name = "codigoSegurancaLabel";
			this.codigoSegurancaLabel.Size = new System.Drawing.Size(126, 13);
			this.codigoSegurancaLabel.TabIndex = 4;
			this.codigoSegurancaLabel.Text = "Código de Seguranca nº:";
			// 
			// chaveIdentificacaoTextBox
			// 
			this.chaveIdentificacaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.chaveIdentificacaoTextBox.Location = new System.Drawing.Point(167, 12);
			this.chaveIdentificacaoTextBox.MaxLength = 40;
			this.chaveIdentificacaoTextBox.Name = "chaveIdentificacaoTextBox";
			this.chaveIdentificacaoTextBox.Size = new System.Drawing.Size(497, 20);
			this.chaveIdentificacaoTextBox.TabIndex = 1;
			// 
			// numeroTRCTTextBox
			// 
			this.numeroTRCTTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.numeroTRCTTextBox.Location = new System.Drawing.Point(167, 38);
			this.numeroTRCTTextBox.MaxLength = 40;
			this.numeroTRCTTextBox.Name = "numeroTRCTTextBox";
			this.numeroTRCTTextBox.Size = new System.Drawing.Size(497, 20);
			this.numeroTRCTTextBox.TabIndex = 3;
			// 
			// codigoSegurancaTextBox
			// 
			this.codigoSegurancaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.codigoSegurancaTextBox.Location = new System.Drawing.Point(167, 64);
			this.codigoSegurancaTextBox.MaxLength = 40;
			this.codigoSegurancaTextBox.Name = "codigoSegurancaTextBox";
			this.codigoSegurancaTextBox.Size = new System.Drawing.Size(497, 20);
			this.codigoSegurancaTextBox.TabIndex = 5;
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.cancelarButton.CausesValidation = false;
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(589, 238);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 16;
			this.cancelarButton.Text = "&Cancelar";
			// 
			// okButton
			// 
			this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.okButton.Location = new System.Drawing.Point(508, 238);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 15;
			this.okButton.Text = "&OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// label
			// 
			this.label.AutoSize = true;
			this.label.Location = new System.Drawing.Point(8, 97);
			this.label.Name = "label";
			this.label.Size = new System.Drawing.Size(92, 13);
			this.label.TabIndex = 6;
			this.label.Text = "Registro de Óbito:";
			// 
			// registroObitoWkTextBox
			// 
			this.registroObitoWkTextBox.Location = new System.Drawing.Point(167, 90);
			this.registroObitoWkTextBox.MaxLength = 60;
			this.registroObitoWkTextBox.Name = "registroObitoWkTextBox";
			this.registroObitoWkTextBox.Size = new System.Drawing.Size(234, 20);
			this.registroObitoWkTextBox.TabIndex = 7;
			this.registroObitoWkTextBox.EnabledChanged += new System.EventHandler(this.registroObitoWkTextBox_EnabledChanged);
			// 
			// comprovouTrabalhoNoAvisoCheckBox
			// 
			this.comprovouTrabalhoNoAvisoCheckBox.AutoSize = true;
			this.comprovouTrabalhoNoAvisoCheckBox.Location = new System.Drawing.Point(12, 230);
			this.comprovouTrabalhoNoAvisoCheckBox.Name = "comprovouTrabalhoNoAvisoCheckBox";
			this.comprovouTrabalhoNoAvisoCheckBox.Size = new System.Drawing.Size(220, 17);
			this.comprovouTrabalhoNoAvisoCheckBox.TabIndex = 14;
			this.comprovouTrabalhoNoAvisoCheckBox.Text = "Comprovou trabalho durante aviso prévio";
			this.comprovouTrabalhoNoAvisoCheckBox.UseVisualStyleBackColor = true;
			// 
			// inscricaoTextBox
			// 
			this.inscricaoTextBox.Location = new System.Drawing.Point(255, 117);
			this.inscricaoTextBox.Mascara = "##.###.###/####.##";
			this.inscricaoTextBox.MascaraPadrao = ELDETEC.Radar.Windows.TipoMascaraPadrao.CNPJ;
			this.inscricaoTextBox.MensagemErro = "CNPJ inválido.";
			this.inscricaoTextBox.MostrarMascaraSempre = true;
			this.inscricaoTextBox.Name = "inscricaoTextBox";
			this.inscricaoTextBox.Size = new System.Drawing.Size(146, 20);
			this.inscricaoTextBox.TabIndex = 10;
			this.inscricaoTextBox.Text = "../.";
			this.inscricaoTextBox.TextoNaoFormatado = "../.";
			this.inscricaoTextBox.TipoDigito = ELDETEC.Radar.Windows.TipoDigito.Numerico;
			this.inscricaoTextBox.ValidaZero = true;
			// 
			// cnpjSucessoraLabel
			// 
			this.cnpjSucessoraLabel.AutoSize = true;
			this.cnpjSucessoraLabel.Location = new System.Drawing.Point(8, 123);
			this.cnpjSucessoraLabel.Name = "cnpjSucessoraLabel";
			this.cnpjSucessoraLabel.Size = new System.Drawing.Size(102, 13);
			this.cnpjSucessoraLabel.TabIndex = 8;
			this.cnpjSucessoraLabel.Text = "Empresa sucessora:";
			// 
			// qtdMesesGroupBox
			// 
			this.qtdMesesGroupBox.Controls.Add(this.label5);
			this.qtdMesesGroupBox.Controls.Add(this.label4);
			this.qtdMesesGroupBox.Controls.Add(this.label3);
			this.qtdMesesGroupBox.Controls.Add(this.reajusteColetivoTextBox);
			this.qtdMesesGroupBox.Controls.Add(this.gratificacoesTextBox);
			this.qtdMesesGroupBox.Controls.Add(this.bancoHorasTextBox);
			this.qtdMesesGroupBox.Location = new System.Drawing.Point(8, 173);
			this.qtdMesesGroupBox.Name = "qtdMesesGroupBox";
			this.qtdMesesGroupBox.Size = new System.Drawing.Size(653, 47);
			this.qtdMesesGroupBox.TabIndex = 13;
			this.qtdMesesGroupBox.TabStop = false;
			this.qtdMesesGroupBox.Text = "RAIS - Quantidade meses";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(421, 24);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(92, 13);
			this.label5.TabIndex = 4;
			this.label5.Text = "Reajuste coletivo:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(236, 24);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(72, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "Gratificações:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(7, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(85, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Banco de horas:";
			// 
			// reajusteColetivoTextBox
			// 
			this.reajusteColetivoTextBox.Location = new System.Drawing.Point(539, 17);
			this.reajusteColetivoTextBox.Name = "reajusteColetivoTextBox";
			this.reajusteColetivoTextBox.Numerico = true;
			this.reajusteColetivoTextBox.Size = new System.Drawing.Size(100, 20);
			this.reajusteColetivoTextBox.TabIndex = 5;
			this.reajusteColetivoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// gratificacoesTextBox
			// 
			this.gratificacoesTextBox.Location = new System.Drawing.Point(321, 17);
			this.gratificacoesTextBox.Name = "gratificacoesTextBox";
			this.gratificacoesTextBox.Numerico = true;
			this.gratificacoesTextBox.Size = new System.Drawing.Size(94, 20);
			this.gratificacoesTextBox.TabIndex = 3;
			this.gratificacoesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// bancoHorasTextBox
			// 
			this.bancoHorasTextBox.Location = new System.Drawing.Point(127, 17);
			this.bancoHorasTextBox.Name = "bancoHorasTextBox";
			this.bancoHorasTextBox.Numerico = true;
			this.bancoHorasTextBox.Size = new System.Drawing.Size(88, 20);
			this.bancoHorasTextBox.TabIndex = 1;
			this.bancoHorasTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tipoInscricaoComboBox
			// 
			this.tipoInscricaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoInscricaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.tipoInscricaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoInscricaoComboBox.Filtro = new string[0];
			this.tipoInscricaoComboBox.Location = new System.Drawing.Point(167, 116);
			this.tipoInscricaoComboBox.Name = "tipoInscricaoComboBox";
			this.tipoInscricaoComboBox.Size = new System.Drawing.Size(82, 21);
			this.tipoInscricaoComboBox.TabIndex = 9;
			this.tipoInscricaoComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoInscricaoComboBox_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 149);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 13);
			this.label1.TabIndex = 11;
			this.label1.Text = "Data final (Quarentena):";
			// 
			// dataQuarentenaDataTextBox
			// 
			this.dataQuarentenaDataTextBox.Location = new System.Drawing.Point(167, 142);
			this.dataQuarentenaDataTextBox.Name = "dataQuarentenaDataTextBox";
			this.dataQuarentenaDataTextBox.Size = new System.Drawing.Size(100, 20);
			this.dataQuarentenaDataTextBox.TabIndex = 12;
			this.dataQuarentenaDataTextBox.Text = "00/00/0000";
			// 
			// InformacoesAdicionaisForm
			// 
			this.ClientSize = new System.Drawing.Size(668, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.dataQuarentenaDataTextBox);
			this.Controls.Add(this.tipoInscricaoComboBox);
			this.Controls.Add(this.inscricaoTextBox);
			this.Controls.Add(this.qtdMesesGroupBox);
			this.Controls.Add(this.cnpjSucessoraLabel);
			this.Controls.Add(this.comprovouTrabalhoNoAvisoCheckBox);
			this.Controls.Add(this.registroObitoWkTextBox);
			this.Controls.Add(this.label);
			this.Controls.Add(this.cancelarButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.codigoSegurancaTextBox);
			this.Controls.Add(this.numeroTRCTTextBox);
			this.Controls.Add(this.chaveIdentificacaoTextBox);
			this.Controls.Add(this.codigoSegurancaLabel);
			this.Controls.Add(this.trctLabel);
			this.Controls.Add(this.chaveLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InformacoesAdicionaisForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Informações Adicionais";
			this.TopMost = true;
			this.qtdMesesGroupBox.ResumeLayout(false);
			this.qtdMesesGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private System.Windows.Forms.Label chaveLabel;
		private System.Windows.Forms.Label trctLabel;
		private System.Windows.Forms.Label codigoSegurancaLabel;
		private WK.Windows.Forms.WKTextBox chaveIdentificacaoTextBox;
		private WK.Windows.Forms.WKTextBox numeroTRCTTextBox;
		private WK.Windows.Forms.WKTextBox codigoSegurancaTextBox;
		/// <summary>
		/// This button sets DialogResult.Cancel and has CausesValidation false. Cancelling
		/// therefore closes the dialog without running the quarantine check in okButton_Click.
		/// </summary>
		private System.Windows.Forms.Button cancelarButton;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Label label;
		private WK.Windows.Forms.WKTextBox registroObitoWkTextBox;
		private System.Windows.Forms.CheckBox comprovouTrabalhoNoAvisoCheckBox;
		/// <summary>
		/// The designer starts this box with the CNPJ mask and message.
		/// tipoInscricaoComboBox_SelectedIndexChanged switches it between the CNPJ and CPF setups.
		/// </summary>
		private ELDETEC.Radar.Windows.MascaraTextBox inscricaoTextBox;
		private System.Windows.Forms.Label cnpjSucessoraLabel;
		private System.Windows.Forms.GroupBox qtdMesesGroupBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private WK.Windows.Forms.WKTextBox gratificacoesTextBox;
		private WK.Windows.Forms.WKTextBox bancoHorasTextBox;
		private WK.Windows.Forms.WKTextBox reajusteColetivoTextBox;
		private ELDETEC.Radar.Windows.TipoInscricaoComboBox tipoInscricaoComboBox;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Its Data value feeds both GetInformacoes and the bound check in okButton_Click. Its
		/// initial text is "00/00/0000".
		/// </summary>
		private WK.Windows.Forms.DataTextBox dataQuarentenaDataTextBox;

		#endregion
	}
}
