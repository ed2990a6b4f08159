/*
 * Shows a checked list of every value of the enum T, each labelled by its description, and keeps
 * the chosen values in an array. Selecionados is protected, so a derived form sets it before
 * loading and reads it after OK. OnLoad checks those values, and only the OK click copies the
 * checked items back, so Cancel keeps the earlier array.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Objetos;

namespace ElvoVan
{
	/// <summary>
	/// Chooses several values of an enum, listed by their descriptions; OK keeps the ones checked.
	/// </summary>
	public class EnumBotaoEstendidoForm<T> : Form where T : struct
	{
		private readonly CheckedListBox valoresListBox = new CheckedListBox();
		private readonly Button okButton = new Button();
		private readonly Button cancelarButton = new Button();
		private T[] selecionados = new T[0];

		public EnumBotaoEstendidoForm(string titulo)
		{
			Text = titulo;
			ClientSize = new Size(360, 300);
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;
			MaximizeBox = false;
			valoresListBox.CheckOnClick = true;
			valoresListBox.Location = new Point(9, 9);
			valoresListBox.Size = new Size(342, 248);
			valoresListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			// Format changes only the text shown. The items stay boxed T values, which is what
			// lets OnLoad and the OK click cast them back to T.
			valoresListBox.Format += (s, e) => e.Value = EnumHelper.GetDescricao((System.Enum)e.ListItem);
			foreach (T valor in System.Enum.GetValues(typeof(T)))
				valoresListBox.Items.Add(valor);
			okButton.Text = "OK";
			okButton.Location = new Point(195, 266);
			okButton.DialogResult = DialogResult.OK;
			// The selection is copied on Click, before DialogResult.OK closes the form. Any other
			// way of closing keeps the previous array.
			okButton.Click += (s, e) => selecionados = valoresListBox.CheckedItems.Cast<T>().ToArray();
			cancelarButton.Text = "Cancelar";
			cancelarButton.Location = new Point(276, 266);
			cancelarButton.DialogResult = DialogResult.Cancel;
			okButton.Anchor = cancelarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			Controls.AddRange(new Control[] { valoresListBox, okButton, cancelarButton });
			AcceptButton = okButton;
			CancelButton = cancelarButton;
		}

		/// <summary>The values chosen (checked when the form opens).</summary>
		protected T[] Selecionados
		{
			get { return selecionados; }
			// A null assignment becomes an empty array, so Contains in OnLoad never meets null.
			set { selecionados = value ?? new T[0]; }
		}

		protected override void OnLoad(System.EventArgs e)
		{
			for (int i = 0; i < valoresListBox.Items.Count; i++)
				valoresListBox.SetItemChecked(i, selecionados.Contains((T)valoresListBox.Items[i]));
			base.OnLoad(e);
		}
	}
}
