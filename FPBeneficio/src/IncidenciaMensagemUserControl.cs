/*
 * A blank incidence panel whose validator applies no checks of its own.
 */
using System.Windows.Forms;
using WK.Windows.Forms;

namespace FPBeneficio
{
	using System.ComponentModel;

	public class IncidenciaMensagemUserControl : UserControl
	{
		private Container components = null;
		public IncidenciaMensagemUserControl()
		{
			InitializeComponent();
		}

		public IncidenciaValidator Validador
		{
			get
			{
				// A new validator is returned each time, with none of its properties set here.
				IncidenciaValidator validador = new IncidenciaValidator();

				return validador;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// IncidenciaMensagemUserControl
			// 
			this.Name = "IncidenciaMensagemUserControl";
			this.Size = new System.Drawing.Size(360, 30);
			this.ResumeLayout(false);
		}
	}
}
