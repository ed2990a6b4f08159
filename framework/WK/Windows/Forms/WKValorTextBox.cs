using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Text box of a decimal value, written as the user reads it (pt-BR: "1.234,50") with
	/// CasasDecimais places and at most MaximoInteiros digits before the comma.
	/// </summary>
	public class WKValorTextBox : WKTextBox
	{
		internal static readonly CultureInfo Cultura = CultureInfo.GetCultureInfo("pt-BR");

		private byte casasDecimais = 2;

		public byte CasasDecimais
		{
			get { return casasDecimais; }
			set
			{
				casasDecimais = value;
				Valor = Valor;
			}
		}

		public int MaximoInteiros { get; set; }

		private OpcoesValorTextBox opcoes;
		private TipoValor tipoValor;
		private Label tipoValorLabel;

		public event EventHandler TipoValorChanged;

		/// <summary>
		/// The kinds of value the user may choose. With more than one, a mark beside the box shows the
		/// kind (R$, %, pts); clicking it, or typing $, % or p, moves to another allowed kind.
		/// </summary>
		public OpcoesValorTextBox Opcoes
		{
			get { return opcoes; }
			set
			{
				opcoes = value;
				MostraTipoValor();
			}
		}

		public TipoValor TipoValor
		{
			get { return tipoValor; }
			set
			{
				if (tipoValor == value)
					return;
				tipoValor = value;
				MostraTipoValor();
				if (TipoValorChanged != null)
					TipoValorChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>Percentual alone lets the user choose an amount or a percentage.</summary>
		private OpcoesValorTextBox OpcoesEfetivas
		{
			get { return opcoes == OpcoesValorTextBox.Percentual ? OpcoesValorTextBox.DecimalEPercentual : opcoes; }
		}

		private bool Permite(TipoValor tipo)
		{
			OpcoesValorTextBox opcoes = OpcoesEfetivas;
			OpcoesValorTextBox opcao = tipo == TipoValor.Percentual ? OpcoesValorTextBox.Percentual
				: tipo == TipoValor.Ponto ? OpcoesValorTextBox.Ponto : OpcoesValorTextBox.Decimal;
			return (opcoes & opcao) != 0;
		}

		private void MostraTipoValor()
		{
			if (tipoValorLabel == null)
			{
				tipoValorLabel = new Label { AutoSize = true, Cursor = Cursors.Hand };
				tipoValorLabel.Click += (s, e) =>
				{
					// The next allowed kind after the current one, in the order Decimal, Percentual, Ponto.
					for (int i = 1; i <= 3; i++)
					{
						TipoValor proximo = (TipoValor)(((int)tipoValor + i) % 3);
						if (Permite(proximo))
						{
							TipoValor = proximo;
							break;
						}
					}
				};
			}
			OpcoesValorTextBox opcoes = OpcoesEfetivas;
			tipoValorLabel.Visible = (opcoes & (opcoes - 1)) != 0;
			tipoValorLabel.Text = tipoValor == TipoValor.Percentual ? "%" : tipoValor == TipoValor.Ponto ? "pts" : "R$";
			PosicionaTipoValor();
		}

		/// <summary>The mark stands in the box's parent, just right of the box.</summary>
		private void PosicionaTipoValor()
		{
			if (tipoValorLabel == null)
				return;
			if (tipoValorLabel.Parent != Parent)
			{
				if (tipoValorLabel.Parent != null)
					tipoValorLabel.Parent.Controls.Remove(tipoValorLabel);
				if (Parent != null)
					Parent.Controls.Add(tipoValorLabel);
			}
			tipoValorLabel.Location = new Point(Right + 2, Top + 3);
		}

		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			PosicionaTipoValor();
		}

		protected override void OnLocationChanged(EventArgs e)
		{
			base.OnLocationChanged(e);
			PosicionaTipoValor();
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			PosicionaTipoValor();
		}

		private bool somenteInteiros;

		/// <summary>Whole numbers only: no decimal places and no comma.</summary>
		public bool SomenteInteiros
		{
			get { return somenteInteiros; }
			set
			{
				somenteInteiros = value;
				if (value)
					CasasDecimais = 0;
			}
		}

		/// <summary>A minus sign may be typed before the value.</summary>
		public bool PermiteValoresNegativos { get; set; }

		/// <summary>The value typed; text that is no number counts as 0.</summary>
		public decimal Valor
		{
			get
			{
				decimal valor;
				return decimal.TryParse(Text, NumberStyles.Number, Cultura, out valor) ? valor : 0;
			}
			set { Text = value.ToString("N" + casasDecimais, Cultura); }
		}

		/// <summary>The value typed with its kind.</summary>
		public ValorComTipoValor ValorComTipoValor
		{
			get { return new ValorComTipoValor { Valor = Valor, TipoValor = TipoValor }; }
		}

		/// <summary>Only digits and the comma ($, % and p choose the kind of value); no digit beyond MaximoInteiros before the comma.</summary>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			TipoValor tipo = e.KeyChar == '%' ? TipoValor.Percentual : char.ToLower(e.KeyChar) == 'p' ? TipoValor.Ponto : TipoValor.Decimal;
			if ((e.KeyChar == '%' || e.KeyChar == '$' || char.ToLower(e.KeyChar) == 'p') && Permite(tipo) && tipoValorLabel != null && tipoValorLabel.Visible)
			{
				TipoValor = tipo;
				e.Handled = true;
			}
			else if (e.KeyChar == '-' && PermiteValoresNegativos && SelectionStart == 0 && !Text.StartsWith("-"))
			{
			}
			else if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != ',' || somenteInteiros))
				e.Handled = true;
			else if (char.IsDigit(e.KeyChar) && MaximoInteiros > 0 && SelectionLength == 0)
			{
				int virgula = Text.IndexOf(',');
				int fimInteiros = virgula < 0 ? Text.Length : virgula;
				if (SelectionStart <= fimInteiros && StringHelper.OnlyNumbers(Text.Substring(0, fimInteiros)).Length >= MaximoInteiros)
					e.Handled = true;
			}
			base.OnKeyPress(e);
		}

		protected override void OnValidated(EventArgs e)
		{
			Valor = Math.Round(Valor, casasDecimais);
			base.OnValidated(e);
		}
	}
}
