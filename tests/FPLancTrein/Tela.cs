using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;

namespace Tests.FPLancTrein
{
	/// <summary>What the FPLancTrein tests share: the hosted control (individual or collective) and its list.</summary>
	internal static class Tela
	{
		/// <summary>The program's own Main (private in its internal EntryPoint).</summary>
		public static void Main()
		{
			typeof(global::FPLancTrein.MainForm).Assembly.EntryPoint.Invoke(null, null);
		}

		public static Control Controle(Form janela)
		{
			return janela.Controls.Find("individualUserControl", true).Concat(janela.Controls.Find("coletivoUserControl", true)).Single();
		}

		public static T Campo<T>(Form janela, string nome)
		{
			return Apoio.Campo<T>(Controle(janela), nome);
		}

		/// <summary>The codes of the records the list shows ("MM/yyyy-000001").</summary>
		public static string[] Codigos(Form janela)
		{
			return Apoio.Grade(Controle(janela), "treinamentoGrid").Rows.Cast<DataGridViewRow>()
				.Select(r => ((TreinamentoMovimento)r.Tag).Codigo.ToString()).ToArray();
		}

		public static void Menu(Form janela, string item)
		{
			Apoio.Campo<MenuItem>(janela, item).PerformClick();
			Apoio.Processa();
		}

		/// <summary>Chooses the root of the tree (dataTreeView or funcionarioTreeView): the list shows every record.</summary>
		public static void Raiz(Form janela, string arvore = "dataTreeView")
		{
			TreeView tree = Apoio.Campo<TreeView>(janela, arvore);
			tree.SelectedNode = null;
			tree.SelectedNode = tree.Nodes[0];
			Apoio.Processa();
		}

		/// <summary>
		/// Puts back the tabs Facilitador, Requisição, Investimento and Aproveitamento, which the
		/// window takes off the individual form, so that their fields can be typed in.
		/// </summary>
		public static void MostraAbas(Form janela)
		{
			var controle = (global::FPLancTrein.TreinamentoMovimentoIndividualUserControl)Controle(janela);
			controle.IndividualTabControl.TabPages.AddRange(new[] { controle.FacilitadorTabPage, controle.RequisicaoTabPage, controle.InvestimentoTabPage, controle.AproveitamentoTabPage });
		}

		/// <summary>Brings the tab of the hosted control to the front.</summary>
		public static void Aba(Form janela, string aba)
		{
			TabPage pagina = Campo<TabPage>(janela, aba);
			((TabControl)pagina.Parent).SelectedTab = pagina;
			Apoio.Processa();
		}

		/// <summary>Clicks the row of the list of the record with the Id.</summary>
		public static void Seleciona(Form janela, uint id)
		{
			Apoio.Seleciona(Controle(janela), "treinamentoGrid", r => ((TreinamentoMovimento)r).Id == id);
		}

		/// <summary>Filters the list by the observation.</summary>
		public static void FiltraObservacao(Form janela, string texto)
		{
			Apoio.ComDialogos(() => Menu(janela, "exibirFiltroMenuItem"), dialogo =>
			{
				dialogo.Controls.Find("treimov_obs", true)[0].Text = texto;
				((Button)dialogo.AcceptButton).PerformClick();
			});
		}

		/// <summary>Clicks the hosted control's OK; returns the messages shown.</summary>
		public static System.Collections.Generic.List<string> Ok(Form janela)
		{
			return Apoio.Clica(Campo<Button>(janela, "okButton"));
		}

		/// <summary>Types into a field of the hosted control.</summary>
		public static void Digita(Form janela, string campo, string texto)
		{
			Apoio.Digita(Campo<TextBox>(janela, campo), texto);
		}
	}
}
