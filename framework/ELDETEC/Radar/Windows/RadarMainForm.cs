namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The main window of a module that edits records: the name under which some modules' forms
	/// derive from RadarDataForm.
	/// </summary>
	public class RadarMainForm : RadarDataForm
	{
	}
}
