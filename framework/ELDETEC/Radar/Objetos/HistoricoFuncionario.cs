using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The values an employee's record had over time, oldest first.</summary>
	public class HistoricoFuncionario<T>
	{
		private readonly List<T> historicos;

		public HistoricoFuncionario(IEnumerable<T> historicos)
		{
			this.historicos = historicos.ToList();
		}

		public T[] GetHistoricos()
		{
			return historicos.ToArray();
		}
	}
}
