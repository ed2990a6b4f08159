/*
 * Lists the open company's third parties that pass the filter's kind and id lists, ordered by
 * code. Each third party becomes one row, and a count row always closes the list.
 */
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>The list of third parties (RLT): code, name, kind and registration of each third party of the filter.</summary>
	public class DocumentoRelacaoTerceiros : MontagemGeradorWKRel<FiltroRelatorioRelacaoTerceiro>
	{
		public override Modulo GetModulo()
		{
			return Modulo.Folha;
		}

		public override string GetFuncao()
		{
			return "RLT";
		}

		protected override string[] Colunas
		{
			get { return new[] { "Código", "Nome", "Tipo", "Inscrição" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			int total = 0;
			// A null or empty list in either filter admits every third party; a third party must
			// pass both filters.
			foreach (TerceiroBase terceiro in new TerceiroBiz(empresa).Busca()
				.Where(t => Filtro.TiposTerceiro == null || Filtro.TiposTerceiro.Count == 0 || Filtro.TiposTerceiro.Contains(t.GetTipoTerceiro()))
				.Where(t => Filtro.IdsTerceiros == null || Filtro.IdsTerceiros.Count == 0 || Filtro.IdsTerceiros.Contains(t.Id))
				.OrderBy(t => t.Codigo))
			{
				// Only a full Terceiro carries a registration number; other TerceiroBase kinds
				// leave that column empty.
				Terceiro completo = terceiro as Terceiro;
				total++;
				yield return new[] { terceiro.Codigo.ToString(), terceiro.Nome, EnumHelper.GetDescricao(terceiro.GetTipoTerceiro()), completo != null ? completo.NumeroInscricao : string.Empty };
			}
			// Written even when nothing matched, then reading "0 terceiro(s)".
			yield return new[] { "Total", total + " terceiro(s)", string.Empty, string.Empty };
		}
	}
}
