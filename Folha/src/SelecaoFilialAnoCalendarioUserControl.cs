/*
 * Builds a control that collects a branch and a calendar year. InitializeComponent creates the
 * fields, puts them in a group box and adds one required-field validator per field to a shared
 * form validator. Callers read the branch and parsed year through properties, subscribe to branch
 * changes, and can bind both fields to a form data binder.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace Folha
{
	/// <summary>
	/// Panel with a branch field and a four-digit numeric year field, both required, checked
	/// through the Validador property.
	/// </summary>
	public class SelecaoFilialAnoCalendarioUserControl : DataUserControl
	{
		private Label label1;
		private Label label2;
		private Label filialLabel;
		private WKTextBox anoCalendarioTextBox;
		private GroupBox groupBox;
		private FormValidator formValidator;
		private RequiredFieldValidator filialValidator;
		private RequiredFieldValidator anoCalendarioValidator;
		private FilialTextBox filialTextBox;

		public SelecaoFilialAnoCalendarioUserControl()
		{
			// The text boxes and validators exist only after this call, so the properties and the
			// event are usable once the constructor returns.
			InitializeComponent();
		}

		/// <summary>
		/// Adds no cleanup of its own and defers entirely to the base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.anoCalendarioTextBox = new WK.Windows.Forms.WKTextBox();
			this.filialTextBox = new ELDETEC.Radar.Windows.FilialTextBox();
			this.filialLabel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox = new System.Windows.Forms.GroupBox();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.filialValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.anoCalendarioValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.groupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// anoCalendarioTextBox
			// 
			this.anoCalendarioTextBox.Location = new System.Drawing.Point(92, 35);
			this.anoCalendarioTextBox.MaxLength = 4;
			this.anoCalendarioTextBox.Name = "anoCalendarioTextBox";
			this.anoCalendarioTextBox.Numerico = true;
			this.anoCalendarioTextBox.Size = new System.Drawing.Size(57, 20);
			this.anoCalendarioTextBox.TabIndex = 1;
			this.anoCalendarioTextBox.Text = "";
			// 
			// filialTextBox
			// 
			this.filialTextBox.DescricaoLabel = this.filialLabel;
			this.filialTextBox.Location = new System.Drawing.Point(92, 10);
			this.filialTextBox.Name = "filialTextBox";
			this.filialTextBox.Size = new System.Drawing.Size(57, 20);
			this.filialTextBox.TabIndex = 0;
			this.filialTextBox.Text = "";
			// 
			// filialLabel
			// 
			this.filialLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.filialLabel.Location = new System.Drawing.Point(159, 14);
			this.filialLabel.Name = "filialLabel";
			this.filialLabel.Size = new System.Drawing.Size(302, 16);
			this.filialLabel.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(31, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Filial:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 42);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(85, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Ano Calendário:";
			// 
			// groupBox
			// 
			this.groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label1,
            this.anoCalendarioTextBox,
            this.filialTextBox,
            this.filialLabel,
            this.label2});
			this.groupBox.Location = new System.Drawing.Point(7, 0);
			this.groupBox.Name = "groupBox";
			this.groupBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.groupBox.Size = new System.Drawing.Size(473, 62);
			this.groupBox.TabIndex = 0;
			this.groupBox.TabStop = false;
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.filialValidator,
            this.anoCalendarioValidator});
			// 
			// filialValidator
			// 
			this.filialValidator.ControlToValidate = this.filialTextBox;
			this.filialValidator.CustomMessage = false;
			this.filialValidator.Enabled = true;
			this.filialValidator.ErrorMessage = "Campo \"Filial\" não informado.";
			// 
			// anoCalendarioValidator
			// 
			this.anoCalendarioValidator.ControlToValidate = this.anoCalendarioTextBox;
			this.anoCalendarioValidator.CustomMessage = false;
			this.anoCalendarioValidator.Enabled = true;
			this.anoCalendarioValidator.ErrorMessage = "Campo \"Ano Calendário\" não informado.";
			// 
			// SelecaoFilialAnoCalendarioUserControl
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.groupBox});
			this.Name = "SelecaoFilialAnoCalendarioUserControl";
			this.Size = new System.Drawing.Size(488, 62);
			this.groupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Forwards subscriptions straight to the branch text box, so handlers fire whenever its
		/// selected record changes.
		/// </summary>
		public event EventHandler MudouFilial
		{
			add { filialTextBox.RegistroChanged += value; }
			remove { filialTextBox.RegistroChanged -= value; }
		}

		public Filial FilialSelecionada
		{
			// Reads the branch text box on every access; nothing is cached here.
			get { return this.filialTextBox.FilialSelecionada; }
		}

		public ushort AnoCalendario
		{
			// The year text is limited to four numeric characters, so the parsed value fits in a
			// ushort.
			get { return Conversao.ParaUshort(this.anoCalendarioTextBox.Text); }
		}

		public override void SetDataBinder(FormDataBinder formDataBinder, string sourceType)
		{
			// Binding happens only for the "formDataBinder" source type; any other source type
			// leaves both fields unbound.
			if (sourceType.Equals("formDataBinder"))
			{
				formDataBinder.SetBindProperty(this.filialTextBox, "IdFilial");
				formDataBinder.SetBindProperty(this.anoCalendarioTextBox, "AnoCalendario");
			}
		}

		public FormValidator Validador
		{
			// Returns the same instance on every call, holding both required-field checks.
			get { return this.formValidator; }
		}

	}
}
