using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>Code box of the payroll's accounting grids (FPGrdCon); F4 lists them.</summary>
	public class GradeContabilTextBox : GradeTextBox
	{
	}
}
