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
		Float
	}
}
