using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Ponto.Objetos;
using WK.Importacao;

namespace ELDETEC.Radar.Ponto.Windows.Importacao
{
	/// <summary>
	/// Exports the stored balances of the bank of hours (layout SaldoBancoHorasExp) of the employees
	/// of the filter (an ApuracaoFiltro; all when it names none); field 1 is the employee's code.
	/// </summary>
	public class ExportacaoSaldoBancoHoras : ExportacaoReflection
	{
		public ExportacaoSaldoBancoHoras(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}

		protected override object[] BuscaRegistros()
		{
			ApuracaoFiltro filtro = Filtro as ApuracaoFiltro;
			using (SaldoBancoHorasBiz biz = new SaldoBancoHorasBiz(RadarInstance.EmpresaAtual))
			{
				return biz.Busca().Where(s => filtro == null || filtro.Funcionarios.Count == 0 || filtro.Funcionarios.Contains(s.IdFuncionario)).Cast<object>().ToArray();
			}
		}

		protected override object GetValorReflection(object objeto, CampoDisponivelReflection campo)
		{
			if (campo.Codigo != 1)
				return base.GetValorReflection(objeto, campo);
			using (FuncionarioBiz biz = new FuncionarioBiz(RadarInstance.EmpresaAtual))
			{
				ELDETEC.Radar.Objetos.FuncionarioSimplificado funcionario = biz.LeSimplificado(((SaldoBancoHoras)objeto).IdFuncionario);
				return funcionario == null ? (object)0 : funcionario.Codigo;
			}
		}
	}
}
