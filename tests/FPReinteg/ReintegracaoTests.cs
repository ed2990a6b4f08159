/*
 * Drives the reinstatement window through three scenarios, each on a fresh copy of the sample data
 * with the company opened before anything else. Reintegra includes a reinstatement the way a user
 * would, and Linhas reads the window's list as text. Demissao reads the employee's dismissal date
 * from the saved data rather than from the window. Between them they check what the program shows
 * against what it writes: a reinstatement accepted and then deleted, two refused deletions, and an
 * employee who was never dismissed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using WK;
using Xunit;

namespace Tests.FPReinteg
{
	public class ReintegracaoTests
	{
		private static string[] Linhas(Form janela)
		{
			// Each record becomes employee id, dismissal date and reinstatement date, in list
			// order; dd/MM/yyyy keeps the text the same under any culture, e.g. "4 30/09/2026
			// 15/10/2026".
			return Apoio.Registros<Reintegracao>(janela).Select(r => r.IdFuncionario + " " + r.DataDemissao.ToString("dd/MM/yyyy") + " " + r.Data.ToString("dd/MM/yyyy")).ToArray();
		}

		private static DateTime Demissao(uint id)
		{
			// Opening company 0001 and reading through the data service shows what was saved, not
			// what the grid holds; the tests expect DateTime.MinValue while the employee stands
			// reinstated.
			return FuncionarioDataService.Instance.Le(RadarInstance.AbreEmpresa("0001"), id).DataDemissao;
		}

		/// <summary>Includes a reinstatement of the employee and date given; returns the messages shown.</summary>
		private static System.Collections.Generic.List<string> Reintegra(Form janela, string empregado, DateTime data)
		{
			// Incluir comes first, then each field is typed in turn, and OK returns whatever
			// messages it raised.
			Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
			Apoio.Digita(janela, "funcionarioTextBox", empregado);
			Apoio.Digita(janela, "dataTextBox", data.ToShortDateString());
			return Apoio.ClicaOk(janela);
		}

		/// <summary>
		/// Jobs: opening the company loads the list; OK reinstates a dismissed employee
		/// (active again, his termination marked), read back after a restart; Excluir, confirmed,
		/// dismisses him again; Fechar Empresa empties the list.
		/// </summary>
		[Fact]
		public void ReintegraEExclui()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::FPReinteg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Empty(Linhas(janela));
				// An empty list of messages means OK accepted the reinstatement.
				Assert.Empty(Reintegra(janela, "4", new DateTime(2026, 10, 15)));
				Assert.Equal(new[] { "4 30/09/2026 15/10/2026" }, Linhas(janela));
				Assert.Equal(DateTime.MinValue, Demissao(4));
			});
			// The program has ended here, so this reads the file: the termination record with id 2
			// must now be marked reintegrada.
			Assert.Equal("true", (string)XDocument.Load(Path.Combine(dados, "0001", "rescisoes.xml")).Root.Elements().Single(e => (string)e.Attribute("id") == "2").Attribute("reintegrada"));
			// A second run loads the list from the files, which shows that the reinstatement was
			// saved.
			Apoio.Programa(global::FPReinteg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal(new[] { "4 30/09/2026 15/10/2026" }, Linhas(janela));
				Apoio.Seleciona(janela, "wkGrid", r => ((Reintegracao)r).IdFuncionario == 4);
				Assert.Equal(new[] { "Deseja efetuar a exclusão desta reintegração?" }, Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes));
				Apoio.Processa();
				Assert.Empty(Linhas(janela));
				// Deleting the reinstatement restores the employee's earlier dismissal date.
				Assert.Equal(new DateTime(2026, 9, 30), Demissao(4));
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				Assert.Equal(0, Apoio.Grade(janela, "wkGrid").Rows.Count);
			});
		}

		/// <summary>Job: a deletion is refused for a date in the locked period, then for a payroll calculated after the dismissal.</summary>
		[Fact]
		public void RecusaExclusao()
		{
			string dados = Apoio.NovosDados();
			// Written directly to the file, this 2023 reinstatement falls in the locked period, so
			// its deletion must be refused.
			File.WriteAllText(Path.Combine(dados, "0001", "reintegracoes.xml"),
				"<reintegracoes><reintegracao id=\"1\" idFuncionario=\"2\" data=\"2023-06-01T00:00:00\" dataDemissao=\"2023-05-10T00:00:00\" /></reintegracoes>");
			// Carla's termination payroll, in April after her dismissal in March.
			string calculos = Path.Combine(dados, "0001", "calculos.xml");
			XDocument doc = XDocument.Load(calculos);
			// A calculated Rescisao payroll for employee 3 in 04/2026 comes after the dismissal,
			// so a later deletion of that employee's reinstatement is refused.
			doc.Root.Add(new XElement("calculo", new XAttribute("id", 4), new XAttribute("competencia", "04/2026"), new XAttribute("competenciaCalculo", "04/2026"),
				new XAttribute("tipoFolha", "Rescisao"), new XAttribute("inicioFolha", "2026-04-01T00:00:00"), new XAttribute("finalFolha", "2026-04-30T00:00:00"),
				new XAttribute("pagamento", "2026-04-10T00:00:00"), new XAttribute("situacao", "Calculado"), new XAttribute("filiais", "1"), new XAttribute("funcionarios", "3")));
			doc.Save(calculos);
			Apoio.Programa(global::FPReinteg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Empty(Reintegra(janela, "3", new DateTime(2026, 5, 4)));
				Apoio.Seleciona(janela, "wkGrid", r => ((Reintegracao)r).Id == 1);
				string bloqueio = Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes).Single();
				Assert.StartsWith("Não é permitido excluir reintegrações com data menor ou igual", bloqueio);
				Apoio.Seleciona(janela, "wkGrid", r => ((Reintegracao)r).IdFuncionario == 3);
				string folhas = Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes).Single();
				Assert.EndsWith("possui folhas calculadas após a data de demissão e sua reintegração não pode ser excluída.", folhas);
				// Both reinstatements remain after the two refusals.
				Assert.Equal(2, Linhas(janela).Length);
			});
			// The refused deletion left employee 3 reinstated, without a dismissal date.
			Assert.Equal(DateTime.MinValue, Demissao(3));
		}

		/// <summary>An employee who is not dismissed is an occurrence of the OK, and nothing is saved.</summary>
		[Fact]
		public void RecusaEmpregadoAtivo()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::FPReinteg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.Campo<MenuItem>(janela, "editarIncluirMenuItem").PerformClick();
				Apoio.Digita(janela, "funcionarioTextBox", "1");
				Apoio.Digita(janela, "dataTextBox", new DateTime(2026, 5, 4).ToShortDateString());
				string[] ocorrencias = null;
				// OK opens an occurrences dialog instead of a message box. The handler reads each
				// row's Tag as an OcorrenciaException and closes the dialog so the click can
				// return.
				Apoio.ComDialogos(() => Apoio.Campo<Button>(janela, "okButton").PerformClick(), dialogo =>
				{
					ocorrencias = Apoio.Grade(dialogo, "ocorrenciasGrid").Rows.Cast<DataGridViewRow>().Select(r => ((OcorrenciaException)r.Tag).Message + ": " + ((OcorrenciaException)r.Tag).DetalheMessage).ToArray();
					dialogo.Close();
				});
				Assert.Equal(new[] { "1 - Ana Souza: O empregado não está demitido." }, ocorrencias);
				// The occurrence stopped the save, so the list stays empty.
				Assert.Empty(Linhas(janela));
			});
		}
	}
}
