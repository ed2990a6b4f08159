using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// Relação de Compensação por GPS (RCG): of the period's competências, each GPS that compensated INSS credits,
	/// the credits (by origin) it used and the amounts, with the total of each GPS and of the period.
	/// </summary>
	public class DocumentoRelacaoCmpINSSPorGPS : DocumentoFolhaBase<RelatorioRelacaoCmpINSSFiltro>
	{
		/// <summary>The document whose filter is given later (SetFiltro).</summary>
		public DocumentoRelacaoCmpINSSPorGPS()
		{
		}

		public DocumentoRelacaoCmpINSSPorGPS(RelatorioRelacaoCmpINSSFiltro filtro)
		{
			SetFiltro(filtro);
		}

		public override string GetFuncao()
		{
			return "RCG";
		}

		protected override string Titulo
		{
			get { return "Relação de Compensação por GPS - " + Filtro.CompetenciaInicial + " a " + Filtro.CompetenciaFinal; }
		}

		protected override string[] Colunas
		{
			get { return new[] { "GPS", "Competência", "Origem do crédito", "Tipo", "Valor compensado" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			var usos = CmpINSSDataService.Instance.Busca(empresa)
				.SelectMany(c => c.ControleConsumos.Where(k => Filtro.NoPeriodo(k.Competencia))
					.SelectMany(k => k.GPSConsumos.Select(g => new { Gps = g.Key, Competencia = k.Competencia, Credito = c, Valor = decimal.Round(g.Value, 2) })))
				.ToList();
			foreach (var gps in usos.GroupBy(u => u.Gps.ToString()).OrderBy(g => g.First().Competencia).ThenBy(g => g.Key))
			{
				foreach (var u in gps.OrderBy(u => u.Credito.CompetenciaOrigem))
					yield return new[] { gps.Key, u.Competencia.ToString(), u.Credito.CompetenciaOrigem.ToString(), EnumHelper.GetDescricao(u.Credito.TipoOrigem), Valor(u.Valor) };
				yield return new[] { gps.Key, string.Empty, "Total da GPS", string.Empty, Valor(gps.Sum(u => u.Valor)) };
			}
			if (usos.Count > 0)
				yield return new[] { string.Empty, string.Empty, "Total do período", string.Empty, Valor(usos.Sum(u => u.Valor)) };
		}
	}
}
