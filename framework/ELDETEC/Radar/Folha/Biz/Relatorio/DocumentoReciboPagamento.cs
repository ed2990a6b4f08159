/*
 * Builds payslip records. For each company of the filter, or the open company when none was
 * chosen, BuscaRecibos picks the non-simulated calculations that match the filter. It keeps each
 * employee's whole pay sheet (the row without a cost centre) that passes the employee, bank,
 * dismissal, zero and IRRF options. Campos turns each sheet into a field map with a fixed-width
 * rubricas block, totals and bases. Gera repeats each record per copy and writes one file per
 * company through GeradorDocumentos with the chosen model.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The payslips (recibos de pagamento, RPG; the letter form RPW) of the stored calculations: one per
	/// employee's pay sheet, with its rubricas, proventos, descontos, líquido and bases, written through
	/// the chosen text model of the layout's function.
	/// </summary>
	public static class DocumentoReciboPagamento
	{
		/// <summary>What the payslips take: the calculation, the employees by company, the order and the options.</summary>
		public class FiltroReciboPagamento
		{
			/// <summary>
			/// XmlSerializer needs a public parameterless constructor; the properties' initializers
			/// give the defaults.
			/// </summary>
			public FiltroReciboPagamento()
			{
			}

			/// <summary>A copy of the filter (its employees' map shared until replaced).</summary>
			public FiltroReciboPagamento(FiltroReciboPagamento outro)
			{
				Competencia = outro.Competencia;
				CompetenciaCalculo = outro.CompetenciaCalculo;
				CompetenciaCalculoInicial = outro.CompetenciaCalculoInicial;
				CompetenciaCalculoFinal = outro.CompetenciaCalculoFinal;
				OrdenacaoFuncionario = outro.OrdenacaoFuncionario;
				OrdenacaoEvento = outro.OrdenacaoEvento;
				TipoFolha = outro.TipoFolha;
				FiltroHistorico = outro.FiltroHistorico;
				MultiEmpresa = outro.MultiEmpresa;
				OrdenaPorDepartamento = outro.OrdenaPorDepartamento;
				OrdenaPorCentroCusto = outro.OrdenaPorCentroCusto;
				ListarRateioCentroCusto = outro.ListarRateioCentroCusto;
				TipoMotivoComplementar = outro.TipoMotivoComplementar;
				Sequencia = outro.Sequencia;
				ListarDemitidos = outro.ListarDemitidos;
				DesconsiderarFolhasZeradas = outro.DesconsiderarFolhasZeradas;
				SomenteFolhasComIRRF = outro.SomenteFolhasComIRRF;
				SepararRelatoriosPorEmpresa = outro.SepararRelatoriosPorEmpresa;
				// The bank is also copied by reference, so both filters point to the same
				// Portador.
				BancoSelecionado = outro.BancoSelecionado;
				EmpresasFuncionariosSelecionados = outro.EmpresasFuncionariosSelecionados;
			}

			/// <summary>The reference (competência) of the calculation.</summary>
			public Competencia Competencia { get; set; } = Competencia.MinValue;

			/// <summary>
			/// The competência of calculation to match exactly; null or MinValue leaves it open.
			/// </summary>
			public Competencia CompetenciaCalculo { get; set; } = Competencia.MinValue;

			/// <summary>A range of competências of calculation (a bound not given: open), besides CompetenciaCalculo.</summary>
			public Competencia CompetenciaCalculoInicial { get; set; } = Competencia.MinValue;

			public Competencia CompetenciaCalculoFinal { get; set; } = Competencia.MinValue;

			public TipoOrdenacaoFuncionario OrdenacaoFuncionario { get; set; }

			public TipoOrdenacaoEvento OrdenacaoEvento { get; set; }

			public TipoFolha TipoFolha { get; set; }

			public bool FiltroHistorico { get; set; }

			public bool MultiEmpresa { get; set; }

			public bool OrdenaPorDepartamento { get; set; }

			public bool OrdenaPorCentroCusto { get; set; }

			public bool ListarRateioCentroCusto { get; set; }

			public TipoMotivoComplementar TipoMotivoComplementar { get; set; }

			/// <summary>The calculation's number (its id; 0: every calculation of the competência).</summary>
			public ushort Sequencia { get; set; }

			/// <summary>
			/// True by default, so dismissed employees are listed unless the option is turned off.
			/// </summary>
			public bool ListarDemitidos { get; set; } = true;

			/// <summary>
			/// When set, a sheet whose proventos and descontos are both zero is skipped.
			/// </summary>
			public bool DesconsiderarFolhasZeradas { get; set; }

			/// <summary>
			/// When set, only sheets with an IRRF value other than zero are kept.
			/// </summary>
			public bool SomenteFolhasComIRRF { get; set; }

			public bool SepararRelatoriosPorEmpresa { get; set; }

			/// <summary>Only the employees paid through this bank (all when null).</summary>
			[XmlIgnore]
			public Portador BancoSelecionado { get; set; }

			/// <summary>The employees chosen, by company (the open company's employees when empty).</summary>
			[XmlIgnore]
			public Dictionary<AbreEmpresaResult, uint[]> EmpresasFuncionariosSelecionados { get; set; } = new Dictionary<AbreEmpresaResult, uint[]>();
		}

		/// <summary>
		/// A pay sheet chosen for a payslip, with the department and cost-centre names used for
		/// ordering and the fields to write.
		/// </summary>
		private class Recibo
		{
			public FolhaCalculadaRelatorio Folha;
			/// <summary>
			/// Empty by default, so the ordering keys are never null.
			/// </summary>
			public string Departamento = string.Empty;
			public string CentroCusto = string.Empty;
			public IDictionary<string, string> Campos;
		}

		/// <summary>
		/// Writes the payslips of the filter's companies with the model of the layout and, when exibe,
		/// opens each company's file; false when no pay sheet was found.
		/// </summary>
		public static bool Gera(TipoLeiaute tipoLeiaute, FiltroReciboPagamento filtro, string modelo, bool exibe, TipoReciboPagamento tipoRecibo)
		{
			// A single copy.
			return Gera(tipoLeiaute, filtro, modelo, exibe, tipoRecibo, 1);
		}

		/// <summary>The layout of the payslips (RPG).</summary>
		public static TipoLeiaute GetTipoLeiauteNormal()
		{
			return new TipoLeiaute(Modulo.Folha, "RPG", TipoModelador.DOT, "Recibo de Pagamento");
		}

		/// <summary>The layout of the payslips in letter form (RPW).</summary>
		public static TipoLeiaute GetTipoLeiauteCarta()
		{
			return new TipoLeiaute(Modulo.Folha, "RPW", TipoModelador.DOT, "Recibo de Pagamento Carta");
		}

		/// <summary>As Gera above, each payslip written copias times (0: once).</summary>
		public static bool Gera(TipoLeiaute tipoLeiaute, FiltroReciboPagamento filtro, string modelo, bool exibe, TipoReciboPagamento tipoRecibo, int copias)
		{
			// The map may be null or empty when nothing was chosen.
			Dictionary<AbreEmpresaResult, uint[]> empresas = filtro.EmpresasFuncionariosSelecionados;
			if (empresas == null || empresas.Count == 0)
				empresas = new Dictionary<AbreEmpresaResult, uint[]> { { RadarInstance.EmpresaAtual, new uint[0] } };
			string descricao = tipoRecibo == TipoReciboPagamento.Carta ? "Recibo de Pagamento Carta" : "Recibo de Pagamento";
			// One generator serves every company.
			GeradorDocumentos gerador = new GeradorDocumentos(tipoLeiaute.Modulo, tipoLeiaute.Funcao, descricao);
			bool encontrou = false;
			foreach (KeyValuePair<AbreEmpresaResult, uint[]> empresa in empresas)
			{
				// Each record is repeated copias times in a row, so the copies of one payslip come
				// together; 0 or a negative count still gives one. Example: copias 2 with records
				// A, B gives A, A, B, B.
				List<IDictionary<string, string>> registros = BuscaRecibos(empresa.Key, empresa.Value, filtro)
					.SelectMany(r => Enumerable.Repeat(r, Math.Max(copias, 1))).ToList();
				// A company with no payslip gets no file and does not count as found.
				if (registros.Count == 0)
					continue;
				encontrou = true;
				string arquivo = gerador.Gera(empresa.Key, modelo, registros);
				if (exibe)
					RadarWinApp.AbreArquivo(arquivo);
			}
			// True as soon as any company wrote a file.
			return encontrou;
		}

		/// <summary>The fields of each payslip of the company, in the filter's order.</summary>
		public static List<IDictionary<string, string>> BuscaRecibos(AbreEmpresaResult empresa, uint[] funcionarios, FiltroReciboPagamento filtro)
		{
			CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
			// Only non-simulated calculations are kept, and each criterion given must match. The
			// criteria are the reference competência, the competência of calculation (exact or
			// within the range), the kind of sheet (Nenhum: all), the motive (NaoInformado: all)
			// and Sequencia against the calculation's id (0: all).
			Dictionary<uint, Calculo> calculos = CalculoDataService.Instance.Busca(empresa)
				.Where(c => !c.Simulado
					&& (filtro.Competencia == null || filtro.Competencia == Competencia.MinValue || c.Competencia == filtro.Competencia)
					&& (filtro.CompetenciaCalculo == null || filtro.CompetenciaCalculo == Competencia.MinValue || c.CompetenciaCalculo == filtro.CompetenciaCalculo)
					&& (filtro.CompetenciaCalculoInicial == null || filtro.CompetenciaCalculoInicial == Competencia.MinValue || c.CompetenciaCalculo.CompareTo(filtro.CompetenciaCalculoInicial) >= 0)
					&& (filtro.CompetenciaCalculoFinal == null || filtro.CompetenciaCalculoFinal == Competencia.MinValue || c.CompetenciaCalculo.CompareTo(filtro.CompetenciaCalculoFinal) <= 0)
					&& (filtro.TipoFolha == TipoFolha.Nenhum || c.TipoFolha == filtro.TipoFolha)
					&& (filtro.TipoMotivoComplementar == TipoMotivoComplementar.NaoInformado || c.TipoMotivoComplementar == filtro.TipoMotivoComplementar)
					&& (filtro.Sequencia == 0 || c.Id == filtro.Sequencia))
				.ToDictionary(c => c.Id);
			// Events and departments are keyed by id, keeping the first of any duplicates.
			Dictionary<ushort, Evento> eventos = EventoDataService.Instance.Busca(empresa).GroupBy(e => e.Id).ToDictionary(g => g.Key, g => g.First());
			Dictionary<ushort, string> departamentos = DepartamentoDataService.Instance.Busca(empresa).GroupBy(d => d.Id).ToDictionary(g => g.Key, g => g.First().Descricao);
			// All the company's sheets are read once; the same array feeds the apportionment lines
			// in Campos.
			FolhaFuncionario[] folhas = FolhaFuncionarioDataService.Instance.Busca(empresa);
			List<Recibo> recibos = new List<Recibo>();
			// The row without a cost centre is the employee's whole pay sheet; rows with one are
			// apportionments, listed only inside Campos.
			foreach (FolhaFuncionario folha in folhas.Where(f => f.IdCentroCusto == 0 && calculos.ContainsKey(f.IdCalculo)))
			{
				// A null or empty list keeps every employee.
				if (funcionarios != null && funcionarios.Length > 0 && !funcionarios.Contains(folha.IdFuncionario))
					continue;
				// An employee missing from the register is skipped, as is a dismissed one when
				// ListarDemitidos is off; EstaDemitido is called here without a date.
				Funcionario funcionario = FuncionarioDataService.Instance.Le(empresa, folha.IdFuncionario);
				if (funcionario == null || (!filtro.ListarDemitidos && funcionario.EstaDemitido()))
					continue;
				// The bank match compares the employee's bank code as text with the bank number
				// stripped of leading zeros. Example: number 001 gives 1, which matches code 1.
				if (filtro.BancoSelecionado != null && funcionario.CodigoBanco.ToString() != filtro.BancoSelecionado.Numero.TrimStart('0'))
					continue;
				FolhaCalculadaRelatorio item = new FolhaCalculadaRelatorio(calculos[folha.IdCalculo], folha, funcionario);
				// The zero test uses the sheet's own totals.
				if (filtro.DesconsiderarFolhasZeradas && folha.TotalProventos == 0m && folha.TotalDescontos == 0m)
					continue;
				if (filtro.SomenteFolhasComIRRF && item.Valor(TipoAcumulador.IRRF) == 0m)
					continue;
				// The cost centre shown is the one in the employee's register, not the sheet's.
				CentroCusto centro = funcionario.IdCentroCusto != 0 ? CentroCustoDataService.Instance.Le(empresa, funcionario.IdCentroCusto) : null;
				Recibo recibo = new Recibo
				{
					Folha = item,
					Departamento = departamentos.ContainsKey(funcionario.IdDepartamento) ? departamentos[funcionario.IdDepartamento] : string.Empty,
					CentroCusto = centro != null ? centro.Nome : string.Empty
				};
				// Fields are built now, passing every sheet so the apportionments of this employee
				// can be found.
				recibo.Campos = Campos(empresa, recibo, eventos, filtro, folhas, ptBR);
				recibos.Add(recibo);
			}
			// Department and then cost centre each count only when their option is on; otherwise
			// the empty key ties every payslip. Both compare in the current culture. Ties then go
			// by name, or by code unless SemOrdenacao, and are otherwise left in reading order,
			// since OrderBy is stable.
			IOrderedEnumerable<Recibo> ordem = recibos.OrderBy(r => filtro.OrdenaPorDepartamento ? r.Departamento : string.Empty, StringComparer.CurrentCulture)
				.ThenBy(r => filtro.OrdenaPorCentroCusto ? r.CentroCusto : string.Empty, StringComparer.CurrentCulture);
			if (filtro.OrdenacaoFuncionario == TipoOrdenacaoFuncionario.Nome)
				ordem = ordem.ThenBy(r => r.Folha.Nome, StringComparer.CurrentCulture);
			else if (filtro.OrdenacaoFuncionario != TipoOrdenacaoFuncionario.SemOrdenacao)
				ordem = ordem.ThenBy(r => r.Folha.Funcionario.Codigo);
			return ordem.Select(r => r.Campos).ToList();
		}

		private static IDictionary<string, string> Campos(AbreEmpresaResult empresa, Recibo recibo, Dictionary<ushort, Evento> eventos, FiltroReciboPagamento filtro,
			FolhaFuncionario[] folhas, CultureInfo ptBR)
		{
			FolhaCalculadaRelatorio item = recibo.Folha;
			// Only rubricas of registered events not marked DesconsiderarRubricaReciboPagamento
			// are kept.
			IEnumerable<EventoCalculado> itens = item.Folha.GetEventosCalculados().Where(e => eventos.ContainsKey(e.IdEvento) && !eventos[e.IdEvento].DesconsiderarRubricaReciboPagamento);
			// Rubricas are ordered by description in the current culture, or else by event code.
			itens = filtro.OrdenacaoEvento == TipoOrdenacaoEvento.Descricao
				? itens.OrderBy(e => eventos[e.IdEvento].Descricao, StringComparer.CurrentCulture)
				: itens.OrderBy(e => eventos[e.IdEvento].Codigo);
			StringBuilder rubricas = new StringBuilder();
			foreach (EventoCalculado e in itens)
			{
				Evento evento = eventos[e.IdEvento];
				bool desconto = FolhaCalculadaRelatorio.EhDesconto(evento);
				bool provento = FolhaCalculadaRelatorio.EhProvento(evento);
				// An event that is neither provento nor desconto is left out of the block.
				if (!desconto && !provento)
					continue;
				// Each rubrica is one fixed-width line: the code right-aligned in 5, the
				// description cut to 30 and left-aligned, the reference in 10 with two decimals,
				// and the value in the provento or desconto column of 14. Example: a provento of
				// 1500 prints 1.500,00 in the fourth column and leaves the fifth blank.
				rubricas.AppendLine(string.Format(ptBR, "{0,5} {1,-30} {2,10:N2} {3,14} {4,14}", evento.Codigo, Corta(evento.Descricao, 30), e.Referencia,
					provento ? e.ValorCalculado.ToString("N2", ptBR) : string.Empty, desconto ? e.ValorCalculado.ToString("N2", ptBR) : string.Empty));
			}
			if (filtro.ListarRateioCentroCusto)
			{
				// These are the employee's apportioned rows of the same calculation, taken from
				// the sheets already read.
				foreach (FolhaFuncionario rateio in folhas.Where(f => f.IdCentroCusto != 0 && f.IdCalculo == item.Folha.IdCalculo && f.IdFuncionario == item.Folha.IdFuncionario))
				{
					CentroCusto centro = CentroCustoDataService.Instance.Le(empresa, rateio.IdCentroCusto);
					// Each apportionment shows the centre's name (its id when unregistered) and
					// that row's proventos minus descontos.
					rubricas.AppendLine(string.Format(ptBR, "      Rateio {0}: {1:N2}", centro != null ? centro.Nome : rateio.IdCentroCusto.ToString(), rateio.TotalProventos - rateio.TotalDescontos));
				}
			}
			// A payment date not set prints empty. TrimEnd removes the line break left by the last
			// AppendLine.
			return new Dictionary<string, string>
			{
				{ "Empresa", empresa.Nome },
				{ "Codigo", item.Codigo },
				{ "Nome", item.Nome },
				{ "Departamento", recibo.Departamento },
				{ "CentroCusto", recibo.CentroCusto },
				{ "Competencia", item.Calculo.Competencia.ToString() },
				{ "Calculo", item.Calculo.Descricao },
				{ "Pagamento", item.Calculo.Pagamento == DateTime.MinValue ? string.Empty : item.Calculo.Pagamento.ToString("dd/MM/yyyy", ptBR) },
				{ "Rubricas", rubricas.ToString().TrimEnd() },
				{ "Proventos", item.Folha.TotalProventos.ToString("N2", ptBR) },
				{ "Descontos", item.Folha.TotalDescontos.ToString("N2", ptBR) },
				{ "Liquido", item.Folha.Liquido.ToString("N2", ptBR) },
				{ "BaseINSS", item.Base(TipoAcumulador.INSS).ToString("N2", ptBR) },
				{ "BaseFGTS", item.Base(TipoAcumulador.FGTS1).ToString("N2", ptBR) },
				{ "FGTS", item.Valor(TipoAcumulador.FGTS1).ToString("N2", ptBR) },
				{ "BaseIRRF", item.Base(TipoAcumulador.IRRF).ToString("N2", ptBR) }
			};
		}

		/// <summary>
		/// Cuts a text to at most tamanho characters, and null gives empty, so a long description
		/// cannot push the columns out of line.
		/// </summary>
		private static string Corta(string texto, int tamanho)
		{
			texto = texto ?? string.Empty;
			return texto.Length > tamanho ? texto.Substring(0, tamanho) : texto;
		}
	}
}
