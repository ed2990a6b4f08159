/*
 * Generates one legal time-record file for a date range and saves it to the path the user typed.
 * The kind given to the constructor is fixed for the form's life. It sets the title, shows either
 * the branch field or the REP list, fills the REP list only for AFD and builds the default file
 * name. OK validates the fields in order and hands the chosen branch or REP and the period to
 * ArquivoLegalPonto. It then reports the record count and the employees left out.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Ponto.Objetos.REPs;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;

namespace Ponto
{
	/// <summary>
	/// Relatórios > Legais: the AFDT, ACJEF, AEJ or AFD of a period (ArquivoLegalPonto); the kind
	/// passed in decides the file: the AFD is of the REP chosen, the others of the branch chosen.
	/// </summary>
	public class ExportarAfdtForm : BaseForm
	{
		private readonly TipoArquivoExportar tipo;
		private Label filialLabel;
		private FilialTextBox filialTextBox;
		private Label filialDescricaoLabel;
		private Label repLabel;
		private ComboBox repComboBox;
		private DataTextBox inicioTextBox;
		private DataTextBox fimTextBox;
		private ArquivoTextBox arquivoTextBox;
		private WKButton okButton;
		private WKButton cancelarButton;

		public ExportarAfdtForm(TipoArquivoExportar tipo)
		{
			this.tipo = tipo;
			InitializeComponent();
			Text = tipo == TipoArquivoExportar.AFDT ? "AFDT - Arquivo Fonte de Dados Tratados"
				: tipo == TipoArquivoExportar.ACJEF ? "ACJEF - Arquivo de Controle de Jornada para Efeitos Fiscais"
				: tipo == TipoArquivoExportar.AEJ ? "AEJ - Arquivo Eletrônico de Jornada" : "AFD - Arquivo Fonte de Dados";
			bool afd = tipo == TipoArquivoExportar.AFD;
			// The branch and REP controls share the same position, so only one set is shown.
			filialLabel.Visible = filialTextBox.Visible = filialDescricaoLabel.Visible = !afd;
			repLabel.Visible = repComboBox.Visible = afd;
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			if (afd)
				repComboBox.Items.AddRange(new RepBiz(empresa).Busca().OrderBy(r => r.Codigo).ToArray<object>());
			// The default path is the company's Ponto data folder plus the kind's name, for
			// example AFDT.txt.
			arquivoTextBox.Text = Path.Combine(RadarInstalacao.GetDiretorioDados(Modulo.Ponto, empresa), "Ponto", tipo + ".txt");
		}

		public override bool DeveFecharComEscape
		{
			get { return true; }
		}

		private void repComboBox_Format(object sender, ListControlConvertEventArgs e)
		{
			Rep rep = (Rep)e.ListItem;
			e.Value = rep.Codigo + " - " + rep.Descricao;
		}

		private void repComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The REP's own file name: AFD and its number.
			Rep rep = repComboBox.SelectedItem as Rep;
			if (rep != null)
				arquivoTextBox.Text = Path.Combine(Path.GetDirectoryName(arquivoTextBox.Text), "AFD" + rep.NumeroRep + ".txt");
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// Checks run in order and stop at the first failure, which shows its message and
			// focuses the field; an empty date reads as DateTime.MinValue.
			if (tipo != TipoArquivoExportar.AFD && filialTextBox.FilialSelecionada == null)
				Recusa(filialTextBox, "Informe a filial.");
			else if (tipo == TipoArquivoExportar.AFD && repComboBox.SelectedItem == null)
				Recusa(repComboBox, "Informe o REP.");
			else if (inicioTextBox.Data == DateTime.MinValue)
				Recusa(inicioTextBox, "Informe a data inicial do período.");
			else if (fimTextBox.Data == DateTime.MinValue)
				Recusa(fimTextBox, "Informe a data final do período.");
			else if (fimTextBox.Data < inicioTextBox.Data)
				Recusa(fimTextBox, "A data final deve ser igual ou posterior à data inicial.");
			else if (arquivoTextBox.Text.Trim().Length == 0)
				Recusa(arquivoTextBox, "Informe o arquivo.");
			else
			{
				ArquivoLegalPonto arquivo = new ArquivoLegalPonto(RadarInstance.EmpresaAtual, tipo, inicioTextBox.Data, fimTextBox.Data)
				{
					Filial = filialTextBox.FilialSelecionada,
					Rep = repComboBox.SelectedItem as Rep
				};
				// The wait cursor is restored in finally. A consistency error shows its message
				// and keeps the dialog open, while any other exception is not caught here.
				Cursor = Cursors.WaitCursor;
				try
				{
					arquivo.Gera(arquivoTextBox.Text.Trim());
				}
				catch (WKConsistenciaException ex)
				{
					MessageBox(ex.Message, MessageBoxIcon.Exclamation);
					return;
				}
				finally
				{
					Cursor = Cursors.Default;
				}
				string mensagem = string.Format("Arquivo gerado: {0}\n\n{1}: {2}", arquivoTextBox.Text.Trim(), tipo == TipoArquivoExportar.ACJEF ? "Jornadas" : "Marcações", arquivo.Registros);
				// Employees lacking the document the file needs, CPF for AEJ and PIS for the other
				// kinds, are listed by name.
				if (arquivo.SemDocumento.Count > 0)
					mensagem += string.Format("\n\nEmpregados sem {0}, fora do arquivo: {1}.", tipo == TipoArquivoExportar.AEJ ? "CPF" : "PIS", string.Join(", ", arquivo.SemDocumento));
				MessageBox(mensagem, Text, MessageBoxIcon.Information);
				DialogResult = DialogResult.OK;
			}
		}

		private void Recusa(Control campo, string mensagem)
		{
			MessageBox(mensagem, MessageBoxIcon.Exclamation);
			campo.Focus();
		}

		private void InitializeComponent()
		{
			filialLabel = new Label { Text = "Filial:", Location = new Point(12, 15), AutoSize = true };
			filialDescricaoLabel = new Label { Location = new Point(196, 15), Size = new Size(264, 16) };
			filialTextBox = new FilialTextBox { Name = "filialTextBox", Location = new Point(120, 12), Size = new Size(70, 20), TabIndex = 0,
				DescricaoLabel = filialDescricaoLabel, Numerico = true };
			repLabel = new Label { Text = "REP:", Location = new Point(12, 15), AutoSize = true };
			repComboBox = new ComboBox { Name = "repComboBox", Location = new Point(120, 12), Size = new Size(340, 21), DropDownStyle = ComboBoxStyle.DropDownList,
				FormattingEnabled = true, TabIndex = 1 };
			inicioTextBox = new DataTextBox { Name = "inicioTextBox", Location = new Point(120, 41), Size = new Size(80, 20), TabIndex = 2 };
			fimTextBox = new DataTextBox { Name = "fimTextBox", Location = new Point(228, 41), Size = new Size(80, 20), TabIndex = 3 };
			arquivoTextBox = new ArquivoTextBox { Name = "arquivoTextBox", Location = new Point(120, 70), Size = new Size(340, 20), TabIndex = 4,
				Tipo = TipoArquivoTextBox.LocalCapicuaSalvar, ExtensaoPadrao = "*.txt", Titulo = "Arquivo" };
			okButton = new WKButton { Text = "&OK", Location = new Point(304, 106), Size = new Size(75, 23), TabIndex = 5 };
			cancelarButton = new WKButton { Text = "&Cancelar", Location = new Point(385, 106), Size = new Size(75, 23), TabIndex = 6, DialogResult = DialogResult.Cancel };
			repComboBox.Format += repComboBox_Format;
			repComboBox.SelectedIndexChanged += repComboBox_SelectedIndexChanged;
			okButton.Click += okButton_Click;
			SuspendLayout();
			Controls.AddRange(new Control[]
			{
				filialLabel, filialTextBox, filialDescricaoLabel, repLabel, repComboBox,
				new Label { Text = "Período:", Location = new Point(12, 44), AutoSize = true },
				inicioTextBox, new Label { Text = "a", Location = new Point(210, 44), AutoSize = true }, fimTextBox,
				new Label { Text = "Arquivo:", Location = new Point(12, 73), AutoSize = true }, arquivoTextBox, okButton, cancelarButton
			});
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			ClientSize = new Size(472, 141);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ExportarAfdtForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
