/*
 * For each of the company's agreements, in code order, sums the amounts its rubrica calculated in
 * each employee's pay sheet. It lists the employees with a non-zero sum, then the agreement's
 * total and employee count. A general total with the number of agreements that had rows comes
 * last.
 */
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// Relação de Convênios (CNV): for each agreement of the company (convenios.xml), the amounts its rubrica
	/// discounted from each employee in the chosen calculations, with the agreement's total and the report's.
	/// </summary>
	public class DocumentoRelacaoConvenios : DocumentoFolhaBase<RelatorioConveniosFiltro>
	{
		public DocumentoRelacaoConvenios(RelatorioConveniosFiltro filtro)
		{
			SetFiltro(filtro);
		}

		/// <summary>The document of a stored export: its filter is given apart (SetFiltro).</summary>
		public DocumentoRelacaoConvenios()
		{
		}

		public override string GetFuncao()
		{
			return "CNV";
		}

		protected override string Titulo
		{
			get { return "Relação de Convênios - " + EnumHelper.GetDescricao(Filtro.TipoFolha) + " " + Filtro.CompetenciaCalculo; }
		}

		protected override string[] Colunas
		{
			get { return new[] { "Convênio", "Empregado", "Nome", "Rubrica", "Valor" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			Dictionary<ushort, Evento> eventos = BuscaEventos(empresa);
			// Competência and motive are passed only for complementary sheets; other kinds pass
			// null and NaoInformado. MultiEmpresa passes null employee ids.
			List<FolhaCalculadaRelatorio> folhas = BuscaFolhas(empresa, Filtro.TipoFolha == TipoFolha.Complementar ? Filtro.Competencia : null, Filtro.CompetenciaCalculo,
				Filtro.TipoFolha, Filtro.TipoFolha == TipoFolha.Complementar ? Filtro.TipoMotivoComplementar : TipoMotivoComplementar.NaoInformado, 0,
				Filtro.MultiEmpresa ? null : Filtro.IdsEmpregados, false, TipoOrdenacaoFuncionario.Codigo);
			decimal total = 0m;
			int quantidade = 0;
			foreach (Convenio convenio in ConvenioDataService.Instance.Busca(empresa).OrderBy(c => c.Codigo))
			{
				// Several calculated entries of the same evento give one row with their sum.
				// Entries that cancel out, such as 50 and -50, leave the employee out.
				var itens = folhas.Select(f => new { Folha = f, Valor = f.Folha.GetEventosCalculados().Where(e => e.IdEvento == convenio.IdEvento).Sum(e => e.ValorCalculado) })
					.Where(i => i.Valor != 0m).ToList();
				// Agreements with no amounts yield no rows and aren't counted in quantidade.
				if (itens.Count == 0)
					continue;
				Evento evento;
				// Falls back to the evento id when the company's eventos lack it.
				string rubrica = eventos.TryGetValue(convenio.IdEvento, out evento) ? evento.Codigo + " - " + evento.Descricao : convenio.IdEvento.ToString();
				string nome = convenio.Codigo + " - " + convenio.Nome;
				foreach (var item in itens)
					yield return new[] { nome, item.Folha.Codigo, item.Folha.Nome, rubrica, Valor(item.Valor) };
				decimal soma = itens.Sum(i => i.Valor);
				yield return new[] { nome, string.Empty, "Total do convênio (" + itens.Count + " empregados)", string.Empty, Valor(soma) };
				total += soma;
				quantidade++;
			}
			// With three agreements and one without discounts, this reads "Total geral (2
			// convênios)".
			if (quantidade > 0)
				yield return new[] { string.Empty, string.Empty, "Total geral (" + quantidade + " convênios)", string.Empty, Valor(total) };
		}
	}
}
