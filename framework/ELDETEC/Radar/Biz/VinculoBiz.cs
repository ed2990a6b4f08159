using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// The employment bond types of the company.
	/// </summary>
	public class VinculoBiz : BaseBiz
	{
		public VinculoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public Vinculo[] Busca()
		{
			return VinculoDataService.Instance.Busca(Empresa);
		}

		/// <summary>
		/// The record with the id, or null.
		/// </summary>
		public Vinculo Le(ushort id)
		{
			return id == 0 ? null : VinculoDataService.Instance.Le(Empresa, id);
		}

		/// <summary>The bond with the id when it exists, else null.</summary>
		public Vinculo Existe(ushort id)
		{
			return Le(id);
		}
	}
}
