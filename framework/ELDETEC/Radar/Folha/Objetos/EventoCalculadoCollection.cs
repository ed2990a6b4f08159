using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Calculated items with their pay items, and their totals: proventos, descontos, vantagens (the
	/// informative items that add to the proventos' accumulator: pay given in kind) and outros (the
	/// other informative items).
	/// </summary>
	[Serializable]
	public class EventoCalculadoCollection
	{
		private readonly List<KeyValuePair<EventoCalculado, Evento>> itens = new List<KeyValuePair<EventoCalculado, Evento>>();

		public void Add(EventoCalculado eventoCalculado, Evento evento)
		{
			itens.Add(new KeyValuePair<EventoCalculado, Evento>(eventoCalculado, evento));
		}

		public int Count
		{
			get { return itens.Count; }
		}

		public decimal TotalProventos
		{
			get { return Soma(e => e.Tipo == TipoEvento.Provento || e.Tipo == TipoEvento.ParceladoProvento); }
		}

		public decimal TotalDescontos
		{
			get { return Soma(e => e.Tipo == TipoEvento.Desconto || e.Tipo == TipoEvento.ParceladoDesconto || e.Tipo == TipoEvento.DescMaxProventos); }
		}

		public decimal TotalVantagens
		{
			get { return Soma(e => e.Tipo == TipoEvento.Informativo && Vantagem(e)); }
		}

		public decimal TotalOutros
		{
			get { return Soma(e => e.Tipo == TipoEvento.Informativo && !Vantagem(e)); }
		}

		private static bool Vantagem(Evento evento)
		{
			return evento.GetAcumuladores().Any(a => a.Tipo == TipoAcumulador.Provento && a.Operacao == TipoOperacao.Adicao);
		}

		private decimal Soma(Func<Evento, bool> filtro)
		{
			return itens.Where(i => filtro(i.Value)).Sum(i => i.Key.ValorCalculado);
		}
	}
}
