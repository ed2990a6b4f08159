using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace Tests.DFEvProg
{
	/// <summary>What the DFEvProg tests share: reaching the window's controls, its menus and tree, the saved items.</summary>
	internal static class Tela
	{
		/// <summary>The control at the end of a path of field names, from the window down.</summary>
		public static T Controle<T>(object origem, params string[] caminho)
		{
			object atual = origem;
			foreach (string nome in caminho)
				atual = Apoio.Campo<object>(atual, nome);
			return (T)atual;
		}

		public static void Menu(Form janela, string item)
		{
			Apoio.Campo<MenuItem>(janela, item).PerformClick();
			Apoio.Processa();
		}

		/// <summary>Picks a way of entering from the Cadastros menu and lists all the items (root of the Data tree).</summary>
		public static void Modo(Form janela, string item)
		{
			Menu(janela, item);
			Raiz(janela);
		}

		/// <summary>Chooses the root of the Data tree: the list shows all the items.</summary>
		public static void Raiz(Form janela)
		{
			TreeView arvore = Apoio.Campo<TreeView>(janela, "compTreeView");
			arvore.SelectedNode = null;
			arvore.SelectedNode = arvore.Nodes[0];
			Apoio.Processa();
		}

		/// <summary>Clicks the row of the list that shows the record.</summary>
		public static void Seleciona(Form janela, EvtosProgramados registro)
		{
			Apoio.Seleciona(Controle<object>(janela, "lancamentoTodosUserControl"), "evtosGrid", r => r == registro);
		}

		/// <summary>What the company has saved, read afresh.</summary>
		public static EvtosProgramados[] Gravados()
		{
			return new EvtosProgramadosBiz(RadarInstance.EmpresaAtual).Busca();
		}
	}
}
