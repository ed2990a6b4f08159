using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace Tests.DFFaixa
{
	/// <summary>
	/// What the DFFaixa tests share: typing into the form, choosing a grid row, answering a
	/// question box, and the ranges the list holds.
	/// </summary>
	internal static class Faixas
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

		/// <summary>Clicks the row of the grid whose record passes the test.</summary>
		public static void Seleciona(Form janela, string grid, Func<object, bool> registro)
		{
			DataGridView grade = Apoio.Campo<WKGrid>(janela, grid).GridControl;
			DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().Single(r => registro(r.Tag));
			grade.CurrentCell = linha.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
			Apoio.Processa();
		}

		/// <summary>Clicks a button of the form and returns the texts of the message boxes shown.</summary>
		public static List<string> Clica(Form janela, string botao)
		{
			Button b = Apoio.Campo<Button>(janela, botao);
			b.Focus();
			return Apoio.ComDialogos(b.PerformClick);
		}

		public static FaixaSalarial[] Lista(Form janela)
		{
			return ((IList)((RadarDataForm)janela).Editor.DataSource).Cast<FaixaSalarial>().ToArray();
		}

		/// <summary>
		/// Runs acao answering each question box with the button of resposta; returns their texts.
		/// </summary>
		public static List<string> Responde(Action acao, DialogResult resposta)
		{
			List<string> perguntas = new List<string>();
			HashSet<Form> vistos = new HashSet<Form>(Application.OpenForms.Cast<Form>());
			using (Timer timer = new Timer { Interval = 50 })
			{
				timer.Tick += (s, e) =>
				{
					foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !vistos.Contains(f)).ToList())
					{
						vistos.Add(form);
						FieldInfo texto = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
						if (texto == null)
							continue;
						perguntas.Add((string)texto.GetValue(form));
						// A modal box closes with the answer given as its result.
						form.DialogResult = resposta;
					}
				};
				timer.Start();
				acao();
				Application.DoEvents();
			}
			return perguntas;
		}
	}
}
