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
		DecimalPercentualEPonto = Decimal | Percentual | Ponto,
		/// <summary>The kind of value (R$, %) always shows, also without the focus.</summary>
		SempreFoco = 8,
		/// <summary>Zero is a value (a look only: the box always takes zero).</summary>
		PermiteZero = 16,
		/// <summary>No negative values (a look only: the box takes no minus sign).</summary>
		NaoPermiteNegativo = 32,
		/// <summary>Negative values are allowed (the box's PermiteValoresNegativos takes the minus sign).</summary>
		PermiteValoresNegativos = 64,
		/// <summary>A value or a percentage.</summary>
		OpcaoPercentual = Decimal | Percentual,
		/// <summary>A value, not negative.</summary>
		SomenteNumeroPositivo = Decimal | NaoPermiteNegativo,
		/// <summary>A value or a percentage, the kind chosen in the box.</summary>
		PermiteTipoValor = Decimal | Percentual,
		/// <summary>No kind to choose: the box keeps the TipoValor the code gives it.</summary>
		Nenhuma = 0
	}
}
