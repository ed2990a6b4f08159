namespace WK.Windows.Forms.Validators
{
	/// <summary>The kind of number a NumericValidator accepts.</summary>
	public enum NumericDataType
	{
		Integer,
		Decimal,
		Currency,
		/// <summary>A whole number from 0 to 65535.</summary>
		Ushort,
		/// <summary>A whole number from 0.</summary>
		Unsigned,
		Double,
		/// <summary>A number with decimals (read as Decimal).</summary>
		Float,
		/// <summary>A currency amount (same as Currency).</summary>
		CurrencyDecimal = Currency,
		/// <summary>A whole number from 0 to 65535 (same as Ushort).</summary>
		UInt16 = Ushort,
		/// <summary>A whole number from 0 (same as Unsigned; FPMultVinc's receipt number).</summary>
		PositiveInteger = Unsigned,
		/// <summary>A number with decimals (same as Decimal; FPMultVinc's values).</summary>
		DecimalPositive = Decimal,
		/// <summary>A whole number (same as Integer; FPAtestados' months).</summary>
		Inteiro = Integer,
		/// <summary>A whole number from 0 (same as Unsigned; Folha's branch properties).</summary>
		UnsignedInt = Unsigned,
		UnsignedLong = Unsigned
	}
}
