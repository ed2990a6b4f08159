/*
 * Shows and saves the department register's access-form settings. The constructor gives the
 * access-form control three labelled choices, turns off ExibeCodigoProprio and loads the stored
 * settings through the business object. OK checks the control, writes its settings back, and
 * closes the dialog with OK only when the write raised no consistency error.
 */
using System;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace DFDepartamento
{
	/// <summary>
	/// Propriedades do cadastro de departamentos: a forma de acesso do código (automático, oficial
	/// ou próprio) e a máscara da classificação, gravadas por DepartamentoBiz.
	/// </summary>
	public class PropriedadesForm : RadarDataForm
	{
		private PropriedadeFormasAcessoControl propriedadesFormasAcesso;
		private Button okButton;
		private Button cancelarButton;
		/// <summary>
		/// Created when the form is constructed, for the company open at that moment; a later
		/// company change does not retarget it.
		/// </summary>
		private DepartamentoBiz biz = new DepartamentoBiz(RadarInstance.EmpresaAtual);

		public PropriedadesForm()
		{
			InitializeComponent();
			// Labels and enum values are paired by position, so both arrays must keep the same
			// order and length.
			propriedadesFormasAcesso.DefineFormas(new[] { "Automático", "Oficial", "Próprio" },
				new[] { TipoFormaAcesso.Automatico, TipoFormaAcesso.Oficial, TipoFormaAcesso.Proprio });
			propriedadesFormasAcesso.ExibeCodigoProprio = false;
			// Runs after the choices and ExibeCodigoProprio are set, so the stored settings are
			// shown against the final set of options.
			propriedadesFormasAcesso.InicializaFormaAcesso(biz.LeFormasAcesso());
		}

		private void InitializeComponent()
		{
			this.okButton = new Button();
			this.cancelarButton = new Button();
			this.propriedadesFormasAcesso = new PropriedadeFormasAcessoControl();
			this.SuspendLayout();
			this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.okButton.Location = new System.Drawing.Point(116, 162);
			this.okButton.Name = "okButton";
			this.okButton.TabIndex = 1;
			this.okButton.Text = "OK";
			this.okButton.Click += new EventHandler(this.okButton_Click);
			this.cancelarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cancelarButton.DialogResult = DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(198, 162);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.TabIndex = 2;
			this.cancelarButton.Text = "Cancelar";
			this.propriedadesFormasAcesso.Location = new System.Drawing.Point(9, 9);
			this.propriedadesFormasAcesso.Name = "propriedadesFormasAcesso";
			this.propriedadesFormasAcesso.Size = new System.Drawing.Size(264, 144);
			this.propriedadesFormasAcesso.TabIndex = 0;
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new System.Drawing.Size(282, 199);
			this.Controls.Add(this.propriedadesFormasAcesso);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelarButton);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PropriedadesForm";
			this.PersistFormSettings.Enabled = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Propriedades";
			this.ResumeLayout(false);
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// An invalid control leaves the dialog open and nothing is written.
			if (!propriedadesFormasAcesso.EhValido)
				return;

			FormasAcesso formasAcesso = propriedadesFormasAcesso.FormasAcesso;
			try
			{
				// Passed by ref, so GravaFormasAcesso may replace the local value; the form does
				// not read it afterward.
				biz.GravaFormasAcesso(ref formasAcesso);
			}
			catch (WKConsistenciaException ex)
			{
				// DialogResult is not set on this path, so the dialog stays open and the user can
				// correct the settings.
				MessageBox(ex.Message);
				return;
			}
			DialogResult = DialogResult.OK;
		}
	}
}
