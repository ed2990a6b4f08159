/*
 * Sorts calculated pay items by the event each refers to, as defined in a given competência: every
 * comparison looks the event up in a dictionary keyed by event id and compares its description or
 * its code.
 */
using System;
using System.Collections.Generic;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Biz.Comparers
{
	/// <summary>Orders a sheet's pay items by their item's number or description (in the competência's definition); unknown items last.</summary>
	public class EventoCalculadoComparer : IComparer<EventoCalculado>
	{
		private readonly Dictionary<ushort, Evento> eventos;
		private readonly TipoOrdenacaoEvento ordenacao;
		private readonly Competencia competencia;

		public EventoCalculadoComparer(Dictionary<ushort, Evento> eventos, TipoOrdenacaoEvento ordenacao, Competencia competencia)
		{
			this.eventos = eventos;
			this.ordenacao = ordenacao;
			this.competencia = competencia;
		}

		public int Compare(EventoCalculado x, EventoCalculado y)
		{
			Evento a = Le(x), b = Le(y);
			if (a == null || b == null)
				return a == null ? (b == null ? 0 : 1) : -1;
			return ordenacao == TipoOrdenacaoEvento.Descricao
				? string.Compare(a.Descricao, b.Descricao, StringComparison.CurrentCulture)
				: a.Codigo.CompareTo(b.Codigo);
		}

		private Evento Le(EventoCalculado item)
		{
			Evento evento;
			return item != null && eventos.TryGetValue(item.IdEvento, out evento) ? evento.GetHistorico(competencia) : null;
		}
	}
}
