using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace Tests.DFCentCusto
{
	/// <summary>What the DFCentCusto tests share: typing into the form, OK, the records and the grid.</summary>
	internal static class Auxiliar
	{
		/// <summary>Types into a field as the user does: enters it, types, and leaves it to the next.</summary>
		public static void Digita(Form janela, string campo, string texto)
		{
			TextBox caixa = Apoio.Campo<TextBox>(janela, campo);
			caixa.Focus();
			caixa.Text = texto;
			janela.SelectNextControl(caixa, true, true, true, true);
			Apoio.Processa();
		}

		/// <summary>Clicks OK and returns the messages shown.</summary>
		public static List<string> ClicaOk(Form janela)
		{
			Button ok = Apoio.Campo<Button>(janela, "okButton");
			ok.Focus();
			return Apoio.ComDialogos(ok.PerformClick);
		}

		public static CentroCusto[] Centros(Form janela)
		{
			return ((IList)((RadarDataForm)janela).Editor.DataSource).Cast<CentroCusto>().ToArray();
		}

		/// <summary>The texts of one column of the grid, row by row.</summary>
		public static string[] Coluna(Form janela, int coluna)
		{
			DataGridView grade = Apoio.Campo<WKGrid>(janela, "wkGrid").GridControl;
			return grade.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[coluna].Value).ToArray();
		}

		/// <summary>Clicks the node of the tree whose text starts with the classification.</summary>
		public static void SelecionaNo(Form janela, string classificacao)
		{
			TreeView arvore = Apoio.Campo<TreeView>(janela, "treeView");
			arvore.SelectedNode = Todos(arvore.Nodes).First(n => n.Text.StartsWith(classificacao + " "));
			Apoio.Processa();
		}

		private static IEnumerable<TreeNode> Todos(TreeNodeCollection nodes)
		{
			foreach (TreeNode n in nodes)
			{
				yield return n;
				foreach (TreeNode f in Todos(n.Nodes))
					yield return f;
			}
		}
	}
}
