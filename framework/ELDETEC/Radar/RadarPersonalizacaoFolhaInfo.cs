namespace ELDETEC.Radar
{
	/// <summary>
	/// The customization of a company as the payroll modules read it. It adds nothing to the base
	/// yet: the modules in the build only ask for the type.
	/// </summary>
	public class RadarPersonalizacaoFolhaInfo : RadarPersonalizacaoBaseInfo
	{
	}
}
