using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace Tests.DFProg
{
	/// <summary>What the tests of DFProg do on its window as the user does.</summary>
	internal static class Tela
	{
		/// <summary>Chooses the employee in the tree of the Empregado tab.</summary>
		public static void Empregado(Form janela, string nome)
		{
			Apoio.Campo<TabControl>(janela, "treeTabControl").SelectedTab = Apoio.Campo<TabPage>(janela, "funcionarioTabPage");
			FuncionarioTreeView arvore = Apoio.Campo<FuncionarioTreeView>(janela, "funcionarioTreeView");
			arvore.SelectedNode = arvore.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text.EndsWith(nome));
			Apoio.Processa();
		}

		/// <summary>The texts of the grid's rows.</summary>
		public static string[][] Linhas(Form janela)
		{
			DataGridView grade = Apoio.Grade(janela, "wkGrid");
			return grade.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray();
		}

		/// <summary>Clicks the grid row of the schedule.</summary>
		public static void Seleciona(Form janela, uint id)
		{
			Apoio.Seleciona(janela, "wkGrid", r => ((Programacao)r).Id == id);
		}

		/// <summary>The schedules the company has saved, read afresh.</summary>
		public static Programacao[] Gravadas()
		{
			return new ProgramacaoBiz(RadarInstance.EmpresaAtual).Busca(new ProgramacaoFiltro()).ToArray();
		}
	}
}
