using ELDETEC.Radar.Biz;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>The calculations of the company's payroll.</summary>
	public class CalculoFolhaBiz : CalculoBiz
	{
		public CalculoFolhaBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}
	}
}
