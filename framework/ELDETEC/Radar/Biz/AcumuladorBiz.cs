using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// The custom accumulators of the company.
	/// </summary>
	public class AcumuladorBiz : BaseBiz
	{
		public AcumuladorBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public AcumuladorNovo[] Busca()
		{
			return AcumuladorNovoDataService.Instance.Busca(Empresa);
		}

		/// <summary>
		/// The record with the id, or null.
		/// </summary>
		public AcumuladorNovo Le(ushort id)
		{
			return id == 0 ? null : AcumuladorNovoDataService.Instance.Le(Empresa, id);
		}
	}
}
