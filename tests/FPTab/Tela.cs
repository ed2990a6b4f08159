using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace Tests.FPTab
{
	/// <summary>
	/// The steps the FPTab tests share on the program's window: typing into a field, clicking its
	/// buttons and reading its grids.
	/// </summary>
	internal static class Tela
	{
		/// <summary>
		/// Before the program starts again in the same test: the closed window of the last run does not
		/// drop its company handlers (the form and its editor never unsubscribe), so they are forgotten
		/// here as Apoio.NovosDados does, keeping the data.
		/// </summary>
		public static void EsqueceJanelaAnterior()
		{
			foreach (string evento in new[] { "AbriuEmpresa", "InicializouEmpresa", "FechouEmpresa" })
				typeof(RadarInstance).GetField(evento, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
		}

		/// <summary>Types into a field as the user does: enters it, types, and leaves it to the next.</summary>
		public static void Digita(Form janela, string campo, string texto)
		{
			TextBox caixa = Apoio.Campo<TextBox>(janela, campo);
			caixa.Focus();
			caixa.Text = texto;
			janela.SelectNextControl(caixa, true, true, true, true);
			Apoio.Processa();
		}

		/// <summary>A date typed as the short date of the machine's culture.</summary>
		public static void DigitaData(Form janela, string campo, int ano, int mes, int dia)
		{
			Digita(janela, campo, new DateTime(ano, mes, dia).ToShortDateString());
		}

		/// <summary>Clicks a button of the form; returns the texts of the messages shown.</summary>
		public static List<string> Clica(Form janela, string botao)
		{
			Button b = Apoio.Campo<Button>(janela, botao);
			b.Focus();
			List<string> mensagens = Apoio.ComDialogos(b.PerformClick);
			Apoio.Processa();
			return mensagens;
		}

		public static List<string> ClicaOk(Form janela)
		{
			return Clica(janela, "okButton");
		}

		public static Tabela[] Tabelas(Form janela)
		{
			return ((IList)((RadarDataForm)janela).Editor.DataSource).Cast<Tabela>().ToArray();
		}

		/// <summary>The table being edited in the form.</summary>
		public static Tabela Editada(Form janela)
		{
			return (Tabela)((RadarDataForm)janela).Editor.Selecionados[0].Editado;
		}

		/// <summary>Clicks the row of a grid of the form whose record the predicate accepts.</summary>
		public static void Seleciona(Form janela, string grid, Func<object, bool> registro)
		{
			DataGridView grade = Apoio.Campo<WKGrid>(janela, grid).GridControl;
			DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().Single(r => registro(r.Tag));
			grade.CurrentCell = linha.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
			Apoio.Processa();
		}

		/// <summary>The texts of a grid's rows as shown, cells joined by " | ".</summary>
		public static string[] Linhas(Form janela, string grid)
		{
			DataGridView grade = Apoio.Campo<WKGrid>(janela, grid).GridControl;
			return grade.Rows.Cast<DataGridViewRow>()
				.Select(r => string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Where(c => c.Visible).Select(c => Convert.ToString(c.Value))))
				.ToArray();
		}
	}
}
