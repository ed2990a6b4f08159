/*
 * Edits the filter of the qualificação cadastral file with a folder box and a check box.
 * InicializaControles loads them from a FiltroQualificacao, and LocalArquivo and UnicoArquivo read
 * them back. ControleValido, from IControleValidavel, is the check made before use: it passes only
 * when a folder is given, and otherwise it warns and puts the focus on that box.
 */
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The filter of the qualificação cadastral file: the folder it goes to and one file per branch or per company.</summary>
	public class SelecaoQualificacaoCadastralUserControl : DataUserControl, IControleValidavel
	{
		private readonly ArquivoTextBox localArquivoTextBox = new ArquivoTextBox { Name = "localArquivoTextBox", Tipo = TipoArquivoTextBox.Diretorio, Location = new Point(100, 8), Size = new Size(280, 20) };
		private readonly CheckBox unicoArquivoCheckBox = new CheckBox { Name = "unicoArquivoCheckBox", AutoSize = true, Location = new Point(9, 38), Text = "Gerar um único arquivo por empresa (razão social)" };

		public SelecaoQualificacaoCadastralUserControl()
		{
			Controls.AddRange(new Control[] { new Label { AutoSize = true, Location = new Point(6, 11), Text = "Local arquivo:" }, localArquivoTextBox, unicoArquivoCheckBox });
			Size = new Size(390, 64);
		}

		public string LocalArquivo
		{
			// Trimmed, so a folder of only spaces reads as empty and fails ControleValido.
			get { return localArquivoTextBox.Text.Trim(); }
		}

		public bool UnicoArquivo
		{
			get { return unicoArquivoCheckBox.Checked; }
		}

		public void InicializaControles(FiltroQualificacao filtro)
		{
			// A null filter loads the values of a new FiltroQualificacao.
			filtro = filtro ?? new FiltroQualificacao();
			localArquivoTextBox.Text = filtro.LocalArquivo;
			unicoArquivoCheckBox.Checked = filtro.UnicoArquivo;
		}

		public bool ControleValido
		{
			get
			{
				if (LocalArquivo.Length > 0)
					return true;
				MessageBox.Show(FindForm(), "Local do arquivo deve ser informado.", "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				localArquivoTextBox.Focus();
				return false;
			}
		}

		public void SetFocusNoPrimeiroControle()
		{
			localArquivoTextBox.Focus();
		}
	}
}
