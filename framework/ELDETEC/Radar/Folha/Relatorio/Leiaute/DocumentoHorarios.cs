using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The document of the company's work hours (HOR), one record per hour in a model of the layout:
	/// [Empresa] [Codigo] [Descricao] [TotalHoras] [Turnos] ("08:00-12:00 13:00-17:00").
	/// </summary>
	public static class DocumentoHorarios
	{
		/// <returns>The file written (null when the layout prints).</returns>
		public static string Gera(IGeradorLeiaute gerador, string modelo, bool visualizar)
		{
			if (gerador == null)
				throw new WK.WKConsistenciaException("O tipo de leiaute escolhido não emite o documento de horários.");
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			List<IDictionary<string, string>> registros = new List<IDictionary<string, string>>();
			foreach (Horario horario in new HorarioBiz(empresa).Busca().OrderBy(h => h.Codigo))
			{
				registros.Add(new Dictionary<string, string>
				{
					{ "Empresa", empresa.Nome },
					{ "Codigo", horario.Codigo.ToString(CultureInfo.InvariantCulture) },
					{ "Descricao", horario.Descricao },
					{ "TotalHoras", horario.TotalHorasFormatado },
					{ "Turnos", string.Join(" ", horario.GetTurnosHorario().Select(t => t.HoraInicio + "-" + t.HoraFim)) }
				});
			}
			return gerador.Gera(empresa, modelo, registros);
		}
	}
}
