using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using Xunit;

namespace Tests.AjustaSituacoes
{
	public class VerificacaoTests
	{
		/// <summary>
		/// Starts AjustaSituacoes through its Main in the session of company 0001 (RADAR_EMPRESA).
		/// </summary>
		private static void Programa(Action<Form> roteiro)
		{
			Environment.SetEnvironmentVariable("RADAR_EMPRESA", "0001");
			try
			{
				MethodInfo main = typeof(global::AjustaSituacoes.Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
				Apoio.Programa(() => main.Invoke(null, null), roteiro);
			}
			finally
			{
				Environment.SetEnvironmentVariable("RADAR_EMPRESA", null);
			}
		}

		/// <summary>
		/// Job: the tree lists the companies of the data folder, and those marked are the ones read back.
		/// </summary>
		[Fact]
		public void ArvoreListaEmpresasEMarca()
		{
			string dados = Apoio.NovosDados();
			Apoio.NovaEmpresa(dados, "0002");
			File.WriteAllText(Path.Combine(dados, "0002", "empresa.xml"), "<empresa codigo=\"0002\" nome=\"Filial Sul\" />");
			File.Copy(Path.Combine(dados, "0001", "usuarios.xml"), Path.Combine(dados, "0002", "usuarios.xml"));
			Programa(janela =>
			{
				var arvore = Apoio.Campo<global::QGSituacoes.EmpresasFiliaisTreeViewEx>(janela, "empresasFiliaisTreeView");
				TreeNode raiz = arvore.Nodes[0];
				Assert.Equal(new[] { "0001", "0002", "0003" }, raiz.Nodes.Cast<TreeNode>().Select(n => n.Text));
				raiz.Nodes[1].Checked = true;
				Assert.Equal("0002", arvore.GetEmpresasMarcadas().Single().Empresa);
			});
		}

		/// <summary>
		/// Job: Verificar gives repeated situation ids new ids, lists the leaves that point at the
		/// old ones and writes the report file; with no company open it does nothing.
		/// </summary>
		[Fact]
		public void VerificarAjustaIdsRepetidosEGravaRelatorio()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "0001", "situacao.xml");
			XDocument situacoes = XDocument.Load(arquivo);
			situacoes.Root.Add(new XElement("situacao", new XAttribute("id", 2), new XAttribute("codigo", 9), new XAttribute("descricao", "Férias coletivas"), new XAttribute("idPadrao", 7)),
				new XElement("situacao", new XAttribute("id", 4), new XAttribute("codigo", 8), new XAttribute("descricao", "Licença"), new XAttribute("idPadrao", 8)));
			situacoes.Save(arquivo);
			Programa(janela =>
			{
				ListBox log = Apoio.Campo<ListBox>(janela, "logListBox");
				Button verificar = Apoio.Campo<Button>(janela, "verificarButton");
				Apoio.Campo<TreeView>(janela, "empresasFiliaisTreeView").Nodes[0].Nodes[0].Checked = true;
				DateTime inicio = DateTime.Now.AddSeconds(-1);

				verificar.PerformClick();

				string[] linhas = log.Items.Cast<string>().ToArray();
				Assert.Contains("Afastamento 01/2026-000001 deve ser verificado", linhas);
				Assert.Contains("Afastamento 03/2026-000002 deve ser verificado", linhas);
				var ids = XDocument.Load(arquivo).Root.Elements("situacao").Select(s => (int)s.Attribute("id")).ToList();
				Assert.Equal(ids.Count, ids.Distinct().Count());
				Assert.Equal(15, ids.Count);
				string relatorio = Directory.GetFiles(Directory.GetParent(Application.ExecutablePath).FullName, "LogSituacao*.log")
					.Where(f => File.GetLastWriteTime(f) >= inicio).Single();
				Assert.Contains("Afastamento 03/2026-000002 deve ser verificado", File.ReadAllText(relatorio));
				File.Delete(relatorio);

				RadarInstance.FechaEmpresa();
				int antes = log.Items.Count;
				verificar.PerformClick();
				Assert.Equal(antes, log.Items.Count);
			});
		}

		/// <summary>
		/// Job: Cancelar closes the window, which ends the program.
		/// </summary>
		[Fact]
		public void CancelarFechaJanela()
		{
			Apoio.NovosDados();
			Programa(janela =>
			{
				Apoio.Campo<Button>(janela, "cancelarButton").PerformClick();
				Assert.True(janela.IsDisposed);
			});
		}
	}
}
