using System.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace Tests.JalreBex
{
	/// <summary>
	/// What the tests do on the permissions window: choose a user in the list, click a module of
	/// the permissions list and click the control's buttons.
	/// </summary>
	internal static class Tela
	{
		public static void Seleciona(Form janela, string apelido)
		{
			Apoio.Seleciona(janela, "wkGrid", r => ((UsuarioPermissoes)r).Apelido == apelido);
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
	}
}
