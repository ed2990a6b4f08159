using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace Tests.JalreBex
{
	/// <summary>
	/// What the tests do on the permissions window: choose a user in the list, click a module of
	/// the permissions list, click the control's buttons and OK.
	/// </summary>
	internal static class Tela
	{
		public static DataGridView Grade(Form janela)
		{
			return Apoio.Campo<WKGrid>(janela, "wkGrid").GridControl;
		}

		public static void Seleciona(Form janela, string apelido)
		{
			DataGridView grade = Grade(janela);
			DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().Single(r => ((UsuarioPermissoes)r.Tag).Apelido == apelido);
			grade.CurrentCell = linha.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
			Apoio.Processa();
		}

		public static CheckedListBox Lista(Form janela, string nome)
		{
			return Apoio.Campo<CheckedListBox>(Apoio.Campo<UserControl>(janela, "permissoesUserControl"), nome);
		}

		/// <summary>
		/// A click on an item already selected: Unchecked becomes Checked, any other state
		/// Unchecked (the form's ItemCheck handler makes a Checked module partial instead).
		/// </summary>
		public static void Clica(CheckedListBox lista, string item)
		{
			int i = lista.Items.IndexOf(item);
			lista.SelectedIndex = i;
			lista.SetItemCheckState(i, lista.GetItemCheckState(i) == CheckState.Unchecked ? CheckState.Checked : CheckState.Unchecked);
			Apoio.Processa();
		}

		public static void Botao(Form janela, string nome)
		{
			Apoio.Campo<Button>(Apoio.Campo<UserControl>(janela, "permissoesUserControl"), nome).PerformClick();
			Apoio.Processa();
		}

		/// <summary>Clicks OK; returns the messages shown.</summary>
		public static List<string> Ok(Form janela)
		{
			List<string> mensagens = Apoio.ComDialogos(Apoio.Campo<Button>(janela, "okButton").PerformClick);
			Apoio.Processa();
			return mensagens;
		}
	}
}
