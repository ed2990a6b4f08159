using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// The employment bond types of the company.
	/// </summary>
	public class VinculoBiz
	{
		private AbreEmpresaResult empresa;

		public VinculoBiz(AbreEmpresaResult empresa)
		{
			this.empresa = empresa;
		}

		public AbreEmpresaResult Empresa
		{
			get { return empresa ?? RadarInstance.EmpresaAtual; }
			set { empresa = value; }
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
	}
}
