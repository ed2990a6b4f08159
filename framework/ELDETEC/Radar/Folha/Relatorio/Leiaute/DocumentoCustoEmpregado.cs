/*
 * Builds the lines of the employee cost report in two passes. The first pass walks each calculated
 * payroll and collects its rubricas, the employer charges on its INSS base, its FGTS, its
 * provisions and any cost-centre splits into a Custo. Each Custo holds display rows,
 * per-description sums and a running cost total. The second pass groups the Custo objects by
 * department or cost centre. It yields either each employee's rows or the group's summed rubricas,
 * then each employee's cost line, the group subtotals and the grand total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// Relação de Custo do Empregado (RCE): for each employee of the calculation, the rubricas chosen, the
	/// employer's charges on his INSS base by the filial's GPS rates in force (empresa, RAT x FAP, terceiros)
	/// and his FGTS, the month's provisions when asked, and his cost: proventos (less the descontos considered)
	/// plus charges and provisions; subtotals by departamento or centro de custo and the total.
	/// </summary>
	public class DocumentoCustoEmpregado : DocumentoFolhaBase<FiltroCustoEmpregado>
	{
		public override string GetFuncao()
		{
			return "RCE";
		}

		protected override string Titulo
		{
			get { return "Relação de Custo do Empregado - " + EnumHelper.GetDescricao(Filtro.TipoFolha) + " " + Filtro.CompetenciaCalculo; }
		}

		protected override string[] Colunas
		{
			get { return new[] { "Empregado", "Nome", "Descrição", "Valor", "Custo" }; }
		}

		/// <summary>
		/// Per-employee accumulator: Linhas keeps rows in insertion order for the detailed view,
		/// Rubricas sums values by description for the grouped view, and Total is the amount on the
		/// employee's cost line.
		/// </summary>
		private sealed class Custo
		{
			public FolhaCalculadaRelatorio Folha;
			public List<string[]> Linhas = new List<string[]>();
			public Dictionary<string, decimal> Rubricas = new Dictionary<string, decimal>();
			public decimal Total;
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			Dictionary<ushort, Evento> eventos = BuscaEventos(empresa);
			List<FolhaCalculadaRelatorio> folhas = BuscaFolhas(empresa, Filtro.TipoFolha == TipoFolha.Complementar ? Filtro.Referencia : null, Filtro.CompetenciaCalculo,
				Filtro.TipoFolha, Filtro.TipoFolha == TipoFolha.Complementar ? Filtro.TipoMotivoComplementar : TipoMotivoComplementar.NaoInformado, 0,
				Filtro.Funcionarios, Filtro.SomenteSimulados, Filtro.TipoOrdenacaoFuncionario);
			FilialFolhaBiz filialBiz = new FilialFolhaBiz(empresa);
			Dictionary<ushort, FilialFolha> filiais = new Dictionary<ushort, FilialFolha>();
			// Provisions are read only when asked for and the competence is informed; otherwise
			// the empty array makes the later sum zero.
			ProvisaoFuncionario[] provisoes = Filtro.ListarProvisao && Informada(Filtro.CompetenciaCalculo)
				? ProvisaoDataService.Instance.Busca(empresa, Filtro.CompetenciaCalculo) : new ProvisaoFuncionario[0];
			List<Custo> custos = new List<Custo>();
			foreach (FolhaCalculadaRelatorio folha in folhas)
			{
				Custo custo = new Custo { Folha = folha };
				// Only rubricas present in eventos are taken, so the dictionary lookups below
				// always find them.
				IEnumerable<EventoCalculado> itens = folha.Folha.GetEventosCalculados().Where(e => eventos.ContainsKey(e.IdEvento));
				itens = Filtro.TipoOrdenacaoEventos == TipoOrdenacaoEvento.Descricao
					? itens.OrderBy(e => eventos[e.IdEvento].Descricao, StringComparer.CurrentCulture) : itens.OrderBy(e => eventos[e.IdEvento].Codigo);
				foreach (EventoCalculado item in itens)
				{
					Evento evento = eventos[item.IdEvento];
					bool provento = EhProvento(evento), desconto = EhDesconto(evento);
					if (!provento && !desconto)
						continue;
					ushort[] grupo = provento ? Filtro.GruposProventos : Filtro.GruposDescontos;
					// With SomenteGruposDeRubricas a rubrica must be in the chosen list for its
					// side; a null list drops every rubrica of that side.
					if (Filtro.SomenteGruposDeRubricas && (grupo == null || !grupo.Contains(evento.Id)))
						continue;
					bool retencao = evento.Id == IdRegra(eventos, "INSS") || evento.Id == IdRegra(eventos, "IRRF");
					// Proventos always add to the cost. Descontos subtract only when their option
					// is on: ConsiderarDeducoes for the INSS and IRRF rules, ConsiderarDescontos
					// for the rest. For example, proventos of 3.000,00 and a desconto of 200,00
					// with its option on give 2.800,00.
					decimal valorCusto = provento ? item.ValorCalculado
						: (Filtro.ConsiderarDescontos && !retencao) || (Filtro.ConsiderarDeducoes && retencao) ? -item.ValorCalculado : 0m;
					custo.Total += valorCusto;
					// The row shows a desconto as negative even when it leaves the cost unchanged.
					if ((provento && Filtro.IncluirProventos) || (desconto && Filtro.IncluirDescontos))
						Adiciona(custo, evento.Codigo + " - " + evento.Descricao, desconto ? -item.ValorCalculado : item.ValorCalculado, valorCusto);
				}
				FilialFolha filial = Filial(filialBiz, filiais, folha.Funcionario != null ? folha.Funcionario.IdFilial : (ushort)0);
				// Without a branch or a GPS history for the month no INSS charges are added, but
				// FGTS still is.
				FilialFolha.GPSFilialFolhaHistorico gps = filial == null ? null : filial.GetGPSHistorico(folha.Calculo.Competencia.ParaMesAno());
				decimal baseINSS = folha.Base(TipoAcumulador.INSS);
				if (gps != null)
				{
					AdicionaEncargo(custo, "INSS empresa " + gps.GPSEmpresa.ToString("N2", PtBR) + "%", baseINSS * gps.GPSEmpresa / 100m);
					// A FAP of zero counts as 1; with a base of 3.000,00, RAT 2% and FAP 1,5 the
					// charge is 90,00.
					AdicionaEncargo(custo, "RAT " + gps.AliquotaRAT.ToString("N2", PtBR) + "% x FAP " + gps.FAP.ToString("N4", PtBR),
						baseINSS * gps.AliquotaRAT * (gps.FAP == 0m ? 1m : gps.FAP) / 100m);
					AdicionaEncargo(custo, "Terceiros " + gps.AliquotaTerceiro.ToString("N2", PtBR) + "%", baseINSS * gps.AliquotaTerceiro / 100m);
				}
				AdicionaEncargo(custo, "FGTS", folha.Valor(TipoAcumulador.FGTS1));
				// Only provisions not split by cost centre are counted, so each employee's
				// provision is summed once.
				decimal provisao = provisoes.Where(p => p.IdFuncionario == folha.Folha.IdFuncionario && p.IdCentroCusto == 0).Sum(p => p.Valor);
				if (provisao != 0m)
				{
					custo.Total += provisao;
					Adiciona(custo, "Provisões", provisao, provisao);
				}
				if (Filtro.ListarRateioCentroCusto)
				{
					// Split rows go only into Linhas: they change neither Total nor Rubricas, and
					// they are not shown when rubricas are grouped.
					foreach (FolhaFuncionario rateio in Rateios(empresa, folha.Folha))
					{
						CentroCusto centro = CentroCustoDataService.Instance.Le(empresa, rateio.IdCentroCusto);
						custo.Linhas.Add(new[] { string.Empty, string.Empty, "  Rateio " + (centro != null ? centro.Nome : rateio.IdCentroCusto.ToString()), Valor(rateio.TotalProventos), string.Empty });
					}
				}
				custos.Add(custo);
			}
			Func<Custo, string> grupoDe = c => Grupo(empresa, c.Folha);
			// GroupBy keeps groups in the order their first employee appears, so the payroll
			// ordering also orders the groups. An empty key gives a group with no header and no
			// subtotal.
			foreach (IGrouping<string, Custo> grupo in custos.GroupBy(grupoDe))
			{
				if (grupo.Key.Length > 0)
					yield return new[] { string.Empty, grupo.Key, string.Empty, string.Empty, string.Empty };
				if (Filtro.AgruparEventos)
				{
					// In the grouped view each description is summed over the group's employees
					// and listed by description; after that only each employee's cost line
					// follows.
					foreach (var rubrica in grupo.SelectMany(c => c.Rubricas).GroupBy(r => r.Key).OrderBy(r => r.Key, StringComparer.CurrentCulture))
						yield return new[] { string.Empty, string.Empty, rubrica.Key, Valor(rubrica.Sum(r => r.Value)), string.Empty };
				}
				foreach (Custo custo in grupo)
				{
					if (!Filtro.AgruparEventos)
						foreach (string[] linha in custo.Linhas)
							yield return new[] { custo.Folha.Codigo, custo.Folha.Nome, linha[2], linha[3], linha[4] };
					yield return new[] { custo.Folha.Codigo, custo.Folha.Nome, "Custo do empregado", string.Empty, Valor(custo.Total) };
				}
				if (grupo.Key.Length > 0)
					yield return new[] { string.Empty, "Total " + grupo.Key + " (" + grupo.Count() + " empregados)", string.Empty, string.Empty, Valor(grupo.Sum(c => c.Total)) };
			}
			if (custos.Count > 0)
				yield return new[] { string.Empty, "Total geral (" + custos.Count + " empregados)", string.Empty, string.Empty, Valor(custos.Sum(c => c.Total)) };
		}

		private void Adiciona(Custo custo, string descricao, decimal valor, decimal valorCusto)
		{
			custo.Linhas.Add(new[] { string.Empty, string.Empty, descricao, Valor(valor), Valor(valorCusto) });
			decimal soma;
			// The displayed value, not the cost value, is accumulated, so grouped descontos appear
			// as negative sums.
			custo.Rubricas[descricao] = (custo.Rubricas.TryGetValue(descricao, out soma) ? soma : 0m) + valor;
		}

		private void AdicionaEncargo(Custo custo, string descricao, decimal valor)
		{
			// Rounding comes before the zero test, so a charge under half a cent is dropped. With
			// OcultarEncargos the charge still counts in Total but gets no row.
			valor = Math.Round(valor, 2, MidpointRounding.AwayFromZero);
			if (valor == 0m)
				return;
			custo.Total += valor;
			if (!Filtro.OcultarEncargos)
				Adiciona(custo, descricao, valor, valor);
		}

		/// <summary>The id of the company's rubrica of the rule (0: none).</summary>
		private static ushort IdRegra(Dictionary<ushort, Evento> eventos, string regra)
		{
			Evento evento = eventos.Values.FirstOrDefault(e => string.Equals(e.Regra, regra, StringComparison.OrdinalIgnoreCase));
			return evento == null ? (ushort)0 : evento.Id;
		}

		private static FilialFolha Filial(FilialFolhaBiz biz, Dictionary<ushort, FilialFolha> filiais, ushort id)
		{
			FilialFolha filial;
			// Caches every id, including misses, so each branch is read at most once per report;
			// id 0 is never read.
			if (!filiais.TryGetValue(id, out filial))
				filiais[id] = filial = id == 0 ? null : biz.Le(id);
			return filial;
		}

		private string Grupo(AbreEmpresaResult empresa, FolhaCalculadaRelatorio folha)
		{
			if (folha.Funcionario == null)
				return string.Empty;
			// Departments take precedence when both groupings are chosen.
			if (Filtro.AgruparDepartamentos)
			{
				Departamento departamento = DepartamentoDataService.Instance.Busca(empresa).FirstOrDefault(d => d.Id == folha.Funcionario.IdDepartamento);
				return "Departamento: " + (departamento != null ? departamento.Descricao : folha.Funcionario.IdDepartamento.ToString());
			}
			if (Filtro.AgruparCentrosCusto)
			{
				CentroCusto centro = CentroCustoDataService.Instance.Le(empresa, folha.Funcionario.IdCentroCusto);
				return "Centro de custo: " + (centro != null ? centro.Nome : folha.Funcionario.IdCentroCusto.ToString());
			}
			return string.Empty;
		}
	}
}
