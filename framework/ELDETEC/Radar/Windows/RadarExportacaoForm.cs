using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ELDETEC.Radar.Importacao;
using WK.Importacao;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Diálogo de exportação para arquivo texto com os campos escolhidos do layout da Funcao.
	/// </summary>
	public class RadarExportacaoForm : Form
	{
		private readonly TextBox arquivoTextBox = new TextBox();
		private readonly Button procurarButton = new Button();
		private readonly CheckedListBox camposListBox = new CheckedListBox();
		private readonly Label resultadoLabel = new Label();
		private readonly Button exportarButton = new Button();
		private readonly Button fecharButton = new Button();
		private LayoutImportacao layout;

		public RadarExportacaoForm()
		{
			Text = "Exportação";
			ClientSize = new Size(460, 300);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;

			Label arquivoLabel = new Label { Text = "Arquivo:", Location = new Point(9, 14), AutoSize = true };
			arquivoTextBox.Location = new Point(70, 10);
			arquivoTextBox.Size = new Size(340, 20);
			procurarButton.Text = "...";
			procurarButton.Location = new Point(416, 9);
			procurarButton.Size = new Size(32, 22);
			procurarButton.Click += procurarButton_Click;

			Label camposLabel = new Label { Text = "Campos exportados:", Location = new Point(9, 42), AutoSize = true };
			camposListBox.Location = new Point(9, 60);
			camposListBox.Size = new Size(439, 184);
			camposListBox.CheckOnClick = true;

			resultadoLabel.Location = new Point(9, 252);
			resultadoLabel.Size = new Size(270, 40);

			exportarButton.Text = "&Exportar";
			exportarButton.Location = new Point(292, 267);
			exportarButton.Click += exportarButton_Click;
			fecharButton.Text = "&Fechar";
			fecharButton.Location = new Point(373, 267);
			fecharButton.DialogResult = DialogResult.Cancel;

			Controls.AddRange(new Control[] { arquivoLabel, arquivoTextBox, procurarButton, camposLabel, camposListBox,
				resultadoLabel, exportarButton, fecharButton });
			AcceptButton = exportarButton;
			CancelButton = fecharButton;
		}

		public Modulo Modulo { get; set; }

		/// <summary>Nome do layout (arquivo Importacao/&lt;Funcao&gt;.xml).</summary>
		public string Funcao { get; set; }

		/// <summary>Classe de exportação; sem ela, ExportacaoReflection.</summary>
		public Type ExportacaoType { get; set; }

		/// <summary>Controle que chamou a exportação; recebe o cursor de espera.</summary>
		public Control Controle { get; set; }

		private LayoutImportacao Layout
		{
			get { return layout ?? (layout = LayoutImportacao.Le(Funcao)); }
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			try
			{
				foreach (CampoDisponivelReflection campo in Layout.Campos)
					camposListBox.Items.Add(campo, true);
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				exportarButton.Enabled = false;
			}
		}

		/// <summary>
		/// Exporta para o arquivo os campos pedidos (todos, quando null). Retorna quantos registros
		/// foram escritos.
		/// </summary>
		public int Exporta(string arquivo, CampoDisponivelReflection[] colunas)
		{
			Type tipo = ExportacaoType ?? typeof(ExportacaoReflection);
			LayoutImportacao l = Layout;
			ExportacaoReflection exportacao = (ExportacaoReflection)Activator.CreateInstance(tipo, l.Campos, l.TipoObjeto, l.TipoBiz);
			using (StreamWriter escritor = new StreamWriter(arquivo, false, new UTF8Encoding(false)))
			{
				return exportacao.Exporta(escritor, colunas ?? l.Campos);
			}
		}

		private void procurarButton_Click(object sender, EventArgs e)
		{
			using (SaveFileDialog dialogo = new SaveFileDialog())
			{
				dialogo.Filter = "Arquivos texto (*.txt)|*.txt|Todos os arquivos (*.*)|*.*";
				if (dialogo.ShowDialog(this) == DialogResult.OK)
					arquivoTextBox.Text = dialogo.FileName;
			}
		}

		private void exportarButton_Click(object sender, EventArgs e)
		{
			CampoDisponivelReflection[] colunas = camposListBox.CheckedItems.Cast<CampoDisponivelReflection>().ToArray();
			if (arquivoTextBox.Text.Trim().Length == 0 || colunas.Length == 0)
			{
				System.Windows.Forms.MessageBox.Show(this, "Informe o arquivo e ao menos um campo.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			Control cursor = Controle ?? this;
			cursor.Cursor = Cursors.WaitCursor;
			try
			{
				int quantidade = Exporta(arquivoTextBox.Text, colunas);
				resultadoLabel.Text = string.Format("{0} registro(s) exportado(s).", quantidade);
			}
			catch (Exception ex)
			{
				Exception erro = ex is System.Reflection.TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
				resultadoLabel.Text = erro.Message;
			}
			finally
			{
				cursor.Cursor = Cursors.Default;
			}
		}
	}
}
