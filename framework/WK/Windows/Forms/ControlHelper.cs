using System.Windows.Forms;
using Microsoft.Win32;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Where a control keeps its user settings.
	/// </summary>
	public static class ControlHelper
	{
		/// <summary>
		/// The user's registry key of the control: Software\&lt;program&gt;\&lt;control type&gt;, created when
		/// missing; null when the registry cannot be written.
		/// </summary>
		public static RegistryKey GetControlRegistryKey(Control control)
		{
			string programa = WinApp.Current != null && !string.IsNullOrEmpty(WinApp.Current.Nome) ? WinApp.Current.Nome : Application.ProductName;
			try
			{
				return Registry.CurrentUser.CreateSubKey(@"Software\" + programa + @"\" + control.GetType().FullName);
			}
			catch (System.Security.SecurityException)
			{
				return null;
			}
			catch (System.UnauthorizedAccessException)
			{
				return null;
			}
		}

		/// <summary>
		/// The value that the control keeps for the company under the name (Software\&lt;program&gt;\&lt;control
		/// type&gt;\&lt;company&gt;), or null when it keeps none.
		/// </summary>
		public static string GetValueOnRegistry(Control control, string empresa, string nome)
		{
			using (RegistryKey chave = GetControlRegistryKey(control))
			{
				if (chave == null)
					return null;
				using (RegistryKey chaveEmpresa = chave.OpenSubKey(empresa ?? string.Empty))
					return chaveEmpresa == null ? null : chaveEmpresa.GetValue(nome) as string;
			}
		}

		/// <summary>Keeps the value for the company under the name (nothing when the registry cannot be written).</summary>
		public static void WriteValueOnRegistry(Control control, string empresa, string valor, string nome)
		{
			using (RegistryKey chave = GetControlRegistryKey(control))
			{
				if (chave == null)
					return;
				using (RegistryKey chaveEmpresa = chave.CreateSubKey(empresa ?? string.Empty))
					chaveEmpresa.SetValue(nome, valor ?? string.Empty);
			}
		}

		/// <summary>The folder that the control keeps for the company ("" when none).</summary>
		public static string GetPathOnRegistry(Control control, string empresa)
		{
			return GetValueOnRegistry(control, empresa, "Path") ?? string.Empty;
		}

		/// <summary>Keeps the folder for the company.</summary>
		public static void WritePathOnRegistry(Control control, string empresa, string caminho)
		{
			WriteValueOnRegistry(control, empresa, caminho, "Path");
		}

		/// <summary>
		/// Empties the data controls inside the control of the form: texts that may be edited,
		/// choices and checks, in its children too.
		/// </summary>
		public static void LimpaCampos(Control formulario, Control controle)
		{
			foreach (Control filho in controle.Controls)
			{
				TextBoxBase texto = filho as TextBoxBase;
				if (texto != null && !texto.ReadOnly)
					texto.Text = string.Empty;
				else if (filho is ComboBox)
					((ComboBox)filho).SelectedIndex = -1;
				else if (filho is CheckBox)
					((CheckBox)filho).Checked = false;
				else if (filho.HasChildren)
					LimpaCampos(formulario, filho);
			}
		}

		/// <summary>
		/// The path of a menu item from its main menu, as the title of what it opens:
		/// "Relatórios - Operacionais - Centros de Custos" (without the accelerator and the "...").
		/// </summary>
		public static string GetMenuItemPath(MenuItem item)
		{
			string caminho = item.Text.Replace("&", "").Replace("...", "").Trim();
			MenuItem pai = item.Parent as MenuItem;
			return pai == null ? caminho : GetMenuItemPath(pai) + " - " + caminho;
		}
	}
}
