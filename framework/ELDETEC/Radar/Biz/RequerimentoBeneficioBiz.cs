using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>The benefit requests (aux. doença) of the company's leaves.</summary>
	public class RequerimentoBeneficioBiz : BaseBiz
	{
		public RequerimentoBeneficioBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public RequerimentoBeneficio Le(uint id)
		{
			return RequerimentoBeneficioDataService.Instance.Le(Empresa, id);
		}
	}
}
