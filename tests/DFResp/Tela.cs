using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace Tests.DFResp
{
	/// <summary>What the tests of DFResp do on its window as the user does.</summary>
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

		/// <summary>Clicks the grid row of the responsável with that name.</summary>
		public static void Seleciona(Form janela, string nome)
		{
			DataGridView grade = Apoio.Campo<WKGrid>(janela, "wkGrid").GridControl;
			DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().Single(r => ((Responsavel)r.Tag).Nome == nome);
			grade.CurrentCell = linha.Cells[0];
			Apoio.Processa();
		}

		public static Responsavel[] Responsaveis(Form janela)
		{
			return ((IList)((RadarDataForm)janela).Editor.DataSource).Cast<Responsavel>().ToArray();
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

		public static RadarCommandList Comandos(Form janela)
		{
			return Apoio.Campo<RadarCommandList>(janela, "radarCommandList");
		}
	}
}
