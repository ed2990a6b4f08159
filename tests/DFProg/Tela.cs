using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace Tests.DFProg
{
	/// <summary>What the tests of DFProg do on its window as the user does.</summary>
	internal static class Tela
	{
		/// <summary>Enters the field, types and leaves it; returns the messages shown on leaving.</summary>
		public static List<string> Digita(Form janela, string campo, string texto)
		{
			TextBox caixa = Apoio.Campo<TextBox>(janela, campo);
			return Apoio.ComDialogos(() =>
			{
				caixa.Focus();
				caixa.Text = texto;
				janela.SelectNextControl(caixa, true, true, true, true);
				Apoio.Processa();
			});
		}

		public static List<string> ClicaOk(Form janela)
		{
			Button ok = Apoio.Campo<Button>(janela, "okButton");
			ok.Focus();
			return Apoio.ComDialogos(ok.PerformClick);
		}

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
			DataGridView grade = Apoio.Campo<WKGrid>(janela, "wkGrid").GridControl;
			return grade.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray();
		}

		/// <summary>Clicks the grid row of the schedule.</summary>
		public static void Seleciona(Form janela, uint id)
		{
			DataGridView grade = Apoio.Campo<WKGrid>(janela, "wkGrid").GridControl;
			grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().Single(r => ((Programacao)r.Tag).Id == id).Cells[0];
			Apoio.Processa();
		}

		/// <summary>The schedules the company has saved, read afresh.</summary>
		public static Programacao[] Gravadas()
		{
			return new ProgramacaoBiz(RadarInstance.EmpresaAtual).Busca(new ProgramacaoFiltro()).ToArray();
		}

		public static RadarCommandList Comandos(Form janela)
		{
			return Apoio.Campo<RadarCommandList>(janela, "radarCommandList");
		}

		/// <summary>
		/// Runs acao answering each message box with the button of resposta; returns their texts.
		/// </summary>
		public static List<string> Responde(Action acao, DialogResult resposta)
		{
			List<string> mensagens = new List<string>();
			HashSet<Form> vistos = new HashSet<Form>(Application.OpenForms.Cast<Form>());
			using (Timer timer = new Timer { Interval = 50 })
			{
				timer.Tick += (s, e) =>
				{
					foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && vistos.Add(f)).ToList())
					{
						mensagens.Add(Apoio.Campo<string>(form, "msgbox_text"));
						form.DialogResult = resposta;
					}
				};
				timer.Start();
				acao();
				Application.DoEvents();
			}
			return mensagens;
		}
	}
}
