using ELDETEC.Radar.Data;

namespace ELDETEC.Radar.Biz
{
	/// <summary>Leitura dos autônomos da empresa (autonomos.xml), como empregados.</summary>
	public class AutonomoBiz : FuncionarioBiz
	{
		public AutonomoBiz()
		{
		}

		public AutonomoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		protected override FuncionarioDataService DataService
		{
			get { return FuncionarioDataService.Autonomos; }
		}
	}
}
