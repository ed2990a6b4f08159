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
	/// Calcula Premio Assiduidade in the session of company 0001 (RADAR_EMPRESA), on the sample
	/// company's calculation 3 (Mensal 12/2026, time keeping 21/11 to 20/12/2026), apurated for Ana,
	/// Bruno and Elisa from their punches: each punched his timetable every working day, except Ana
	/// on 25/11, out from 10:00 to 10:30 (two punches in the mandatory window), and on 26/11, until
	/// 18:48 (her bank ends at +00:30), and Elisa, who did not come on 02/12 (a Falta injustificada of 08:48: her
	/// bank ends at -08:48). Bruno has no bank of hours.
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
			return new SituacaoBiz(RadarInstance.EmpresaAtual).Le(13);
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
			Apoio.NovosDados();
			Programa(janela =>
			{
				DataGridView grade = Apoio.Grade(janela, "periodosGrid");
				string[] linhas = grade.Rows.Cast<DataGridViewRow>().Select(l => string.Join(" | ", l.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
				Assert.Equal(12, linhas.Length);
				Assert.Equal(new[] { "11/2026 | 21/10/2026 até 20/11/2026 | 11/2026-000001", "12/2026 | 21/11/2026 até 20/12/2026 | 12/2026-000003", "01/2026 | 21/12/2025 até 20/01/2026 | 01/2026-000004" },
					linhas.Take(3));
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
			Apoio.NovosDados();
			List<string[]> linhas = null;
			string[] cabecalho = null;
			Programa(janela => Assert.Empty(Calcula(janela, 3, new[] { Falta() }, out linhas, out cabecalho)));
			Assert.Equal(new[] { "Período: 21/11/2026 até 20/12/2026" }, cabecalho);
			Assert.Equal(new[]
			{
				"1|Ana Souza|01/02/20|2|15,00", "|25/11/2026Hor. Obrg: 10:00", "|25/11/2026Hor. Obrg: 10:30",
				"2|Bruno Lima|15/06/21|0|60,00",
				"5|Elisa Prado|03/03/25|2|0,00", "|Saldo negativo Horário Flexível (-08:48)", "|02/12/2026Situação: Falta injustificada"
			}, linhas.Select(l => string.Join("|", l)));
			Programa(janela => Assert.Equal(new ushort[] { 13 }, Apoio.Campo<SituacaoTextBoxSelecaoMultipla>(janela, "situacaoTextBox").ItensSelecionados.Select(s => s.Id)));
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
