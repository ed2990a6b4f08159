using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using WK.Helpers;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Data;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Biz.Relatorios
{
	/// <summary>
	/// What the time-keeping reports read: the stored apurações (apuracoes.xml) of the calculations (not simulated) whose
	/// time-keeping period meets the report's, cut to its days; hours written as "HH:mm" (past 24 in totals).
	/// </summary>
	internal static class ApuracoesRelatorio
	{
		private static readonly CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");

		/// <summary>A period not given or upside down stops the report.</summary>
		public static void VerificaPeriodo(FiltroPeriodoPonto filtro)
		{
			if (filtro.InicioPeriodo.EhDataZerada() || filtro.FinalPeriodo.EhDataZerada())
				throw new WKConsistenciaException("O período deve ser informado.");
			if (filtro.FinalPeriodo < filtro.InicioPeriodo)
				throw new WKConsistenciaException("A data final não pode ser menor que a inicial.");
		}

		/// <summary>
		/// Each employee's apurated days from inicio to fim in date order (a day apurated by two calculations: the later
		/// one's) and the movements of his bank of hours in those days.
		/// </summary>
		public static Dictionary<uint, FuncionarioApurado> Busca(AbreEmpresaResult empresa, DateTime inicio, DateTime fim)
		{
			Dictionary<uint, FuncionarioApurado> apurados = new Dictionary<uint, FuncionarioApurado>();
			foreach (Calculo calculo in CalculoDataService.Instance.Busca(empresa).Where(c => !c.Simulado && c.InicioPonto.Date <= fim.Date && c.FinalPonto.Date >= inicio.Date)
				.OrderBy(c => c.InicioPonto).ThenBy(c => c.Id))
			{
				FuncionariosApuradosList apuracao = ApuracaoDataService.Le(empresa, calculo.Id);
				if (apuracao == null)
					continue;
				foreach (FuncionarioApurado funcionario in apuracao)
				{
					FuncionarioApurado apurado;
					if (!apurados.TryGetValue(funcionario.IdFuncionario, out apurado))
						apurados[funcionario.IdFuncionario] = apurado = new FuncionarioApurado { IdFuncionario = funcionario.IdFuncionario };
					foreach (DiaApurado dia in funcionario.DiasApurados.Where(d => d.Data.Date >= inicio.Date && d.Data.Date <= fim.Date))
					{
						apurado.DiasApurados.RemoveAll(d => d.Data.Date == dia.Data.Date);
						apurado.AdicionaDiaApurado(dia);
					}
					apurado.MovimentosBancoDeHoras.AddRange(funcionario.MovimentosBancoDeHoras.Where(m => m.Data.Date >= inicio.Date && m.Data.Date <= fim.Date));
				}
			}
			return apurados;
		}

		/// <summary>The employees among those apurated, of the filter's ids (none: all), in the order chosen.</summary>
		public static IEnumerable<Funcionario> Funcionarios(AbreEmpresaResult empresa, IEnumerable<uint> apurados, uint[] ids, TipoOrdenacaoFuncionario ordenacao = TipoOrdenacaoFuncionario.Codigo)
		{
			return FuncionariosRelatorio.Busca(empresa, apurados.Where(id => ids == null || ids.Length == 0 || ids.Contains(id)), ordenacao);
		}

		public static Dictionary<ushort, Situacao> Situacoes(AbreEmpresaResult empresa)
		{
			using (SituacaoBiz biz = new SituacaoBiz(empresa))
				return biz.Busca().ToDictionary(s => s.Id);
		}

		/// <summary>The situations that the time-keeping properties file overtime under.</summary>
		public static HashSet<ushort> SituacoesHorasExtras(AbreEmpresaResult empresa)
		{
			PropriedadesPonto p = PropriedadesPontoDataService.Instance.Le(empresa);
			return new HashSet<ushort>(new[] { p.IdSituacaoHeDiaNormalEntrada, p.IdSituacaoHeDiaNormalAlimentacao, p.IdSituacaoHeDiaNormalSaida, p.IdSituacaoHeDiaCompensado,
				p.IdSituacaoHeDSR, p.IdSituacaoHeFolga, p.IdSituacaoHeFeriado, p.IdSituacaoHeDiaNulo }.Where(id => id != 0));
		}

		public static string Horas(TimeSpan horas)
		{
			return TimeSpanHelper.TimeSpanToString(horas);
		}

		public static string Data(DateTime data)
		{
			return data.ToString("dd/MM/yyyy");
		}

		/// <summary>The day of the week, short ("seg").</summary>
		public static string Dia(DateTime data)
		{
			return data.ToString("ddd", ptBR);
		}

		public static string Periodo(FiltroPeriodoPonto filtro)
		{
			return "Período de " + Data(filtro.InicioPeriodo) + " a " + Data(filtro.FinalPeriodo);
		}

		public static string Situacao(Dictionary<ushort, Situacao> situacoes, ushort id)
		{
			Situacao situacao;
			return situacoes.TryGetValue(id, out situacao) ? situacao.Descricao : id.ToString();
		}

		public static string Codigo(Dictionary<ushort, Situacao> situacoes, ushort id)
		{
			Situacao situacao;
			return situacoes.TryGetValue(id, out situacao) ? situacao.Codigo.ToString() : id.ToString();
		}
	}
}
