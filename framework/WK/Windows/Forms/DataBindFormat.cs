namespace WK.Windows.Forms
{
	/// <summary>
	/// How FormDataBinder writes a value as text.
	/// </summary>
	public enum DataBindFormat
	{
		/// <summary>Dates without time of day, time spans as a number of days.</summary>
		ByDays,
		/// <summary>The value's own text.</summary>
		Default,
		/// <summary>The value's own text, as the control shows it (same as Default).</summary>
		FormattedValue = Default,
		// FPCopart's designer (here, so that Default still prints as before).
		FormatOnGetValue = Default,
		/// <summary>No format: the value's own text (same as Default).</summary>
		None = Default,
		/// <summary>The value's own text (same as Default).</summary>
		Data = Default,
		/// <summary>No format (same as Default).</summary>
		Nenhum = Default,
		Text = Default,
		Contents = Default,
		Normal = Default,
		// FPLinhaTransp's designer (before String, so that Default still prints as before).
		Visao = Default,
		/// <summary>Shown and given back as the value's own text (same as Default).</summary>
		TwoWay = Default,
		// FPLancVT's designer: the value's own text (here, so that Default still prints as before).
		Value = Default,
		/// <summary>The value as text (same as Default).</summary>
		String = Default,
		ShowDataControl = Default,
		NaoSet = Default,
		Padrao = Default,
		Object = Default,
		OleObject = Default,
		// The formats the designer of DalleLia's clauses window gives (the default text).
		Enum = Default,
		NoFormat = Default,
		BiggestEnum = Default,
		Auto = Default,
		ENTITY = Default,
		RecordState = Default,
		// FPLancProcTrab's designer.
		Control = Default,
		// FPAviso's designer (a member named so hides Enum.ToString in DataBindFormat.ToString).
		ToString = Default,
		// FPMultVinc's designer: the value's own text (last, so that Default still prints as before).
		Numero = Default,
		// FPCompVal's designer (last, so that Default still prints as before).
		Ninguno = Default,
		// FPPag's designer: the value's own text (last, so that Default still prints as before).
		Valor = Default,
		// Folha's branch properties and web permissions designers (last, so that Default still prints as before).
		Simple = Default,
		AsIs = Default,
		Binario = Default
	}
}
