/*
 * Reports the stored vacation and 13th-salary provisions month by month and employee by employee.
 * The filter's kind of provision picks the accounting value ids. That id list, and so its length,
 * sets both the value columns and the size of every sum array, which carries one extra slot at the
 * end for the row total. Linhas walks the months from the initial to the final competência. For
 * each month it groups the provisions by employee, drops employees whose situation does not fit
 * the filter, and yields a row per employee. Optional cost-centre rows, a month total and a grand
 * total follow.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The report of provisions (PRV): per month of the filter and employee, the stored provisions
	/// of vacation (férias, 1/3, INSS, FGTS) and of the 13º (13º, INSS, FGTS) and their total; the
	/// cost centres' shares under each employee when asked; totals per month and overall.
	/// </summary>
	public class DocumentoProvisao : MontagemGeradorWKRel<FiltroProvisao>
	{
		/// <summary>
		/// Linha formats values as N2 in pt-BR, so 1234.5 prints as "1.234,50" whatever the
		/// machine's culture.
		/// </summary>
		private static readonly CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
		/// <summary>
		/// The order of these ids sets the order of the value columns and the index each value
		/// takes in the sum arrays.
		/// </summary>
		private static readonly ushort[] valoresFerias = { ProvisaoBiz.ValorContabilFerias, ProvisaoBiz.ValorContabilTercoFerias, ProvisaoBiz.ValorContabilINSSFerias, ProvisaoBiz.ValorContabilFGTSFerias };
		private static readonly ushort[] valores13 = { ProvisaoBiz.ValorContabil13, ProvisaoBiz.ValorContabilINSS13, ProvisaoBiz.ValorContabilFGTS13 };

		public override Modulo GetModulo()
		{
			return Modulo.Folha;
		}

		public override string GetFuncao()
		{
			return "PRV";
		}

		/// <summary>
		/// Valores decides the column layout and the size of every sum array: Ferias gives 4 ids,
		/// DecimoTerceiro gives 3, and any other kind gives all 7.
		/// </summary>
		private ushort[] Valores
		{
			get
			{
				switch (Filtro.TipoProvisao)
				{
					case TipoProvisao.Ferias: return valoresFerias;
					case TipoProvisao.DecimoTerceiro: return valores13;
					// With both kinds, the vacation ids come first, so a 13th provision's index is
					// offset by 4.
					default: return valoresFerias.Concat(valores13).ToArray();
				}
			}
		}

		protected override IEnumerable<string> Cabecalho(AbreEmpresaResult empresa)
		{
			yield return "Provisões de " + EnumHelper.GetDescricao(Filtro.TipoProvisao) + " - " + Filtro.MesAnoInicial + " a " + Final;
		}

		private MesAno Final
		{
			// A final month left empty or at MinValue makes the report cover the initial month
			// only.
			get { return Filtro.MesAnoFinal == null || Filtro.MesAnoFinal == MesAno.MinValue ? Filtro.MesAnoInicial : Filtro.MesAnoFinal; }
		}

		protected override string[] Colunas
		{
			get
			{
				// Each column lines up with one Linha cell. With Ferias there are 4 fixed columns,
				// 4 values and Total, so 9 cells.
				return new[] { "Competência", "Empregado", "Nome", "Centro de Custo" }
					.Concat(Valores.Select(Titulo)).Concat(new[] { "Total" }).ToArray();
			}
		}

		/// <summary>
		/// Any id not matched above falls to "FGTS 13º". The ids passed in come only from Valores,
		/// which holds the seven ids listed here.
		/// </summary>
		private static string Titulo(ushort idValor)
		{
			switch (idValor)
			{
				case ProvisaoBiz.ValorContabilFerias: return "Férias";
				case ProvisaoBiz.ValorContabilTercoFerias: return "1/3 Férias";
				case ProvisaoBiz.ValorContabilINSSFerias: return "INSS Férias";
				case ProvisaoBiz.ValorContabilFGTSFerias: return "FGTS Férias";
				case ProvisaoBiz.ValorContabil13: return "13º Salário";
				case ProvisaoBiz.ValorContabilINSS13: return "INSS 13º";
				default: return "FGTS 13º";
			}
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			// The month loop starts from this value, so it is checked before any data is read.
			if (Filtro.MesAnoInicial == null || Filtro.MesAnoInicial == MesAno.MinValue)
				throw new WKConsistenciaException("A competência inicial deve ser informada.");
			ushort[] valores = Valores;
			Dictionary<uint, Funcionario> funcionarios = FuncionarioDataService.Instance.Busca(empresa).ToDictionary(f => f.Id);
			// The last slot of geral, doMes and each Soma result holds the row total.
			decimal[] geral = new decimal[valores.Length + 1];
			// MesAno.CompareTo drives the loop and Adiciona(1) steps it one month at a time. An
			// initial month after the final one yields no month rows.
			for (MesAno mes = Filtro.MesAnoInicial; mes.CompareTo(Final) <= 0; mes = mes.Adiciona(1))
			{
				Competencia competencia = new Competencia(mes);
				// doMes collects only the employee rows. Cost-centre rows are not added to it, so
				// a split is not counted twice.
				decimal[] doMes = new decimal[valores.Length + 1];
				ProvisaoFuncionario[] provisoes = ProvisaoDataService.Instance.Busca(empresa, competencia)
					.Where(p => valores.Contains(p.IdValorContabil))
					.Where(p => Filtro.IdsFuncionarios == null || Filtro.IdsFuncionarios.Length == 0 || Filtro.IdsFuncionarios.Contains(p.IdFuncionario)).ToArray();
				// The cost-centre shares are filtered by value id but not by employee, because
				// they are only read per employee below.
				ProvisaoFuncionario[] rateio = Filtro.ListarRateioCentroCusto ? ProvisaoDataService.Instance.BuscaCentroCusto(empresa, competencia).Where(p => valores.Contains(p.IdValorContabil)).ToArray() : new ProvisaoFuncionario[0];
				foreach (IGrouping<uint, ProvisaoFuncionario> doFuncionario in provisoes.GroupBy(p => p.IdFuncionario))
				{
					Funcionario funcionario;
					funcionarios.TryGetValue(doFuncionario.Key, out funcionario);
					// The month's competência is passed on, so dismissal is judged at that month's
					// end.
					if (!Situacao(funcionario, competencia))
						continue;
					string codigo = funcionario != null ? funcionario.Codigo.ToString() : doFuncionario.Key.ToString(), nome = funcionario != null ? funcionario.Nome : string.Empty;
					decimal[] soma = Soma(doFuncionario, valores);
					// Only the first row of an employee carries the month, code and name. The
					// cost-centre rows leave those cells empty.
					yield return Linha(mes.ToString(), codigo, nome, string.Empty, soma);
					Acumula(doMes, soma);
					// Groups are ordered by cost-centre id and show the bare id, not a name.
					if (Filtro.ListarRateioCentroCusto)
						foreach (IGrouping<ushort, ProvisaoFuncionario> centro in rateio.Where(p => p.IdFuncionario == doFuncionario.Key).GroupBy(p => p.IdCentroCusto).OrderBy(g => g.Key))
							yield return Linha(string.Empty, string.Empty, string.Empty, centro.Key.ToString(), Soma(centro, valores));
				}
				// The check is on provisoes, not on the rows yielded, so if every employee of a
				// month is dropped by Situacao, the month still gets a total row of zeros.
				if (Filtro.QuebraCompetencia && provisoes.Length > 0)
					yield return Linha("Total " + mes, string.Empty, string.Empty, string.Empty, doMes);
				// Each month is added to the grand total whether or not its own total row was
				// printed.
				Acumula(geral, doMes);
			}
			if (Filtro.DemonstrarTotalizacaoGeral)
				yield return Linha("Total geral", string.Empty, string.Empty, string.Empty, geral);
		}

		/// <summary>Whether the employee fits the filter's situation at the month's end.</summary>
		private bool Situacao(Funcionario funcionario, Competencia competencia)
		{
			if (Filtro.Situacao == TipoSituacaoProvisao.Todos || funcionario == null)
				return Filtro.Situacao == TipoSituacaoProvisao.Todos;
			// The employee passes when being dismissed by the month's last day matches asking for
			// Demitidos, so the other situation keeps only those still employed.
			return funcionario.EstaDemitido(competencia.DataFinal) == (Filtro.Situacao == TipoSituacaoProvisao.Demitidos);
		}

		/// <summary>The values of the provisions, one per accounting value, and their total last.</summary>
		private static decimal[] Soma(IEnumerable<ProvisaoFuncionario> provisoes, ushort[] valores)
		{
			// With Ferias ids, a 100.00 provision of the vacation third goes to soma[1] and also
			// to soma[4], the total.
			decimal[] soma = new decimal[valores.Length + 1];
			foreach (ProvisaoFuncionario p in provisoes)
			{
				// IndexOf is never -1 here: every provision reaching Soma was already filtered by
				// valores.Contains.
				soma[Array.IndexOf(valores, p.IdValorContabil)] += p.Valor;
				soma[valores.Length] += p.Valor;
			}
			return soma;
		}

		private static void Acumula(decimal[] total, decimal[] valores)
		{
			// Both arrays come from valores.Length + 1, so their lengths always match.
			for (int i = 0; i < total.Length; i++)
				total[i] += valores[i];
		}

		private static string[] Linha(string competencia, string codigo, string nome, string centroCusto, decimal[] valores)
		{
			// The four text cells come first, then each value and the total last, in the same
			// order as Colunas.
			return new[] { competencia, codigo, nome, centroCusto }.Concat(valores.Select(v => v.ToString("N2", ptBR))).ToArray();
		}
	}
}
