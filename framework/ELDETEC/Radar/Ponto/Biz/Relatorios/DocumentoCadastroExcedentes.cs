/*
 * Lists the HED report of the differentiated overtime rules read through ExcedenteBiz. Rules are
 * kept by type and by whether their vigência meets the filter's months, ordered by type then id,
 * with one line per interval.
 */
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Ponto.Biz.Relatorios
{
	/// <summary>
	/// Operacionais - Horas Extras Diferenciadas (HED): the differentiated overtime rules of excedentes.xml (PNExcedente)
	/// of the type and vigência chosen, one line per interval of each rule, in the order the apuração takes them.
	/// </summary>
	public class DocumentoCadastroExcedentes : MontagemGeradorWKRel<FiltroBaseWKRel>
	{
		public override Modulo GetModulo()
		{
			return Modulo.Ponto;
		}

		public override string GetFuncao()
		{
			return "HED";
		}

		protected override IEnumerable<string> Cabecalho(AbreEmpresaResult empresa)
		{
			yield return "Horas Extras Diferenciadas";
		}

		protected override string[] Colunas
		{
			get { return new[] { "Regra", "Tipo", "Início da vigência", "Término da vigência", "Intervalo", "Horas extras" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			// Any other filter type runs as a default one, with no type and no vigência limits.
			FiltroDocumentoCadastroExcedentes filtro = Filtro as FiltroDocumentoCadastroExcedentes ?? new FiltroDocumentoCadastroExcedentes();
			// A missing or minimum competência leaves that side of the range open.
			MesAno de = filtro.VigenciaInicial == null || filtro.VigenciaInicial == Competencia.MinValue ? null : filtro.VigenciaInicial.ParaMesAno();
			MesAno ate = filtro.VigenciaFinal == null || filtro.VigenciaFinal == Competencia.MinValue ? null : filtro.VigenciaFinal.ParaMesAno();
			// A rule is kept when its vigência overlaps the range, with a missing start or end
			// open on that side: a rule from month 6 with no end passes a range ending at month 8
			// but not one ending at month 5.
			foreach (Excedente regra in new ExcedenteBiz(empresa).Busca()
				.Where(e => (filtro.TipoExcedente == null || e.TipoExcedente == filtro.TipoExcedente)
					&& (ate == null || e.InicioVigencia == null || e.InicioVigencia <= ate) && (de == null || e.TerminoVigencia == null || de <= e.TerminoVigencia))
				.OrderBy(e => e.TipoExcedente).ThenBy(e => e.Id))
			{
				// Intervals are numbered from 1 after sorting by start hour, so the number follows
				// the hours and not the stored order.
				IntervaloRegra[] intervalos = regra.IntervalosRegra.OrderBy(i => i.HoraInicio).ToArray();
				for (int i = 0; i < intervalos.Length; i++)
					yield return new[] { regra.Id.ToString(), EnumHelper.GetDescricao(regra.TipoExcedente), regra.InicioVigencia == null ? string.Empty : regra.InicioVigencia.ToString(),
						regra.TerminoVigencia == null ? string.Empty : regra.TerminoVigencia.ToString(), (i + 1).ToString(), DocumentoHorasExtras.Intervalo(intervalos[i]) };
			}
		}
	}
}
