using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Folha.Windows;

namespace Tests.FPConInd
{
	/// <summary>
	/// The data of FPConInd's tests: a copy of data/ whose company 0001 holds, in place of the
	/// shipped calculations of 11/2026, a concluded monthly calculation of 10/2026 (id 2, paid 05/11)
	/// and a simulated one (id 3, paid 04/11) for Ana (1) and Bruno (2), with their sheets and
	/// Ana's split by cost centre, whose figures the tests pin.
	/// </summary>
	internal static class Tela
	{
		public static string Dados()
		{
			string dados = Apoio.NovosDadosSemCalculos();
			string empresa = Path.Combine(dados, "0001");
			XDocument calculos = XDocument.Load(Path.Combine(empresa, "calculos.xml"));
			calculos.Root.Add(Calculo(2, false, "2026-11-05", "Folha mensal de outubro"), Calculo(3, true, "2026-11-04", "Simulação de outubro"));
			calculos.Save(Path.Combine(empresa, "calculos.xml"));
			new XDocument(new XElement("folhasFuncionario",
				Folha(1, 2, 1, 0, 3738.64m, 336.45m, Evento(1, 30, 3500), Evento(2, 10, 238.64m), Evento(3, 9, 336.45m)),
				Folha(2, 2, 1, 2, 1400, 0, Evento(1, 12, 1400)),
				Folha(3, 2, 1, 3, 2338.64m, 0, Evento(1, 18, 2100), Evento(2, 10, 238.64m)),
				Folha(4, 2, 2, 0, 2800, 252, Evento(1, 30, 2800), Evento(3, 9, 252)),
				Folha(5, 3, 1, 0, 3500, 315, Evento(1, 30, 3500), Evento(3, 9, 315)),
				Folha(6, 3, 2, 0, 2800, 252, Evento(1, 30, 2800), Evento(3, 9, 252)))).Save(Path.Combine(empresa, "folhasFuncionario.xml"));
			return dados;
		}

		private static XElement Calculo(uint id, bool simulado, string pagamento, string descricao)
		{
			return new XElement("calculo", new XAttribute("id", id), new XAttribute("competencia", "10/2026"), new XAttribute("competenciaCalculo", "10/2026"),
				new XAttribute("tipoFolha", "Mensal"), new XAttribute("inicioFolha", "2026-10-01T00:00:00"), new XAttribute("finalFolha", "2026-10-31T00:00:00"),
				new XAttribute("pagamento", pagamento + "T00:00:00"), new XAttribute("descricao", descricao), new XAttribute("simulado", simulado),
				new XAttribute("situacao", "Calculado"), new XAttribute("folhaGerada", "NormalGerada"), new XAttribute("filiais", "1"), new XAttribute("funcionarios", "1,2"));
		}

		private static XElement Folha(uint id, uint calculo, uint funcionario, ushort centroCusto, decimal proventos, decimal descontos, params XElement[] eventos)
		{
			return new XElement("folha", new XAttribute("id", id), new XAttribute("idCalculo", calculo), new XAttribute("idFuncionario", funcionario),
				new XAttribute("idCentroCusto", centroCusto), new XAttribute("totalProventos", proventos), new XAttribute("totalDescontos", descontos), eventos);
		}

		private static XElement Evento(ushort id, decimal referencia, decimal valor)
		{
			return new XElement("evento", new XAttribute("idEvento", id), new XAttribute("referencia", referencia), new XAttribute("valor", valor));
		}

		/// <summary>Starts FPConInd through its Main and, with its window up and the company open, runs roteiro.</summary>
		public static void Programa(Action<Form> roteiro)
		{
			Apoio.Programa(global::FPConInd.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				roteiro(janela);
			});
		}

		/// <summary>Chooses the node of the tree named arvore whose path of texts is given.</summary>
		public static void No(Form janela, string arvore, params string[] caminho)
		{
			TreeView tree = Apoio.Campo<TreeView>(janela, arvore);
			TreeNodeCollection nos = tree.Nodes;
			TreeNode no = null;
			foreach (string texto in caminho)
			{
				no = nos.Cast<TreeNode>().Single(n => n.Text == texto);
				nos = no.Nodes;
			}
			tree.SelectedNode = no;
			Apoio.Processa();
		}

		/// <summary>The control shown beside the trees.</summary>
		public static VisualizaFolhasControlBase Controle(Form janela)
		{
			return Apoio.Campo<VisualizaFolhasControlBase>(janela, "controleAtual");
		}

		/// <summary>The rows of the sheet's pay items: code, reference, value.</summary>
		public static string[][] Eventos(Form janela)
		{
			return Apoio.Campo<DataGridView>(Controle(janela).EdicaoFolhaControl, "eventosGrid").Rows.Cast<DataGridViewRow>()
				.Select(r => new[] { (string)r.Cells[0].Value, (string)r.Cells[3].Value, (string)r.Cells[4].Value }).ToArray();
		}
	}
}
