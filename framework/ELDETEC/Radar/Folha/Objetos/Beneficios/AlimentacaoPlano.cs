/*
 * Keeps a voucher plan's values and additions in private lists that the serializer and the program
 * reach only through array copies, so changing a returned array leaves the plan as it was.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>A plan of a voucher benefit: its values by start month and its additions.</summary>
	public class AlimentacaoPlano : BeneficioPlano
	{
		private List<AlimentacaoValor> valores = new List<AlimentacaoValor>();
		private List<AlimentacaoAcrescimo> acrescimos = new List<AlimentacaoAcrescimo>();

		[XmlElement("valor")]
		public AlimentacaoValor[] Valores
		{
			get { return valores.ToArray(); }
			set { valores = value == null ? new List<AlimentacaoValor>() : value.ToList(); }
		}

		[XmlElement("acrescimo")]
		public AlimentacaoAcrescimo[] Acrescimos
		{
			get { return acrescimos.ToArray(); }
			set { acrescimos = value == null ? new List<AlimentacaoAcrescimo>() : value.ToList(); }
		}

		public bool TemValores
		{
			get { return valores.Count > 0; }
		}

		/// <summary>The start month of the last value ("a partir de 01/2024").</summary>
		public string Vigencia
		{
			get
			{
				// The values are sorted here because the Valores setter keeps the file's order;
				// the latest start wins.
				AlimentacaoValor ultimo = valores.OrderBy(v => v.Inicio).LastOrDefault();
				return ultimo == null ? string.Empty : "a partir de " + ultimo.Inicio;
			}
		}

		/// <summary>Whether an addition posts what tipo asks for (Acrescimo: any).</summary>
		public bool TemAcrescimos(TipoValorAcrescimo tipo)
		{
			// An addition counts when all the bits of its TipoValor lie within tipo. An addition
			// of Indefinido never counts.
			return acrescimos.Any(a => a.TipoValor != TipoValorAcrescimo.Indefinido && (a.TipoValor & tipo) == a.TipoValor);
		}

		public AlimentacaoValor[] GetValores()
		{
			return valores.ToArray();
		}

		public void SetValores(IEnumerable<AlimentacaoValor> lista)
		{
			// Unlike the Valores setter, this setter stores the values sorted by start month;
			// equal starts keep their given order.
			valores = lista == null ? new List<AlimentacaoValor>() : lista.OrderBy(v => v.Inicio).ToList();
		}

		public AlimentacaoAcrescimo[] GetAcrescimos()
		{
			return acrescimos.ToArray();
		}

		public void SetAcrescimos(IEnumerable<AlimentacaoAcrescimo> lista)
		{
			acrescimos = lista == null ? new List<AlimentacaoAcrescimo>() : lista.ToList();
		}

		protected override object CloneObject()
		{
			AlimentacaoPlano copia = (AlimentacaoPlano)base.CloneObject();
			// Each value and addition is cloned so that editing the copy's items never reaches the
			// original's.
			copia.valores = valores.Select(v => (AlimentacaoValor)v.Clone()).ToList();
			copia.acrescimos = acrescimos.Select(a => (AlimentacaoAcrescimo)a.Clone()).ToList();
			return copia;
		}
	}
}
