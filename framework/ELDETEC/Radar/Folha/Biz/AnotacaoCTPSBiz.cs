using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>Reading of the work-card annotations of the company's employees.</summary>
	public class AnotacaoCTPSBiz : BaseBiz
	{
		public AnotacaoCTPSBiz()
		{
		}

		public AnotacaoCTPSBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>The annotations the filter takes, by employee and date.</summary>
		public List<AnotacaoCTPS> Busca(AnotacaoCTPSFiltro filtro)
		{
			return AnotacaoCTPSDataService.Instance.Busca(Empresa).Where(filtro.Atende)
				.OrderBy(a => a.IdFuncionario).ThenBy(a => a.DataAnotacao).ToList();
		}
	}
}
