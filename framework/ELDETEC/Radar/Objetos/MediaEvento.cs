using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// An average (média) that pay items of the average rule groups refer to, with its versions.
	/// </summary>
	public class MediaEvento : RegistroCodigoDescricao
	{
		private List<HistoricoMedia> historicos = new List<HistoricoMedia>();

		public MediaEvento()
		{
		}

		/// <summary>A copy of another average, with copies of its versions.</summary>
		public MediaEvento(MediaEvento outra)
		{
			Id = outra.Id;
			Codigo = outra.Codigo;
			Descricao = outra.Descricao;
			historicos = outra.historicos.Select(h => new HistoricoMedia { Inicio = h.Inicio, Descricao = h.Descricao }).ToList();
		}

		/// <summary>The versions of the average in order of start.</summary>
		public HistoricoMedia[] GetHistoricos()
		{
			return historicos.OrderBy(h => h.Inicio).ToArray();
		}

		public void SetHistoricos(IEnumerable<HistoricoMedia> novos)
		{
			historicos = novos.ToList();
		}
	}
}
