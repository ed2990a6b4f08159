/*
 * Turns terminations into dictionaries of named fields and passes them to a layout generator. The
 * public Gera overloads resolve the company, flags and ordering, then call the private Gera. The
 * private Gera runs MontaRegistros and calls the generator once per copy. MontaRegistros loads the
 * event table, payslips and responsible person once, then builds one record per termination whose
 * employee exists.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The documents of terminations: a record per termination, in the employees' order, with [Empresa]
	/// [Documento] [Codigo] [Nome] [CPF] [PIS] [CTPS] [Admissao] [AvisoPrevio] [Demissao] [Pagamento]
	/// [Complemento] [Motivo] [SaldoSalario] [AvisoPrevioIndenizado] [DecimoTerceiro] [Ferias] [TercoFerias]
	/// [INSS] [IRRF] [FGTS] [Liquido] [Versao] [Responsavel] and, for the terms with the groups of items,
	/// [Eventos] ("code description value; ..."; items without value only when the filter prints them).
	/// </summary>
	public static class DocumentoRescisao
	{
		public static List<IDictionary<string, string>> MontaRegistros(AbreEmpresaResult empresa, IEnumerable<Rescisao> rescisoes, TipoOrdenacaoFuncionario ordenacao,
			string documento, FiltroDocumentoRescisao filtro, bool eventos)
		{
			// Money fields use "N2" in pt-BR, so 1234.5 becomes "1.234,50".
			CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa);
			MotivoRescisaoBiz motivoBiz = new MotivoRescisaoBiz();
			// Events are grouped by id and the first one is kept, so duplicate ids do not make
			// ToDictionary throw. The table and payslips are loaded only when the Eventos field is
			// wanted, and stay null otherwise.
			Dictionary<ushort, Evento> tabela = eventos ? EventoDataService.Instance.Busca(empresa).GroupBy(e => e.Id).ToDictionary(g => g.Key, g => g.First()) : null;
			// Only payslip rows with cost centre 0 are kept. They are loaded once for all
			// terminations and searched per termination further down.
			FolhaFuncionario[] folhas = eventos ? FolhaFuncionarioDataService.Instance.Busca(empresa).Where(f => f.IdCentroCusto == 0).ToArray() : null;
			// The responsible person is left null when there is no filter or its id is 0, which
			// gives an empty Responsavel field.
			Responsavel responsavel = filtro == null || filtro.IdResponsavel == 0 ? null : new ResponsavelBiz(empresa).Le(filtro.IdResponsavel);
			bool zerados = filtro != null && (filtro.DemonstrarValoresZerados || filtro.TipoTratamentoVerbaRescisoriaValorZerado == TipoTratamentoVerbaRescisoriaValorZerado.Imprimir);
			// Terminations whose employee is not found are dropped. Sorting by name uses a
			// constant empty key for other orderings, so the next ThenBy decides. That ThenBy uses
			// the register number or the code, and the dismissal date breaks the last ties.
			var lista = rescisoes.Select(r => new { Rescisao = r, Funcionario = funcionarioBiz.Le(r.IdFuncionario) }).Where(r => r.Funcionario != null)
				.OrderBy(r => ordenacao == TipoOrdenacaoFuncionario.Nome ? r.Funcionario.Nome : string.Empty, StringComparer.CurrentCulture)
				.ThenBy(r => ordenacao == TipoOrdenacaoFuncionario.NumeroMatricula ? r.Funcionario.NumeroFicha : r.Funcionario.Codigo)
				.ThenBy(r => r.Rescisao.DataDemissao);
			List<IDictionary<string, string>> registros = new List<IDictionary<string, string>>();
			foreach (var item in lista)
			{
				Rescisao r = item.Rescisao;
				Funcionario f = item.Funcionario;
				// The motive is looked up by its code as invariant text. When it is missing, the
				// field shows the bare code.
				MotivoRescisao motivo = motivoBiz.Le(r.CodigoMotivo.ToString(CultureInfo.InvariantCulture));
				// Earnings are the five termination amounts. Liquido subtracts only INSS and IRRF,
				// so FGTS is shown but not deducted. Example: 1000+500+250+300+100 = 2150, minus
				// INSS 200 and IRRF 50, gives "1.900,00".
				decimal proventos = r.SaldoSalario + r.AvisoPrevioIndenizado + r.DecimoTerceiroProporcional + r.FeriasProporcionais + r.TercoFerias;
				Dictionary<string, string> registro = new Dictionary<string, string>
				{
					{ "Empresa", empresa.Nome },
					{ "Documento", documento },
					{ "Codigo", f.Codigo.ToString(CultureInfo.InvariantCulture) },
					{ "Nome", f.Nome },
					{ "CPF", f.CPF },
					{ "PIS", f.PisPasep },
					{ "CTPS", f.CTPS == null ? string.Empty : f.CTPS.Numero },
					{ "Admissao", StringHelper.FormatDateTimeToString(f.DataAdmissao, true, true) },
					{ "AvisoPrevio", StringHelper.FormatDateTimeToString(r.DataAvisoPrevio, true, true) },
					{ "Demissao", StringHelper.FormatDateTimeToString(r.DataDemissao, true, true) },
					{ "Pagamento", StringHelper.FormatDateTimeToString(r.DataPagamento, true, true) },
					{ "Complemento", StringHelper.FormatDateTimeToString(r.DataComplemento, true, true) },
					{ "Motivo", motivo == null ? r.CodigoMotivo.ToString(CultureInfo.InvariantCulture) : motivo.Codigo + " - " + motivo.Descricao },
					{ "SaldoSalario", r.SaldoSalario.ToString("N2", ptBR) },
					{ "AvisoPrevioIndenizado", r.AvisoPrevioIndenizado.ToString("N2", ptBR) },
					{ "DecimoTerceiro", r.DecimoTerceiroProporcional.ToString("N2", ptBR) },
					{ "Ferias", r.FeriasProporcionais.ToString("N2", ptBR) },
					{ "TercoFerias", r.TercoFerias.ToString("N2", ptBR) },
					{ "INSS", r.INSS.ToString("N2", ptBR) },
					{ "IRRF", r.IRRF.ToString("N2", ptBR) },
					{ "FGTS", r.FGTSValorGRRF.ToString("N2", ptBR) },
					{ "Liquido", (proventos - r.INSS - r.IRRF).ToString("N2", ptBR) },
					{ "Versao", filtro == null ? string.Empty : EnumHelper.GetDescricao(filtro.VersaoTRCT) },
					{ "Responsavel", responsavel == null ? string.Empty : responsavel.Nome }
				};
				if (eventos)
				{
					// The payslip is matched by calculation and employee. When none matches, the
					// field is empty.
					FolhaFuncionario folha = folhas.FirstOrDefault(x => x.IdCalculo == r.IdCalculo && x.IdFuncionario == r.IdFuncionario);
					// Each item prints as code, description and value. An item whose event is not
					// in the table prints its id instead of code and description.
					registro.Add("Eventos", folha == null ? string.Empty : string.Join("; ", folha.GetEventosCalculados()
						.Where(e => zerados || e.ValorCalculado != 0)
						.Select(e => tabela.ContainsKey(e.IdEvento) ? tabela[e.IdEvento].Codigo + " " + tabela[e.IdEvento].Descricao + " " + e.ValorCalculado.ToString("N2", ptBR)
							: e.IdEvento + " " + e.ValorCalculado.ToString("N2", ptBR))));
				}
				registros.Add(registro);
			}
			return registros;
		}

		/// <summary>Writes the document of the terminations (the open company's) in the layout's model.</summary>
		public static string Gera(IGeradorLeiaute gerador, Rescisao[] rescisoes, string modelo, TipoOrdenacaoFuncionario ordenacao, string documento,
			FiltroDocumentoRescisao filtro, bool eventos)
		{
			// Uses the currently open company and a single copy.
			return Gera(gerador, RadarInstance.EmpresaAtual, rescisoes, modelo, ordenacao, documento, filtro, eventos, 1);
		}

		/// <summary>The document of one termination of the company in the layout (a group of reports), in copies.</summary>
		public static string Gera(TipoLeiaute tipoLeiaute, string modelo, Rescisao rescisao, FiltroDocumentoRescisao filtro, AbreEmpresaResult empresa, int copias, bool visualizar)
		{
			// The GRT, GRC and GRV layouts carry the Eventos field. TRV and GRV set version 2 on
			// the caller's filter object itself. The filter must not be null here, since it is
			// read directly.
			bool eventos = tipoLeiaute.Funcao == "GRT" || tipoLeiaute.Funcao == "GRC" || tipoLeiaute.Funcao == "GRV";
			if (tipoLeiaute.Funcao == "TRV" || tipoLeiaute.Funcao == "GRV")
				filtro.VersaoTRCT = VersaoTRCT.Versao2;
			return Gera(DocumentoFuncionarioBase.CriaGerador(tipoLeiaute), empresa, new[] { rescisao }, modelo, filtro.TipoOrdenacaoFuncionario, tipoLeiaute.Descricao, filtro, eventos, copias);
		}

		private static string Gera(IGeradorLeiaute gerador, AbreEmpresaResult empresa, Rescisao[] rescisoes, string modelo, TipoOrdenacaoFuncionario ordenacao, string documento,
			FiltroDocumentoRescisao filtro, bool eventos, int copias)
		{
			List<IDictionary<string, string>> registros = MontaRegistros(empresa, rescisoes, ordenacao, documento, filtro, eventos);
			// An empty record list can come from no terminations or from no employee being found
			// for any of them.
			if (registros.Count == 0)
				throw new WKConsistenciaException("Nenhuma rescisão dos empregados selecionados.");
			string arquivo = null;
			// A copy count of 0 or less still produces one document. Each pass calls the generator
			// again, and only the last file name is returned.
			for (int copia = 0; copia < Math.Max(1, copias); copia++)
				arquivo = gerador.Gera(empresa, modelo, registros);
			return arquivo;
		}
	}
}
