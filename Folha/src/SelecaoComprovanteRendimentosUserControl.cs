/*
 * Collects the options for generating income statements: calendar year, responsible, employee
 * ordering, the DIRF-only flag and the individual-contributors flag, each read back through
 * read-only properties. On construction it restores the responsible last saved for the current
 * company from the registry. Validation runs through formValidator, which holds a required check
 * on the year and a custom check on the responsible. The custom check writes the accepted choice
 * back to the registry, so callers should call ControleEhValido before reading IdResponsavel.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar.Biz;



namespace Folha
{
	/// <summary>
	/// Summary description for SelecaoComprovanteRendimentosUserControl.
	/// </summary>
	public partial class SelecaoComprovanteRendimentosUserControl : WK.Windows.Forms.DataUserControl
	{
		private WK.Windows.Forms.WKTextBox anoCalendarioTextBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox apenasDIRFCheckBox;
		private System.Windows.Forms.Label label1;
		private ELDETEC.Radar.Windows.ResponsavelTextBox responsavelTextBox;
		private System.Windows.Forms.Label responsavelLabel;
		/// <summary>
		/// Holds the year and responsible validators, and its IsValid is what OnControleValido
		/// consults.
		/// </summary>
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private WK.Windows.Forms.Validators.CustomValidator responsavelCustomValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator anoBaseRequiredFieldValidator;
		/// <summary>
		/// Backing field for the ResponsavelBiz property; it stays null until that property is
		/// first read or set.
		/// </summary>
		ResponsavelBiz responsavelBiz;
		private System.Windows.Forms.CheckBox checkBoxContribuintes;
		private System.Windows.Forms.CheckBox ordenarCPFCheckBox;
		private ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox tipoOrdenacaoFuncionarioComboBox;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Variavel de designer.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ResponsavelBiz ResponsavelBiz
		{
			get
			{
				// Created on first use against the company that is current at that moment; a value
				// set earlier is kept.
				if (responsavelBiz == null)
					responsavelBiz = new ResponsavelBiz(RadarInstance.EmpresaAtual);
				return responsavelBiz;
			}
			set
			{
				// Setting null makes the next get build a new instance against whichever company
				// is current then.
				responsavelBiz = value;
			}
		}

		public void SetResponsavel()
		{
			// The selected responsible's id is saved per company under "Responsavel" and read back
			// by GetResponsavel.
			ControlHelper.WriteValueOnRegistry(responsavelTextBox, RadarInstance.EmpresaAtual.Empresa, responsavelTextBox.IdRegistroSelecionado.ToString(), "Responsavel");
		}

		/// <summary>
		/// The stored id comes back as text and is converted to uint, with 0 passed to the
		/// conversion as its default.
		/// </summary>
		public uint GetResponsavel()
		{
			return WK.Conversao.ParaUint(ControlHelper.GetValueOnRegistry(responsavelTextBox, RadarInstance.EmpresaAtual.Empresa, "Responsavel"), 0);
		}

		public SelecaoComprovanteRendimentosUserControl()
		{			
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			if (!this.DesignMode)
			{
				// Restores the responsible last saved for the current company, so the user need
				// not pick it again.
				responsavelTextBox.ResponsavelSelecionado = ResponsavelBiz.Le(GetResponsavel());
			}
		}

		public ushort AnoCalendario
		{
			// The box accepts at most four digits, so any year typed, up to 9999, fits in a
			// ushort.
			get {return WK.Conversao.ParaUshort(anoCalendarioTextBox.Text);}
		}

		public uint IdResponsavel
		{
			// Throws if no responsible is selected; read it only after validation, which rejects
			// that case.
			get {return this.responsavelTextBox.ResponsavelSelecionado.Id;}
		}

		public bool ApenasDIRF
		{
			get {return this.apenasDIRFCheckBox.Checked;}
		}

		public bool GerarContribuintesIndividuais
		{
			get {return this.checkBoxContribuintes.Checked;}
		}

		/// <summary>
		/// The combo is a drop-down list, so only one of its listed items can be returned here.
		/// </summary>
		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario
		{
			get { return this.tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado; }
		}

		public bool OrdenarPorCPF
		{
			get { return this.ordenarCPFCheckBox.Checked; }
		}

		#region Validators
		/// <summary>
		/// Internal so that other classes in the assembly can run the protected validation chain.
		/// </summary>
		internal bool ControleEhValido()
		{
			return OnControleValido();
		} // ControleEhValido

		protected override bool OnControleValido()
		{
			// Short-circuits: the base check runs only when both field validators pass.
			return formValidator.IsValid && base.OnControleValido();
		} // OnControleValido
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose call, not when called from a
			// finalizer.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}
		#endregion

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.anoCalendarioTextBox = new WK.Windows.Forms.WKTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.apenasDIRFCheckBox = new System.Windows.Forms.CheckBox();
			this.responsavelTextBox = new ELDETEC.Radar.Windows.ResponsavelTextBox();
			this.responsavelLabel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.responsavelCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.anoBaseRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.checkBoxContribuintes = new System.Windows.Forms.CheckBox();
			this.ordenarCPFCheckBox = new System.Windows.Forms.CheckBox();
			this.tipoOrdenacaoFuncionarioComboBox = new ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// anoCalendarioTextBox
			// 
			this.anoCalendarioTextBox.Location = new System.Drawing.Point(131, 10);
			this.anoCalendarioTextBox.MaxLength = 4;
			this.anoCalendarioTextBox.Name = "anoCalendarioTextBox";
			this.anoCalendarioTextBox.Numerico = true;
			this.anoCalendarioTextBox.Size = new System.Drawing.Size(57, 20);
			this.anoCalendarioTextBox.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(13, 17);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(82, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Ano Calendário:";
			// 
			// apenasDIRFCheckBox
			// 
			this.apenasDIRFCheckBox.Location = new System.Drawing.Point(16, 94);
			this.apenasDIRFCheckBox.Name = "apenasDIRFCheckBox";
			this.apenasDIRFCheckBox.Size = new System.Drawing.Size(254, 24);
			this.apenasDIRFCheckBox.TabIndex = 7;
			this.apenasDIRFCheckBox.Text = "Somente empregados declarados na DIRF";
			// 
			// responsavelTextBox
			// 
			this.responsavelTextBox.DescricaoLabel = this.responsavelLabel;
			this.responsavelTextBox.GeneroMasculino = true;
			this.responsavelTextBox.Location = new System.Drawing.Point(131, 37);
			this.responsavelTextBox.Name = "responsavelTextBox";
			this.responsavelTextBox.ObjetosSelecionados = null;
			this.responsavelTextBox.Size = new System.Drawing.Size(57, 20);
			this.responsavelTextBox.TabIndex = 3;
			// 
			// responsavelLabel
			// 
			this.responsavelLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.responsavelLabel.Location = new System.Drawing.Point(194, 43);
			this.responsavelLabel.Name = "responsavelLabel";
			this.responsavelLabel.Size = new System.Drawing.Size(358, 13);
			this.responsavelLabel.TabIndex = 4;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 43);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Responsável:";
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
			                                                                                        	this.anoBaseRequiredFieldValidator,
			                                                                                        	this.responsavelCustomValidator});
			// 
			// responsavelCustomValidator
			// 
			this.responsavelCustomValidator.ControlToValidate = this.responsavelTextBox;
			this.responsavelCustomValidator.CustomMessage = false;
			this.responsavelCustomValidator.Enabled = true;
			this.responsavelCustomValidator.ErrorMessage = null;
			this.responsavelCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.responsavelCustomValidator_CustomValidation);
			// 
			// anoBaseRequiredFieldValidator
			// 
			this.anoBaseRequiredFieldValidator.ControlToValidate = this.anoCalendarioTextBox;
			this.anoBaseRequiredFieldValidator.CustomMessage = false;
			this.anoBaseRequiredFieldValidator.Enabled = true;
			this.anoBaseRequiredFieldValidator.ErrorMessage = "Ano Calendário não informado";
			// 
			// checkBoxContribuintes
			// 
			this.checkBoxContribuintes.AutoSize = true;
			this.checkBoxContribuintes.Location = new System.Drawing.Point(16, 125);
			this.checkBoxContribuintes.Name = "checkBoxContribuintes";
			this.checkBoxContribuintes.Size = new System.Drawing.Size(221, 17);
			this.checkBoxContribuintes.TabIndex = 8;
			this.checkBoxContribuintes.Text = "Gerar valores de Contribuintes Individuais";
			this.checkBoxContribuintes.UseVisualStyleBackColor = true;
			// 
			// ordenarCPFCheckBox
			// 
			this.ordenarCPFCheckBox.AutoSize = true;
			this.ordenarCPFCheckBox.Location = new System.Drawing.Point(16, 151);
			this.ordenarCPFCheckBox.Name = "ordenarCPFCheckBox";
			this.ordenarCPFCheckBox.Size = new System.Drawing.Size(166, 17);
			this.ordenarCPFCheckBox.TabIndex = 9;
			this.ordenarCPFCheckBox.Text = "Ordenar empregados por CPF";
			this.ordenarCPFCheckBox.UseVisualStyleBackColor = true;
			// 
			// tipoOrdenacaoFuncionarioComboBox
			// 
			this.tipoOrdenacaoFuncionarioComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.tipoOrdenacaoFuncionarioComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.tipoOrdenacaoFuncionarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoOrdenacaoFuncionarioComboBox.Filtro = new string[0];
			this.tipoOrdenacaoFuncionarioComboBox.Location = new System.Drawing.Point(131, 63);
			this.tipoOrdenacaoFuncionarioComboBox.Name = "tipoOrdenacaoFuncionarioComboBox";
			this.tipoOrdenacaoFuncionarioComboBox.Size = new System.Drawing.Size(216, 21);
			this.tipoOrdenacaoFuncionarioComboBox.TabIndex = 6;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(14, 66);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(109, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Ordenar empregados:";
			// 
			// SelecaoComprovanteRendimentosUserControl
			// 
			this.Controls.Add(this.ordenarCPFCheckBox);
			this.Controls.Add(this.tipoOrdenacaoFuncionarioComboBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.checkBoxContribuintes);
			this.Controls.Add(this.responsavelLabel);
			this.Controls.Add(this.responsavelTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.apenasDIRFCheckBox);
			this.Controls.Add(this.anoCalendarioTextBox);
			this.Controls.Add(this.label2);
			this.Name = "SelecaoComprovanteRendimentosUserControl";
			this.Size = new System.Drawing.Size(464, 185);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		/// <summary>
		/// Wired to responsavelCustomValidator in InitializeComponent, so it runs whenever
		/// formValidator checks its validators.
		/// </summary>
		private void responsavelCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Only a responsible registered with a CPF is accepted.
			if (responsavelTextBox.ResponsavelSelecionado == null)
			{
				e.IsValid = false;
				e.ErrorMessage = "Campo Responsável não foi informado.";
			}
			else if (responsavelTextBox.ResponsavelSelecionado.TipoInscricao != TipoInscricao.CPF)
			{
				// For example, a responsible with a non-CPF inscription fails here and gets this
				// message, so SetResponsavel below is skipped.
				e.IsValid = false;
				e.ErrorMessage = "Tipo de Inscrição do Responsável não permitido. Selecione um Responsável com CPF.";
			}
			// The choice is saved only when this check leaves the event valid, so a rejected
			// responsible never replaces the stored one.
			if (e.IsValid)
				SetResponsavel();
		}
	}
}
