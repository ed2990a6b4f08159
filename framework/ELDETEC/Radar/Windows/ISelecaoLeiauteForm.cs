namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Marks a window that chooses a report's layout and filter for a report made by the report
	/// layer (IGeradorWKRel, RadarWinApp.ExibeRelatoriosWKRel).
	/// </summary>
	public interface ISelecaoLeiauteForm
	{
	}
}
