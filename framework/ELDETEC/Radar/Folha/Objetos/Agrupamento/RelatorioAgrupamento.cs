using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A report of a stored group with its filter. The filter is kept as its fields' values
	/// (CamposFiltro): each generation (RelatorioAgrupamentoGeracao) builds a filter of its own from
	/// them, so setting one generation's employees changes no other.
	/// </summary>
	public class RelatorioAgrupamento<T> : RelatorioAgrupamentoBase
	{
		private readonly Dictionary<string, string> camposFiltro = new Dictionary<string, string>();

		public RelatorioAgrupamento()
		{
		}

		/// <summary>The stored fields of the filter, by property name.</summary>
		public IDictionary<string, string> CamposFiltro
		{
			get { return camposFiltro; }
		}

		/// <summary>A new filter with the stored fields.</summary>
		public T CriaFiltro()
		{
			T filtro = Activator.CreateInstance<T>();
			CamposFiltroAgrupamento.Aplica(filtro, camposFiltro);
			return filtro;
		}
	}
}
