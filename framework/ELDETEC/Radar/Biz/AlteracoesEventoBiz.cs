using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// The versions of the system pay-item table and their changes (alteracoesEvento.xml).
	/// </summary>
	public class AlteracoesEventoBiz : BaseBiz
	{
		public AlteracoesEventoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>The versions, by id.</summary>
		public AlteracoesEvento[] Busca()
		{
			return AlteracoesEventoDataService.Instance.Busca(Empresa).OrderBy(a => a.Id).ToArray();
		}

		/// <summary>Saves the version; a new one gets its Id.</summary>
		public void Grava(ref AlteracoesEvento alteracoesEvento)
		{
			AlteracoesEventoDataService.Instance.Grava(Empresa, alteracoesEvento);
		}
	}
}
