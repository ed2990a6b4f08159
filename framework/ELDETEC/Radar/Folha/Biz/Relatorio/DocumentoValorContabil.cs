/*
 * Lists each accounting value of the filter in code order, one row for each pay item it sums; an
 * empty list of ids means all values or all items.
 */
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>The report of the accounting values (VCT): each value of the filter and the pay items it sums.</summary>
	public class DocumentoValorContabil : MontagemGeradorWKRel<FiltroValorContabil>
	{
		public override Modulo GetModulo()
		{
			return Modulo.Folha;
		}

		public override string GetFuncao()
		{
			return "VCT";
		}

		protected override string[] Colunas
		{
			get { return new[] { "Valor Contábil", "Descrição", "Situação", "Rubrica", "Descrição da Rubrica" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			// Pay items by id; GroupBy keeps the first of a repeated id, so ToDictionary cannot
			// throw on duplicates.
			Dictionary<ushort, Evento> eventos = EventoDataService.Instance.Busca(empresa).GroupBy(e => e.Id).ToDictionary(g => g.Key, g => g.First());
			foreach (ValorContabil valor in ValorContabilDataService.Instance.Busca(empresa)
				.Where(v => Filtro.IdsValorContabil == null || Filtro.IdsValorContabil.Count == 0 || Filtro.IdsValorContabil.Contains(v.Id)).OrderBy(v => v.Codigo))
			{
				IEnumerable<ushort> rubricas = valor.Eventos.Where(id => Filtro.IdsRubrica == null || Filtro.IdsRubrica.Count == 0 || Filtro.IdsRubrica.Contains(id));
				// With an item filter set, a value holding none of those items gives no row at
				// all.
				if (Filtro.IdsRubrica != null && Filtro.IdsRubrica.Count > 0 && !rubricas.Any())
					continue;
				string situacao = valor.Inativo ? "Inativo" : "Ativo";
				// Without an item filter, a value with no items still gets one row, its item
				// columns empty.
				if (!rubricas.Any())
					yield return new[] { valor.Codigo.ToString(), valor.Descricao, situacao, string.Empty, string.Empty };
				foreach (ushort id in rubricas)
				{
					Evento evento;
					bool existe = eventos.TryGetValue(id, out evento);
					// An item id with no pay item found shows the id itself as the code, with no
					// description.
					yield return new[] { valor.Codigo.ToString(), valor.Descricao, situacao, existe ? evento.Codigo.ToString() : id.ToString(), existe ? evento.Descricao : string.Empty };
				}
			}
		}
	}
}
