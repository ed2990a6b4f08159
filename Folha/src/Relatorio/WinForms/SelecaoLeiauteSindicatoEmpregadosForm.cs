/*
 * A layout selection dialog for the union report. It places a union-selection user control at the
 * top of the base SelecaoLeiauteForm and exposes the chosen union id and effective date, either
 * one at a time or together as a FiltroSindicato. Validation checks the user control first and
 * then the base form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;

namespace Folha.Relatorio.WinForms
{
	/// <summary>
	/// Descrição resumida de SelecaoLeiauteSindicatosForm.
	/// </summary>
	internal sealed class SelecaoLeiauteSindicatoEmpregadosForm : SelecaoLeiauteForm
	{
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

        private SelecaoSindicatoEmpregadoUserControl selecaoSindicatoUserControl;

        internal SelecaoLeiauteSindicatoEmpregadosForm()
		{
            this.Size = new System.Drawing.Size(530, 215);
            this.selecaoSindicatoUserControl = new SelecaoSindicatoEmpregadoUserControl();
            selecaoSindicatoUserControl.TabIndex = 0;
            // The control's width is 522, slightly less than the 530 form width, and its height is
            // the control's own. The left, top and right anchors make it stretch horizontally as
            // the form resizes.
            selecaoSindicatoUserControl.Size = new System.Drawing.Size(522, selecaoSindicatoUserControl.Size.Height);
            selecaoSindicatoUserControl.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AdicionaControleTopo(selecaoSindicatoUserControl);
        }

        internal ushort IdSindicato
        {
            get
            {
                // If there is no control, the result falls back to 0.
                if (this.selecaoSindicatoUserControl != null)
                    return this.selecaoSindicatoUserControl.IdSindicato;
                else
                    return 0;
            }
        }

        internal DateTime DataVigencia
        {
            get
            {
                // If there is no control, the result falls back to the current time from
                // DateTimeHelper.
                if (this.selecaoSindicatoUserControl != null)
                    return this.selecaoSindicatoUserControl.DataVigencia;
                else
                    return DateTimeHelper.Now;
            }
        }

        /// <summary>The union and date chosen (an unattended export's Sindicato Texto keeps them).</summary>
        public ELDETEC.Radar.Folha.Relatorio.Leiaute.FiltroSindicato Filtro
        {
            // The getter builds a new FiltroSindicato on each call, so changing the returned
            // object does not affect the form; assigning through the setter writes both values
            // back into the control.
            get { return new ELDETEC.Radar.Folha.Relatorio.Leiaute.FiltroSindicato { IdSindicato = IdSindicato, DataVigencia = DataVigencia }; }
            set
            {
                this.selecaoSindicatoUserControl.IdSindicato = value.IdSindicato;
                this.selecaoSindicatoUserControl.DataVigencia = value.DataVigencia;
            }
        }

        protected override bool OnControleValido()
        {
            // If the union control is invalid, the method returns false at once and the base
            // checks never run.
            if (!this.selecaoSindicatoUserControl.ControleValido())
                return false;

            return base.OnControleValido();
        }
	}
}
