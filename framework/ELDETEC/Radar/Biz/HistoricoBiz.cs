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

		/// <summary>O histórico com o id, ou null (também para o id 0).</summary>
		public Historico Le(uint id)
		{
			return id == 0 ? null : Busca().FirstOrDefault(h => h.Id == id);
		}

		/// <summary>O histórico do código digitado (o id), ou null.</summary>
		public Historico Existe(string codigo)
		{
			uint id;
			return uint.TryParse((codigo ?? string.Empty).Trim(), out id) ? Le(id) : null;
		}

		public Historico[] Busca()
		{
			return HistoricoDataService.Instance.Busca(Empresa).OrderBy(h => h.Id).ToArray();
		}
	}
}
