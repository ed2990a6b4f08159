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
	public class RadarImportacaoForm : RadarArquivoForm
	{
		private readonly ListBox camposListBox;
		private readonly TextBox resultadoTextBox = new TextBox();
		private readonly Button importarButton;

		public RadarImportacaoForm()
			: this(new ListBox(), new Button())
		{
		}

		private RadarImportacaoForm(ListBox campos, Button importar)
			: base("Importação", 380, "Campos do layout:", campos, importar)
		{
			camposListBox = campos;
			importarButton = importar;
			camposListBox.Size = new Size(439, 134);

			Label resultadoLabel = new Label { Text = "Resultado:", Location = new Point(9, 202), AutoSize = true };
			resultadoTextBox.Location = new Point(9, 220);
			resultadoTextBox.Size = new Size(439, 118);
			resultadoTextBox.Multiline = true;
			resultadoTextBox.ReadOnly = true;
			resultadoTextBox.ScrollBars = ScrollBars.Vertical;

			importarButton.Text = "&Importar";
			importarButton.Click += importarButton_Click;
			Controls.AddRange(new Control[] { resultadoLabel, resultadoTextBox });
		}

		/// <summary>Classe de importação; sem ela, RadarImportacaoReflection.</summary>
		public Type ImportacaoType { get; set; }

		/// <summary>Pedido de importar no servidor; aqui a importação corre sempre no próprio programa.</summary>
		public bool ExecutarImportacaoRemota { get; set; }

		/// <summary>True depois que algum registro foi gravado.</summary>
		public bool ImportouRegistros { get; private set; }

		protected override void MostraCampos(LayoutImportacao layout)
		{
			camposListBox.Items.AddRange(layout.Campos.Cast<object>().ToArray());
		}

		protected override FileDialog NovoDialogoArquivo()
		{
			return new OpenFileDialog();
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

		private void importarButton_Click(object sender, EventArgs e)
		{
			if (!File.Exists(arquivoTextBox.Text))
			{
				System.Windows.Forms.MessageBox.Show(this, "Informe um arquivo existente.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			List<string> erros = new List<string>();
			try
			{
				ComCursorEspera(() =>
				{
					int gravados = Importa(arquivoTextBox.Text, erros);
					erros.Insert(0, string.Format("{0} registro(s) importado(s), {1} com erro.", gravados, erros.Count));
				});
			}
			catch (Exception ex)
			{
				erros.Insert(0, ex.Message);
			}
			resultadoTextBox.Lines = erros.ToArray();
		}
	}
}
