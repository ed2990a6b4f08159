using System;
using System.Collections.Generic;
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
	/// Diálogo de importação de um arquivo texto com o layout da Funcao (ver LayoutImportacao e
	/// o formato em WK.Importacao.FormatoArquivoImportacao).
	/// </summary>
	public class RadarImportacaoForm : Form
	{
		private readonly TextBox arquivoTextBox = new TextBox();
		private readonly Button procurarButton = new Button();
		private readonly ListBox camposListBox = new ListBox();
		private readonly TextBox resultadoTextBox = new TextBox();
		private readonly Button importarButton = new Button();
		private readonly Button fecharButton = new Button();
		private LayoutImportacao layout;

		public RadarImportacaoForm()
		{
			Text = "Importação";
			ClientSize = new Size(460, 380);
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

			Label camposLabel = new Label { Text = "Campos do layout:", Location = new Point(9, 42), AutoSize = true };
			camposListBox.Location = new Point(9, 60);
			camposListBox.Size = new Size(439, 134);

			Label resultadoLabel = new Label { Text = "Resultado:", Location = new Point(9, 202), AutoSize = true };
			resultadoTextBox.Location = new Point(9, 220);
			resultadoTextBox.Size = new Size(439, 118);
			resultadoTextBox.Multiline = true;
			resultadoTextBox.ReadOnly = true;
			resultadoTextBox.ScrollBars = ScrollBars.Vertical;

			importarButton.Text = "&Importar";
			importarButton.Location = new Point(292, 347);
			importarButton.Click += importarButton_Click;
			fecharButton.Text = "&Fechar";
			fecharButton.Location = new Point(373, 347);
			fecharButton.DialogResult = DialogResult.Cancel;

			Controls.AddRange(new Control[] { arquivoLabel, arquivoTextBox, procurarButton, camposLabel, camposListBox,
				resultadoLabel, resultadoTextBox, importarButton, fecharButton });
			AcceptButton = importarButton;
			CancelButton = fecharButton;
		}

		public Modulo Modulo { get; set; }

		/// <summary>Nome do layout (arquivo Importacao/&lt;Funcao&gt;.xml).</summary>
		public string Funcao { get; set; }

		/// <summary>Classe de importação; sem ela, RadarImportacaoReflection.</summary>
		public Type ImportacaoType { get; set; }

		/// <summary>Controle que chamou a importação; recebe o cursor de espera.</summary>
		public Control Controle { get; set; }

		/// <summary>True depois que algum registro foi gravado.</summary>
		public bool ImportouRegistros { get; private set; }

		private LayoutImportacao Layout
		{
			get { return layout ?? (layout = LayoutImportacao.Le(Funcao)); }
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			try
			{
				camposListBox.Items.AddRange(Layout.Campos.Cast<object>().ToArray());
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				importarButton.Enabled = false;
			}
		}

		/// <summary>
		/// Importa o arquivo; cada registro usa um objeto de ImportacaoType novo. Os erros de
		/// registro vão para erros. Retorna quantos registros foram gravados.
		/// </summary>
		public int Importa(string arquivo, IList<string> erros)
		{
			Type tipo = ImportacaoType ?? typeof(RadarImportacaoReflection);
			LayoutImportacao l = Layout;
			int gravados;
			using (StreamReader leitor = new StreamReader(arquivo, Encoding.UTF8))
			{
				gravados = ImportacaoReflection.Importa(leitor,
					() => (ImportacaoReflection)Activator.CreateInstance(tipo, l.Campos, l.TipoObjeto, l.TipoBiz), erros);
			}
			if (gravados > 0)
				ImportouRegistros = true;
			return gravados;
		}

		private void procurarButton_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialogo = new OpenFileDialog())
			{
				dialogo.Filter = "Arquivos texto (*.txt)|*.txt|Todos os arquivos (*.*)|*.*";
				if (dialogo.ShowDialog(this) == DialogResult.OK)
					arquivoTextBox.Text = dialogo.FileName;
			}
		}

		private void importarButton_Click(object sender, EventArgs e)
		{
			if (!File.Exists(arquivoTextBox.Text))
			{
				System.Windows.Forms.MessageBox.Show(this, "Informe um arquivo existente.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			Control cursor = Controle ?? this;
			cursor.Cursor = Cursors.WaitCursor;
			List<string> erros = new List<string>();
			try
			{
				int gravados = Importa(arquivoTextBox.Text, erros);
				erros.Insert(0, string.Format("{0} registro(s) importado(s), {1} com erro.", gravados, erros.Count));
			}
			catch (Exception ex)
			{
				erros.Insert(0, ex.Message);
			}
			finally
			{
				cursor.Cursor = Cursors.Default;
			}
			resultadoTextBox.Lines = erros.ToArray();
		}
	}
}
