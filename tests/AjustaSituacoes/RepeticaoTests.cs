/*
 * Runs AjustaSituacoes' Verificar on situation files that hold repeated entries and checks what it
 * writes back. Each test copies the shipped data with Apoio.NovosDados and appends copied or new
 * situacao elements to one company's situacao.xml. It then sets RADAR_EMPRESA, starts Main through
 * Apoio.Programa, checks a company in the tree and clicks verificarButton. Finally it reads the
 * file again and deletes the report files the run left beside the program.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Tests.AjustaSituacoes
{
	public class RepeticaoTests
	{
		/// <summary>
		/// Deletes only the LogSituacao*.log files written at or after inicio. Callers take inicio
		/// one second before the click, so a report stamped within that second still passes the
		/// &gt;= test.
		/// </summary>
		private static void ApagaRelatorios(DateTime inicio)
		{
			foreach (string relatorio in Directory.GetFiles(Directory.GetParent(Application.ExecutablePath).FullName, "LogSituacao*.log").Where(f => File.GetLastWriteTime(f) >= inicio))
				File.Delete(relatorio);
		}

		/// <summary>
		/// Company 0001's Trabalho (1) and Falta (3) each held twice, identical copies: Verificar leaves each once, under a
		/// new id (Falta 14, Trabalho 15), and writes its report beside the program.
		/// </summary>
		[Fact]
		public void VerificarCopiasIdenticasFicamUmaVez()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "0001", "situacao.xml");
			XDocument situacoes = XDocument.Load(arquivo);
			// ToArray copies the selection before Add, so the root is not changed while its own
			// Elements are enumerated. new XElement gives each copy its own node. Reverse appends
			// Falta (3) before Trabalho (1), which is the order in which the test expects them to
			// come back as 14 and 15.
			situacoes.Root.Add(situacoes.Root.Elements("situacao").Where(s => (string)s.Attribute("id") == "3" || (string)s.Attribute("id") == "1").Reverse().Select(s => new XElement(s)).ToArray());
			situacoes.Save(arquivo);
			// Main starts in company 0001's session. The finally block clears the variable even
			// when an assertion fails, so later tests start with no company.
			Environment.SetEnvironmentVariable("RADAR_EMPRESA", "0001");
			try
			{
				// Main is static and non-public, so reflection needs NonPublic. It is invoked with
				// no arguments.
				MethodInfo main = typeof(global::AjustaSituacoes.Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
				Apoio.Programa(() => main.Invoke(null, null), janela =>
				{
					// The first child of the root is company 0001 in the shipped data.
					Apoio.Campo<TreeView>(janela, "empresasFiliaisTreeView").Nodes[0].Nodes[0].Checked = true;
					DateTime inicio = DateTime.Now.AddSeconds(-1);
					Apoio.Campo<Button>(janela, "verificarButton").PerformClick();
					XElement[] depois = XDocument.Load(arquivo).Root.Elements("situacao").ToArray();
					// Exactly one Falta and one Trabalho must remain, in file order, carrying the
					// new ids 14 and 15.
					Assert.Equal(new[] { "14 Falta", "15 Trabalho" }, depois.Where(s => (string)s.Attribute("descricao") == "Falta" || (string)s.Attribute("descricao") == "Trabalho")
						.Select(s => (string)s.Attribute("id") + " " + (string)s.Attribute("descricao")));
					// The click wrote exactly one report since inicio.
					Assert.Single(Directory.GetFiles(Directory.GetParent(Application.ExecutablePath).FullName, "LogSituacao*.log").Where(f => File.GetLastWriteTime(f) >= inicio));
					ApagaRelatorios(inicio);
				});
			}
			finally
			{
				Environment.SetEnvironmentVariable("RADAR_EMPRESA", null);
			}
		}

		/// <summary>
		/// Company 0002's Licença médica (4) and Doença (6) each held twice, identical copies: Verificar saves them again
		/// under ids the file never held, so a leave of situation 4 never reads Doença.
		/// </summary>
		[Fact]
		public void VerificarNaoReusaIdsDoArquivo()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "0002", "situacao.xml");
			XDocument situacoes = XDocument.Load(arquivo);
			// Copies every situacao whose id is 4 or more. The cast throws if any element lacks an
			// id.
			situacoes.Root.Add(situacoes.Root.Elements("situacao").Where(s => (int)s.Attribute("id") >= 4).Select(s => new XElement(s)).ToArray());
			situacoes.Save(arquivo);
			// The session is 0001 while 0002 is the company checked, so Verificar acts on the
			// tree's checked companies.
			Environment.SetEnvironmentVariable("RADAR_EMPRESA", "0001");
			try
			{
				MethodInfo main = typeof(global::AjustaSituacoes.Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
				Apoio.Programa(() => main.Invoke(null, null), janela =>
				{
					// The node is found by its text rather than by its position.
					Apoio.Campo<TreeView>(janela, "empresasFiliaisTreeView").Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "0002").Checked = true;
					DateTime inicio = DateTime.Now.AddSeconds(-1);
					Apoio.Campo<Button>(janela, "verificarButton").PerformClick();
					// Neither 4 nor 6 remains. Both situations come back as 7 and 8, past 6, the
					// largest id the file held.
					Assert.Equal(new[] { "1 Trabalho", "3 Falta", "7 Licença médica", "8 Doença" }, XDocument.Load(arquivo).Root.Elements("situacao")
						.Select(s => (string)s.Attribute("id") + " " + (string)s.Attribute("abrv")));
					ApagaRelatorios(inicio);
				});
			}
			finally
			{
				Environment.SetEnvironmentVariable("RADAR_EMPRESA", null);
			}
		}

		/// <summary>
		/// Two repeated situation ids, written with no idPadrao (it reads as 0): Verificar deletes the
		/// two later entries and saves them again under new ids, the first ones kept; a second run changes nothing.
		/// </summary>
		[Fact]
		public void VerificarSemIdPadraoDeixaIdsUnicos()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "0001", "situacao.xml");
			XDocument situacoes = XDocument.Load(arquivo);
			// Ids 2 and 3 already exist in the file, and these copies carry no idPadrao attribute.
			situacoes.Root.Add(new XElement("situacao", new XAttribute("id", 2), new XAttribute("codigo", 8), new XAttribute("descricao", "Férias coletivas")),
				new XElement("situacao", new XAttribute("id", 3), new XAttribute("codigo", 9), new XAttribute("descricao", "Falta justificada")));
			situacoes.Save(arquivo);
			Environment.SetEnvironmentVariable("RADAR_EMPRESA", "0001");
			try
			{
				MethodInfo main = typeof(global::AjustaSituacoes.Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
				Apoio.Programa(() => main.Invoke(null, null), janela =>
				{
					Apoio.Campo<TreeView>(janela, "empresasFiliaisTreeView").Nodes[0].Nodes[0].Checked = true;
					Button verificar = Apoio.Campo<Button>(janela, "verificarButton");
					DateTime inicio = DateTime.Now.AddSeconds(-1);
					verificar.PerformClick();
					var ids = XDocument.Load(arquivo).Root.Elements("situacao").Select(s => (int)s.Attribute("id")).ToList();
					// Reloads the file on each call. Single throws if the id is missing or still
					// repeated.
					Func<int, string> Descricao = id => (string)XDocument.Load(arquivo).Root.Elements("situacao").Single(s => (int)s.Attribute("id") == id).Attribute("descricao");
					// Fifteen distinct ids with no gap, so the two later entries became 14 and 15.
					Assert.Equal(Enumerable.Range(1, 15), ids.OrderBy(i => i));
					// Ids 2 and 3 keep the earlier entries, and the later ones take 14 and 15 in
					// file order.
					Assert.Equal(new[] { "Férias", "Falta", "Férias coletivas", "Falta justificada" }, new[] { 2, 3, 14, 15 }.Select(Descricao));
					string depois = File.ReadAllText(arquivo);
					// A second click must leave the file byte for byte the same.
					verificar.PerformClick();
					Assert.Equal(depois, File.ReadAllText(arquivo));
					// inicio precedes both clicks, so the reports of both runs are deleted.
					ApagaRelatorios(inicio);
				});
			}
			finally
			{
				Environment.SetEnvironmentVariable("RADAR_EMPRESA", null);
			}
		}
	}
}
