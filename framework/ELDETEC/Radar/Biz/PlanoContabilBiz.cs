using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Leitura do plano de contas da empresa.
	/// </summary>
	public class PlanoContabilBiz : BaseBiz
	{
		public PlanoContabilBiz()
		{
		}

		public PlanoContabilBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public ContaContabil[] Busca()
		{
			return PlanoContabilDataService.Instance.Busca(Empresa);
		}

		/// <summary>A conta com o id, ou null (também para o id 0).</summary>
		public ContaContabil Le(uint id)
		{
			return id == 0 ? null : Busca().FirstOrDefault(c => c.Id == id);
		}
	}
}
