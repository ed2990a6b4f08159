using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;

namespace ELDETEC.Radar.eSocial.Biz
{
	/// <summary>Os lotes de eventos que a empresa enviou ao eSocial (lotesEnvioeSocial.xml).</summary>
	public class LoteEnvioeSocialBiz : BaseBiz
	{
		public LoteEnvioeSocialBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>O lote com o id, ou null.</summary>
		public LoteEnvioeSocial Le(uint id)
		{
			return LoteEnvioeSocialDataService.Instance.Busca(Empresa).FirstOrDefault(l => l.Id == id);
		}
	}
}
