/*
 * Collects the intermittent call-ups of the selected employees that overlap the filter's dates,
 * one dictionary of fields per call-up ordered by employee and start. It hands them to
 * GeradorDocumentos, which fills the given model with them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The call-ups of intermittent work (CVI): one record per call-up of the employees chosen that touches
	/// the period, in a text model of the layout: [Empresa] [Codigo] [Nome] [CPF] [Convocacao] [Inicio] [Fim] [Dias].
	/// </summary>
	public static class DocumentoConvocacaoIntermitente
	{
		/// <returns>The file written.</returns>
		public static string Gera(AbreEmpresaResult empresa, ConvocacaoIntermitenteFiltro filtro, string modelo, bool visualizar)
		{
			// A missing start or end date opens that side of the range, through MinValue and
			// MaxValue, so every call-up passes it.
			DateTime inicio = filtro.DataInicial == DateTime.MinValue ? DateTime.MinValue : filtro.DataInicial.Date;
			DateTime fim = filtro.DataFinal == DateTime.MinValue ? DateTime.MaxValue : filtro.DataFinal.Date;
			// With no employee list nothing matches, and the method ends in the consistency error
			// below.
			uint[] ids = filtro.IdsFuncionarios ?? new uint[0];
			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa);
			List<IDictionary<string, string>> registros = new List<IDictionary<string, string>>();
			// A call-up is kept when it starts on or before the end and ends on or after the
			// start, so one that only partly overlaps the period is listed whole.
			foreach (Convocacao convocacao in new ConvocacaoBiz(empresa).Busca()
				.Where(c => ids.Contains(c.IdFuncionario) && c.Inicio.Date <= fim && c.Fim.Date >= inicio)
				.OrderBy(c => c.IdFuncionario).ThenBy(c => c.Inicio))
			{
				Funcionario funcionario = funcionarioBiz.Le(convocacao.IdFuncionario);
				// Call-ups whose employee cannot be read are left out without an error.
				if (funcionario == null)
					continue;
				// Dias counts both ends: a call-up from the 10th to the 12th gives 12 - 10 + 1 = 3
				// days.
				registros.Add(new Dictionary<string, string>
				{
					{ "Empresa", empresa.Nome },
					{ "Codigo", funcionario.Codigo.ToString(CultureInfo.InvariantCulture) },
					{ "Nome", funcionario.Nome },
					{ "CPF", funcionario.CPF },
					{ "Convocacao", convocacao.Id.ToString(CultureInfo.InvariantCulture) },
					{ "Inicio", StringHelper.FormatDateTimeToString(convocacao.Inicio) },
					{ "Fim", StringHelper.FormatDateTimeToString(convocacao.Fim) },
					{ "Dias", ((int)(convocacao.Fim.Date - convocacao.Inicio.Date).TotalDays + 1).ToString(CultureInfo.InvariantCulture) }
				});
			}
			if (registros.Count == 0)
				throw new WKConsistenciaException("Nenhuma convocação dos empregados selecionados no período informado.");
			return new GeradorDocumentos(Modulo.Folha, "CVI", "Convocações de Trabalho Intermitente").Gera(empresa, modelo, registros);
		}
	}
}
