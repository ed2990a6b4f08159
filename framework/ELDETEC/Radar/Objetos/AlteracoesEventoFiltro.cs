using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The automatic changes of the pay item table a report lists: their creation between the dates (MinValue: open).</summary>
	public class AlteracoesEventoFiltro
	{
		public DateTime DataInicial { get; set; } = DateTime.MinValue;

		public DateTime DataFinal { get; set; } = DateTime.MinValue;

		/// <summary>Only the changes of this item of the system table (0: all).</summary>
		public ushort IdPadrao { get; set; }

		public bool Atende(AlteracoesEvento alteracoes)
		{
			return (DataInicial == DateTime.MinValue || alteracoes.DataCriacao.Date >= DataInicial.Date)
				&& (DataFinal == DateTime.MinValue || alteracoes.DataCriacao.Date <= DataFinal.Date);
		}
	}
}
