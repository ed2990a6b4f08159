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
	public class RadarExportacaoForm : RadarArquivoForm
	{
		private readonly CheckedListBox camposListBox;
		private readonly Label resultadoLabel = new Label();
		private readonly Button exportarButton;

		public RadarExportacaoForm()
			: this(new CheckedListBox(), new Button())
		{
		}

		private RadarExportacaoForm(CheckedListBox campos, Button exportar)
			: base("Exportação", 300, "Campos exportados:", campos, exportar)
		{
			camposListBox = campos;
			exportarButton = exportar;
			camposListBox.Size = new Size(439, 184);
			camposListBox.CheckOnClick = true;

			resultadoLabel.Location = new Point(9, 252);
			resultadoLabel.Size = new Size(270, 40);

			exportarButton.Text = "&Exportar";
			exportarButton.Click += exportarButton_Click;
			Controls.Add(resultadoLabel);
		}

		/// <summary>Classe de exportação; sem ela, ExportacaoReflection.</summary>
		public Type ExportacaoType { get; set; }

		/// <summary>O filtro que a classe de negócio aplica aos registros exportados; null exporta todos.</summary>
		public object Filtro { get; set; }

		/// <summary>Os textos vão como estão, com acentos e outros caracteres (o arquivo é sempre UTF-8).</summary>
		public bool PermitirCaracteres { get; set; }

		protected override void MostraCampos(LayoutImportacao layout)
		{
			foreach (CampoDisponivelReflection campo in layout.Campos)
				camposListBox.Items.Add(campo, true);
		}

		protected override FileDialog NovoDialogoArquivo()
		{
			return new SaveFileDialog();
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
			exportacao.Filtro = Filtro;
			using (StreamWriter escritor = new StreamWriter(arquivo, false, new UTF8Encoding(false)))
			{
				return exportacao.Exporta(escritor, colunas ?? l.Campos);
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
			try
			{
				ComCursorEspera(() => resultadoLabel.Text = string.Format("{0} registro(s) exportado(s).", Exporta(arquivoTextBox.Text, colunas)));
			}
			catch (Exception ex)
			{
				Exception erro = ex is System.Reflection.TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
				resultadoLabel.Text = erro.Message;
			}
		}
	}
}
