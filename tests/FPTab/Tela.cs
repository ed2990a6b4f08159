using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace Tests.FPTab
{
	/// <summary>
	/// The steps the FPTab tests share on the program's window: typing a date, the table being
	/// edited and reading its grids.
	/// </summary>
	internal static class Tela
	{
		/// <summary>A date typed as the short date of the machine's culture.</summary>
		public static void DigitaData(Form janela, string campo, int ano, int mes, int dia)
		{
			Apoio.Digita(janela, campo, new DateTime(ano, mes, dia).ToShortDateString());
		}

		/// <summary>The table being edited in the form.</summary>
		public static Tabela Editada(Form janela)
		{
			return (Tabela)((RadarDataForm)janela).Editor.Selecionados[0].Editado;
		}

		/// <summary>The texts of a grid's rows as shown, cells joined by " | ".</summary>
		public static string[] Linhas(Form janela, string grid)
		{
			DataGridView grade = Apoio.Grade(janela, grid);
			return grade.Rows.Cast<DataGridViewRow>()
				.Select(r => string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Where(c => c.Visible).Select(c => Convert.ToString(c.Value))))
				.ToArray();
		}
	}
}
