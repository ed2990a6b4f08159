using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The incidences of a clause, in the order they were entered (a grid shows the list).</summary>
	[Serializable]
	public class IncidenciaCollection : Collection<Incidencia>
	{
		public IncidenciaCollection()
		{
		}

		/// <summary>A collection of copies of the incidences.</summary>
		public IncidenciaCollection(IEnumerable<Incidencia> origem)
		{
			foreach (Incidencia incidencia in origem)
				Add((Incidencia)incidencia.Clone());
		}

		public Incidencia GetIncidencia(int index)
		{
			return this[index];
		}

		public Incidencia[] GetIncidencias()
		{
			return this.ToArray();
		}

		public void AdicionaIncidencia(Incidencia incidencia)
		{
			Add(incidencia);
		}

		public void AtualizaIncidencia(int index, Incidencia incidencia)
		{
			this[index] = incidencia;
		}

		public void RemoveIncidencia(int index)
		{
			RemoveAt(index);
		}
	}
}
