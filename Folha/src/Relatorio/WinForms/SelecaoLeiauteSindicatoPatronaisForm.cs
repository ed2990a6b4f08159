/*
 * Layout-selection form for employer unions that places a union-picker control at the top of the
 * base layout and exposes the chosen union id. Validation checks the picker first and fails right
 * away when the picker reports invalid input. Only after that are the base form's checks run.
 */
using System.Windows.Forms;
using System.Drawing;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace Folha.Relatorio.WinForms
{
	internal sealed class SelecaoLeiauteSindicatoPatronaisForm : ELDETEC.Radar.Windows.SelecaoLeiauteForm
	{
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// SelecaoLeiauteSindicatosForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(530, 213);
			this.Size = this.Size = new System.Drawing.Size(530, 215);
			this.Name = "SelecaoLeiauteSindicatosForm";
			this.ResumeLayout(false);

		}
		#endregion

		SelecaoSindicatoPatronaisUserControl selecaoSindicatoUserControl;

		internal SelecaoLeiauteSindicatoPatronaisForm() : base()
		{
			 // The form is 530x215 and the picker is 522 wide at its own height. Anchoring it top,
			 // left and right makes it widen together with the form.
			 this.Size = new System.Drawing.Size(530, 215);
			 this.selecaoSindicatoUserControl = new SelecaoSindicatoPatronaisUserControl();
			 // 
			 // selecaoSindicatoUserControl
			 // 
			 this.selecaoSindicatoUserControl.TabIndex = 0;
			 this.selecaoSindicatoUserControl.Size = new System.Drawing.Size(522,  this.selecaoSindicatoUserControl.Size.Height  );
			 this.selecaoSindicatoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
			 AdicionaControleTopo( this.selecaoSindicatoUserControl);
		}

		internal ushort IdSindicato
		{
			// Returns the picker's id, or 0 when no picker exists.
			get { if (this.selecaoSindicatoUserControl != null) return this.selecaoSindicatoUserControl.IdSindicato; return 0;}
		}

		protected override bool OnControleValido()
		{
			// Short-circuits: if the union picker is invalid, the base validation is skipped.
			if (!this.selecaoSindicatoUserControl.ControleValido()) return false;
			return base.OnControleValido ();
		}
	}
}
