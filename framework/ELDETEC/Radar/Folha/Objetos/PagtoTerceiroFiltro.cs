/*
 * Decides whether a payment matches a search: a criterion left empty (0, an empty list, null or
 * DateTime.MinValue) is skipped, and a payment passes only when every set criterion holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The payments to third parties that a search returns (an empty criterion: any).</summary>
	public class PagtoTerceiroFiltro
	{
		/// <summary>
		/// 0 matches any third party; when both this and IdsTerceiros are set, both must match.
		/// </summary>
		public ushort IdTerceiro { get; set; }

		public List<ushort> IdsTerceiros { get; } = new List<ushort>();

		public List<ushort> IdsFiliais { get; } = new List<ushort>();

		/// <summary>Only these payments (null: any), the ones that a filter of the list kept.</summary>
		public IEnumerable<uint> IdsPagamentos { get; set; }

		public DateTime DataEmissaoInicial { get; set; }

		public DateTime DataEmissaoFinal { get; set; }

		public DateTime DataPagtoInicial { get; set; }

		public DateTime DataPagtoFinal { get; set; }

		public bool Aceita(PagtoTerceiro pagto)
		{
			if (IdTerceiro != 0 && pagto.IdTerceiro != IdTerceiro)
				return false;
			if (IdsTerceiros.Count > 0 && !IdsTerceiros.Contains(pagto.IdTerceiro))
				return false;
			if (IdsPagamentos != null && !IdsPagamentos.Contains(pagto.Id))
				return false;
			if (IdsFiliais.Count > 0 && !IdsFiliais.Contains(pagto.IdFilial))
				return false;
			// Dates compare by day only and both ends are inclusive, so a payment issued at 18:00
			// on the final date still passes.
			if (DataEmissaoInicial != DateTime.MinValue && pagto.DataEmissao.Date < DataEmissaoInicial.Date)
				return false;
			if (DataEmissaoFinal != DateTime.MinValue && pagto.DataEmissao.Date > DataEmissaoFinal.Date)
				return false;
			if (DataPagtoInicial != DateTime.MinValue && pagto.DataPagamento.Date < DataPagtoInicial.Date)
				return false;
			if (DataPagtoFinal != DateTime.MinValue && pagto.DataPagamento.Date > DataPagtoFinal.Date)
				return false;
			return true;
		}
	}
}
