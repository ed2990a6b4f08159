/*
 * Tests the departments program's export, import and list. The exported file is reused as import
 * input after a line whose upper level is missing is appended. The company is closed and its
 * departamentos.xml deleted so the import starts from no departments. A second test appends a
 * department to the XML while the program runs and checks Atualizar and Configurar Lista.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using Xunit;

namespace Tests.DFDepartamento
{
	public class ArquivoTests
	{
		/// <summary>
		/// Exportar and Importar: the departments exported to a file are read back into a company
		/// that has none, with the same codes and classifications; a line without its upper level
		/// is refused with its line number.
		/// </summary>
		[Fact]
		public void ExportaEImportaDepartamentos()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "departamentos.txt");
			Apoio.Programa(global::DFDepartamento.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				Apoio.ImportaExporta(janela, "exportarMenuItem", arquivo, "exportarButton");
				// Exported lines read code;classification;description, with departments in
				// classification order.
				Assert.Equal("3;01.01;Recursos Humanos", File.ReadAllLines(arquivo)[2]);
				// Appended after the four exported lines, this becomes Linha 5; classification 05
				// has no department, so it fails the upper-level check.
				File.AppendAllText(arquivo, "9;05.01;Perdido\n");

				// The company is closed before its file is deleted, so reopening it reads no
				// departments.
				Apoio.Campo<MenuItem>(janela, "arquivoFecharEmpresaMenuItem").PerformClick();
				File.Delete(Path.Combine(dados, "0001", "departamentos.xml"));
				Apoio.AbreEmpresa(janela);
				Assert.Empty(Apoio.Registros<Departamento>(janela));
				string resultado = Apoio.ImportaExporta(janela, "importarMenuItem", arquivo, "importarButton");
				Assert.Contains("3 registro(s) importado(s), 1 com erro.", resultado);
				Assert.Contains("Linha 5: Esta classificação não possui um nível superior válido.", resultado);
				// GetNodeCount(true) counts every node below the root: 01, 01.01 and 02 make 3.
				Assert.Equal(3, Apoio.Campo<TreeView>(janela, "treeView").Nodes[0].GetNodeCount(true));
			});
			Departamento[] departamentos = new DepartamentoBiz(RadarInstance.AbreEmpresa("0001")).Busca();
			Assert.Equal(new[] { "01", "01.01", "02" }, departamentos.Select(d => d.Classificacao));
			// The imported departments keep their exported codes 1, 3 and 2 in classification
			// order, so import does not renumber them.
			Assert.Equal(new[] { "1", "3", "2" }, departamentos.Select(d => d.CodigoUtilizado));
		}

		/// <summary>
		/// The list: Atualizar reads a department written behind the program's back, Configurar Lista
		/// hides a column.
		/// </summary>
		[Fact]
		public void AtualizaEConfiguraLista()
		{
			string dados = Apoio.NovosDados();
			Apoio.Programa(global::DFDepartamento.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				string arquivo = Path.Combine(dados, "0001", "departamentos.xml");
				XDocument xml = XDocument.Load(arquivo);
				// Classification 03 is top level and needs no upper level, so Vendas lists last
				// after Atualizar.
				xml.Root.Add(new XElement("departamento", new XAttribute("id", 4), new XAttribute("codigo", 4),
					new XAttribute("classificacao", "03"), new XAttribute("descricao", "Vendas")));
				xml.Save(arquivo);
				Apoio.Campo<MenuItem>(janela, "exibirAtualizarMenuItem").PerformClick();
				Apoio.Processa();
				Assert.Equal(new[] { "Administrativo", "Recursos Humanos", "Produção", "Vendas" }, Tela.Coluna(janela, 2));

				MenuItem configurar = Apoio.Campo<MenuItem>(janela, "exibirConfigurarListaMenuItem");
				configurar.PerformSelect();
				Assert.Equal(new[] { "Código", "Classificação", "Descrição" }, configurar.MenuItems.Cast<MenuItem>().Take(3).Select(m => m.Text));
				configurar.MenuItems[1].PerformClick();
				// Clicking item 1, Classificação, hides grid column 1.
				Assert.False(Apoio.Grade(janela, "wkGrid").Columns[1].Visible);
			});
		}
	}
}
