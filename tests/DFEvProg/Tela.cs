using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace Tests.DFEvProg
{
	/// <summary>What the DFEvProg tests share: reaching the window's controls, typing, OK, the saved items.</summary>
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

		/// <summary>Types into a field as the user does: enters it, types, and leaves it to the next.</summary>
		public static void Digita(TextBox caixa, string texto)
		{
			caixa.Focus();
			caixa.Text = texto;
			caixa.FindForm().SelectNextControl(caixa, true, true, true, true);
			Apoio.Processa();
		}

		/// <summary>Clicks a button and returns the messages it shows.</summary>
		public static List<string> Clica(Button botao)
		{
			botao.Focus();
			return Apoio.ComDialogos(botao.PerformClick);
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

		/// <summary>Runs acao answering Sim (Yes) to the question it asks; returns the question.</summary>
		public static string Confirma(Action acao)
		{
			string pergunta = null;
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
				{
					FieldInfo texto = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
					if (texto == null || !form.Visible || pergunta != null)
						continue;
					pergunta = (string)texto.GetValue(form);
					form.DialogResult = DialogResult.Yes;
				}
			};
			timer.Start();
			try
			{
				acao();
				Apoio.Processa();
			}
			finally
			{
				timer.Dispose();
			}
			return pergunta;
		}

		/// <summary>Clicks the row of the list that shows the record.</summary>
		public static void Seleciona(Form janela, EvtosProgramados registro)
		{
			DataGridView grade = Controle<WK.Windows.Forms.WKGrid>(janela, "lancamentoTodosUserControl", "evtosGrid").GridControl;
			DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().Single(r => r.Tag == registro);
			grade.CurrentCell = linha.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
			Apoio.Processa();
		}

		/// <summary>The records the list of the window's editor holds.</summary>
		public static EvtosProgramados[] Lista(Form janela)
		{
			return ((IList)((ELDETEC.Radar.Windows.RadarDataForm)janela).Editor.DataSource).Cast<EvtosProgramados>().ToArray();
		}

		/// <summary>What the company has saved, read afresh.</summary>
		public static EvtosProgramados[] Gravados()
		{
			return new EvtosProgramadosBiz(RadarInstance.EmpresaAtual).Busca();
		}
	}
}
