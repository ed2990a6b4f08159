using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;
using Xunit;

namespace Tests.PRIDAREX
{
	/// <summary>
	/// Ponto's reports from PRIDAREX's codes on the sample's December (calculation 3,
	/// time keeping 21/11 to 20/12/2026): its stored apuração (Ana's intermediate exit of 25/11 and overtime of 26/11 in
	/// her bank, Bruno's 3 hours before his entry of 10/12 under rule 1 and his late entry of 14/12, Elisa's absence of
	/// 02/12) and punches.
	/// </summary>
	public class PontoRelatoriosTests
	{
		/// <summary>The preview's lines of the report of the code, its window filled by preenche (its messages to mensagens).</summary>
		private static List<string[]> Relatorio(string codigo, Action<SelecaoLeiauteForm> preenche, List<string> mensagens = null, Action prepara = null)
		{
			return global::Tests.Folha.Tela.Linhas(null, f => preenche((SelecaoLeiauteForm)f), mensagens, responde => PRIDAREXTests.Abre("-t8B4s6" + codigo, responde, prepara));
		}

		private static T Campo<T>(Form janela, string nome) where T : Control
		{
			return janela.Controls.Find(nome, true).OfType<T>().First();
		}

		private static Action<SelecaoLeiauteForm> Periodo(DateTime inicio, DateTime fim, params uint[] funcionarios)
		{
			return f =>
			{
				Campo<DataTextBox>(f, "dataInicialTextBox").Data = inicio;
				Campo<DataTextBox>(f, "dataFinalTextBox").Data = fim;
				f.SelecaoFuncionariosControl.Selecionados = funcionarios;
			};
		}

		private static Action<SelecaoLeiauteForm> Dezembro(params uint[] funcionarios)
		{
			return Periodo(new DateTime(2026, 11, 21), new DateTime(2026, 12, 20), funcionarios);
		}

		private static string[] Juntas(IEnumerable<string[]> linhas)
		{
			return linhas.Select(l => string.Join("|", l)).ToArray();
		}

		/// <summary>Apurações > Movimentos (102041): Bruno's days with their situations and rules, and his totals.</summary>
		[Fact]
		public void MovimentosPorEmpregadoEDia()
		{
			string[] linhas = Juntas(Relatorio("102041", Dezembro(2)));
			Assert.Equal(new[] { "2|Bruno Lima|10/12/2026|qui|1|Trabalho|07:48|", "2|Bruno Lima|10/12/2026|qui|11|Horas extras|02:00|Regra 1, intervalo 1",
				"2|Bruno Lima|10/12/2026|qui|11|Horas extras|01:00|Regra 1, intervalo 2" }, linhas.Where(l => l.Contains("|10/12/2026|")));
			Assert.Equal("2|Bruno Lima|14/12/2026|seg|9|Entrada atrasada|00:30|", linhas.Single(l => l.Contains("|14/12/2026|seg|9|")));
			Assert.Equal(new[] { "2|Bruno Lima|Total||1|Trabalho|116:30|", "2|Bruno Lima|Total||9|Entrada atrasada|00:30|", "2|Bruno Lima|Total||11|Horas extras|03:00|" },
				linhas.Where(l => l.Contains("|Total|")));
		}

		/// <summary>
		/// Apurações > Cartões Ponto (102042): a column per situation of the days, each day's punches and hours, the
		/// absence justified by name, the totals.
		/// </summary>
		[Fact]
		public void CartaoPontoDoMes()
		{
			List<string[]> linhas = Relatorio("102042", f =>
			{
				Dezembro(1, 5)(f);
				Campo<SituacaoTextBoxSelecaoMultipla>(f, "justificativasTextBox").SetIdsSelecionados(new ushort[] { 13 });
			});
			string[] texto = Juntas(linhas);
			Assert.Equal(new[] { "1 - Ana Souza||||||", "sáb 21/11||||||" }, texto.Take(2));
			Assert.Equal("qua 25/11|08:00 10:00 10:30 12:00 13:00 17:48|08:18|00:30|||", texto.First(l => l.StartsWith("qua 25/11|")));
			Assert.Equal("qui 26/11|08:00 12:00 13:00 18:48|08:48||01:00||", texto.First(l => l.StartsWith("qui 26/11|")));
			Assert.Equal("qua 02/12|||||08:48|Falta injustificada", texto.Last(l => l.StartsWith("qua 02/12|")));
			Assert.Equal(new[] { "Total||175:30|00:30|01:00|00:00|", "Total||167:12|00:00|00:00|08:48|" }, texto.Where(l => l.StartsWith("Total|")));
		}

		/// <summary>Apurações > Bancos de Horas (102043): Ana's and Elisa's movements with the balance after each.</summary>
		[Fact]
		public void BancosDeHorasSaldosEMovimentos()
		{
			Assert.Equal(new[] { "1|Ana Souza|21/11/2026|Saldo inicial|00:00|00:00", "1|Ana Souza|25/11/2026|Débito|00:30|-00:30", "1|Ana Souza|26/11/2026|Crédito|01:00|00:30",
				"1|Ana Souza|20/12/2026|Saldo final|00:30|00:30", "5|Elisa Prado|21/11/2026|Saldo inicial|00:00|00:00", "5|Elisa Prado|02/12/2026|Débito|08:48|-08:48",
				"5|Elisa Prado|20/12/2026|Saldo final|-08:48|-08:48" }, Juntas(Relatorio("102043", Dezembro())));
		}

		/// <summary>Apurações > Horas Extras (102044): Bruno's overtime in rule 1's intervals; Ana's, in her bank, under no rule.</summary>
		[Fact]
		public void HorasExtrasPorRegraEIntervalo()
		{
			Assert.Equal(new[] { "1|Ana Souza|26/11/2026|Horas extras|Sem regra||01:00", "1|Ana Souza|Total||Sem regra||01:00",
				"2|Bruno Lima|10/12/2026|Horas extras|1 - Diário|00:00 a 02:00|02:00", "2|Bruno Lima|10/12/2026|Horas extras|1 - Diário|a partir de 02:00|01:00",
				"2|Bruno Lima|Total||1 - Diário|00:00 a 02:00|02:00", "2|Bruno Lima|Total||1 - Diário|a partir de 02:00|01:00" }, Juntas(Relatorio("102044", Dezembro())));
		}

		/// <summary>Apurações > Relação de Horas (102045): the days and hours of each situation over the employees.</summary>
		[Fact]
		public void RelacaoDeHorasPorSituacao()
		{
			Assert.Equal(new[] { "Total||1|Trabalho|54|459:12", "Total||9|Entrada atrasada|1|00:30",
				"Total||10|Saída antecipada|1|00:30", "Total||11|Horas extras|2|04:00", "Total||13|Falta injustificada|1|08:48" },
				Juntas(Relatorio("102045", Dezembro())).Where(l => l.StartsWith("Total|")));
		}

		/// <summary>Legais > Espelho Ponto (102046): 12/2026 is calculation 3's time keeping; employer, employee, each day's punches and journey.</summary>
		[Fact]
		public void EspelhoDePontoDoMes()
		{
			string[] linhas = Juntas(Relatorio("102046", f =>
			{
				Campo<CompetenciaTextBox>(f, "competenciaTextBox").Competencia = new Competencia(12, 2026);
				f.SelecaoFuncionariosControl.Selecionados = new uint[] { 1 };
			}));
			Assert.Equal(new[] { "Empregador: Empresa Exemplo Ltda - CNPJ 11222333000181||||",
				"Empregado: 1 - Ana Souza - CPF 39053344705 - PIS 12056789013 - Admissão 01/02/2020||||", "21/11/2026|sáb|Folga||" }, linhas.Take(3));
			Assert.Equal("25/11/2026|qua|08:00-12:00 13:00-17:48|08:00 10:00 10:30 12:00 13:00 17:48|08:18", linhas[6]);
			Assert.Equal("26/11/2026|qui|08:00-12:00 13:00-17:48|08:00 12:00 13:00 18:48|09:48", linhas[7]);
			Assert.Equal(new[] { "20/12/2026|dom|Folga||", "Total||||176:30" }, linhas.Skip(linhas.Length - 2));
		}

		/// <summary>Operacionais > Reps (102061): the REPs of reps.xml with their branch and integration.</summary>
		[Fact]
		public void RepsDaEmpresa()
		{
			Assert.Equal(new[] { "1|Portaria principal|1|00004000070001234|Arquivo AFD|127.0.0.1:8787|",
				"2|Filial Sul - recepção|2|00004000070005678|Dimep CRP05||192.168.0.20" }, Juntas(Relatorio("102061", f => { })));
		}

		/// <summary>Operacionais > Rubricas Programadas (102062): only the items of Ponto's origin (PNInteg's integration of calculation 1).</summary>
		[Fact]
		public void RubricasProgramadasDoPonto()
		{
			List<string[]> linhas = Relatorio("102062", f => { }, null, () =>
			{
				Calculo calculo = CalculoDataService.Instance.Le(RadarInstance.EmpresaAtual, 1);
				Assert.Null(new IntegracaoFolhaBiz(RadarInstance.EmpresaAtual).FazIntegracao(new ParametrosIntegracaoFolha(calculo, null)).IntegracaoException);
			});
			Assert.Equal(new[] { "11/2026-000001|11/2026|1 - Ana Souza|1 - Salário|9,50|0,00", "11/2026-000001|11/2026|1 - Ana Souza|2 - Horas extras|9,50|0,00" },
				Juntas(linhas.Select(l => l.Skip(1).ToArray())));
		}

		/// <summary>Operacionais > Horas Extras Diferenciadas (102064): the daily rule with its intervals.</summary>
		[Fact]
		public void HorasExtrasDiferenciadasComIntervalos()
		{
			Assert.Equal(new[] { "1|Diário|10/2026|12/2026|1|00:00 a 02:00", "1|Diário|10/2026|12/2026|2|a partir de 02:00" },
				Juntas(Relatorio("102064", f => Campo<ComboBox>(f, "tipoComboBox").SelectedIndex = 1)));
		}

		/// <summary>Each window refuses its filter's mistake with its message and makes no report.</summary>
		[Theory]
		[InlineData("102041", "O período deve ser informado.")]
		[InlineData("102043", "A data final não pode ser menor que a inicial.")]
		[InlineData("102042", "Nenhum empregado foi selecionado")]
		[InlineData("102046", "A competência deve ser informada.")]
		[InlineData("102061", "O código final não pode ser menor que o inicial.")]
		[InlineData("102064", "A vigência final não pode ser menor que a inicial.")]
		public void JanelaRecusaOFiltroErrado(string codigo, string mensagem)
		{
			List<string> mensagens = new List<string>();
			Assert.Null(Relatorio(codigo, f =>
			{
				if (codigo == "102043")
					Periodo(new DateTime(2026, 12, 20), new DateTime(2026, 11, 21))(f);
				else if (codigo == "102042")
					Periodo(new DateTime(2026, 11, 21), new DateTime(2026, 12, 20))(f);
				else if (codigo == "102061")
				{
					Campo<NumericUpDown>(f, "codigoInicialUpDown").Value = 2;
					Campo<NumericUpDown>(f, "codigoFinalUpDown").Value = 1;
				}
				else if (codigo == "102064")
				{
					Campo<CompetenciaTextBox>(f, "vigenciaInicialTextBox").Competencia = new Competencia(12, 2026);
					Campo<CompetenciaTextBox>(f, "vigenciaFinalTextBox").Competencia = new Competencia(1, 2026);
				}
			}, mensagens));
			Assert.Equal(new[] { mensagem }, mensagens);
		}
	}
}
