/*
 * For one payroll month, takes each employee's calculated líquido and splits it greedily into the
 * notes and coins chosen in the filter. It emits one row per employee and then two total rows.
 * Valores gives each note and coin its value in centavos, and Escolhidas keeps the chosen ones in
 * that same order; Escolhidas drives both the columns and the split, so the quantity columns line
 * up. Problems such as having no líquido or a leftover go to the filter's occurrence list, which
 * Linhas clears before it starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// Mapa de Troco (MTR): each employee's líquido split into the notes and coins chosen, from the
	/// highest down, and the number of each note and coin the company needs; a líquido they cannot make
	/// up whole is told in the filter's issues (BuscaOcorrencias).
	/// </summary>
	public class DocumentoMapaTroco : DocumentoFolhaBase<MapaTrocoFiltro>
	{
		/// <summary>
		/// Values are in centavos and ordered from highest to lowest. Decompoe relies on this order
		/// for the greedy split, and whole numbers keep the division exact.
		/// </summary>
		private static readonly KeyValuePair<TipoCedulasMoedas, int>[] Valores =
		{
			new KeyValuePair<TipoCedulasMoedas, int>(TipoCedulasMoedas.C100, 10000),
			new KeyValuePair<TipoCedulasMoedas, int>(TipoCedulasMoedas.C50, 5000),
			new KeyValuePair<TipoCedulasMoedas, int>(TipoCedulasMoedas.C20, 2000),
			new KeyValuePair<TipoCedulasMoedas, int>(TipoCedulasMoedas.C10, 1000),
			new KeyValuePair<TipoCedulasMoedas, int>(TipoCedulasMoedas.C5, 500),
			new KeyValuePair<TipoCedulasMoedas, int>(TipoCedulasMoedas.C2, 200),
			new KeyValuePair<TipoCedulasMoedas, int>(TipoCedulasMoedas.M100, 100),
			new KeyValuePair<TipoCedulasMoedas, int>(TipoCedulasMoedas.M50, 50),
			new KeyValuePair<TipoCedulasMoedas, int>(TipoCedulasMoedas.M25, 25),
			new KeyValuePair<TipoCedulasMoedas, int>(TipoCedulasMoedas.M10, 10),
			new KeyValuePair<TipoCedulasMoedas, int>(TipoCedulasMoedas.M5, 5),
			new KeyValuePair<TipoCedulasMoedas, int>(TipoCedulasMoedas.M1, 1)
		};

		public DocumentoMapaTroco()
		{
		}

		public DocumentoMapaTroco(MapaTrocoFiltro filtro)
		{
			SetFiltro(filtro);
		}

		public override string GetFuncao()
		{
			return "MTR";
		}

		protected override string Titulo
		{
			get { return "Mapa de Troco - " + Filtro.Competencia; }
		}

		/// <summary>
		/// HasFlag lets several notes and coins be chosen together, and filtering Valores keeps
		/// them in descending order.
		/// </summary>
		private KeyValuePair<TipoCedulasMoedas, int>[] Escolhidas
		{
			get { return Valores.Where(v => Filtro.TipoCedulasMoedas.HasFlag(v.Key)).ToArray(); }
		}

		protected override string[] Colunas
		{
			// Three fixed columns, then one per chosen note or coin, then the leftover; every row
			// built in Linhas has this same count.
			get { return new[] { "Empregado", "Nome", "Líquido" }.Concat(Escolhidas.Select(v => EnumHelper.GetDescricao(v.Key))).Concat(new[] { "Sem troco" }).ToArray(); }
		}

		/// <summary>How many of each note and coin (in the order given) make up the amount, and what is left.</summary>
		public static int[] Decompoe(decimal valor, int[] centavos, out decimal resto)
		{
			// Works in whole centavos, rounded half away from zero. With every note and coin
			// chosen, 137.45 is 13745 and gives 1×10000, 1×2000, 1×1000, 1×500, 1×200, 1×25 and
			// 2×10, with nothing left.
			long restante = (long)Math.Round(valor * 100m, 0, MidpointRounding.AwayFromZero);
			int[] quantidades = new int[centavos.Length];
			// The loop stops once nothing remains, and the unused slots stay 0. With only 10000
			// and 5000 chosen, 13745 gives one 10000 and leaves 3745.
			for (int i = 0; i < centavos.Length && restante > 0; i++)
			{
				quantidades[i] = (int)(restante / centavos[i]);
				restante -= (long)quantidades[i] * centavos[i];
			}
			// The leftover is turned back into reais, so 3745 becomes 37.45.
			resto = restante / 100m;
			return quantidades;
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			// Clearing first drops the occurrences of an earlier run of the same filter.
			Filtro.BuscaOcorrencias().Clear();
			KeyValuePair<TipoCedulasMoedas, int>[] escolhidas = Escolhidas;
			if (escolhidas.Length == 0)
				throw new WKConsistenciaException("Informe as cédulas e moedas do mapa de troco.");
			int[] centavos = escolhidas.Select(v => v.Value).ToArray();
			// Pay sheets are narrowed by payment form and reference calculation, where 0 means no
			// limit. With MultEmpressa set, the id list is passed as null instead of the filter's
			// ids.
			List<FolhaCalculadaRelatorio> folhas = BuscaFolhas(empresa, null, Filtro.Competencia, Filtro.TipoFolha, Filtro.TipoMotivoComplementar, 0,
				Filtro.MultEmpressa ? null : Filtro.IdsFuncs, false, TipoOrdenacaoFuncionario.Nome)
				.Where(f => (Filtro.IdFormaPagamento == 0 || (f.Funcionario != null && f.Funcionario.IdFormaPagamento == Filtro.IdFormaPagamento))
					&& (Filtro.IdCalculoReferencia == 0 || f.Calculo.IdCalculoRef == Filtro.IdCalculoReferencia)).ToList();
			int[] totais = new int[centavos.Length];
			decimal totalLiquido = 0m, totalResto = 0m;
			List<string[]> linhas = new List<string[]>();
			foreach (FolhaCalculadaRelatorio folha in folhas)
			{
				decimal liquido = folha.Folha.Liquido;
				// A zero or negative líquido is reported as an occurrence and left out of the rows
				// and the totals.
				if (liquido <= 0m)
				{
					Filtro.BuscaOcorrencias().Add(new OcorrenciaException(string.Format("O empregado {0} - {1} não tem líquido a receber.", folha.Codigo, folha.Nome), empresa.Nome));
					continue;
				}
				decimal resto;
				int[] quantidades = Decompoe(liquido, centavos, out resto);
				// A leftover is reported, but the employee is still listed and counted; the
				// leftover shows in the "Sem troco" column and in its total.
				if (resto > 0m)
					Filtro.BuscaOcorrencias().Add(new OcorrenciaException(string.Format("O líquido do empregado {0} - {1} não se compõe com as cédulas e moedas escolhidas: sobram {2}.",
						folha.Codigo, folha.Nome, Valor(resto)), empresa.Nome));
				for (int i = 0; i < totais.Length; i++)
					totais[i] += quantidades[i];
				totalLiquido += liquido;
				totalResto += resto;
				linhas.Add(new[] { folha.Codigo, folha.Nome, Valor(liquido) }.Concat(quantidades.Select(q => q.ToString())).Concat(new[] { Valor(resto) }).ToArray());
			}
			// The total rows are added only when at least one employee was listed.
			if (linhas.Count > 0)
			{
				linhas.Add(new[] { string.Empty, "Quantidade total", Valor(totalLiquido) }.Concat(totais.Select(q => q.ToString())).Concat(new[] { Valor(totalResto) }).ToArray());
				// Turns each count into money as count × centavos / 100, so three 5000 notes give
				// 150.00.
				linhas.Add(new[] { string.Empty, "Valor total", string.Empty }.Concat(totais.Select((q, i) => Valor(q * centavos[i] / 100m))).Concat(new[] { string.Empty }).ToArray());
			}
			return linhas;
		}
	}
}
