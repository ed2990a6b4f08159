/*
 * Counts the employees working for the company on the filter's date and groups them by the
 * situation of the leave covering that date; an employee with no leave falls in the work
 * situation. Each group becomes a line with its description, count and names, and a total line
 * follows, all written to the QES text report.
 */
using System;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The head count by situation (QES): the employees of the company on the filter's date (admitted and not
	/// dismissed), per the situation of their leave on it (none: the situation of work), with their names; the total.
	/// </summary>
	public class DocumentoQuantidadeEmpregadoSituacao : IGeradorWKRel
	{
		private readonly FiltroQuantidadeEmpregadoSituacao filtro;

		public DocumentoQuantidadeEmpregadoSituacao(FiltroQuantidadeEmpregadoSituacao filtro)
		{
			this.filtro = filtro ?? new FiltroQuantidadeEmpregadoSituacao();
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			// A date not given stops the report with a consistency error before any data is read.
			if (filtro.Data == DateTime.MinValue)
				throw new WKConsistenciaException("Informe a data das situações.");
			// Only the day counts: the time is dropped, so admission, dismissal and leave are
			// compared on whole days.
			DateTime data = filtro.Data.Date;
			AfastamentoBiz afastamentoBiz = new AfastamentoBiz(empresa);
			Situacao[] situacoes = new SituacaoBiz(empresa).Busca();
			// The work situation is the registered one of kind Trabalho with the lowest code. When
			// the company has none, a new Situacao holding only the kind's description is used, so
			// employees without leave still get a group.
			Situacao trabalho = situacoes.Where(s => s.TipoSituacao == TipoSituacao.Trabalho).OrderBy(s => s.Codigo).FirstOrDefault()
				?? new Situacao { Descricao = EnumHelper.GetDescricao(TipoSituacao.Trabalho) };
			var grupos = new FuncionarioBiz(empresa).Busca().Where(f => f.DataAdmissao.Date <= data && !f.EstaDemitido(data)).OrderBy(f => f.Codigo)
				.GroupBy(f =>
				{
					// When several leaves cover the date, the one that began first decides the
					// situation.
					Afastamento afastamento = afastamentoBiz.Existe(f.Id, data, data, false).OrderBy(a => a.Inicio).FirstOrDefault();
					// A leave whose situation id is not registered also counts as the work
					// situation.
					return (afastamento == null ? null : situacoes.FirstOrDefault(s => s.Id == afastamento.IdSituacao)) ?? trabalho;
				}).OrderBy(g => g.Key.Codigo).ToArray();
			// Names stay in code order because GroupBy keeps the source order inside each group.
			string[][] linhas = grupos.Select(g => new[] { g.Key.Descricao, g.Count().ToString(CultureInfo.InvariantCulture), string.Join(", ", g.Select(f => f.Nome)) }).ToArray();
			// The total line is added only when some group exists.
			if (linhas.Length > 0)
				linhas = linhas.Concat(new[] { new[] { "Total", grupos.Sum(g => g.Count()).ToString(CultureInfo.InvariantCulture), "" } }).ToArray();
			return TextoWKRel.Grava(arquivoSaida, "QES", new[] { empresa.Nome, "Situações em " + StringHelper.FormatDateTimeToString(data, true, true) },
				new[] { "Situação", "Quantidade", Funcionario.DescricaoTelaPluralUpper }, linhas);
		}
	}
}
