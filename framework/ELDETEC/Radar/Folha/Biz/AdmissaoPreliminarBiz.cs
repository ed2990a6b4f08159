using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>The company's preliminary registrations of workers (S-2190).</summary>
	public class AdmissaoPreliminarBiz : BaseBiz
	{
		public AdmissaoPreliminarBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>Those not yet admitted; with incluirEfetivadas, the admitted ones too.</summary>
		public AdmissaoPreliminar[] Busca(bool incluirEfetivadas)
		{
			return AdmissaoPreliminarDataService.Instance.Busca(Empresa).Where(a => incluirEfetivadas || !a.Efetivada).ToArray();
		}
	}
}
