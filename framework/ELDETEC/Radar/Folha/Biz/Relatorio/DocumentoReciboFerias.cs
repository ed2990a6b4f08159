using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The vacation receipt of the periods' employees for a vacation: the fields [Empresa],
	/// [Codigo], [Nome], [Admissao], [InicioAquisicao], [TerminoAquisicao], [InicioGozo],
	/// [TerminoGozo], [DiasGozo], [InicioAbono], [TerminoAbono], [DiasAbono], [Retorno],
	/// [Pagamento], [Ferias], [Medias], [Terco], [Abono], [TercoAbono], [INSS], [IRRF],
	/// [Proventos], [Descontos] and [Liquido].
	/// </summary>
	public static class DocumentoReciboFerias
	{
		/// <summary>The layouts of the vacation documents (RFE): print and text, as Férias > Documentos offers them.</summary>
		public static TipoLeiaute[] GetTiposLeiaute()
		{
			return new[]
			{
				new TipoLeiaute(Modulo.Folha, "RFE", TipoModelador.HTML, "Leiaute de Impressão Férias"),
				new TipoLeiaute(Modulo.Folha, "RFE", TipoModelador.Texto, "Leiaute de Texto Férias")
			};
		}

		/// <param name="calculoFerias">The vacation; of each period, the one with the same calculation (this one for a single period); null: every vacation of the periods.</param>
		/// <param name="somenteSimulados">Only the simulated vacations (the documents' filter).</param>
		/// <returns>The file written.</returns>
		public static string Gera(AbreEmpresaResult empresa, IGeradorLeiaute gerador, Ferias[] ferias, CalculoFerias calculoFerias, TipoOrdenacaoFuncionario ordenacao, string modelo, bool incluirSimulados, bool somenteSimulados)
		{
			CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
			List<KeyValuePair<Funcionario, IDictionary<string, string>>> registros = new List<KeyValuePair<Funcionario, IDictionary<string, string>>>();
			foreach (Ferias periodo in ferias)
			foreach (CalculoFerias calculo in calculoFerias == null ? periodo.GetCalculosFerias() : ferias.Length == 1 ? new[] { calculoFerias } : periodo.GetCalculosFerias(calculoFerias.IdCalculo).Take(1))
			{
				if ((calculo.Simulado && !incluirSimulados) || (somenteSimulados && !calculo.Simulado))
					continue;
				Funcionario funcionario = FuncionarioDataService.Instance.Le(empresa, periodo.IdFuncionario);
				if (funcionario == null)
					continue;
				registros.Add(new KeyValuePair<Funcionario, IDictionary<string, string>>(funcionario, new Dictionary<string, string>
				{
					{ "Empresa", empresa.Nome },
					{ "Codigo", funcionario.Codigo.ToString(CultureInfo.InvariantCulture) },
					{ "Nome", funcionario.Nome },
					{ "Admissao", StringHelper.FormatDateTimeToString(funcionario.DataAdmissao, true, true) },
					{ "InicioAquisicao", StringHelper.FormatDateTimeToString(periodo.InicioAquisicao, true, true) },
					{ "TerminoAquisicao", StringHelper.FormatDateTimeToString(periodo.TerminoAquisicao, true, true) },
					{ "InicioGozo", StringHelper.FormatDateTimeToString(calculo.DataInicio, true, true) },
					{ "TerminoGozo", StringHelper.FormatDateTimeToString(calculo.DataTermino, true, true) },
					{ "DiasGozo", calculo.DiasGozo.ToString("0.#", ptBR) },
					{ "InicioAbono", StringHelper.FormatDateTimeToString(calculo.DataInicioAbonoPecuniario, true, true) },
					{ "TerminoAbono", StringHelper.FormatDateTimeToString(calculo.DataTerminoAbonoPecuniario, true, true) },
					{ "DiasAbono", calculo.DiasAbonoPecuniario.ToString("0.#", ptBR) },
					{ "Retorno", StringHelper.FormatDateTimeToString(calculo.DataRetorno, true, true) },
					{ "Pagamento", StringHelper.FormatDateTimeToString(calculo.DataPagamento, true, true) },
					{ "Ferias", calculo.ValorFerias.ToString("N2", ptBR) },
					{ "Medias", calculo.ValorMedias.ToString("N2", ptBR) },
					{ "Terco", calculo.ValorTerco.ToString("N2", ptBR) },
					{ "Abono", calculo.ValorAbono.ToString("N2", ptBR) },
					{ "TercoAbono", calculo.ValorTercoAbono.ToString("N2", ptBR) },
					{ "INSS", calculo.ValorINSS.ToString("N2", ptBR) },
					{ "IRRF", calculo.ValorIRRF.ToString("N2", ptBR) },
					{ "Proventos", calculo.TotalProventos.ToString("N2", ptBR) },
					{ "Descontos", calculo.TotalDescontos.ToString("N2", ptBR) },
					{ "Liquido", calculo.Liquido.ToString("N2", ptBR) }
				}));
			}
			if (ordenacao == TipoOrdenacaoFuncionario.Codigo)
				registros = registros.OrderBy(r => r.Key.Codigo).ToList();
			else if (ordenacao == TipoOrdenacaoFuncionario.Nome)
				registros = registros.OrderBy(r => r.Key.Nome).ToList();
			if (registros.Count == 0)
				throw new WKConsistenciaException("Não há recibo de férias a emitir.");
			return gerador.Gera(empresa, modelo, registros.Select(r => r.Value).ToList());
		}
	}
}
