using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Consulta às filiais da empresa.
	/// </summary>
	public class FilialBiz : BaseBiz
	{
		public FilialBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public Filial[] Busca()
		{
			return FilialDataService.Instance.Busca(Empresa);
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
