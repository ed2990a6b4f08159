using ELDETEC.Radar.Biz;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>Leitura dos empregados da empresa pela Folha (com as informações da Folha de cada um).</summary>
	public class FuncionarioFolhaBiz : FuncionarioBiz
	{
		/// <summary>Works on the company open at each call.</summary>
		public FuncionarioFolhaBiz()
		{
		}

		public FuncionarioFolhaBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}
	}
}
