using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The entries' filter: the lawsuits whose entries are kept (empty: all).</summary>
	[Serializable]
	public class LancamentoProcessoTrabalhistaFiltro
	{
		public List<ushort> IdsProcessosTrabalhistas { get; } = new List<ushort>();

		public bool Atende(LancamentoProcessoTrabalhista lancamento)
		{
			return IdsProcessosTrabalhistas.Count == 0 || IdsProcessosTrabalhistas.Contains(lancamento.IdProcessoTrabalhista);
		}
	}
}
