using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Windows;
using Xunit;

namespace Tests.DFProg
{
	public class ListaTests
	{
		/// <summary>Filtro on the window: types the values into the named fields and clicks Filtrar.</summary>
		private static void Filtra(Form janela, string empregados, string horario)
		{
			Apoio.ComDialogos(Apoio.Comandos(janela).FiltroCommand.Execute, dialogo =>
			{
				dialogo.Controls.Find("prog_emp", true).Single().Text = empregados;
				dialogo.Controls.Find("prog_hor", true).Single().Text = horario;
				((Button)dialogo.Controls.Find("filtrarButton", true).Single()).PerformClick();
			});
			Apoio.Processa();
		}

		/// <summary>
		/// The list of the employee chosen in the tree: Atualizar reads a schedule written behind
		/// the program's back, Configurar Lista hides a column, and Filtro keeps the schedules of
		/// the employee or of the horário typed in it.
		/// </summary>
		[Fact]
		public void ListaAtualizaConfiguraEFiltra()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::DFProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Empregado(janela, "Bruno Lima");
				Assert.Equal(new[] { "Vários|Vários|Horário|06/05/2024|17/05/2024", "2|Bruno Lima|Horário|03/06/2024|28/06/2024" },
					Tela.Linhas(janela).Select(l => string.Join("|", l)));

				string arquivo = Path.Combine(dados, "0001", "programacoes.xml");
				XDocument xml = XDocument.Load(arquivo);
				xml.Root.Add(new XElement("programacao", new XAttribute("id", 4), new XAttribute("tipo", "Escala"), new XAttribute("escala", 1),
					new XAttribute("turma", "Oficial"), new XAttribute("dataInicial", "2024-08-01T00:00:00"), new XAttribute("dataFinal", "2024-08-31T00:00:00"),
					new XElement("funcionario", new XAttribute("id", 2))));
				xml.Save(arquivo);
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(4, Tela.Linhas(janela).Length);
				Tela.Empregado(janela, "Bruno Lima");
				Assert.Equal(new[] { "Horário", "Horário", "Escala" }, Tela.Linhas(janela).Select(l => l[2]));

				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				Assert.Equal(new[] { "Código", "Empregado", "Tipo", "Data Inicial", "Data Final" }, configurar.MenuItems.Cast<MenuItem>().Select(m => m.Text));
				configurar.MenuItems[4].PerformClick();
				Assert.False(Apoio.Campo<WK.Windows.Forms.WKGrid>(janela, "wkGrid").GridControl.Columns[4].Visible);

				Filtra(janela, "", "1");
				Assert.Equal(new[] { "2|Bruno Lima|Horário|03/06/2024" }, Tela.Linhas(janela).Select(l => string.Join("|", l.Take(4))));
				FuncionarioTreeView arvore = Apoio.Campo<FuncionarioTreeView>(janela, "funcionarioTreeView");
				arvore.SelectedNode = arvore.Nodes[0];
				Apoio.Processa();
				Filtra(janela, "1", "");
				Assert.Equal(new[] { "1|Ana Souza|Escala", "Vários|Vários|Horário" }, Tela.Linhas(janela).Select(l => string.Join("|", l.Take(3))));
			});
		}

		/// <summary>Filtro with a Data Final keeps the schedules that end on or before it.</summary>
		[Fact]
		public void FiltroPelaDataFinalMantemAsQueTerminamAteEla()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Empregado(janela, "Bruno Lima");
				Apoio.ComDialogos(Apoio.Comandos(janela).FiltroCommand.Execute, dialogo =>
				{
					dialogo.Controls.Find("prog_dtFn", true).Single().Text = "31/05/2024";
					((Button)dialogo.Controls.Find("filtrarButton", true).Single()).PerformClick();
				});
				Apoio.Processa();
				Assert.Equal(new[] { "Vários|Vários|Horário|06/05/2024|17/05/2024" }, Tela.Linhas(janela).Select(l => string.Join("|", l)));
			});
		}

		/// <summary>
		/// Imprimir opens the print preview of the employee's schedules as the list shows them,
		/// and Ajuda > Sobre shows the about box.
		/// </summary>
		[Fact]
		public void ImprimeListaEMostraSobre()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Empregado(janela, "Ana Souza");
				PrintDocument documento = ((PrintPreviewDialog)Apoio.Dialogo(Apoio.Comandos(janela).ImprimirCommand.Execute)).Document;
				List<string[]> linhas = Apoio.LinhasImpressas(documento);
				Assert.Equal(new[] { "1", "Ana Souza", "Escala", "01/03/2024", "31/03/2024" }, linhas[0]);
				Assert.Equal(new[] { "Vários", "Vários", "Horário", "06/05/2024", "17/05/2024" }, linhas[1]);
				Assert.Equal(2, linhas.Count);

				Form sobre = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "ajudaSobreMenuItem").PerformClick());
				Assert.Equal("Sobre Programações", sobre.Text);
			});
		}
	}
}
