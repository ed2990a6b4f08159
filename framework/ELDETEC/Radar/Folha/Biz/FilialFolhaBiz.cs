using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>The company's branches seen by the payroll.</summary>
	public class FilialFolhaBiz : FilialBiz
	{
		public FilialFolhaBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>The branch with the id as the payroll sees it, or null (also for the id 0).</summary>
		public new FilialFolha Le(ushort id)
		{
			Filial filial = base.Le(id);
			return filial == null ? null : new FilialFolha(filial);
		}

		/// <summary>What the branch allows its users (release of calculations); null without the branch.</summary>
		public FilialFolha LePermissoes(ushort idFilial)
		{
			Filial filial = Le(idFilial);
			return filial == null ? null : new FilialFolha(filial);
		}
	}
}
