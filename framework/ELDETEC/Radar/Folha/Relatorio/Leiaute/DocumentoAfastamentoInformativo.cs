/*
 * Writes the informative leaves report as a tab-separated text file. It has a company line, a
 * title with the period, a column line, a row per leave and employee the filter keeps, and a
 * closing total or empty-result line. Leaves come from AfastamentoBiz ordered by start, and each
 * row looks up its employee and situation, showing the raw ids when these are not found. The
 * filter comes through the constructor or, for an unattended export, through SetFiltro.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The informative report of leaves (Afastamentos > Informativos): a row per leave and employee the
	/// filter keeps (of the filter's employees, if any), by start, with the situation, the dates and
	/// the days away; the days summed at the end.
	/// </summary>
	public class DocumentoAfastamentoInformativo : IGeradorWKRel, IGeradorWKRelExportacaoAutomatica
	{
		private AfastamentoFiltro filtro;

		/// <summary>The document of an unattended export, whose filter is given apart (SetFiltro).</summary>
		public DocumentoAfastamentoInformativo()
			: this(new AfastamentoFiltro())
		{
		}

		public DocumentoAfastamentoInformativo(AfastamentoFiltro filtro)
		{
			this.filtro = filtro;
		}

		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			// A null filter becomes an empty one, so GeraRelatorio can still read its dates and
			// employee list.
			this.filtro = (AfastamentoFiltro)filtro ?? new AfastamentoFiltro();
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa);
			SituacaoBiz situacaoBiz = new SituacaoBiz(empresa);
			StringBuilder texto = new StringBuilder();
			texto.AppendLine("#" + empresa.Nome);
			// The period is printed only when DataInicial is set; a minimum start date leaves the
			// title bare.
			texto.AppendLine("#Afastamentos" + (filtro.DataInicial == DateTime.MinValue ? string.Empty
				: " - " + StringHelper.FormatDateTimeToString(filtro.DataInicial, true, true) + " a " + StringHelper.FormatDateTimeToString(filtro.DataFinal, true, true)));
			texto.AppendLine("Empregado\tNome\tSituação\tInício\tTérmino\tRetorno\tDias");
			decimal dias = 0;
			int linhas = 0;
			foreach (Afastamento afastamento in new AfastamentoBiz(empresa).Busca(filtro).OrderBy(a => a.Inicio))
			{
				Situacao situacao = situacaoBiz.Le(afastamento.IdSituacao);
				// An empty employee list in the filter keeps every employee of the leave.
				foreach (uint idFuncionario in afastamento.GetFuncionarios().Where(f => filtro.Funcionarios.Count == 0 || filtro.Funcionarios.Contains(f)))
				{
					Funcionario funcionario = funcionarioBiz.Le(idFuncionario);
					texto.AppendLine(string.Join("\t", funcionario != null ? funcionario.Codigo.ToString(CultureInfo.InvariantCulture) : idFuncionario.ToString(CultureInfo.InvariantCulture),
						funcionario != null ? funcionario.Nome : string.Empty,
						situacao != null ? situacao.Descricao : afastamento.IdSituacao.ToString(CultureInfo.InvariantCulture),
						StringHelper.FormatDateTimeToString(afastamento.Inicio, true, true), StringHelper.FormatDateTimeToString(afastamento.Termino, true, true),
						StringHelper.FormatDateTimeToString(afastamento.Retorno, true, true), afastamento.QtdDiasAfastamento.ToString("N0", ptBR)));
					// A leave's days are added once per employee row, so a 10-day leave of three
					// employees adds 30 days to the total.
					dias += afastamento.QtdDiasAfastamento;
					linhas++;
				}
			}
			if (linhas == 0)
				texto.AppendLine("\tNenhum afastamento.\t\t\t\t\t");
			else
				texto.AppendLine("Total\t" + linhas.ToString(CultureInfo.InvariantCulture) + " afastamento(s)\t\t\t\t\t" + dias.ToString("N0", ptBR));
			// Without an output path, a uniquely named file goes to the temp folder; the path
			// written is returned either way.
			string arquivo = arquivoSaida ?? Path.Combine(Path.GetTempPath(), "Afastamentos" + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(arquivo, texto.ToString());
			return arquivo;
		}
	}
}
