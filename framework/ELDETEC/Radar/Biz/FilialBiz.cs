using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Consulta às filiais da empresa.
	/// </summary>
	public class FilialBiz
	{
		private AbreEmpresaResult empresa;

		public FilialBiz(AbreEmpresaResult empresa)
		{
			this.empresa = empresa;
		}

		public AbreEmpresaResult Empresa
		{
			get { return empresa ?? RadarInstance.EmpresaAtual; }
			set { empresa = value; }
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
			PeriodoMovimentacaoBloqueio periodo = PeriodoMovimentacaoBloqueioDataService.Instance.Le(Empresa);
			return new PeriodosEmpresarial(periodo.InicioMovimentacao, periodo.TerminoMovimentacao);
		}
	}
}
