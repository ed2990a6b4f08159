using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace Tests.DFAdicional
{
	/// <summary>What the DFAdicional tests do on the main window: type, click OK, pick a grid row.</summary>
	internal static class Tela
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

		public static List<string> ClicaOk(Form janela)
		{
			Button ok = Apoio.Campo<Button>(janela, "okButton");
			ok.Focus();
			return Apoio.ComDialogos(ok.PerformClick);
		}

		/// <summary>Clicks the grid row of the additional with that code.</summary>
		public static void Seleciona(Form janela, ushort codigo)
		{
			DataGridView grade = Grade(janela);
			DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().Single(r => ((Adicional)r.Tag).Codigo == codigo);
			grade.CurrentCell = linha.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
			Apoio.Processa();
		}

		public static DataGridView Grade(Form janela)
		{
			return Apoio.Campo<WKGrid>(janela, "wkGrid").GridControl;
		}

		/// <summary>The codes of the rows the grid shows.</summary>
		public static ushort[] Codigos(Form janela)
		{
			return Grade(janela).Rows.Cast<DataGridViewRow>().Select(r => ((Adicional)r.Tag).Codigo).ToArray();
		}

		public static Adicional[] Adicionais(Form janela)
		{
			return ((IList)((RadarDataForm)janela).Editor.DataSource).Cast<Adicional>().ToArray();
		}
	}
}
