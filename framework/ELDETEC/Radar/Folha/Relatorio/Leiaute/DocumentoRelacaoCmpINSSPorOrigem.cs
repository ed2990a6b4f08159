using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// Relação de Compensação por Origem (RCI): each INSS compensation (crédito) of the company with its origin,
	/// filial, original and updated amounts, what was compensated in the period's competências and its balance.
	/// </summary>
	public class DocumentoRelacaoCmpINSSPorOrigem : DocumentoFolhaBase<RelatorioRelacaoCmpINSSFiltro>
	{
		/// <summary>The document whose filter is given later (SetFiltro).</summary>
		public DocumentoRelacaoCmpINSSPorOrigem()
		{
		}

		public DocumentoRelacaoCmpINSSPorOrigem(RelatorioRelacaoCmpINSSFiltro filtro)
		{
			SetFiltro(filtro);
		}

		public override string GetFuncao()
		{
			return "RCI";
		}

		protected override string Titulo
		{
			get { return "Relação de Compensação por Origem - " + Filtro.CompetenciaInicial + " a " + Filtro.CompetenciaFinal; }
		}

		protected override string[] Colunas
		{
			get { return new[] { "Origem", "Tipo", "Filial", "Valor original", "Valor atualizado", "Compensado no período", "Saldo" }; }
		}

		/// <summary>What the compensation consumed in the competência (the GPS's amounts; the user's when no GPS used it).</summary>
		public static decimal Compensado(CmpINSS.Consumo consumo)
		{
			return consumo.GPSConsumos.Count > 0 ? consumo.ValorGPS : decimal.Round(consumo.ValorUsuario, 2);
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			Dictionary<ushort, Filial> filiais = FilialDataService.Instance.Busca(empresa).GroupBy(f => f.Id).ToDictionary(g => g.Key, g => g.First());
			List<CmpINSS> compensacoes = CmpINSSDataService.Instance.Busca(empresa).OrderBy(c => c.CompetenciaOrigem).ThenBy(c => c.Id).ToList();
			decimal total = 0m;
			foreach (CmpINSS c in compensacoes)
			{
				decimal periodo = c.ControleConsumos.Where(k => Filtro.NoPeriodo(k.Competencia)).Sum(k => Compensado(k));
				total += periodo;
				Filial filial;
				yield return new[] { c.CompetenciaOrigem.ToString(), EnumHelper.GetDescricao(c.TipoOrigem),
					filiais.TryGetValue(c.IdFilial, out filial) ? filial.Codigo + " - " + filial.RazaoSocial : c.IdFilial.ToString(),
					Valor(c.ValorOriginal), Valor(c.ValorAtualizado), Valor(periodo), Valor(c.Saldo) };
			}
			if (compensacoes.Count > 0)
				yield return new[] { string.Empty, "Total", string.Empty, Valor(compensacoes.Sum(c => c.ValorOriginal)), Valor(compensacoes.Sum(c => c.ValorAtualizado)),
					Valor(total), Valor(compensacoes.Sum(c => c.Saldo)) };
		}
	}
}
