using System;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Box of a FPAS code (the social security class of an activity: two digits and a check digit,
	/// modulo 11). DescricaoLabel says whether the code is valid; RegistroChanged is raised when the
	/// code changes as the box is left.
	/// </summary>
	public class FPASTextBox : WKTextBox
	{
		private string validado = string.Empty;

		public FPASTextBox()
		{
			Numerico = true;
			MaxLength = 3;
		}

		public Label DescricaoLabel { get; set; }

		public bool GeneroMasculino { get; set; }

		public event EventHandler RegistroChanged;

		/// <summary>The code in the box (0: none or not a number).</summary>
		public ushort CodigoFPAS
		{
			get
			{
				ushort codigo;
				return ushort.TryParse(Text.Trim(), out codigo) ? codigo : (ushort)0;
			}
			set { Text = value == 0 ? string.Empty : value.ToString(); }
		}

		/// <summary>Whether the code's last digit is the check digit of the first two (modulo 11, weights 3 and 2).</summary>
		public static bool EhValido(ushort codigo)
		{
			if (codigo < 100 || codigo > 999)
				return false;
			int soma = codigo / 100 * 3 + codigo / 10 % 10 * 2;
			int digito = 11 - soma % 11;
			if (digito >= 10)
				digito = 0;
			return digito == codigo % 10;
		}

		protected override void OnValidated(EventArgs e)
		{
			base.OnValidated(e);
			MostraDescricao();
			if (Text != validado)
			{
				validado = Text;
				EventHandler handler = RegistroChanged;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (!Focused)
			{
				validado = Text;
				MostraDescricao();
			}
		}

		private void MostraDescricao()
		{
			if (DescricaoLabel != null)
				DescricaoLabel.Text = Text.Trim().Length == 0 || EhValido(CodigoFPAS) ? string.Empty : "Código FPAS inválido";
		}
	}
}
