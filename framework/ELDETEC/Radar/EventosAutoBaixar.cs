namespace ELDETEC.Radar
{
	/// <summary>The alerts that RadarInstance.GeAutoBaixar announces to the other programs.</summary>
	public enum EventosAutoBaixar : uint
	{
		/// <summary>A calculation left payslips that did not close (a negative net pay).</summary>
		BD_RAD_ALERTA_CALCULO_INCONSISTENTE = 1022
	}
}
