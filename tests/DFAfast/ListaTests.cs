using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFAfast
{
	public class ListaTests
	{
		/// <summary>
		/// Job: on the sample company the list shows its leaves; Incluir with employee, situation
		/// and start (end and return suggested) and OK saves it; Excluir asks and deletes another;
		/// Filtro by situation narrows the list; Imprimir prints it; the program started again reads
		/// the changes back.
		/// </summary>
		[Fact]
		public void IncluiExcluiFiltraELeDeNovo()
		{
			string dados = Apoio.NovosDados();
			Tela.Programa(janela =>
			{
				Assert.Equal(new uint[] { 1, 2, 3, 4, 5 }, Tela.Lista(janela));
				Tela.Novo(janela, 2, 6, new DateTime(2026, 6, 1));
				Assert.Empty(Apoio.ClicaOk(janela));
				Apoio.Seleciona(janela, "wkGrid", r => ((Afastamento)r).Id == 3);
				Assert.Equal(new[] { "Tem certeza que deseja excluir este afastamento?" },
					Apoio.Responde(() => Apoio.Campo<MenuItem>(janela, "editarExcluirMenuItem").PerformClick(), DialogResult.Yes));
				Assert.Equal(new uint[] { 1, 2, 4, 5, 6 }, Tela.Lista(janela));

				var filtro = Apoio.Campo<WK.Windows.Filtro.FiltroHelper<Afastamento>>(janela, "filtroHelper");
				filtro.SelectCampo("afto_sit").SetValores((ushort)6);
				filtro.FiltrarCampos();
				Assert.Equal(new uint[] { 6 }, Tela.Lista(janela));
				Form impressao = Apoio.Dialogo(() => Apoio.Campo<MenuItem>(janela, "arquivoImprimirMenuItem").PerformClick());
				Assert.Single(Apoio.LinhasImpressas(((PrintPreviewDialog)impressao).Document));
			});
			XElement novo = XDocument.Load(Path.Combine(dados, "0001", "afastamentos.xml")).Root.Elements().Single(e => (string)e.Attribute("codigo") == "6");
			Assert.Equal("06/2026", (string)novo.Attribute("mesAno"));
			Tela.Programa(janela => Assert.Equal(new uint[] { 1, 2, 4, 5, 6 }, Tela.Lista(janela)));
		}

		/// <summary>Job: the employee's node lists only their leaves, a month's node the leaves away in it; without the dismissed, a dismissed employee's leaves leave the list.</summary>
		[Fact]
		public void ArvoresFiltramALista()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "0001", "funcionarios.xml");
			XDocument funcionarios = XDocument.Load(arquivo);
			funcionarios.Root.Elements().First().SetAttributeValue("demissao", "2026-09-30T00:00:00");
			funcionarios.Save(arquivo);
			Tela.Programa(janela =>
			{
				Tela.No(janela, "funcionarioTreeView", "2 - Bruno Lima");
				Assert.Equal(new uint[] { 2, 3 }, Tela.Lista(janela));
				Tela.No(janela, "dataTreeView", "03/2026");
				Assert.Equal(new uint[] { 2 }, Tela.Lista(janela));
				Tela.No(janela, "dataTreeView", "Datas");
				var arvore = Apoio.Campo<ELDETEC.Radar.Windows.FuncionarioTreeView>(janela, "funcionarioTreeView");
				arvore.ContextMenu.MenuItems[0].PerformClick();
				Apoio.Processa();
				Assert.Equal(new uint[] { 2, 3 }, Tela.Lista(janela));
				Assert.Equal(new[] { "2 - Bruno Lima", "5 - Elisa Prado" }, arvore.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
			});
		}

		/// <summary>Job: started with -Func (as FPConInd starts it), -Per or -Day, the list shows that employee's leaves, or those of the period or the day.</summary>
		[Fact]
		public void ArgumentosPreSelecionam()
		{
			Apoio.NovosDados();
			foreach (var caso in new[]
			{
				Tuple.Create("IdFuncionario", (object)2u, "", new uint[] { 2, 3 }),
				Tuple.Create("DataInicial", (object)new DateTime(2026, 3, 1), "DataFinal", new uint[] { 2 }),
				Tuple.Create("Data", (object)new DateTime(2026, 5, 5), "", new uint[] { 3 }),
			})
				Apoio.Programa(global::DFAfast.EntryPoint.Main, janela =>
				{
					var tipo = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
					janela.GetType().GetProperty(caso.Item1, tipo).SetValue(janela, caso.Item2);
					if (caso.Item3 != "")
						janela.GetType().GetProperty(caso.Item3, tipo).SetValue(janela, new DateTime(2026, 3, 31));
					Apoio.AbreEmpresa(janela);
					Assert.Equal(caso.Item4, Tela.Lista(janela));
				});
		}
	}
}
