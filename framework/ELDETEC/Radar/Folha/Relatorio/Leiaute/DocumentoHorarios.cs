/*
 * Builds one record per work hour of the company, sorted by code, and uses those records in two
 * ways. Gera passes all of them to the layout's generator, while Linhas (the unattended export)
 * keeps only the codes in the filter's range and turns each record into a report row, with a count
 * row at the end. Both paths go through Registros, so they carry the same fields.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The document of the company's work hours (HOR), one record per hour in a model of the layout:
	/// [Empresa] [Codigo] [Descricao] [TotalHoras] [Turnos] ("08:00-12:00 13:00-17:00"); the same records,
	/// of the filter's codes, are the report (Relatorio Horarios) of an unattended export.
	/// </summary>
	public class DocumentoHorarios : MontagemGeradorWKRel<FiltroRelacaoHorarios>
	{
		/// <returns>The file written (null when the layout prints).</returns>
		public static string Gera(IGeradorLeiaute gerador, string modelo, bool visualizar)
		{
			// A null generator means the chosen layout type cannot issue this document; the run
			// stops here with a message.
			if (gerador == null)
				throw new WK.WKConsistenciaException("O tipo de leiaute escolhido não emite o documento de horários.");
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			return gerador.Gera(empresa, modelo, Registros(empresa, new HorarioBiz(empresa).Busca()));
		}

		private static List<IDictionary<string, string>> Registros(AbreEmpresaResult empresa, IEnumerable<Horario> horarios)
		{
			List<IDictionary<string, string>> registros = new List<IDictionary<string, string>>();
			// Sorting by code here keeps the order stable whatever order Busca returns.
			foreach (Horario horario in horarios.OrderBy(h => h.Codigo))
			{
				// Each shift becomes start "-" end, and the shifts are joined with a single space;
				// an hour with no shifts gets an empty Turnos.
				registros.Add(new Dictionary<string, string>
				{
					{ "Empresa", empresa.Nome },
					{ "Codigo", horario.Codigo.ToString(CultureInfo.InvariantCulture) },
					{ "Descricao", horario.Descricao },
					{ "TotalHoras", horario.TotalHorasFormatado },
					{ "Turnos", string.Join(" ", horario.GetTurnosHorario().Select(t => t.HoraInicio + "-" + t.HoraFim)) }
				});
			}
			return registros;
		}

		public override Modulo GetModulo()
		{
			return Modulo.Folha;
		}

		public override string GetFuncao()
		{
			return "HOR";
		}

		protected override IEnumerable<string> Cabecalho(AbreEmpresaResult empresa)
		{
			yield return "Horários";
		}

		protected override string[] Colunas
		{
			get { return new[] { "Código", "Descrição", "Total de horas", "Turnos" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			// CodigoFinal 0 means no upper limit, while CodigoInicial always applies: with 5 and
			// 0, codes 5 and up are kept.
			List<IDictionary<string, string>> registros = Registros(empresa, new HorarioBiz(empresa).Busca()
				.Where(h => h.Codigo >= Filtro.CodigoInicial && (Filtro.CodigoFinal == 0 || h.Codigo <= Filtro.CodigoFinal)));
			foreach (IDictionary<string, string> registro in registros)
				yield return new[] { registro["Codigo"], registro["Descricao"], registro["TotalHoras"], registro["Turnos"] };
			// The count row appears only when some hour passed the filter, so an empty range
			// yields no rows at all.
			if (registros.Count > 0)
				yield return new[] { "Total", registros.Count.ToString(CultureInfo.InvariantCulture) + " horários", string.Empty, string.Empty };
		}
	}
}
