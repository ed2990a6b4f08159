using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Consulta às filiais da empresa.
	/// </summary>
	public class FilialBiz : BaseBiz, WK.Helpers.IRepository<ushort, Filial>
	{
		/// <summary>Works on the company open at each call.</summary>
		public FilialBiz()
		{
		}

		public FilialBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public Filial[] Busca()
		{
			return FilialDataService.Instance.Busca(Empresa);
		}

		/// <summary>As filiais; somenteAtivas deixa de fora as inativas.</summary>
		public Filial[] Busca(bool somenteAtivas)
		{
			return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Where(Busca(), f => !somenteAtivas || !f.Inativa));
		}

		/// <summary>"código - identificação" de cada filial dos ids, uma por linha.</summary>
		public string GetIdentificacaoFiliais(System.Collections.Generic.IEnumerable<ushort> ids)
		{
			return string.Join(System.Environment.NewLine, System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(System.Linq.Enumerable.Select(ids, Le), f => f != null), f => f.Codigo + " - " + f.Identificacao));
		}

		/// <summary>
		/// A filial com o código, ou null; depois de Empresa.SetBuscarFiliaisAtivas, só entre as ativas.
		/// </summary>
		public Filial Existe(ushort codigo)
		{
			return System.Linq.Enumerable.FirstOrDefault(Busca(Empresa.BuscarFiliaisAtivas), f => f.Codigo == codigo);
		}

		/// <summary>
		/// A filial com o id, ou null (também para o id 0).
		/// </summary>
		public Filial Le(ushort id)
		{
			return id == 0 ? null : FilialDataService.Instance.Le(Empresa, id);
		}

		/// <summary>Os meses de movimentação da empresa, que as árvores de datas mostram.</summary>
		public PeriodosEmpresarial GetPeriodosEmpresarial()
		{
			PeriodoMovimentacaoBloqueio periodo = LePeriodoMovimentacaoBloqueio();
			return new PeriodosEmpresarial(periodo.InicioMovimentacao, periodo.TerminoMovimentacao);
		}
	}
}
