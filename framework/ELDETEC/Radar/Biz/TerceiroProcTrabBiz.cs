using ELDETEC.Radar.Data;

namespace ELDETEC.Radar.Biz
{
	/// <summary>Leitura dos terceiros reclamantes de processos trabalhistas (terceirosProcTrab.xml), como empregados.</summary>
	public class TerceiroProcTrabBiz : FuncionarioBiz
	{
		public TerceiroProcTrabBiz()
		{
		}

		public TerceiroProcTrabBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		protected override FuncionarioDataService DataService
		{
			get { return FuncionarioDataService.TerceirosProcTrab; }
		}
	}
}
