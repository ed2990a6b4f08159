using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>Leitura das verbas de processo trabalhista da empresa.</summary>
	public class VerbasProcessoBiz : BaseBiz
	{
		public VerbasProcessoBiz()
		{
		}

		public VerbasProcessoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>As verbas, pelo código.</summary>
		public VerbaProcesso[] Busca()
		{
			return VerbaProcessoDataService.Instance.Busca(Empresa).OrderBy(v => v.Codigo).ToArray();
		}

		/// <summary>A verba com o Id, ou null.</summary>
		public VerbaProcesso Le(ushort id)
		{
			return id == 0 ? null : VerbaProcessoDataService.Instance.Le(Empresa, id);
		}

		public void LimpaCaches()
		{
			VerbaProcessoDataService.Instance.LimpaCache(Empresa);
		}
	}
}
