/*
 * Builds the payroll calculation summary rows for one competência, on top of DocumentoFolhaBase,
 * which supplies the filter, the data lookups and the value formatting. Linhas is a lazy iterator.
 * It loads the payslips and, unless only totals are wanted, yields per group one row per earning
 * or deduction item. It then always yields the totals, provided some payslip was found. The
 * multi-company GeraRelatorio first checks each company for rows, then hands the companies to the
 * generic generator. ProximaCompetencia changes the filter between runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// Resumo de Cálculo (RCO): of the competência of calculation being reported, each rubrica's number of
	/// employees, reference and amount (by department or cost centre when asked), then the totals of
	/// proventos, descontos, líquido and the bases and amounts of INSS, FGTS and IRRF.
	/// </summary>
	public class DocumentoResumoCalculo : DocumentoFolhaBase<RelatorioResumoCalculoFiltro>
	{
		public override string GetFuncao()
		{
			return "RCO";
		}

		/// <summary>Whether the document is the one an unattended export writes (ExportacaoAutomaticaFolhaFactory).</summary>
		public bool ExportacaoAutomatica { get; set; }

		/// <summary>Moves the filter to the next competência of its range.</summary>
		public void ProximaCompetencia()
		{
			// This mutates the shared filter. Titulo and Linhas read the competência afresh on
			// their next call.
			Filtro.ProximaCompetencia();
		}

		protected override string Titulo
		{
			get { return "Resumo de Cálculo - " + Filtro.GetCompetenciaCalculo(); }
		}

		protected override string[] Colunas
		{
			get { return new[] { "Rubrica", "Descrição", "Empregados", "Referência", "Proventos", "Descontos" }; }
		}

		/// <summary>
		/// The report of the companies together; a company without calculations in the filter is told in
		/// ocorrencias (when given).
		/// </summary>
		public string GeraRelatorio(AbreEmpresaResult[] empresas, string nomeRelatorio, OcorrenciaCollection ocorrencias)
		{
			// A null or empty array falls back to the currently open company.
			if (empresas == null || empresas.Length == 0)
				empresas = new[] { RadarInstance.EmpresaAtual };
			if (ocorrencias != null)
			{
				// Any() runs Linhas only until its first row. That row exists exactly when some
				// payslip was found, so a company is reported as having no calculations only when
				// Linhas yields nothing. The full rows are built again by the generator.
				foreach (AbreEmpresaResult empresa in empresas.Where(e => !Linhas(e).Any()))
					ocorrencias.Add(new OcorrenciaException("Não existem cálculos para o filtro informado.", empresa.Nome));
			}
			return ELDETEC.Radar.Windows.GeradorWKRelExtensoes.GeraRelatorio(this, empresas, nomeRelatorio, null);
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			Dictionary<ushort, Evento> eventos = BuscaEventos(empresa);
			// When MultiEmpresa is set, the employee ids are not passed, so employees are not
			// restricted. When ListarDemitidos is off, dismissed employees are dropped, but
			// payslips without an employee are kept.
			List<FolhaCalculadaRelatorio> folhas = BuscaFolhas(empresa, Filtro.Competencia, Filtro.GetCompetenciaCalculo(), Filtro.TipoFolha, Filtro.TipoMotivoComplementar, 0,
				Filtro.MultiEmpresa ? null : Filtro.IdsFuncionarios, Filtro.SomenteCalculosSimulados, Filtro.TipoOrdenacaoFuncionario)
				.Where(f => Filtro.ListarDemitidos || f.Funcionario == null || !f.Funcionario.EstaDemitido()).ToList();
			if (folhas.Count == 0)
				yield break;
			if (!Filtro.ImprimirSomenteTotais)
			{
				Dictionary<ushort, string> departamentos = DepartamentoDataService.Instance.Busca(empresa).GroupBy(d => d.Id).ToDictionary(g => g.Key, g => g.First().Descricao);
				// Grouping by department takes precedence over cost centre. Payslips without an
				// employee, or with neither grouping on, fall in the empty-key group. The cost
				// centre is read per payslip, and id 0 shows as "0".
				Func<FolhaCalculadaRelatorio, string> grupo = f =>
				{
					if (f.Funcionario == null)
						return string.Empty;
					if (Filtro.AgruparPorDepartamento)
						return "Departamento: " + (departamentos.ContainsKey(f.Funcionario.IdDepartamento) ? departamentos[f.Funcionario.IdDepartamento] : f.Funcionario.IdDepartamento.ToString());
					if (Filtro.AgruparPorCentroCusto)
					{
						CentroCusto centro = f.Funcionario.IdCentroCusto == 0 ? null : CentroCustoDataService.Instance.Le(empresa, f.Funcionario.IdCentroCusto);
						return "Centro de custo: " + (centro != null ? centro.Nome : f.Funcionario.IdCentroCusto.ToString());
					}
					return string.Empty;
				};
				// Groups are sorted by key, so the empty-key group comes first and gets no header
				// row.
				foreach (IGrouping<string, FolhaCalculadaRelatorio> porGrupo in folhas.GroupBy(grupo).OrderBy(g => g.Key, StringComparer.CurrentCulture))
				{
					if (porGrupo.Key.Length > 0)
						yield return new[] { string.Empty, porGrupo.Key, string.Empty, string.Empty, string.Empty, string.Empty };
					// Only items of known events that are earnings or deductions count. Employees
					// are counted distinct, so two employees with three entries of one item give
					// 2, while reference and value are summed over all three entries.
					var rubricas = porGrupo.SelectMany(f => f.Folha.GetEventosCalculados().Select(e => new { f.Folha.IdFuncionario, Item = e }))
						.Where(i => eventos.ContainsKey(i.Item.IdEvento) && (EhProvento(eventos[i.Item.IdEvento]) || EhDesconto(eventos[i.Item.IdEvento])))
						.GroupBy(i => i.Item.IdEvento)
						.Select(g => new { Evento = eventos[g.Key], Empregados = g.Select(i => i.IdFuncionario).Distinct().Count(), Referencia = g.Sum(i => i.Item.Referencia), Valor = g.Sum(i => i.Item.ValorCalculado) });
					// With SepararEventosPorTipo on, earnings (false) sort before deductions
					// (true). The order then follows description or code.
					rubricas = Filtro.TipoOrdenacaoEvento == TipoOrdenacaoEvento.Descricao
						? rubricas.OrderBy(r => Filtro.SepararEventosPorTipo && EhDesconto(r.Evento)).ThenBy(r => r.Evento.Descricao, StringComparer.CurrentCulture)
						: rubricas.OrderBy(r => Filtro.SepararEventosPorTipo && EhDesconto(r.Evento)).ThenBy(r => r.Evento.Codigo);
					foreach (var r in rubricas)
					{
						bool desconto = EhDesconto(r.Evento);
						// The value goes in the Proventos or the Descontos column, depending on
						// the item's type.
						yield return new[] { r.Evento.Codigo.ToString(), r.Evento.Descricao, r.Empregados.ToString(), r.Referencia.ToString("N2", PtBR),
							desconto ? string.Empty : Valor(r.Valor), desconto ? Valor(r.Valor) : string.Empty };
					}
				}
			}
			// Totals come from every payslip kept, across all groups, and they are not affected by
			// the item filter above.
			decimal proventos = folhas.Sum(f => f.Folha.TotalProventos);
			decimal descontos = folhas.Sum(f => f.Folha.TotalDescontos);
			yield return new[] { string.Empty, "Total de proventos e descontos", folhas.Select(f => f.Folha.IdFuncionario).Distinct().Count().ToString(), string.Empty, Valor(proventos), Valor(descontos) };
			yield return Total("Líquido", proventos - descontos);
			yield return Total("Base de INSS", folhas.Sum(f => f.Base(TipoAcumulador.INSS)));
			yield return Total("INSS", folhas.Sum(f => f.Valor(TipoAcumulador.INSS)));
			yield return Total("Base de FGTS", folhas.Sum(f => f.Base(TipoAcumulador.FGTS1)));
			yield return Total("FGTS", folhas.Sum(f => f.Valor(TipoAcumulador.FGTS1)));
			yield return Total("Base de IRRF", folhas.Sum(f => f.Base(TipoAcumulador.IRRF)));
			yield return Total("IRRF", folhas.Sum(f => f.Valor(TipoAcumulador.IRRF)));
			if (Filtro.ImprimirLinhaAssinatura)
				yield return new[] { string.Empty, "Assinatura: ______________________________", string.Empty, string.Empty, string.Empty, string.Empty };
		}

		/// <summary>
		/// Places the description in the second column and the value in the Proventos column.
		/// </summary>
		private static string[] Total(string descricao, decimal valor)
		{
			return new[] { string.Empty, descricao, string.Empty, string.Empty, Valor(valor), string.Empty };
		}
	}
}
