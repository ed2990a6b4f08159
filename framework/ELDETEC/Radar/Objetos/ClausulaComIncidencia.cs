/*
 * Keeps a clause's incidences in one IncidenciaCollection, which the XML serializer reaches
 * through IncidenciasXml and code reaches through Incidencias and the helper methods. Both setters
 * build a new collection, and CloneObject gives the copy its own collection.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>A clause that applies to the employees its incidences pick (none: to all).</summary>
	[Serializable]
	public abstract class ClausulaComIncidencia : ClausulaConvencao
	{
		private IncidenciaCollection incidencias = new IncidenciaCollection();

		[XmlArray("incidencias"), XmlArrayItem("incidencia")]
		public Incidencia[] IncidenciasXml
		{
			get { return incidencias.GetIncidencias(); }
			// A null array becomes an empty collection, so the clause then applies to every
			// employee.
			set { incidencias = new IncidenciaCollection(value ?? new Incidencia[0]); }
		}

		[XmlIgnore]
		public IncidenciaCollection Incidencias
		{
			get { return incidencias; }
			// Builds a new collection from the given one instead of keeping it; null gives an
			// empty collection.
			set { incidencias = value != null ? new IncidenciaCollection(value) : new IncidenciaCollection(); }
		}

		public Incidencia[] GetIncidencias()
		{
			return incidencias.GetIncidencias();
		}

		public void AdicionaIncidencia(Incidencia incidencia)
		{
			incidencias.AdicionaIncidencia(incidencia);
		}

		public void RemoveIncidencias()
		{
			incidencias.Clear();
		}

		/// <summary>The incidences as the grids show them.</summary>
		[XmlIgnore]
		public string DescricaoIncidencias
		{
			// Joins the descriptions with "; ": two incidences give "A; B", and none give an empty
			// string.
			get { return string.Join("; ", incidencias.GetIncidencias().Select(i => i.DescricaoIncidencia).ToArray()); }
		}

		protected override object CloneObject()
		{
			ClausulaComIncidencia copia = (ClausulaComIncidencia)base.CloneObject();
			// The copy gets a new collection built from the original, not the original's
			// collection object.
			copia.incidencias = new IncidenciaCollection(incidencias);
			return copia;
		}
	}
}
