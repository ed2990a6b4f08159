using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz.Comparers
{
	/// <summary>
	/// Compares what two pay items calculate with: rule, kind, value, average, additions,
	/// accumulators, bases, filters and activation. Id, code and description do not count, so a
	/// company item matches the system table item it derives from.
	/// </summary>
	public class EventoComparer : IEqualityComparer<Evento>, IComparer<Evento>
	{
		/// <summary>What a list of pay items is ordered by.</summary>
		public enum CampoComparacao
		{
			Codigo,
			Descricao
		}

		private readonly CampoComparacao campo;

		public EventoComparer()
		{
		}

		/// <summary>Orders the company's pay items by the field given.</summary>
		public EventoComparer(AbreEmpresaResult empresa, CampoComparacao campo)
		{
			this.campo = campo;
		}

		public int Compare(Evento x, Evento y)
		{
			if (x == null || y == null)
				return x == null ? (y == null ? 0 : -1) : 1;
			return campo == CampoComparacao.Descricao ? string.Compare(x.Descricao, y.Descricao, System.StringComparison.CurrentCulture) : x.Codigo.CompareTo(y.Codigo);
		}

		public bool Equals(Evento x, Evento y)
		{
			if (ReferenceEquals(x, y))
				return true;
			if (x == null || y == null)
				return false;
			return x.Regra == y.Regra && x.Tipo == y.Tipo && x.TipoHoras == y.TipoHoras
				&& x.ValorParaCalculo == y.ValorParaCalculo && x.IdMediaEvento == y.IdMediaEvento
				&& x.DesconsiderarEventoProvisao == y.DesconsiderarEventoProvisao
				&& x.DesconsiderarRubricaReciboPagamento == y.DesconsiderarRubricaReciboPagamento
				&& x.DesconsideraVinculo == y.DesconsideraVinculo && x.DesconsideraSituacao == y.DesconsideraSituacao
				&& x.DesconsideraTipoFolha == y.DesconsideraTipoFolha && x.DesconsideraTipoSalario == y.DesconsideraTipoSalario
				&& x.EventoInativo == y.EventoInativo
				&& MesmosItens(x.IdsAdicionais, y.IdsAdicionais)
				&& MesmosItens(x.GetAcumuladores().Select(a => a.Tipo + ":" + a.Operacao), y.GetAcumuladores().Select(a => a.Tipo + ":" + a.Operacao))
				&& MesmosItens(x.GetBasesCalculo().Select(b => b.TipoBaseEvento + ":" + b.IdEvento + ":" + b.TipoOperacao), y.GetBasesCalculo().Select(b => b.TipoBaseEvento + ":" + b.IdEvento + ":" + b.TipoOperacao))
				&& MesmosItens(x.GetVinculos(), y.GetVinculos()) && MesmosItens(x.GetSituacoes(), y.GetSituacoes())
				&& MesmosItens(x.GetTiposFolhas(), y.GetTiposFolhas()) && MesmosItens(x.GetTiposSalarios(), y.GetTiposSalarios())
				&& MesmosItens(x.GetProporcionalizacoes(), y.GetProporcionalizacoes());
		}

		public int GetHashCode(Evento obj)
		{
			return (obj.Regra ?? string.Empty).GetHashCode() ^ obj.Tipo.GetHashCode();
		}

		// The same values, in any order.
		private static bool MesmosItens<T>(IEnumerable<T> a, IEnumerable<T> b)
		{
			return a.OrderBy(v => v).SequenceEqual(b.OrderBy(v => v));
		}
	}
}
