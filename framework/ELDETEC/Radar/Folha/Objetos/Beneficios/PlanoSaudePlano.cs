/*
 * Holds a health plan's reach and its values by period. The values sit in a private list handed
 * out only as array copies. UFs and IdsMunicipios are open lists that the XML serializer fills
 * element by element.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using WK.Objetos;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>
	/// A plan of a health plan benefit: accommodation, coverage, reach (states, municipalities),
	/// the coparticipation % and its values by period.
	/// </summary>
	public class PlanoSaudePlano : BeneficioPlano
	{
		private List<PlanoSaudeValor> valores = new List<PlanoSaudeValor>();

		public PlanoSaudePlano()
		{
			// Made here so the serializer and CloneObject's ToList always find a list.
			UFs = new List<TipoUF>();
			IdsMunicipios = new List<uint>();
		}

		public TipoAcomodacao TipoAcomodacao { get; set; }

		public TipoCobertura Cobertura { get; set; }

		public TipoAbrangencia Abrangencia { get; set; }

		public decimal CoparticipacaoValor { get; set; }

		[XmlElement("uf")]
		public List<TipoUF> UFs { get; set; }

		[XmlElement("municipio")]
		public List<uint> IdsMunicipios { get; set; }

		[XmlElement("valor")]
		public PlanoSaudeValor[] Valores
		{
			get { return valores.ToArray(); }
			set { valores = value == null ? new List<PlanoSaudeValor>() : value.ToList(); }
		}

		/// <summary>The period of the last values ("01/2024 a 12/2024").</summary>
		public string Vigencia
		{
			get
			{
				// SetValores keeps the given order, so the values are sorted here and the latest
				// start is shown.
				PlanoSaudeValor ultimo = valores.OrderBy(v => v.Inicio).LastOrDefault();
				return ultimo == null ? string.Empty : ultimo.Inicio + " a " + ultimo.Termino;
			}
		}

		public PlanoSaudeValor[] GetValores()
		{
			return valores.ToArray();
		}

		public void SetValores(IEnumerable<PlanoSaudeValor> lista)
		{
			valores = lista == null ? new List<PlanoSaudeValor>() : lista.ToList();
		}

		protected override object CloneObject()
		{
			PlanoSaudePlano copia = (PlanoSaudePlano)base.CloneObject();
			copia.valores = valores.Select(v => (PlanoSaudeValor)v.Clone()).ToList();
			// New lists are made so that editing the copy's states or municipalities leaves the
			// original's reach as it was.
			copia.UFs = UFs.ToList();
			copia.IdsMunicipios = IdsMunicipios.ToList();
			return copia;
		}
	}
}
