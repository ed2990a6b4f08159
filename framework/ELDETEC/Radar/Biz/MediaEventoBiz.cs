using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// The averages that pay items refer to.
	/// </summary>
	public class MediaEventoBiz : BaseBiz
	{
		public MediaEventoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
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
