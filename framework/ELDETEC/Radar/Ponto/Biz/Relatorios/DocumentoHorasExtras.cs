using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Ponto.Biz.Relatorios
{
	/// <summary>
	/// Apurações - Horas Extras (HEX): per employee, each day's overtime of the stored apurações (the situations the
	/// time-keeping properties file overtime under, and hours a differentiated rule took) with the rule and its
	/// interval; then his totals by rule and interval ("Sem regra": overtime no rule took, such as a bank of hours').
	/// </summary>
	public class DocumentoHorasExtras : MontagemGeradorWKRel<DocumentoHorasExtras.FiltroDocumentoHorasExtras>
	{
		/// <summary>The period and the employees.</summary>
		public class FiltroDocumentoHorasExtras : FiltroPeriodoPonto
		{
		}

		public override Modulo GetModulo()
		{
			return Modulo.Ponto;
		}

		public override string GetFuncao()
		{
			return "HEX";
		}

		protected override IEnumerable<string> Cabecalho(AbreEmpresaResult empresa)
		{
			yield return "Horas Extras - " + ApuracoesRelatorio.Periodo(Filtro);
		}

		protected override string[] Colunas
		{
			get { return new[] { "Empregado", "Nome", "Data", "Situação apurada", "Regra", "Intervalo", "Horas" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			ApuracoesRelatorio.VerificaPeriodo(Filtro);
			Dictionary<uint, FuncionarioApurado> apurados = ApuracoesRelatorio.Busca(empresa, Filtro.InicioPeriodo, Filtro.FinalPeriodo);
			Dictionary<ushort, Situacao> situacoes = ApuracoesRelatorio.Situacoes(empresa);
			HashSet<ushort> extras = ApuracoesRelatorio.SituacoesHorasExtras(empresa);
			Dictionary<ushort, Excedente> regras = new ExcedenteBiz(empresa).Busca().ToDictionary(e => e.Id);
			foreach (Funcionario funcionario in ApuracoesRelatorio.Funcionarios(empresa, apurados.Keys, Filtro.IdsFuncionarios))
			{
				string codigo = funcionario.Codigo.ToString();
				var horas = apurados[funcionario.Id].DiasApurados.SelectMany(d => d.SituacoesApuradas
					.Where(s => extras.Contains(s.IdSituacao) || !string.IsNullOrEmpty(s.IdCustomExcedenteUtilizado))
					.Select(s => new { d.Data, s.IdSituacao, s.Horas, Regra = Regra(regras, s.IdCustomExcedenteUtilizado) })).ToList();
				foreach (var hora in horas)
					yield return new[] { codigo, funcionario.Nome, ApuracoesRelatorio.Data(hora.Data), ApuracoesRelatorio.Situacao(situacoes, hora.IdSituacao), hora.Regra[0], hora.Regra[1],
						ApuracoesRelatorio.Horas(hora.Horas) };
				foreach (var total in horas.GroupBy(h => h.Regra[0] + "\t" + h.Regra[1]).OrderBy(g => g.Key == "Sem regra\t").ThenBy(g => g.Key, StringComparer.Ordinal))
					yield return new[] { codigo, funcionario.Nome, "Total", string.Empty, total.First().Regra[0], total.First().Regra[1], ApuracoesRelatorio.Horas(new TimeSpan(total.Sum(h => h.Horas.Ticks))) };
			}
		}

		/// <summary>The rule ("1 - Diário") and interval ("00:00 a 02:00") of "&lt;interval&gt;|&lt;rule&gt;".</summary>
		private static string[] Regra(Dictionary<ushort, Excedente> regras, string idCustomExcedenteUtilizado)
		{
			if (string.IsNullOrEmpty(idCustomExcedenteUtilizado))
				return new[] { "Sem regra", string.Empty };
			string[] partes = idCustomExcedenteUtilizado.Split('|');
			ushort id;
			Excedente regra;
			if (!ushort.TryParse(partes[partes.Length - 1], out id) || !regras.TryGetValue(id, out regra))
				return new[] { partes[partes.Length - 1], string.Empty };
			int numero;
			IntervaloRegra[] intervalos = regra.IntervalosRegra.OrderBy(i => i.HoraInicio).ToArray();
			IntervaloRegra intervalo = partes.Length > 1 && int.TryParse(partes[0], out numero) && numero >= 1 && numero <= intervalos.Length ? intervalos[numero - 1] : null;
			return new[] { regra.Id + " - " + EnumHelper.GetDescricao(regra.TipoExcedente), intervalo == null ? string.Empty : Intervalo(intervalo) };
		}

		internal static string Intervalo(IntervaloRegra intervalo)
		{
			return intervalo.EmAberto ? "a partir de " + ApuracoesRelatorio.Horas(intervalo.HoraInicio)
				: ApuracoesRelatorio.Horas(intervalo.HoraInicio) + " a " + ApuracoesRelatorio.Horas(intervalo.HoraFim);
		}
	}
}
