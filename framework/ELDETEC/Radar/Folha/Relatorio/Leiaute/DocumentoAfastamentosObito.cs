/*
 * Builds the death notification. It reads the terminations for the filter's employees and dates,
 * and keeps those whose motive description, lower-cased, contains "falecimento" or "óbito". Each
 * one becomes a six-field record, and the list goes to the layout generator with the current
 * company. When nothing matches it throws a consistency exception, so the generator is never
 * called with an empty list.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The notification of death: the employees of the filter whose termination's motive is a death
	/// (its description names "falecimento" or "óbito"), with the fields [Empresa] [Funcionario] [Nome]
	/// [Admissao] [Data] [Motivo].
	/// </summary>
	public static class DocumentoAfastamentosObito
	{
		public static string Gera(IGeradorLeiaute gerador, AfastamentoFiltro filtro, string modelo, bool incluirDemitidos)
		{
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			// Motives are keyed by code; GroupBy keeps the first of any repeated code, so
			// ToDictionary cannot fail on duplicates.
			Dictionary<string, MotivoRescisao> motivos = new MotivoRescisaoBiz().Busca().GroupBy(m => m.Codigo).ToDictionary(g => g.Key, g => g.First());
			RescisaoFiltro busca = new RescisaoFiltro();
			busca.AdicionaFuncionario(filtro.Funcionarios.ToArray());
			// A MinValue date means the filter leaves that bound open, so the search keeps its own
			// default for it.
			if (filtro.DataInicial != System.DateTime.MinValue)
				busca.DataInicial = filtro.DataInicial;
			if (filtro.DataFinal != System.DateTime.MinValue)
				busca.DataFinal = filtro.DataFinal;
			List<IDictionary<string, string>> registros = new List<IDictionary<string, string>>();
			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa);
			using (RescisaoBiz biz = new RescisaoBiz(empresa))
			{
				foreach (Rescisao rescisao in biz.Busca(busca))
				{
					MotivoRescisao motivo;
					// The numeric motive is formatted with two digits to match the motive keys,
					// e.g. 3 becomes "03"; a termination whose motive is not found is skipped.
					if (!motivos.TryGetValue(rescisao.CodigoMotivo.ToString("00"), out motivo))
						continue;
					string descricao = motivo.Descricao.ToLowerInvariant();
					if (!descricao.Contains("falecimento") && !descricao.Contains("óbito"))
						continue;
					// When the employee cannot be read the record is still written, with the
					// internal id in place of the code and with empty name and admission.
					Funcionario funcionario = funcionarioBiz.Le(rescisao.IdFuncionario);
					registros.Add(new Dictionary<string, string>
					{
						{ "Empresa", empresa.Nome },
						{ "Funcionario", funcionario != null ? funcionario.Codigo.ToString(CultureInfo.InvariantCulture) : rescisao.IdFuncionario.ToString(CultureInfo.InvariantCulture) },
						{ "Nome", funcionario != null ? funcionario.Nome : string.Empty },
						{ "Admissao", funcionario != null ? StringHelper.FormatDateTimeToString(funcionario.DataAdmissao) : string.Empty },
						{ "Data", StringHelper.FormatDateTimeToString(rescisao.DataDemissao) },
						{ "Motivo", motivo.Descricao }
					});
				}
			}
			if (registros.Count == 0)
				throw new WKConsistenciaException("Nenhum óbito foi encontrado para o filtro informado.");
			return gerador.Gera(empresa, modelo, registros);
		}
	}
}
