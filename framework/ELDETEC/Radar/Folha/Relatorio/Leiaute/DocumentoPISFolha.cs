using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// Relação de PIS s/ Folha (RPI): each employee's base of PIS on the pay sheet (the PIS accumulator's
	/// base the calculation kept; his proventos when it kept none) and the 1% contribution, with the totals.
	/// </summary>
	public class DocumentoPISFolha : DocumentoFolhaBase<FiltroPISFolha>
	{
		/// <summary>The rate of PIS on the pay sheet (1%).</summary>
		public const decimal Aliquota = 0.01m;

		public override string GetFuncao()
		{
			return "RPI";
		}

		protected override string Titulo
		{
			get { return "Relação de PIS s/ Folha - " + Filtro.CompetenciaCalculo; }
		}

		protected override string[] Colunas
		{
			get { return new[] { "Empregado", "Nome", "Base PIS", "PIS" }; }
		}

		/// <summary>The base of PIS of the pay sheet.</summary>
		public static decimal BasePIS(FolhaCalculadaRelatorio folha)
		{
			decimal basePIS = folha.Base(TipoAcumulador.PIS);
			return basePIS != 0m ? basePIS : folha.Folha.TotalProventos;
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			List<FolhaCalculadaRelatorio> folhas = BuscaFolhas(empresa, Filtro.Competencia, Filtro.CompetenciaCalculo, Filtro.TipoFolha, Filtro.TipoMotivoComplementar,
				Filtro.Sequencia, Filtro.MultiEmpresa ? null : Filtro.IdEmpregados, Filtro.SomenteSimulados, Filtro.OrdenacaoFuncionarioTipo);
			if (folhas.Count == 0)
				yield break;
			if (!Filtro.ListarSomenteTotais)
			{
				foreach (FolhaCalculadaRelatorio folha in folhas)
				{
					decimal basePIS = BasePIS(folha);
					yield return new[] { folha.Codigo, folha.Nome, Valor(basePIS), Valor(decimal.Round(basePIS * Aliquota, 2)) };
					if (Filtro.ListarRateioCentroCusto)
					{
						foreach (FolhaFuncionario rateio in Rateios(empresa, folha.Folha))
						{
							CentroCusto centro = CentroCustoDataService.Instance.Le(empresa, rateio.IdCentroCusto);
							yield return new[] { string.Empty, "  Rateio " + (centro != null ? centro.Nome : rateio.IdCentroCusto.ToString()), Valor(rateio.TotalProventos),
								Valor(decimal.Round(rateio.TotalProventos * Aliquota, 2)) };
						}
					}
				}
			}
			decimal total = folhas.Sum(f => BasePIS(f));
			yield return new[] { string.Empty, "Total (" + folhas.Count + " empregados)", Valor(total), Valor(folhas.Sum(f => decimal.Round(BasePIS(f) * Aliquota, 2))) };
		}
	}
}
