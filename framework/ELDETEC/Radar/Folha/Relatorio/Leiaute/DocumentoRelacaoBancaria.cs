/*
 * Builds the net-pay list for the chosen calculation. Linhas fetches each company's pay sheets and
 * filters them by dismissal, form of payment, bank, agency and agency digit. It sorts them by the
 * employee's bank code and yields one six-column row per employee, matching Colunas. Cost-centre
 * split rows follow an employee when asked, then each bank gets a subtotal row and, optionally,
 * the report gets a general total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// Relação de Líquidos a Pagar (RBC): each employee's net pay of the chosen calculation with his bank
	/// details, the total of each bank and, when asked, the overall total.
	/// </summary>
	public class DocumentoRelacaoBancaria : DocumentoFolhaBase<DocumentoRelacaoBancaria.FiltroRelacaoBancaria>
	{
		/// <summary>What the list of net pay takes.</summary>
		public class FiltroRelacaoBancaria : System.ICloneable
		{
			public Competencia Competencia { get; set; } = Competencia.MinValue;

			public Competencia CompetenciaCalculo { get; set; } = Competencia.MinValue;

			public TipoMotivoComplementar TipoMotivoComplementar { get; set; }

			public TipoFolha TipoFolha { get; set; }

			public TipoOrdenacaoFuncionario OrdenacaoFuncionarioTipo { get; set; }

			/// <summary>The bank (portador) whose employees are listed (0: all).</summary>
			public uint Banco { get; set; }

			public string Agencia { get; set; } = string.Empty;

			public string DigitoAgencia { get; set; } = string.Empty;

			/// <summary>The form of payment whose employees are listed (0: all).</summary>
			public ushort IdFormaPagamento { get; set; }

			public bool GerarMultiJanela { get; set; }

			[XmlIgnore]
			public AbreEmpresaResult[] Empresas { get; set; } = new AbreEmpresaResult[0];

			public bool MultiEmpresa { get; set; }

			public uint[] IdEmpregados { get; set; } = new uint[0];

			public bool ListarDemitidos { get; set; } = true;

			public bool SomenteSimulados { get; set; }

			public bool ListaRateioPorCentroDeCusto { get; set; }

			public bool TotalizacaoGeral { get; set; }

			/// <summary>A copy of the filter (a stored group's reports each take their own).</summary>
			public object Clone()
			{
				// MemberwiseClone is shallow, so the Empresas and IdEmpregados arrays are shared
				// between the copy and the original.
				return MemberwiseClone();
			}
		}

		public override string GetFuncao()
		{
			return "RBC";
		}

		protected override string Titulo
		{
			get { return "Relação de Líquidos a Pagar - " + Filtro.CompetenciaCalculo; }
		}

		protected override string[] Colunas
		{
			get { return new[] { "Empregado", "Nome", "Banco", "Agência", "Conta", "Líquido" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			// Banco 0 leaves banco null, which lets every bank through the filter below.
			Portador banco = Filtro.Banco == 0 ? null : PortadorDataService.Instance.Busca(empresa).FirstOrDefault(p => p.Id == Filtro.Banco);
			// With MultiEmpresa, null employee ids are passed instead of IdEmpregados. Bank and
			// agency are compared without leading zeros. A portador numbered "001" matches
			// CodigoBanco 1, and agency "0012" matches a filter of "12". The final sort by bank
			// code sets the order of the groups below.
			List<FolhaCalculadaRelatorio> folhas = BuscaFolhas(empresa, Filtro.Competencia, Filtro.CompetenciaCalculo, Filtro.TipoFolha, Filtro.TipoMotivoComplementar, 0,
				Filtro.MultiEmpresa ? null : Filtro.IdEmpregados, Filtro.SomenteSimulados, Filtro.OrdenacaoFuncionarioTipo)
				.Where(f => f.Funcionario != null && (Filtro.ListarDemitidos || !f.Funcionario.EstaDemitido())
					&& (Filtro.IdFormaPagamento == 0 || f.Funcionario.IdFormaPagamento == Filtro.IdFormaPagamento)
					&& (banco == null || f.Funcionario.CodigoBanco.ToString() == banco.Numero.TrimStart('0'))
					&& (string.IsNullOrEmpty(Filtro.Agencia) || (f.Funcionario.CodigoAgencia ?? string.Empty).TrimStart('0') == Filtro.Agencia.TrimStart('0'))
					&& (string.IsNullOrEmpty(Filtro.DigitoAgencia) || f.Funcionario.CodigoAgenciaDV == Filtro.DigitoAgencia))
				.OrderBy(f => f.Funcionario.CodigoBanco).ToList();
			// Adds up the bank subtotals for the optional general total.
			decimal total = 0m;
			// GroupBy keeps the order in which keys first appear, so the banks come out in
			// ascending code because folhas is already sorted.
			foreach (IGrouping<ushort, FolhaCalculadaRelatorio> grupo in folhas.GroupBy(f => f.Funcionario.CodigoBanco))
			{
				foreach (FolhaCalculadaRelatorio f in grupo)
				{
					yield return new[] { f.Codigo, f.Nome, grupo.Key.ToString(), Conta(f.Funcionario.CodigoAgencia, f.Funcionario.CodigoAgenciaDV),
						Conta(f.Funcionario.NumeroConta, f.Funcionario.NumeroContaDV), Valor(f.Folha.Liquido) };
					// Split rows go right under their employee's row. They use the cost centre's
					// name, or its id when it can't be read.
					if (Filtro.ListaRateioPorCentroDeCusto)
					{
						foreach (Folha.Objetos.FolhaFuncionario rateio in Rateios(empresa, f.Folha))
						{
							CentroCusto centro = CentroCustoDataService.Instance.Le(empresa, rateio.IdCentroCusto);
							yield return new[] { string.Empty, "  Rateio " + (centro != null ? centro.Nome : rateio.IdCentroCusto.ToString()), string.Empty, string.Empty, string.Empty, Valor(rateio.Liquido) };
						}
					}
				}
				// Sums only the employees' net pay, not the split rows, so the split amounts are
				// never counted twice.
				decimal subtotal = grupo.Sum(f => f.Folha.Liquido);
				total += subtotal;
				yield return new[] { string.Empty, "Total do banco " + grupo.Key, string.Empty, string.Empty, string.Empty, Valor(subtotal) };
			}
			// With no pay sheets there are no bank rows either, so the list stays empty instead of
			// showing a zero total.
			if (Filtro.TotalizacaoGeral && folhas.Count > 0)
				yield return new[] { string.Empty, "Total geral", string.Empty, string.Empty, string.Empty, Valor(total) };
		}

		/// <summary>
		/// Joins an account or agency number with its check digit: ("1234", "5") gives "1234-5",
		/// and an empty digit gives just the number, or an empty string when that is null.
		/// </summary>
		private static string Conta(string numero, string digito)
		{
			return string.IsNullOrEmpty(digito) ? numero ?? string.Empty : numero + "-" + digito;
		}
	}
}
