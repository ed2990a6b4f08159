using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Windows;

namespace Tests.FPTabGov
{
	/// <summary>
	/// The steps the FPTabGov tests share: the table shown (INSS or IRRF), typing into its fields,
	/// picking a node of its tree and reading its grids.
	/// </summary>
	internal static class Tela
	{
		/// <summary>The table control the window shows.</summary>
		public static global::FPTabGov.TabelaGovernoUserControl Controle(Form janela)
		{
			return Apoio.Campo<global::FPTabGov.TabelaGovernoUserControl>(janela, "controleAtual");
		}

		/// <summary>Cadastros > the menu item (cadastroINSSMenuItem or cadastroIRRFMenuItem); returns the control shown.</summary>
		public static global::FPTabGov.TabelaGovernoUserControl Exibe(Form janela, string menuItem)
		{
			Apoio.Campo<MenuItem>(janela, menuItem).PerformClick();
			Apoio.Processa();
			return Controle(janela);
		}

		/// <summary>Types into each named field of the control, in order: name, text, name, text...</summary>
		public static void Digita(object controle, params string[] camposETextos)
		{
			for (int i = 0; i < camposETextos.Length; i += 2)
				Apoio.Digita(Apoio.Campo<TextBox>(controle, camposETextos[i]), camposETextos[i + 1]);
		}

		/// <summary>Picks in the tree of competências the node that shows the text.</summary>
		public static void Escolhe(object controle, string arvore, string texto)
		{
			WK.Windows.Forms.WKTreeView tree = Apoio.Campo<WK.Windows.Forms.WKTreeView>(controle, arvore);
			tree.SelectedNode = tree.GetNode(texto);
			Apoio.Processa();
		}

		/// <summary>The texts that a column of a grid shows, row by row.</summary>
		public static string[] Coluna(object dono, string grid, int coluna)
		{
			return Apoio.Grade(dono, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[coluna].Value)).ToArray();
		}

		/// <summary>Brings the page of the control's tabs to the front, as the user clicks its tab.</summary>
		public static void Aba(object controle, string abas, string pagina)
		{
			Apoio.Campo<TabControl>(controle, abas).SelectedTab = Apoio.Campo<TabPage>(controle, pagina);
			Apoio.Processa();
		}

		/// <summary>Clicks the control's button; returns the messages shown.</summary>
		public static System.Collections.Generic.List<string> Clica(object controle, string botao)
		{
			return Apoio.Clica(Apoio.Campo<Button>(controle, botao));
		}

		/// <summary>The record being edited.</summary>
		public static T Editado<T>(Form janela)
		{
			return (T)((RadarDataForm)janela).Editor.Selecionados[0].Editado;
		}
	}
}
