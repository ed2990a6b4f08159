using System;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Os tipos de valor (ELDETEC.Radar.Objetos.TipoValor) que um WKValorTextBox deixa escolher.
	/// </summary>
	[Flags]
	public enum OpcoesValorTextBox
	{
		Decimal = 1,
		Percentual = 2,
		Ponto = 4,
		DecimalEPercentual = Decimal | Percentual,
		DecimalPercentualEPonto = Decimal | Percentual | Ponto
	}
}
