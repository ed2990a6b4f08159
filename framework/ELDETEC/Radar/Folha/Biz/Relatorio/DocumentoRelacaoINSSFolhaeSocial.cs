using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Registros;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// Relação de INSS Sistema x eSocial (RIE): of the competência, each employee's INSS withheld in the payslips
	/// (the calculations of the month summed, simulations left out) against the contribution withheld that the
	/// eSocial's totals (S-5001, kept with the events they answer) give for the worker's CPF and period, and the
	/// difference; the totals at the end.
	/// </summary>
	public class DocumentoRelacaoINSSFolhaeSocial : DocumentoFolhaBase<FiltroRelacaoINSSFolhaeSocial>
	{
		/// <summary>What a S-5001 gives of a worker in a period: the bases of the contribution and the contribution withheld.</summary>
		protected class TotalS5001
		{
			public decimal Base;
			public decimal Desconto;
		}

		public override string GetFuncao()
		{
			return "RIE";
		}

		protected override string Titulo
		{
			get { return "Relação de INSS Sistema x eSocial - " + Filtro.Competencia; }
		}

		protected virtual string Descricao
		{
			get { return "INSS"; }
		}

		protected override string[] Colunas
		{
			get { return new[] { "Empregado", "Nome", "CPF", Descricao + " Sistema", Descricao + " eSocial", "Diferença" }; }
		}

		/// <summary>What the payslip gives (the INSS withheld).</summary>
		protected virtual decimal ValorSistema(FolhaCalculadaRelatorio folha)
		{
			return folha.Valor(TipoAcumulador.INSS);
		}

		/// <summary>What the S-5001 gives (the contribution withheld).</summary>
		protected virtual decimal ValoreSocial(TotalS5001 total)
		{
			return total.Desconto;
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			if (!Informada(Filtro.Competencia))
				throw new WKConsistenciaException("A competência deve ser informada.");
			Dictionary<string, TotalS5001> totais = BuscaTotaisS5001(empresa, Filtro.Competencia);
			decimal totalSistema = 0m, totaleSocial = 0m;
			int empregados = 0;
			foreach (var empregado in BuscaFolhas(empresa, Filtro.Competencia, null, TipoFolha.Nenhum, default(TipoMotivoComplementar), 0, Filtro.IdsFuncionarios, false, TipoOrdenacaoFuncionario.Codigo)
				.GroupBy(f => f.Folha.IdFuncionario))
			{
				FolhaCalculadaRelatorio folha = empregado.First();
				string cpf = folha.Funcionario != null ? folha.Funcionario.CPF ?? string.Empty : string.Empty;
				TotalS5001 total;
				decimal sistema = empregado.Sum(ValorSistema), esocial = totais.TryGetValue(cpf, out total) ? ValoreSocial(total) : 0m;
				if (Filtro.SomenteDiferencas && sistema == esocial)
					continue;
				totalSistema += sistema;
				totaleSocial += esocial;
				empregados++;
				yield return new[] { folha.Codigo, folha.Nome, cpf, Valor(sistema), total != null ? Valor(esocial) : "Sem S-5001", Valor(sistema - esocial) };
			}
			if (empregados > 0)
				yield return new[] { string.Empty, "Total (" + empregados + " empregados)", string.Empty, Valor(totalSistema), Valor(totaleSocial), Valor(totalSistema - totaleSocial) };
		}

		/// <summary>
		/// The S-5001 of the period kept with the company's events, by the worker's CPF (cpfTrab); of a worker's several
		/// S-5001 (a rectification), the one of the last event. The base is the normal contribution's (infoBaseCS of
		/// tpValor 11), the contribution withheld infoCpCalc's vrDescSeg.
		/// </summary>
		protected static Dictionary<string, TotalS5001> BuscaTotaisS5001(AbreEmpresaResult empresa, Competencia competencia)
		{
			Dictionary<string, TotalS5001> totais = new Dictionary<string, TotalS5001>();
			string periodo = competencia.Ano.ToString("0000") + "-" + competencia.Mes.ToString("00");
			foreach (EventoeSocial evento in RegistroeSocialDataService.Instance.Busca(empresa).SelectMany(r => r.Eventos).OrderBy(e => e.DataGeracao))
			{
				foreach (TotalizadorEventoeSocial totalizador in evento.Totalizadores.Where(t => t.Tipo == TipoRegistroeSocial.S5001))
				{
					XElement raiz = XElement.Parse(totalizador.XmlTotalizacao);
					if (Elementos(raiz, "perApur").Select(p => p.Value.Trim()).FirstOrDefault() != periodo)
						continue;
					string cpf = Elementos(raiz, "cpfTrab").Select(c => c.Value.Trim()).FirstOrDefault() ?? string.Empty;
					totais[cpf] = new TotalS5001
					{
						Base = Elementos(raiz, "infoBaseCS").Where(b => Elementos(b, "tpValor").Any(t => t.Value.Trim() == "11")).Sum(b => Numero(b, "valor")),
						Desconto = Elementos(raiz, "infoCpCalc").Sum(c => Numero(c, "vrDescSeg"))
					};
				}
			}
			return totais;
		}

		private static IEnumerable<XElement> Elementos(XElement raiz, string nome)
		{
			return raiz.Descendants().Where(e => e.Name.LocalName == nome);
		}

		private static decimal Numero(XElement pai, string nome)
		{
			return Elementos(pai, nome).Select(e => decimal.Parse(e.Value.Trim(), CultureInfo.InvariantCulture)).FirstOrDefault();
		}
	}
}
