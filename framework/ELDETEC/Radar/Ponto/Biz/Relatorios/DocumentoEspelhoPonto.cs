using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Ponto.Biz.Relatorios
{
	/// <summary>
	/// Legais - Espelho Ponto (ESP), the employee's mirror of his punches (Portaria MTP 671/2021): the employer (name,
	/// CNPJ/CPF, CEI), the employee (name, CPF, PIS, admission, cargo), the period and the day of issue, and for each day
	/// of the month's time-keeping period (that of its monthly calculation; the calendar month without one) the
	/// contractual timetable, the punches recorded, those the treatment set aside and the journey worked between the
	/// punches kept (blank with an odd number of them).
	/// </summary>
	public class DocumentoEspelhoPonto : MontagemGeradorWKRel<FiltroEspelhoPonto>
	{
		public override Modulo GetModulo()
		{
			return Modulo.Ponto;
		}

		public override string GetFuncao()
		{
			return "ESP";
		}

		/// <summary>The time-keeping period of the month: its monthly calculation's (not simulated), else the calendar month.</summary>
		private void Periodo(AbreEmpresaResult empresa, out DateTime inicio, out DateTime fim)
		{
			if (Filtro.Competencia == null || Filtro.Competencia == Competencia.MinValue)
				throw new WKConsistenciaException("A competência deve ser informada.");
			Calculo calculo = CalculoDataService.Instance.Busca(empresa).FirstOrDefault(c => !c.Simulado && c.TipoFolha == TipoFolha.Mensal && c.Competencia == Filtro.Competencia
				&& !c.InicioPonto.EhDataZerada() && c.FinalPonto >= c.InicioPonto);
			inicio = calculo != null ? calculo.InicioPonto.Date : new DateTime(Filtro.Competencia.Ano, Filtro.Competencia.Mes, 1);
			fim = calculo != null ? calculo.FinalPonto.Date : inicio.AddMonths(1).AddDays(-1);
		}

		protected override IEnumerable<string> Cabecalho(AbreEmpresaResult empresa)
		{
			DateTime inicio, fim;
			Periodo(empresa, out inicio, out fim);
			yield return "Espelho de Ponto - Período de " + ApuracoesRelatorio.Data(inicio) + " a " + ApuracoesRelatorio.Data(fim) + " - Emitido em " + ApuracoesRelatorio.Data(DateTimeHelper.Today);
		}

		protected override string[] Colunas
		{
			get { return new[] { "Data", "Dia", "Horário contratual", "Marcações registradas no dia", "Desconsideradas", "Jornada" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			DateTime inicio, fim;
			Periodo(empresa, out inicio, out fim);
			Dictionary<ushort, Filial> filiais = FilialDataService.Instance.Busca(empresa).ToDictionary(f => f.Id);
			Dictionary<ushort, Cargo> cargos = CargoDataService.Instance.Busca(empresa).GroupBy(c => c.Id).ToDictionary(g => g.Key, g => g.First());
			BuscaInfoApuracaoBiz info = new BuscaInfoApuracaoBiz(empresa);
			info.SetPeriodoApuracao(inicio, fim);
			foreach (Funcionario funcionario in ApuracoesRelatorio.Funcionarios(empresa, FuncionarioDataService.Instance.Busca(empresa)
				.Where(f => f.DataAdmissao.Date <= fim && (f.DataDemissao.EhDataZerada() || f.DataDemissao.Date >= inicio)).Select(f => f.Id), Filtro.IdsFuncionarios))
			{
				Filial filial;
				Cargo cargo;
				filiais.TryGetValue(funcionario.IdFilial, out filial);
				yield return Texto("Empregador: " + (filial == null ? empresa.Nome : filial.RazaoSocial + " - " + (filial.TipoPessoa == TipoPessoa.Fisica ? "CPF " : "CNPJ ") + filial.CPF_CNPJ
					+ (string.IsNullOrEmpty(filial.CEI) ? string.Empty : " - CEI " + filial.CEI)));
				yield return Texto("Empregado: " + funcionario.Codigo + " - " + funcionario.Nome + " - CPF " + funcionario.CPF + " - PIS " + funcionario.PisPasep
					+ " - Admissão " + ApuracoesRelatorio.Data(funcionario.DataAdmissao) + (cargos.TryGetValue(funcionario.IdCargo, out cargo) ? " - Cargo " + cargo.Descricao : string.Empty));
				TimeSpan total = TimeSpan.Zero;
				for (DateTime data = inicio; data <= fim; data = data.AddDays(1))
				{
					Horario horario = info.GetHorarioApuracao(funcionario, data).Horario;
					List<Marcacao> marcacoes = info.GetMarcacoesDoDia(funcionario, data).ToList();
					TimeSpan[] mantidas = marcacoes.Where(m => m.EhMarcacaoApuravel).Select(m => m.Hora).ToArray();
					TimeSpan jornada = TimeSpan.Zero;
					for (int i = 0; i + 1 < mantidas.Length; i += 2)
						jornada += mantidas[i + 1] >= mantidas[i] ? mantidas[i + 1] - mantidas[i] : mantidas[i + 1] + TimeSpan.FromDays(1) - mantidas[i];
					bool par = mantidas.Length % 2 == 0;
					if (par)
						total += jornada;
					yield return new[] { ApuracoesRelatorio.Data(data), ApuracoesRelatorio.Dia(data), horario == null ? string.Empty : horario.Descricao ?? horario.TipoHorarioSistema.ToString(),
						string.Join(" ", mantidas.Select(ApuracoesRelatorio.Horas)), string.Join(" ", marcacoes.Where(m => !m.EhMarcacaoApuravel).Select(m => ApuracoesRelatorio.Horas(m.Hora))),
						par && mantidas.Length > 0 ? ApuracoesRelatorio.Horas(jornada) : string.Empty };
				}
				yield return new[] { "Total", string.Empty, string.Empty, string.Empty, string.Empty, ApuracoesRelatorio.Horas(total) };
			}
		}

		/// <summary>A line of text over the columns.</summary>
		private static string[] Texto(string texto)
		{
			return new[] { texto, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
		}
	}
}
