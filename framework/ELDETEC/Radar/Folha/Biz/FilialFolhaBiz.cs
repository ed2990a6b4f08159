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

		/// <summary>What the branch allows its users (release of calculations); null without the branch.</summary>
		public FilialFolha LePermissoes(ushort idFilial)
		{
			Filial filial = Le(idFilial);
			return filial == null ? null : new FilialFolha(filial);
		}
	}
}
