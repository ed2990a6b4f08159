namespace ELDETEC.Radar
{
	/// <summary>The import codes of the processes whose end RadarInstance.GeAutoBaixar announces.</summary>
	public enum AutoDownloadModulos : uint
	{
		/// <summary>A posting of the payroll to the accounting (FPContab).</summary>
		ContabilizacaoFolha = 1021
	}
}
