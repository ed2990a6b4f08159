using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>
	/// The values of a health plan in a period (Inicio to Termino): the reimbursement and
	/// coparticipation ceilings, and a fixed value or values by age band (variable when a band has
	/// a value); the incidences name the employees it applies to (none: all of them).
	/// </summary>
	public class PlanoSaudeValor : WKObject
	{
		// The age bands of the ANS rule (Resolução Normativa 63).
		private static readonly byte[] idadesPadrao = { 0, 19, 24, 29, 34, 39, 44, 49, 54, 59 };

		private List<PlanoSaudeFaixa> faixas = GetFaixasPadrao().ToList();
		private List<Incidencia> incidencias = new List<Incidencia>();

		public PlanoSaudeValor()
		{
			Inicio = MesAno.MinValue;
			Termino = MesAno.MinValue;
		}

		[XmlIgnore]
		public MesAno Inicio { get; set; }

		[XmlIgnore]
		public MesAno Termino { get; set; }

		[XmlAttribute("inicio")]
		public string InicioTexto
		{
			get { return Inicio.ToString(); }
			set { Inicio = MesAno.Parse(value); }
		}

		[XmlAttribute("termino")]
		public string TerminoTexto
		{
			get { return Termino.ToString(); }
			set { Termino = MesAno.Parse(value); }
		}

		public decimal ReembolsoValor { get; set; }

		public decimal ReembolsoTeto { get; set; }

		public decimal CoparticipacaoTeto { get; set; }

		public decimal ValorFixo { get; set; }

		[XmlElement("faixa")]
		public PlanoSaudeFaixa[] Faixas
		{
			get { return faixas.ToArray(); }
			set { faixas = value == null ? new List<PlanoSaudeFaixa>() : value.ToList(); }
		}

		[XmlElement("incidencia")]
		public Incidencia[] Incidencias
		{
			get { return incidencias.ToArray(); }
			set { incidencias = value == null ? new List<Incidencia>() : value.ToList(); }
		}

		/// <summary>The sum of the bands' values: not zero when the period has values by age.</summary>
		public decimal ValorFaixas
		{
			get { return faixas.Sum(f => f.Valor); }
		}

		/// <summary>The value as the grid shows it: the fixed value or the bands' values.</summary>
		public string Valores
		{
			get
			{
				return ValorFaixas != 0
					? string.Join("; ", faixas.Select(f => f.Faixa + ": " + StringHelper.FormatDecimalToString(f.Valor, 2)))
					: StringHelper.FormatDecimalToString(ValorFixo, 2);
			}
		}

		public static IEnumerable<PlanoSaudeFaixa> GetFaixasPadrao()
		{
			return idadesPadrao.Select((idade, i) => new PlanoSaudeFaixa
			{
				IdadeInicial = idade,
				IdadeFinal = i + 1 < idadesPadrao.Length ? (byte)(idadesPadrao[i + 1] - 1) : (byte)0
			});
		}

		public PlanoSaudeFaixa[] GetFaixas()
		{
			return faixas.ToArray();
		}

		public void SetFaixas(IEnumerable<PlanoSaudeFaixa> lista)
		{
			faixas = lista == null ? new List<PlanoSaudeFaixa>() : lista.ToList();
		}

		public Incidencia[] GetIncidencias()
		{
			return incidencias.ToArray();
		}

		public void SetIncidencias(IEnumerable<Incidencia> lista)
		{
			incidencias = lista == null ? new List<Incidencia>() : lista.ToList();
		}

		protected override object CloneObject()
		{
			PlanoSaudeValor copia = (PlanoSaudeValor)base.CloneObject();
			copia.faixas = faixas.Select(f => (PlanoSaudeFaixa)f.Clone()).ToList();
			copia.incidencias = incidencias.ToList();
			return copia;
		}
	}
}
