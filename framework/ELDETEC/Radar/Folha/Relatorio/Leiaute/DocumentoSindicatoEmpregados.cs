/*
 * Lists the employees of a union, or of all unions, who were working on a date, as one dictionary
 * of fields each. Registros is shared by two paths. The static Gera passes the records to a layout
 * generator for the open company. GeraRelatorio turns the same records into text rows through
 * Campos, using the filter from SetFiltro.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The document of a union's employees (SIN): one record per employee of the union (idSindicato; 0: of
	/// any union) working on the date, in a model of the layout: [Empresa] [Sindicato] [CNPJSindicato]
	/// [Codigo] [Nome] [Admissao] [Salario] [Data]; the same records are the report (Sindicato Texto) of a
	/// filter given apart (FiltroSindicato).
	/// </summary>
	public class DocumentoSindicatoEmpregados : IGeradorWKRelExportacaoAutomatica
	{
		/// <summary>
		/// Sets the order of the text report's columns. Empresa and Data are left out, since the
		/// header already shows them.
		/// </summary>
		private static readonly string[] Campos = { "Sindicato", "CNPJSindicato", "Codigo", "Nome", "Admissao", "Salario" };

		/// <summary>
		/// Starts as an empty filter, so GeraRelatorio works without SetFiltro.
		/// </summary>
		private FiltroSindicato filtro = new FiltroSindicato();

		/// <returns>The file written (null when the layout prints).</returns>
		public static string Gera(IGeradorLeiaute gerador, ushort idSindicato, DateTime dataVigencia, string modelo, bool visualizar)
		{
			// A null generator means the chosen layout type has no generator for this document.
			if (gerador == null)
				throw new WKConsistenciaException("O tipo de leiaute escolhido não emite o documento de sindicatos.");
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			List<IDictionary<string, string>> registros = Registros(empresa, idSindicato, dataVigencia);
			if (registros.Count == 0)
				throw new WKConsistenciaException("Nenhum empregado do sindicato trabalhando na data informada.");
			return gerador.Gera(empresa, modelo, registros);
		}

		public void SetFiltro(object filtro)
		{
			// A null filter becomes the default. A filter of another type makes the cast throw.
			this.filtro = (FiltroSindicato)filtro ?? new FiltroSindicato();
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			// An unset date means today.
			DateTime data = filtro.DataVigencia == DateTime.MinValue ? DateTimeHelper.Today : filtro.DataVigencia;
			List<IDictionary<string, string>> registros = Registros(empresa, filtro.IdSindicato, data);
			List<string[]> linhas = registros.Select(r => Campos.Select(c => r[c]).ToArray()).ToList();
			// The total line is added only when some employee was listed.
			if (linhas.Count > 0)
				linhas.Add(new[] { "Total", string.Empty, string.Empty, linhas.Count.ToString(CultureInfo.InvariantCulture) + " empregado(s)", string.Empty, string.Empty });
			return TextoWKRel.Grava(arquivoSaida, "SIN", new[] { empresa.Nome, "Empregados do sindicato em " + StringHelper.FormatDateTimeToString(data, true, true) },
				new[] { "Sindicato", "CNPJ", "Empregado", "Nome", "Admissão", "Salário" }, linhas);
		}

		private static List<IDictionary<string, string>> Registros(AbreEmpresaResult empresa, ushort idSindicato, DateTime dataVigencia)
		{
			SindicatoBiz sindicatoBiz = new SindicatoBiz(empresa);
			List<IDictionary<string, string>> registros = new List<IDictionary<string, string>>();
			// Employees without a union are never listed. An idSindicato of 0 takes every union.
			// An employee counts when admitted on or before the date and not dismissed on it, so
			// one admitted 10/03 is left out for 01/03.
			foreach (Funcionario funcionario in new FuncionarioBiz(empresa).Busca()
				.Where(f => f.IdSindicato != 0 && (idSindicato == 0 || f.IdSindicato == idSindicato) && f.DataAdmissao <= dataVigencia && !f.EstaDemitido(dataVigencia))
				.OrderBy(f => f.IdSindicato).ThenBy(f => f.Codigo))
			{
				SindicatoBase sindicato = sindicatoBiz.Le(funcionario.IdSindicato);
				Objetos.FuncionarioFolhaInformacaoAdicional adicional = funcionario.GetInformacaoAdicional(Modulo.Folha) as Objetos.FuncionarioFolhaInformacaoAdicional;
				// The salary in force on the date comes from the payroll additional information.
				// When there is none, the register salary is used.
				Objetos.Salario salario = adicional != null ? adicional.GetSalarioData(dataVigencia) : null;
				registros.Add(new Dictionary<string, string>
				{
					{ "Empresa", empresa.Nome },
					{ "Sindicato", sindicato == null ? funcionario.IdSindicato.ToString(CultureInfo.InvariantCulture) : sindicato.Nome },
					{ "CNPJSindicato", sindicato == null ? string.Empty : sindicato.CNPJ },
					{ "Codigo", funcionario.Codigo.ToString(CultureInfo.InvariantCulture) },
					{ "Nome", funcionario.Nome },
					{ "Admissao", StringHelper.FormatDateTimeToString(funcionario.DataAdmissao, true, true) },
					{ "Salario", (salario != null ? salario.Valor : funcionario.Salario).ToString("N2", CultureInfo.GetCultureInfo("pt-BR")) },
					{ "Data", StringHelper.FormatDateTimeToString(dataVigencia, true, true) }
				});
			}
			return registros;
		}
	}
}
