using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>An employee's history of one kind of record, in the order of its dates.</summary>
	public class HistoricoIdCollection<T> where T : HistoricoId
	{
		private readonly List<T> historicos = new List<T>();

		public HistoricoIdCollection(IEnumerable<T> historicos)
		{
			this.historicos.AddRange(historicos.Where(h => h.Id != 0).OrderBy(h => h.Data));
		}

		public T[] GetHistoricos()
		{
			return historicos.ToArray();
		}
	}
}
