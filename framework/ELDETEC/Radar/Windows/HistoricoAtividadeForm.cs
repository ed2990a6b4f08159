/*
 * Adds a multiline text box to the base dialog's value panel. The list shows each entry's text on
 * a single line, and the box shows the selected entry's full text. The base dialog calls LeValor
 * to copy the box back into an entry before it includes or modifies it.
 */
using System.Windows.Forms;
using WK.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// History of a text field (e.g. a cargo's activities): each entry a date and a text.
	/// </summary>
	public class HistoricoAtividadeForm : HistoricoValoresBaseForm<HistoricoValor>
	{
		private readonly TextBox valorTextBox = new TextBox();

		public HistoricoAtividadeForm(string titulo, string descricao, bool somenteLeitura, ModoListaHistorico modo)
			: base(string.Format("Histórico de {0} - {1}", titulo, descricao), somenteLeitura, modo)
		{
			valorTextBox.Multiline = true;
			valorTextBox.ScrollBars = ScrollBars.Vertical;
			valorTextBox.Dock = DockStyle.Fill;
			valorTextBox.MaxLength = 800;
			valorTextBox.ReadOnly = somenteLeitura;
			ValorPanel.Controls.Add(valorTextBox);
		}

		protected override string TextoValor(HistoricoValor item)
		{
			// CRLF pairs are replaced first, so each becomes one space rather than two. A lone LF
			// left after that also becomes a space, and null shows as empty.
			return (item.Valor ?? string.Empty).Replace("\r\n", " ").Replace('\n', ' ');
		}

		protected override void MostraValor(HistoricoValor item)
		{
			valorTextBox.Text = item.Valor;
		}

		protected override bool LeValor(HistoricoValor item)
		{
			if (valorTextBox.Text.Trim().Length == 0)
			{
				System.Windows.Forms.MessageBox.Show(this, "Informe o valor.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			// Only a blank check uses the trimmed text; the stored value keeps its spaces.
			item.Valor = valorTextBox.Text;
			return true;
		}
	}
}
