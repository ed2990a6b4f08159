using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Windows;
using Microsoft.Win32;
using Xunit;

namespace Tests.MelvaRa
{
	/// <summary>
	/// Calcula Premio Assiduidade in the session of company 0001 (RADAR_EMPRESA). The month that the
	/// bonus jobs work on is added to the data copy (Dezembro): the sample company's employees and
	/// calculations are pinned by other programs' tests.
	/// </summary>
	public class PremioTests
	{
		private static string Arquivo(string dados, string nome)
		{
			return Path.Combine(dados, "0001", nome);
		}

		private static void Altera(string dados, string nome, Action<XElement> altera)
		{
			XElement raiz = XElement.Load(Arquivo(dados, nome));
			altera(raiz);
			raiz.Save(Arquivo(dados, nome));
		}

		/// <summary>
		/// Calculation 3 (Mensal 12/2026, time keeping 21/11 to 20/12/2026), apurated by the time
		/// keeping for Ana, Bruno and Elisa (a new employee, escala 1, Ana's union and its bank of
		/// hours) from their punches: each punched his timetable every working day, except Ana on
		/// 25/11, out from 10:00 to 10:30 (two punches in the mandatory window), and on 26/11, until
		/// 18:48 (her bank ends at +00:30), and Elisa, who did not come on 02/12 (a Falta of 08:48:
		/// her bank ends at -08:48). Bruno has no bank of hours.
		/// </summary>
		private static string Dezembro()
		{
			string dados = Apoio.NovosDados();
			Altera(dados, "funcionarios.xml", r => r.Add(XElement.Parse("<funcionario id=\"5\" codigo=\"5\" nome=\"Elisa Prado\" filial=\"1\" escala=\"1\" sindicato=\"3\" departamento=\"3\" admissao=\"2025-03-03T00:00:00\" nascimento=\"1993-08-12T00:00:00\" estagiario=\"False\" salario=\"2900.00\" tipoSalario=\"Mensalista\" sexo=\"Feminino\" />")));
			Altera(dados, "calculos.xml", r =>
			{
				XElement dezembro = new XElement(r.Elements("calculo").First());
				dezembro.SetAttributeValue("id", 3);
				dezembro.SetAttributeValue("competencia", "12/2026");
				dezembro.SetAttributeValue("competenciaCalculo", "12/2026");
				dezembro.SetAttributeValue("inicioFolha", "2026-12-01T00:00:00");
				dezembro.SetAttributeValue("finalFolha", "2026-12-31T00:00:00");
				dezembro.SetAttributeValue("inicioPonto", "2026-11-21T00:00:00");
				dezembro.SetAttributeValue("finalPonto", "2026-12-20T00:00:00");
				dezembro.SetAttributeValue("pagamento", "2027-01-05T00:00:00");
				dezembro.SetAttributeValue("descricao", "Folha mensal de dezembro");
				dezembro.SetAttributeValue("funcionarios", "1,2,5");
				dezembro.SetAttributeValue("funcionariosApuracao", "1,2,5");
				r.Add(dezembro);
			});
			Altera(dados, "propriedadesPonto.xml", r => r.Element("propriedadesPonto").SetAttributeValue("idSituacaoFaltasInjustificadas", 3));
			Altera(dados, "marcacoes.xml", r =>
			{
				int id = 1000;
				for (DateTime dia = new DateTime(2026, 11, 21); dia <= new DateTime(2026, 12, 20); dia = dia.AddDays(1))
				{
					List<Tuple<int, string>> marcacoes = new List<Tuple<int, string>>();
					if (dia.DayOfWeek != DayOfWeek.Saturday && dia.DayOfWeek != DayOfWeek.Sunday)
					{
						marcacoes.AddRange(new[] { "08:00", "12:00", "13:00", dia.Day == 26 ? "18:48" : "17:48" }.Select(h => Tuple.Create(1, h)));
						if (dia.Day == 25)
							marcacoes.AddRange(new[] { "10:00", "10:30" }.Select(h => Tuple.Create(1, h)));
						if (dia != new DateTime(2026, 12, 2))
							marcacoes.AddRange(new[] { "08:00", "12:00", "13:00", "17:48" }.Select(h => Tuple.Create(5, h)));
					}
					// Bruno's 12x36: his timetable every other day since 01/01/2024.
					if ((dia - new DateTime(2024, 1, 1)).Days % 2 == 0)
						marcacoes.AddRange(new[] { "14:00", "18:00", "19:00", "22:48" }.Select(h => Tuple.Create(2, h)));
					foreach (Tuple<int, string> m in marcacoes)
						r.Add(new XElement("marcacao", new XAttribute("id", ++id), new XAttribute("idFuncionario", m.Item1), new XAttribute("data", dia.ToString("yyyy-MM-dd") + "T00:00:00"),
							new XAttribute("hora", m.Item2), new XAttribute("idRep", 0), new XAttribute("nsr", 0)));
				}
			});
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			Calculo calculo = new CalculoBiz(empresa).Le(3);
			ApuracaoBiz apuracaoBiz = new ApuracaoBiz(empresa);
			apuracaoBiz.Grava(calculo, apuracaoBiz.FazApuracao(empresa, new ParametrosApuracao(calculo, null)).FuncionariosApurados, null);
			Apoio.EsqueceJanelas();
			return dados;
		}

		/// <summary>Runs the program in the session of company 0001.</summary>
		private static void Programa(Action<Form> roteiro)
		{
			Environment.SetEnvironmentVariable("RADAR_EMPRESA", "0001");
			try
			{
				Apoio.Programa(global::MelvaRa.EntryPoint.Main, roteiro);
			}
			finally
			{
				Environment.SetEnvironmentVariable("RADAR_EMPRESA", null);
			}
		}

		private static Situacao Falta()
		{
			return new SituacaoBiz(RadarInstance.EmpresaAtual).Le(3);
		}

		/// <summary>
		/// Calcular Premio on the calculation with the situations given (all employees): the lines of
		/// the report printed and its header (null: no report).
		/// </summary>
		private static List<string> Calcula(Form janela, uint idCalculo, Situacao[] situacoes, out List<string[]> linhas, out string[] cabecalho)
		{
			Apoio.Seleciona(janela, "periodosGrid", r => ((Calculo)r).Id == idCalculo);
			Apoio.Campo<SituacaoTextBoxSelecaoMultipla>(janela, "situacaoTextBox").ItensSelecionados = situacoes;
			List<string[]> impressas = null;
			string[] titulo = null;
			List<string> mensagens = Apoio.ComDialogos(() => Apoio.Campo<Button>(janela, "premioButton").PerformClick(), dialogo =>
			{
				if (dialogo.Text.StartsWith("Configurar Relatório"))
				{
					((Button)dialogo.AcceptButton).PerformClick();
					return;
				}
				if (dialogo is PrintPreviewDialog)
				{
					System.Drawing.Printing.PrintDocument documento = ((PrintPreviewDialog)dialogo).Document;
					impressas = Apoio.LinhasImpressas(documento);
					titulo = Apoio.Campo<string[]>(Apoio.Campo<System.Drawing.Printing.PrintPageEventHandler>(documento, "PrintPage").Target, "cabecalho");
				}
				dialogo.Close();
			});
			linhas = impressas;
			cabecalho = titulo;
			return mensagens;
		}

		/// <summary>
		/// The sample company (customer code 1) stays open; one of another customer is closed and the
		/// program ends (a process of its own: the program ends the application's loop).
		/// </summary>
		[Fact]
		public void OutroClienteEncerra()
		{
			string dados = Apoio.NovosDados();
			Programa(janela => Assert.True(RadarInstance.TemEmpresaAberta));
			Altera(dados, "empresa.xml", r => r.Element("personalizacao").SetAttributeValue("codigoCliente", 2));
			string programa = new Uri(typeof(global::MelvaRa.EntryPoint).Assembly.CodeBase).LocalPath;
			ProcessStartInfo inicio = new ProcessStartInfo("mono", "\"" + programa + "\"") { UseShellExecute = false, RedirectStandardError = true };
			inicio.EnvironmentVariables["RADAR_EMPRESA"] = "0001";
			using (Process processo = Process.Start(inicio))
			{
				bool terminou = processo.WaitForExit(30000);
				if (!terminou)
					processo.Kill();
				Assert.True(terminou);
				Assert.True(processo.ExitCode == 0, processo.StandardError.ReadToEnd());
			}
		}

		/// <summary>
		/// The monthly calculations of the viewing period (not the simulation) with their
		/// time-keeping period; a row picked is the calculation chosen.
		/// </summary>
		[Fact]
		public void ListaOsCalculos()
		{
			Dezembro();
			Programa(janela =>
			{
				DataGridView grade = Apoio.Grade(janela, "periodosGrid");
				Assert.Equal(new[] { "11/2026 | 21/10/2026 até 20/11/2026 | 11/2026-000001", "12/2026 | 21/11/2026 até 20/12/2026 | 12/2026-000003" },
					grade.Rows.Cast<DataGridViewRow>().Select(l => string.Join(" | ", l.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));
				Apoio.Seleciona(janela, "periodosGrid", r => ((Calculo)r).Id == 3);
				Assert.Equal(3u, Apoio.Campo<Calculo>(janela, "calculo").Id);
			});
		}

		/// <summary>Without a calculation chosen, Calcular Premio only says so.</summary>
		[Fact]
		public void SemCalculo()
		{
			Apoio.NovosDados();
			Programa(janela => Assert.Equal(new[] { "Um cálculo deve ser selecionado." }, Apoio.Clica(janela, "premioButton")));
		}

		/// <summary>
		/// December with Falta losing the bonus: Ana's two punches in the mandatory window give 15,
		/// Bruno 60, Elisa 0 (her bank ends negative; her Falta counts too); the report shows them
		/// with their faults, under the period; the situations chosen are shown again after a restart.
		/// </summary>
		[Fact]
		public void CalculaOPremio()
		{
			Registry.CurrentUser.DeleteSubKeyTree(@"Software\WK Sistemas\PremioAssiduidade", false);
			Dezembro();
			List<string[]> linhas = null;
			string[] cabecalho = null;
			Programa(janela => Assert.Empty(Calcula(janela, 3, new[] { Falta() }, out linhas, out cabecalho)));
			Assert.Equal(new[] { "Período: 21/11/2026 até 20/12/2026" }, cabecalho);
			Assert.Equal(new[]
			{
				"1|Ana Souza|01/02/20|2|15,00", "|25/11/2026Hor. Obrg: 10:00", "|25/11/2026Hor. Obrg: 10:30",
				"2|Bruno Lima|15/06/21|0|60,00",
				"5|Elisa Prado|03/03/25|2|0,00", "|Saldo negativo Horário Flexível (-08:48)", "|02/12/2026Situação: Falta"
			}, linhas.Select(l => string.Join("|", l)));
			Programa(janela => Assert.Equal(new ushort[] { 3 }, Apoio.Campo<SituacaoTextBoxSelecaoMultipla>(janela, "situacaoTextBox").ItensSelecionados.Select(s => s.Id)));
		}

		/// <summary>A month whose time keeping was not apurated gives its message and no report.</summary>
		[Fact]
		public void MesSemApuracao()
		{
			string dados = Apoio.NovosDados();
			File.WriteAllText(Arquivo(dados, "apuracoes.xml"), "<apuracoes />");
			List<string[]> linhas = null;
			string[] cabecalho = null;
			Programa(janela => Assert.Equal(new[] { "A competência não possui dados necessários para a geração do relatório." }, Calcula(janela, 1, new Situacao[0], out linhas, out cabecalho)));
			Assert.Null(linhas);
		}
	}
}
