using System;
using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A salary range of the company: worth Quantidade minimum wages (SalarioMinimo), or the value
	/// of its history in force (Historico).
	/// </summary>
	[Serializable]
	public class FaixaSalarial : WKObject
	{
		/// <summary>One value of a range, in force from its competência on.</summary>
		[Serializable]
		public class HistoricoFaixa : WKObject
		{
			private string descricao = string.Empty;
			private Competencia competencia = Competencia.MinValue;

			public Competencia Competencia
			{
				get { return competencia; }
				set { competencia = value ?? Competencia.MinValue; }
			}

			public string Descricao
			{
				get { return descricao; }
				set { descricao = value ?? string.Empty; }
			}

			public decimal Valor { get; set; }
		}

		private List<HistoricoFaixa> historicos = new List<HistoricoFaixa>();

		public ushort Id { get; set; }

		public ushort Codigo { get; set; }

		public ushort Classe { get; set; }

		public TipoFaixaSalarial TipoFaixa { get; set; }

		/// <summary>How many minimum wages a SalarioMinimo range is worth.</summary>
		public ushort Quantidade { get; set; }

		public List<HistoricoFaixa> Historicos
		{
			get { return historicos; }
		}

		/// <summary>
		/// What the range is: its number of minimum wages, or the description of its history in
		/// force.
		/// </summary>
		public string Descricao
		{
			get
			{
				if (TipoFaixa == TipoFaixaSalarial.SalarioMinimo)
					return string.Format("{0} salário(s) mínimo(s)", Quantidade);
				HistoricoFaixa historico = HistoricoVigente(new Competencia(DateTimeHelper.Now));
				return historico == null ? string.Empty : historico.Descricao;
			}
		}

		/// <summary>
		/// The value today: Quantidade times the minimum wage given, or the value of the history
		/// in force (0 before the first).
		/// </summary>
		public decimal GetValor(decimal salarioMinimo)
		{
			if (TipoFaixa == TipoFaixaSalarial.SalarioMinimo)
				return Quantidade * salarioMinimo;
			HistoricoFaixa historico = HistoricoVigente(new Competencia(DateTimeHelper.Now));
			return historico == null ? 0 : historico.Valor;
		}

		/// <summary>The history with the latest competência not after the one given.</summary>
		private HistoricoFaixa HistoricoVigente(Competencia competencia)
		{
			return historicos.Where(h => h.Competencia <= competencia).OrderBy(h => h.Competencia).LastOrDefault();
		}

		public override object Clone()
		{
			FaixaSalarial copia = (FaixaSalarial)base.Clone();
			copia.historicos = historicos.Select(h => (HistoricoFaixa)h.Clone()).ToList();
			return copia;
		}
	}
}
