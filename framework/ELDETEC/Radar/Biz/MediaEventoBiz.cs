using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// The averages that pay items refer to.
	/// </summary>
	public class MediaEventoBiz
	{
		private AbreEmpresaResult empresa;

		public MediaEventoBiz(AbreEmpresaResult empresa)
		{
			this.empresa = empresa;
		}

		public AbreEmpresaResult Empresa
		{
			get { return empresa ?? RadarInstance.EmpresaAtual; }
			set { empresa = value; }
		}

		public MediaEvento[] Busca()
		{
			return MediaEventoDataService.Instance.Busca(Empresa);
		}

		/// <summary>
		/// The record with the id, or null.
		/// </summary>
		public MediaEvento Le(ushort id)
		{
			return id == 0 ? null : MediaEventoDataService.Instance.Le(Empresa, id);
		}
	}
}
