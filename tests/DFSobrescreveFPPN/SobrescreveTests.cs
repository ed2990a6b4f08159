using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFSobrescreveFPPN
{
	public class SobrescreveTests
	{
		private const string Personalizacao = "<personalizacao codigoClienteWKBanco=\"4864\" versaoSistema=\"14\" />";

		/// <summary>
		/// A fresh copy of the data with a second company, 0002 (Folha and Ponto, one cargo of its
		/// own, the sample's users), each company with the customization given; returns the folder.
		/// </summary>
		private static string Dados(string origem = Personalizacao, string destino = Personalizacao, string modulosOrigem = "Folha,Ponto")
		{
			string dados = Apoio.NovosDados();
			XDocument empresa = XDocument.Load(Path.Combine(dados, "0001", "empresa.xml"));
			empresa.Root.SetAttributeValue("modulos", modulosOrigem);
			empresa.Root.Elements("personalizacao").Remove();
			empresa.Root.Add(origem.Length > 0 ? XElement.Parse(origem) : null);
			empresa.Save(Path.Combine(dados, "0001", "empresa.xml"));
			string pasta = Apoio.NovaEmpresa(dados, "0002");
			File.Copy(Path.Combine(dados, "0001", "usuarios.xml"), Path.Combine(pasta, "usuarios.xml"));
			File.WriteAllText(Path.Combine(pasta, "empresa.xml"), "<empresa codigo=\"0002\" nome=\"Empresa Destino S.A.\" modulos=\"Folha,Ponto\">" + destino + "</empresa>");
			File.WriteAllText(Path.Combine(pasta, "cargos.xml"), "<cargos><cargo id=\"1\" codigo=\"1\" classificacao=\"01\" descricao=\"Operacional\" tipo=\"Grupo\" /></cargos>");
			return dados;
		}

		/// <summary>Starts the program through its Main, runs roteiro on its window once it shows; returns the exit code.</summary>
		private static int Programa(Action<Form> roteiro)
		{
			Exception falha = null;
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				Form janela = Application.OpenForms.OfType<global::DFSobrescreveFPPN.MainForm>().FirstOrDefault(Apoio.Mostrada);
				if (janela == null)
					return;
				timer.Stop();
				try
				{
					roteiro(janela);
				}
				catch (Exception ex)
				{
					falha = ex;
				}
				if (!janela.IsDisposed)
					janela.Close();
			};
			timer.Start();
			int codigo = global::DFSobrescreveFPPN.EntryPoint.Main(new string[0]);
			timer.Dispose();
			if (falha != null)
				throw new Exception("Roteiro falhou", falha);
			return codigo;
		}

		/// <summary>Types the two companies and clicks OK answering each message with resposta; returns the messages.</summary>
		private static List<string> Sobrescreve(Form janela, string origem, string destino, DialogResult resposta = DialogResult.Yes)
		{
			Apoio.Digita(janela, "empresaOrigemTextBox", origem);
			Apoio.Digita(janela, "empresaSobreescritaTextBox", destino);
			return Apoio.Responde(() => Apoio.Campo<Button>(janela, "okButton").PerformClick(), resposta);
		}

		private static string Cargos(string dados, string empresa)
		{
			return File.ReadAllText(Path.Combine(dados, empresa, "cargos.xml"));
		}

		/// <summary>
		/// Job: F4 of Base Origem lists the companies of the data folder and takes the one chosen;
		/// OK without one of the two (or with a code no company has) names the missing one.
		/// </summary>
		[Fact]
		public void OfereceEmpresasEExigeAsDuas()
		{
			Dados();
			Programa(janela =>
			{
				TextBox origem = Apoio.Campo<TextBox>(janela, "empresaOrigemTextBox");
				Apoio.ComDialogos(() => Apoio.Campo<Button>(origem, "botaoF4").PerformClick(), lista =>
				{
					ListView itens = Apoio.Campo<ListView>(lista, "listView");
					Assert.Equal(new[] { "0001 Empresa Exemplo Ltda", "0002 Empresa Destino S.A.", "0003 Distribuidora Horizonte Ltda" },
						itens.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[1].Text));
					itens.Items[1].Selected = true;
					((Button)lista.AcceptButton).PerformClick();
				});
				Assert.Equal("0002", origem.Text);
				Apoio.Digita(origem, "");
				Assert.Equal(new[] { "A empresa origem deve ser informada" }, Apoio.ClicaOk(janela));
				Apoio.Digita(origem, "0001");
				Apoio.Digita(janela, "empresaSobreescritaTextBox", "0009");
				Assert.Equal(new[] { "A empresa a ser sobreescrita deve ser informada" }, Apoio.ClicaOk(janela));
			});
		}

		/// <summary>
		/// Job: the same company on both sides is refused; the irreversible-copy question answered
		/// Não or Cancelar copies nothing.
		/// </summary>
		[Fact]
		public void RecusaMesmaBaseECopiaSoComSim()
		{
			string dados = Dados();
			string cargos = Cargos(dados, "0002");
			Programa(janela =>
			{
				Assert.Equal(new[] { "A base a ser sobreescrita não pode ser a mesma que a base origem." }, Sobrescreve(janela, "0001", "0001"));
				List<string> mensagens = Sobrescreve(janela, "0001", "0002", DialogResult.No);
				Assert.StartsWith("Atenção: Ao efetuar este processo, os arquivos Folha/Ponto da base '0002' serão substituídos", Assert.Single(mensagens));
				Assert.Single(Sobrescreve(janela, "0001", "0002", DialogResult.Cancel));
			});
			Assert.Equal(cargos, Cargos(dados, "0002"));
		}

		/// <summary>
		/// Job: a company without customization (read as an empty one) against one with a code is
		/// refused, and so are two of the same code in different versions.
		/// </summary>
		[Fact]
		public void RecusaPersonalizacaoOuVersaoDiferente()
		{
			string dados = Dados(origem: "");
			Programa(janela => Assert.Equal("As bases devem ter a mesma personalização.", Sobrescreve(janela, "0001", "0002").Last()));
			File.WriteAllText(Path.Combine(dados, "0002", "empresa.xml"), "<empresa codigo=\"0002\" nome=\"Destino\" modulos=\"Folha\">"
				+ "<personalizacao versaoSistema=\"15\" /></empresa>");
			Programa(janela => Assert.Equal("As bases devem estar na mesma versão.", Sobrescreve(janela, "0001", "0002").Last()));
			Assert.Contains("Operacional", Cargos(dados, "0002"));
		}

		/// <summary>
		/// Job: OK copies the origin's payroll files, those of its months that fit the patterns,
		/// the Ponto files, both eSocial folders with their subfolders and the online clock's files;
		/// a file the origin lacks stays as it was; DFCargo then shows the origin's cargos in 0002.
		/// </summary>
		[Fact]
		public void CopiaArquivosDaOrigem()
		{
			string dados = Dados(modulosOrigem: "Folha,Ponto,DFPontoOn");
			string origem = Path.Combine(dados, "0001"), destino = Path.Combine(dados, "0002");
			foreach (string arquivo in new[] { "DFAFTO0125.xml", "DFAFTO125.xml", "FPFER01251.xml", "PNREP.xml", "eSocial1/lote1/S1000.xml", "eSocial2/S2200.xml" })
			{
				Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(origem, arquivo)));
				File.WriteAllText(Path.Combine(origem, arquivo), "<origem />");
			}
			File.WriteAllText(Path.Combine(destino, "DFPIS.xml"), "<destino />");

			Programa(janela => Assert.Equal("A base \"0002\" foi sobrescrita com sucesso.", Sobrescreve(janela, "0001", "0002").Last()));

			Assert.Equal(Cargos(dados, "0001"), Cargos(dados, "0002"));
			foreach (string arquivo in new[] { "centrosCusto.xml", "funcionarios.xml", "tabelas.xml", "DFAFTO0125.xml", "FPFER01251.xml", "PNREP.xml", "eSocial1/lote1/S1000.xml", "eSocial2/S2200.xml" })
				Assert.Equal(File.ReadAllText(Path.Combine(origem, arquivo)), File.ReadAllText(Path.Combine(destino, arquivo)));
			Assert.False(File.Exists(Path.Combine(destino, "DFAFTO125.xml")));
			Assert.Equal("<destino />", File.ReadAllText(Path.Combine(destino, "DFPIS.xml")));

			Apoio.Programa(global::DFCargo.EntryPoint.Main, janela =>
			{
				Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "arquivoAbrirEmpresaMenuItem").PerformClick(), dialogo =>
				{
					Apoio.Campo<ListBox>(dialogo, "empresasListBox").SelectedIndex = 1;
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Assert.Contains("0002", janela.Text);
				Assert.Contains(Apoio.Registros<Cargo>(janela), c => c.Descricao == "Auxiliar de escritório");
				Assert.DoesNotContain(Apoio.Registros<Cargo>(janela), c => c.Descricao == "Operacional");
			});
		}

		/// <summary>
		/// An origin without Ponto copies only its payroll files: no Ponto files, no eSocial folders.
		/// </summary>
		[Fact]
		public void OrigemSemPontoCopiaSoAFolha()
		{
			string dados = Dados(modulosOrigem: "Folha");
			Directory.CreateDirectory(Path.Combine(dados, "0001", "eSocial1"));
			File.WriteAllText(Path.Combine(dados, "0001", "eSocial1", "S1000.xml"), "<origem />");

			Programa(janela => Assert.Equal("A base \"0002\" foi sobrescrita com sucesso.", Sobrescreve(janela, "0001", "0002").Last()));

			Assert.Equal(Cargos(dados, "0001"), Cargos(dados, "0002"));
			Assert.False(File.Exists(Path.Combine(dados, "0002", "tabelas.xml")));
			Assert.False(Directory.Exists(Path.Combine(dados, "0002", "eSocial1")));
		}

		/// <summary>Job: Cancelar closes the window without copying; the exit code is 0.</summary>
		[Fact]
		public void CancelarFechaSemCopiar()
		{
			string dados = Dados();
			string cargos = Cargos(dados, "0002");
			Form fechada = null;
			Assert.Equal(0, Programa(janela =>
			{
				Apoio.Digita(janela, "empresaOrigemTextBox", "0001");
				Apoio.Digita(janela, "empresaSobreescritaTextBox", "0002");
				Assert.Empty(Apoio.Clica(janela, "cancelarButton"));
				fechada = janela;
			}));
			Assert.True(fechada.IsDisposed || !fechada.Visible);
			Assert.Equal(cargos, Cargos(dados, "0002"));
		}
	}
}
