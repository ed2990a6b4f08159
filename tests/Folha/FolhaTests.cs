using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace Tests.Folha
{
	public class FolhaTests
	{
		private static void Programa(Action<Form> roteiro)
		{
			Apoio.Programa(global::Folha.EntryPoint.Main, roteiro);
		}

		/// <summary>The item of the main menu reached by the titles (without their &amp; and dots).</summary>
		internal static MenuItem Item(Form janela, params string[] caminho)
		{
			Menu menu = janela.Menu;
			foreach (string titulo in caminho)
				menu = menu.MenuItems.Cast<MenuItem>().Single(i => Titulo(i) == titulo);
			return (MenuItem)menu;
		}

		private static string Titulo(MenuItem item)
		{
			return item.Text.Replace("&&", "\u0001").Replace("&", "").Replace("\u0001", "&").Replace("...", "").Trim();
		}

		private static Command Comando(Form janela, MenuItem item)
		{
			Command comando;
			Apoio.Campo<Dictionary<object, Command>>(Apoio.Comandos(janela), "vinculos").TryGetValue(item, out comando);
			return comando;
		}

		private static IEnumerable<MenuItem> Folhas(Menu menu)
		{
			foreach (MenuItem item in menu.MenuItems)
			{
				if (item.MenuItems.Count > 0)
					foreach (MenuItem folha in Folhas(item))
						yield return folha;
				else if (item.Text != "-")
					yield return item;
			}
		}

		/// <summary>Lets the window bring its items in step with their commands (Application.Idle).</summary>
		private static void Atualiza()
		{
			Apoio.Processa();
			Application.RaiseIdle(EventArgs.Empty);
		}

		private static string Le(string arquivo)
		{
			try
			{
				return File.ReadAllText(arquivo);
			}
			catch (IOException)
			{
				return string.Empty;
			}
			catch (UnauthorizedAccessException)
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Job: the window with its menus and its 28 module buttons; Abrir Empresa enables the
		/// company's items, the tool and status bars are hidden and shown, Sobre shows its window,
		/// Fechar Empresa disables the items again and Sair ends the program.
		/// </summary>
		[Fact]
		public void JanelaMenusEBarras()
		{
			Apoio.NovosDados();
			Programa(janela =>
			{
				Assert.Equal(new[] { "Arquivo", "Exibir", "Cadastros", "Movimentos", "Relatórios", "eSocial", "Ajuda" },
					janela.Menu.MenuItems.Cast<MenuItem>().Select(Titulo));
				ToolBar barra = Apoio.Campo<ToolBar>(janela, "radarToolBar");
				ToolBarButton[] botoes = barra.Buttons.Cast<ToolBarButton>().Where(b => b.Name.EndsWith("ToolBarButton") && b.ImageIndex >= 0).ToArray();
				Assert.Equal(28, botoes.Length);
				MenuItem cargos = Item(janela, "Cadastros", "Cargos");
				Atualiza();
				Assert.False(cargos.Enabled);
				// Each button shows its command's tip (Properties/Resources) and runs it.
				Dictionary<object, Command> vinculos = Apoio.Campo<Dictionary<object, Command>>(Apoio.Comandos(janela), "vinculos");
				Assert.All(botoes, b => Assert.Equal(vinculos[b].ToolTipText, b.ToolTipText));
				Assert.Equal("Empregados", Apoio.Campo<ToolBarButton>(janela, "cadastroEmpregadoToolBarButton").ToolTipText);

				Apoio.AbreEmpresa(janela);
				Atualiza();
				Assert.Equal("0001", RadarInstance.EmpresaAtual.Empresa);
				Assert.True(cargos.Enabled);
				Assert.True(Comando(janela, Item(janela, "Movimentos", "Férias")).Update().Enabled);

				Item(janela, "Exibir", "Barra de Ferramentas").PerformClick();
				Item(janela, "Exibir", "Barra de Status").PerformClick();
				Atualiza();
				Assert.False(barra.Visible || Apoio.Campo<Control>(janela, "radarStatusBar").Visible);
				Item(janela, "Exibir", "Barra de Ferramentas").PerformClick();
				Apoio.Processa();
				Assert.True(barra.Visible);

				Form sobre = Apoio.Dialogo(() => Item(janela, "Ajuda", "Sobre").PerformClick());
				Assert.NotNull(sobre);

				Item(janela, "Arquivo", "Fechar Empresa").PerformClick();
				Atualiza();
				Assert.False(RadarInstance.TemEmpresaAberta);
				Assert.False(cargos.Enabled);

				Item(janela, "Arquivo", "Sair").PerformClick();
				Assert.True(janela.IsDisposed || !janela.Visible);
			});
		}

		/// <summary>
		/// Job: VerificaPermissoes fills the slots when the company opens; a user whose permissions
		/// of Rescisão and of Cargos were taken away sees those items disabled, the others enabled.
		/// </summary>
		[Fact]
		public void PermissaoRetiradaDesabilitaItem()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "0001", "usuarios.xml");
			string usuarios = File.ReadAllText(arquivo);
			foreach (string permissao in new[] { "modulo=\"RadarFolha\" tipo=\"Rescisao\"", "modulo=\"RadarFolha\" tipo=\"RescisaoModificacao\"",
				"modulo=\"ModuloEmpresarialRH\" tipo=\"Cargos\"", "modulo=\"ModuloEmpresarialRH\" tipo=\"CargosFuncoes\"" })
				usuarios = usuarios.Replace("<permissao " + permissao + " />", "");
			File.WriteAllText(arquivo, usuarios);
			Programa(janela =>
			{
				Apoio.AbreEmpresa(janela);
				Atualiza();
				bool[] folha = Apoio.Campo<bool[]>(janela, "permissoesFolha");
				bool[] empresarial = Apoio.Campo<bool[]>(janela, "permissoesEmpresarial");
				bool[] rh = Apoio.Campo<bool[]>(janela, "permissoesEmpresarialRH");
				Assert.Equal(new[] { false, true, false, true }, new[] { folha[45], empresarial[3], rh[2], rh[22] });
				Assert.False(Item(janela, "Movimentos", "Rescisões", "Cálculos").Enabled);
				Assert.False(Item(janela, "Cadastros", "Cargos").Enabled);
				Assert.True(Item(janela, "Cadastros", "Departamentos").Enabled);
			});
		}

		/// <summary>
		/// Job: every item runs. Each item of the menus is bound to a command that has a handler;
		/// Cargos starts DFCargo.exe in the open company; a program that no part holds is named in a
		/// message, and so is a screen whose class is in no part.
		/// </summary>
		[Fact]
		public void ItensExecutam()
		{
			Apoio.NovosDados();
			Programa(janela =>
			{
				Apoio.AbreEmpresa(janela);
				// An item bound to a command runs its handler; the others (Click) show what they do.
				FieldInfo execucao = typeof(Command).GetField("CommandExecute", BindingFlags.Instance | BindingFlags.NonPublic);
				MenuItem[] itens = Folhas(janela.Menu).Where(i => i != Item(janela, "Arquivo", "Sair")).ToArray();
				Assert.Empty(itens.Where(i => Comando(janela, i) != null && execucao.GetValue(Comando(janela, i)) == null).Select(Titulo));
				Assert.All(itens.Where(i => Comando(janela, i) == null), i =>
				{
					int janelas = 0;
					List<string> mensagens = Apoio.ComDialogos(i.PerformClick, dialogo => { janelas++; dialogo.Close(); });
					Assert.Equal(1, mensagens.Count + janelas);
				});

				int[] antes = Process.GetProcesses().Select(p => p.Id).ToArray();
				Item(janela, "Cadastros", "Cargos").PerformClick();
				Process programa = null;
				for (int i = 0; i < 50 && programa == null; i++, System.Threading.Thread.Sleep(100))
					programa = Process.GetProcesses().Where(p => !antes.Contains(p.Id)).FirstOrDefault(p => Le("/proc/" + p.Id + "/cmdline").Contains("DFCargo.exe"));
				Assert.NotNull(programa);
				Assert.Contains("RADAR_EMPRESA=0001", Le("/proc/" + programa.Id + "/environ"));
				programa.Kill();

				Assert.Equal(new[] { "O programa FPTerc.exe não está instalado." }, Apoio.ComDialogos(() => Item(janela, "Cadastros", "Terceiros").PerformClick()));
				Assert.Equal(new[] { "A tela Empresa/Filiais não está instalada." },
					Apoio.ComDialogos(() => Apoio.Campo<MenuItem>(janela, "cadastroEmpresasFiliaisMenuItem").PerformClick()));
			});
		}
	}
}
