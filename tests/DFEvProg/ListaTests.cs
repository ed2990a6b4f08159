using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFEvProg
{
	public class ListaTests
	{
		private static DataGridView Grade(Form janela)
		{
			return Apoio.Grade(Tela.Controle<object>(janela, "lancamentoTodosUserControl"), "evtosGrid");
		}

		private static string[] Coluna(DataGridView grade, int coluna)
		{
			return grade.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[coluna].FormattedValue).ToArray();
		}

		/// <summary>
		/// Standard commands, Abrir Empresa, Fechar Empresa and Sair from the program's start: the
		/// company opens and the scheduled items are listed; closing it empties the list.
		/// </summary>
		[Fact]
		public void AbreFechaEmpresaESai()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFEvProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Assert.Equal("0001", RadarInstance.EmpresaAtual.Empresa);
				Tela.Modo(janela, "cadastrosEvtProgEmpMenuItem");
				Assert.Equal(4, Grade(janela).Rows.Count);

				Tela.Menu(janela, "arquivoFecharEmpresaMenuItem");
				Assert.False(RadarInstance.TemEmpresaAberta);
				Assert.Empty(Apoio.Registros<EvtosProgramados>(janela));

				Apoio.Campo<MenuItem>(janela, "arquivoSairMenuItem").PerformClick();
			});
			Assert.False(RadarInstance.TemEmpresaAberta);
		}

		/// <summary>
		/// Standard commands on the list: it shows the items with their employees and pay items;
		/// Filtro narrows it; Atualizar reads an item written behind the program's back;
		/// Configurar Lista hides a column.
		/// </summary>
		[Fact]
		public void ListaFiltraAtualizaEConfigura()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::DFEvProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Modo(janela, "cadastrosEvtProgEmpMenuItem");
				DataGridView grade = Grade(janela);
				Assert.Equal(new[] { "01/2026", "01/2026", "03/2026", "06/2026" }, Coluna(grade, 0));
				Assert.Equal(new[] { "Ana Souza", "Ana Souza", "Bruno Lima", "2 empregados" }, Coluna(grade, 5));
				Assert.Equal(new[] { "Salário", "Plano de saúde", "Horas extras", "Vale transporte" }, Coluna(grade, 7));

				Apoio.ComDialogos(() => Tela.Menu(janela, "exibirFiltroMenuItem"), dialogo =>
				{
					dialogo.Controls.Find("evprog_obs", true)[0].Text = "extras";
					((Button)dialogo.AcceptButton).PerformClick();
				});
				Assert.Equal(new[] { "Horas extras fixas" }, Coluna(grade, 9));

				string arquivo = Path.Combine(dados, "0001", "evtosProgramados.xml");
				XDocument xml = XDocument.Load(arquivo);
				XElement novo = new XElement(xml.Root.Elements().First());
				novo.SetAttributeValue("id", 5);
				novo.SetAttributeValue("observacao", "Horas extras noturnas");
				xml.Root.Add(novo);
				xml.Save(arquivo);
				Tela.Menu(janela, "exibirAtualizarMenuItem");
				Assert.Contains("Horas extras noturnas", Coluna(grade, 9));

				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				Assert.Equal("Comp. Inicial", configurar.MenuItems[0].Text);
				configurar.MenuItems[0].PerformClick();
				Assert.False(grade.Columns[0].Visible);
			});
		}

		/// <summary>
		/// Standard commands, Imprimir (the command the form binds; it hides its menu item) opens
		/// the print preview of the list, and Ajuda > Sobre shows the about box.
		/// </summary>
		[Fact]
		public void ImprimeListaEMostraSobre()
		{
			Apoio.NovosDados();
			Apoio.Programa(global::DFEvProg.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Tela.Modo(janela, "cadastrosEvtProgEmpMenuItem");
				PrintDocument documento = ((PrintPreviewDialog)Apoio.Dialogo(() => Apoio.Comandos(janela).ImprimirCommand.Execute())).Document;
				List<string[]> linhas = Apoio.LinhasImpressas(documento);
				Assert.Equal(4, linhas.Count);
				Assert.Equal(new[] { "03/2026", "", "Mensal" }, linhas[2].Take(3));

				Form sobre = Apoio.Dialogo(() => Tela.Menu(janela, "ajudaSobreMenuItem"));
				Assert.NotNull(sobre);
				Assert.StartsWith("Sobre ", sobre.Text);
			});
		}
	}
}
