using System;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Ponto.Objetos;
using WK.Helpers;
using WK.Importacao;

namespace ELDETEC.Radar.Ponto.Windows.Importacao
{
	/// <summary>
	/// Exports balances of the bank of hours (layout SaldoBancoHorasExp, read back by
	/// SaldoBancoHorasImp): with a filter (an ApuracaoFiltro) that names calculations, the closing
	/// balance (SaldoFinal) of each employee in their stored apurações, on its day; otherwise the
	/// stored opening balances. Only the filter's employees (all when it names none); field 1 is
	/// the employee's code, field 3 the balance as "HH:mm" ("-HH:mm" when owed).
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
			if (filtro != null && filtro.Calculos.Count > 0)
			{
				using (ApuracaoBiz biz = new ApuracaoBiz(RadarInstance.EmpresaAtual))
				{
					return biz.Busca(filtro).SelectMany(l => l).Where(f => f.MovimentosBancoDeHoras.Count > 0).Select(f => new SaldoBancoHoras
					{
						IdFuncionario = f.IdFuncionario,
						Data = f.MovimentosBancoDeHoras.Last().Data,
						Saldo = f.MovimentosBancoDeHoras.Last().Saldo
					}).Cast<object>().ToArray();
				}
			}
			using (SaldoBancoHorasBiz biz = new SaldoBancoHorasBiz(RadarInstance.EmpresaAtual))
			{
				return biz.Busca().Where(s => filtro == null || filtro.Funcionarios.Count == 0 || filtro.Funcionarios.Contains(s.IdFuncionario)).Cast<object>().ToArray();
			}
		}

		protected override object GetValorReflection(object objeto, CampoDisponivelReflection campo)
		{
			if (campo.Codigo == 3)
			{
				return TimeSpanHelper.TimeSpanToString(((SaldoBancoHoras)objeto).Saldo);
			}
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
