using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The pay sheet of an employee in a calculation (by cost centre when IdCentroCusto is set).</summary>
	[Serializable]
	public class FolhaFuncionario
	{
		private List<EventoCalculado> eventosCalculados = new List<EventoCalculado>();
		private List<Totalizador> totalizadores = new List<Totalizador>();

		public FolhaFuncionario()
		{
		}

		/// <summary>A copy of the sheet with copies of its pay items and accumulators (the copy a screen edits).</summary>
		public FolhaFuncionario(FolhaFuncionario outra)
		{
			Id = outra.Id;
			IdCalculo = outra.IdCalculo;
			IdFuncionario = outra.IdFuncionario;
			IdCentroCusto = outra.IdCentroCusto;
			TotalProventos = outra.TotalProventos;
			TotalDescontos = outra.TotalDescontos;
			Competencia = outra.Competencia;
			TipoFolha = outra.TipoFolha;
			CompetenciaTabela = outra.CompetenciaTabela;
			MesRemuneracao13 = outra.MesRemuneracao13;
			DataPagamento = outra.DataPagamento;
			CompetenciaCalculo = outra.CompetenciaCalculo;
			DataPagamentoFerias = outra.DataPagamentoFerias;
			eventosCalculados = outra.eventosCalculados.Select(e => new EventoCalculado { IdEvento = e.IdEvento, Referencia = e.Referencia, ValorCalculado = e.ValorCalculado, IdCentroCusto = e.IdCentroCusto, Alterado = e.Alterado }).ToList();
			totalizadores = outra.totalizadores.Select(t => new Totalizador(t.TipoAcumulador) { ValorBase = t.ValorBase, Referencia = t.Referencia, ValorCalculado = t.ValorCalculado, ValorAcumulado = t.ValorAcumulado }).ToList();
		}

		public uint Id { get; set; }

		public uint IdCalculo { get; set; }

		public uint IdFuncionario { get; set; }

		public ushort IdCentroCusto { get; set; }

		/// <summary>The competência of the sheet's calculation (filled as the sheets are read).</summary>
		public WK.Competencia Competencia { get; set; } = WK.Competencia.MinValue;

		/// <summary>The kind of pay sheet of the sheet's calculation (filled as the sheets are read).</summary>
		public TipoFolha TipoFolha { get; set; }

		/// <summary>The competência of the tables the calculation took (filled as the sheets are read).</summary>
		public WK.Competencia CompetenciaTabela { get; set; } = WK.Competencia.MinValue;

		/// <summary>For a 13th-salary sheet, the month whose pay is its base (0: the competência's own).</summary>
		public byte MesRemuneracao13 { get; set; }

		/// <summary>The competência the sheet's calculation was made in (filled as the sheets are read).</summary>
		public WK.Competencia CompetenciaCalculo { get; set; } = WK.Competencia.MinValue;

		/// <summary>The day the vacation paid in the sheet was paid (Composição de Valores).</summary>
		public DateTime DataPagamentoFerias { get; set; }

		public decimal TotalProventos { get; set; }

		public decimal TotalDescontos { get; set; }

		/// <summary>The day the sheet is paid (its calculation's date, or an exception's); set by who reads it so (not stored).</summary>
		public DateTime DataPagamento { get; set; }

		public decimal Liquido
		{
			get { return TotalProventos - TotalDescontos; }
		}

		/// <summary>The sheet's pay items themselves (an import adds to them).</summary>
		public List<EventoCalculado> EventosCalculados
		{
			get { return eventosCalculados; }
		}

		public EventoCalculado[] GetEventosCalculados()
		{
			return eventosCalculados.ToArray();
		}

		public void AdicionaEventoCalculado(EventoCalculado evento)
		{
			eventosCalculados.Add(evento);
		}

		/// <summary>Removes the item; a copy of it (an editor's) removes the first one with its values.</summary>
		public void RemoveEventoCalculado(EventoCalculado evento)
		{
			if (!eventosCalculados.Remove(evento))
			{
				int indice = eventosCalculados.FindIndex(e => e.IdEvento == evento.IdEvento && e.Referencia == evento.Referencia && e.ValorCalculado == evento.ValorCalculado);
				if (indice >= 0)
					eventosCalculados.RemoveAt(indice);
			}
		}

		public int QtdeEventosCalculados
		{
			get { return eventosCalculados.Count; }
		}

		public bool TemEventosCalculados
		{
			get { return eventosCalculados.Count > 0; }
		}

		public Totalizador[] GetTotalizadores()
		{
			return totalizadores.ToArray();
		}

		/// <summary>The accumulator of the kind, or null.</summary>
		public Totalizador GetTotalizador(TipoAcumulador tipo)
		{
			return totalizadores.FirstOrDefault(t => t.TipoAcumulador == tipo);
		}

		/// <summary>Removes the sheet's accumulator of the totalizer's kind.</summary>
		public void RemoveTotalizador(Totalizador totalizador)
		{
			totalizadores.RemoveAll(t => t.TipoAcumulador == totalizador.TipoAcumulador);
		}

		public void LimpaTotalizadores()
		{
			totalizadores.Clear();
		}

		public void AdicionaTotalizador(Totalizador[] totalizadores)
		{
			foreach (Totalizador totalizador in totalizadores)
				AdicionaTotalizador(totalizador);
		}

		/// <summary>Puts the accumulator in place of the one of the same kind.</summary>
		public void AdicionaTotalizador(Totalizador totalizador)
		{
			totalizadores.RemoveAll(t => t.TipoAcumulador == totalizador.TipoAcumulador);
			totalizadores.Add(totalizador);
		}
	}
}
