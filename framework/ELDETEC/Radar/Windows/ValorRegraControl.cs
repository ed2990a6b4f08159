using System;
using System.Globalization;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Box of a value whose unit the rule of a pay item gives: an amount, a percentage, days, avos
	/// or hours. Valor is always a number (hours in hundredths: 8,5 = 8h30); ToHoras has the hours
	/// typed as hh:mm, ToValorComoHoras as a number of hours. ToNenhum empties the box. The unit
	/// is written in DescricaoLabel.
	/// </summary>
	public class ValorRegraControl : WKTextBox
	{
		private enum Formato
		{
			Nenhum,
			Valor,
			Percentual,
			Dias,
			Avos,
			Horas,
			ValorComoHoras
		}

		private Formato formato = Formato.Valor;

		public ValorRegraControl()
		{
			TextAlign = HorizontalAlignment.Right;
		}

		public Label DescricaoLabel { get; set; }

		public decimal Valor
		{
			get { return Le(Text); }
			set { Mostra(formato == Formato.Nenhum ? Formato.Valor : formato, value); }
		}

		public void ToValor(decimal valor)
		{
			Mostra(Formato.Valor, valor);
		}

		/// <summary>Value, percentage or hours keep the number in the box.</summary>
		public void ToValor()
		{
			ToValor(Valor);
		}

		public void ToPercentual()
		{
			ToPercentual(Valor);
		}

		public void ToHoras()
		{
			ToHoras(Valor);
		}

		public void ToPercentual(decimal valor)
		{
			Mostra(Formato.Percentual, valor);
		}

		public void ToDias(decimal valor)
		{
			Mostra(Formato.Dias, valor);
		}

		/// <summary>Days with the box empty.</summary>
		public void ToDias()
		{
			Mostra(Formato.Dias, null);
		}

		public void ToAvos(decimal valor)
		{
			Mostra(Formato.Avos, valor);
		}

		public void ToAvos()
		{
			Mostra(Formato.Avos, null);
		}

		public void ToHoras(decimal valor)
		{
			Mostra(Formato.Horas, valor);
		}

		public void ToValorComoHoras(decimal valor)
		{
			Mostra(Formato.ValorComoHoras, valor);
		}

		public void ToNenhum()
		{
			Mostra(Formato.Nenhum, null);
		}

		private void Mostra(Formato novo, decimal? valor)
		{
			formato = novo;
			if (DescricaoLabel != null)
				DescricaoLabel.Text = Unidade(novo);
			if (valor == null || novo == Formato.Nenhum)
			{
				Text = string.Empty;
				return;
			}
			if (novo == Formato.Horas)
			{
				decimal horas = Math.Abs(valor.Value);
				int minutos = (int)Math.Round((horas - Math.Truncate(horas)) * 60m);
				int inteiras = (int)Math.Truncate(horas);
				if (minutos == 60)
				{
					inteiras++;
					minutos = 0;
				}
				Text = (valor.Value < 0 ? "-" : "") + inteiras.ToString("00") + ":" + minutos.ToString("00");
			}
			else
				Text = valor.Value.ToString("0.00", CultureInfo.CurrentCulture);
		}

		private decimal Le(string texto)
		{
			texto = (texto ?? string.Empty).Trim();
			if (texto.Length == 0)
				return decimal.Zero;
			if (formato == Formato.Horas)
			{
				string[] partes = texto.TrimStart('-').Split(':');
				decimal horas;
				if (!decimal.TryParse(partes[0], NumberStyles.Number, CultureInfo.CurrentCulture, out horas))
					return decimal.Zero;
				decimal minutos = 0;
				if (partes.Length > 1 && !decimal.TryParse(partes[1], NumberStyles.Number, CultureInfo.CurrentCulture, out minutos))
					return decimal.Zero;
				decimal total = horas + minutos / 60m;
				return texto.StartsWith("-") ? -total : total;
			}
			decimal valor;
			return decimal.TryParse(texto, NumberStyles.Number, CultureInfo.CurrentCulture, out valor) ? valor : decimal.Zero;
		}

		private static string Unidade(Formato formato)
		{
			switch (formato)
			{
				case Formato.Percentual:
					return "%";
				case Formato.Dias:
					return "Dias";
				case Formato.Avos:
					return "Avos";
				case Formato.Horas:
					return "Horas (hh:mm)";
				case Formato.ValorComoHoras:
					return "Horas (centésimos)";
				default:
					return string.Empty;
			}
		}
	}
}
