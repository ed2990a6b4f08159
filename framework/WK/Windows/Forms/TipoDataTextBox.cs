namespace WK.Windows.Forms
{
	/// <summary>
	/// The kind of date a date box of a filter takes.
	/// </summary>
	public enum TipoDataTextBox
	{
		/// <summary>A day, typed as a short date.</summary>
		DataSimples,
		/// <summary>A month, typed as MM/yyyy.</summary>
		MesAno,
		/// <summary>The default kind: a date (same as DataSimples).</summary>
		Padrao = DataSimples,
		DayMonthYear = DataSimples,
		// A competência: a month (MM/yyyy).
		Competencia = MesAno,
		Normal = DataSimples,
		// FPReaSal's filter: a day (same as DataSimples).
		DataComboIdeal = DataSimples,
		// FPRec's filter: a day (same as DataSimples).
		Data = DataSimples,
		// FPAvulso's filter: a day (same as DataSimples).
		Selecao = DataSimples,
		START_DEFAULT = DataSimples,
		// Folha's report filters: a month (same as MesAno).
		MES_ANO = MesAno
	}
}
