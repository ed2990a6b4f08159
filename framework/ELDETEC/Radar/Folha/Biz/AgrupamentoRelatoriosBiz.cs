using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>The company's stored groups of reports (Relatórios > Agrupamentos), by code.</summary>
	public class AgrupamentoRelatoriosBiz : BaseBiz
	{
		/// <summary>Works on the company open at each call.</summary>
		public AgrupamentoRelatoriosBiz()
		{
		}

		public AgrupamentoRelatoriosBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public AgrupamentoRelatorios[] Busca()
		{
			return new AgrupamentoRelatoriosDataService().Busca(Empresa).OrderBy(a => a.Codigo).ToArray();
		}
	}
}
