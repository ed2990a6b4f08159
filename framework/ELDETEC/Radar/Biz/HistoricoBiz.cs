using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Leitura dos históricos da empresa.
	/// </summary>
	public class HistoricoBiz : BaseBiz
	{
		public HistoricoBiz()
		{
		}

		public HistoricoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public Historico[] Busca()
		{
			return HistoricoDataService.Instance.Busca(Empresa).OrderBy(h => h.Id).ToArray();
		}
	}
}
