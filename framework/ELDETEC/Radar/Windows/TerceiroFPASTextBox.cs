using System;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Box of the code of the other entities and funds (terceiros) that a FPAS collects for: four
	/// digits. FPASTextBox links it to the FPAS box it goes with (CodigoFPAS follows that box).
	/// </summary>
	public class TerceiroFPASTextBox : WKTextBox
	{
		private ushort codigoFPAS;
		private FPASTextBox fpasTextBox;
		private string validado = string.Empty;

		public TerceiroFPASTextBox()
		{
			Numerico = true;
			MaxLength = 4;
		}

		public Label DescricaoLabel { get; set; }

		public bool GeneroMasculino { get; set; }

		public event EventHandler RegistroChanged;

		/// <summary>The FPAS box this code goes with; its code becomes CodigoFPAS as it changes.</summary>
		public FPASTextBox FPASTextBox
		{
			get { return fpasTextBox; }
			set
			{
				if (fpasTextBox != null)
					fpasTextBox.RegistroChanged -= fpasTextBox_RegistroChanged;
				fpasTextBox = value;
				if (fpasTextBox != null)
					fpasTextBox.RegistroChanged += fpasTextBox_RegistroChanged;
			}
		}

		/// <summary>The FPAS code the terceiros code goes with.</summary>
		public ushort CodigoFPAS
		{
			get { return fpasTextBox != null && fpasTextBox.CodigoFPAS != 0 ? fpasTextBox.CodigoFPAS : codigoFPAS; }
			set { codigoFPAS = value; }
		}

		/// <summary>The code in the box (0: none).</summary>
		public ushort CodigoTerceiroFPASSelecionado
		{
			get
			{
				ushort codigo;
				return ushort.TryParse(Text.Trim(), out codigo) ? codigo : (ushort)0;
			}
			set { Text = value == 0 ? string.Empty : value.ToString("0000"); }
		}

		private void fpasTextBox_RegistroChanged(object sender, EventArgs e)
		{
			codigoFPAS = fpasTextBox.CodigoFPAS;
		}

		protected override void OnValidated(EventArgs e)
		{
			base.OnValidated(e);
			if (DescricaoLabel != null)
				DescricaoLabel.Text = Text.Trim().Length == 0 || Text.Trim().Length == 4 ? string.Empty : "Código de terceiros inválido";
			if (Text != validado)
			{
				validado = Text;
				EventHandler handler = RegistroChanged;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
	}
}
