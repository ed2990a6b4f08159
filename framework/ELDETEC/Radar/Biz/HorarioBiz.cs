using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Leitura dos horários de trabalho da empresa.
	/// </summary>
	public class HorarioBiz : BaseBiz
	{
		public HorarioBiz()
		{
		}

		public HorarioBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public Horario[] Busca()
		{
			return HorarioDataService.Instance.Busca(Empresa).OrderBy(h => h.Id).ToArray();
		}
	}
}
