using WK.Importacao;
using ELDETEC.Radar.Importacao;

namespace ELDETEC.Radar.Folha.Windows.FuncionarioImportacao
{
	/// <summary>
	/// Imports the employee complements (layout EmpregadoMovImp): each line, an employee by his
	/// code with salaries and additionals, which FuncionarioBiz joins to his record.
	/// </summary>
	public class ImportacaoFuncionarioMovimento : RadarImportacaoReflection
	{
		public ImportacaoFuncionarioMovimento(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}
	}
}
