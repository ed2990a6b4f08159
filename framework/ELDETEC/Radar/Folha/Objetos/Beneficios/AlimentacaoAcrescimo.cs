using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using WK;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>
	/// An addition (a positive Valor: by overtime entries, on the days chosen) or a deduction (a
	/// negative Valor: by situations) of vouchers or value, when the hours pass Limite; the
	/// addition may also be discounted from the employee.
	/// </summary>
	public class AlimentacaoAcrescimo : WKObject
	{
		private List<ushort> situacoes = new List<ushort>();

		public TipoAcrescimo Tipo
		{
			get { return Valor < 0 ? TipoAcrescimo.Desconto : TipoAcrescimo.HoraExtra; }
		}

		public TipoValorAcrescimo TipoValor { get; set; }

		public decimal Valor { get; set; }

		/// <summary>The hours above which it applies.</summary>
		public double Limite { get; set; }

		public TipoDiasAcrescimo TipoDiasAcrescimo { get; set; }

		public bool AplicarDesconto { get; set; }

		/// <summary>The situations (a deduction) or overtime entries (an addition) it applies to.</summary>
		[XmlElement("situacao")]
		public ushort[] Situacoes
		{
			get { return situacoes.ToArray(); }
			set { situacoes = value == null ? new List<ushort>() : value.ToList(); }
		}

		public bool TemSituacoes
		{
			get { return situacoes.Count > 0; }
		}

		public ushort[] GetSituacoes()
		{
			return situacoes.ToArray();
		}

		public void SetSituacoes(IEnumerable<ushort> ids)
		{
			situacoes = ids == null ? new List<ushort>() : ids.ToList();
		}

		protected override object CloneObject()
		{
			AlimentacaoAcrescimo copia = (AlimentacaoAcrescimo)base.CloneObject();
			copia.situacoes = situacoes.ToList();
			return copia;
		}
	}
}
