using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Windows.FuncionarioExportacao
{
	/// <summary>
	/// Exports the employee complements (layout EmpregadoMovExp): a line per employee of the
	/// filter, by his code, with his salaries and his own additionals in groups, as
	/// ImportacaoFuncionarioMovimento reads them.
	/// </summary>
	public class ExportacaoFuncionarioMovimento : ExportacaoReflection
	{
		public ExportacaoFuncionarioMovimento(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}

		protected override object[] BuscaRegistros()
		{
			using (FuncionarioBiz biz = new FuncionarioBiz(RadarInstance.EmpresaAtual))
			{
				FiltroFuncionarioExportacao filtro = Filtro as FiltroFuncionarioExportacao;
				return biz.Busca().Where(f => filtro == null || filtro.Atende(f)).OrderBy(f => f.Codigo).Select(f =>
				{
					FuncionarioMovimento movimento = new FuncionarioMovimento(f);
					movimento.SetAdicionais(movimento.GetAdicionais().Where(a => a.Codigo == ChaveComposta.MinValue).ToArray());
					return (object)movimento;
				}).ToArray();
			}
		}
	}
}
