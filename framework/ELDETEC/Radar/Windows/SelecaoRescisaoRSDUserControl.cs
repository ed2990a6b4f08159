/*
 * Edits the filter of the file of unemployment insurance requests: the dismissal period, the order
 * of the employees and the file to write. InicializaControles loads a
 * DocumentoRescisaoRSD.FiltroRescisaoRSD into the controls, and the read-only properties hand each
 * value back as typed. No check of the dates or the file is made here, so the caller has to
 * validate them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The filter of the unemployment insurance requests' file: the dismissal dates, the order of the employees and the file written.</summary>
	public class SelecaoRescisaoRSDUserControl : UserControl
	{
		private readonly DataTextBox inicialTextBox = new DataTextBox { Name = "inicialTextBox", Location = new Point(110, 8), Size = new Size(88, 20) };
		private readonly DataTextBox finalTextBox = new DataTextBox { Name = "finalTextBox", Location = new Point(250, 8), Size = new Size(88, 20) };
		/// <summary>
		/// DropDownList lets only the listed orders be chosen.
		/// </summary>
		private readonly TipoOrdenacaoFuncionarioComboBox ordenacaoComboBox = new TipoOrdenacaoFuncionarioComboBox { Name = "ordenacaoComboBox", Location = new Point(110, 36), Size = new Size(180, 21), DropDownStyle = ComboBoxStyle.DropDownList };

		/// <summary>The box of the file written (the window puts the focus on it).</summary>
		public readonly ArquivoTextBox localArquivoGeradoTextBox = new ArquivoTextBox { Name = "localArquivoGeradoTextBox", Location = new Point(110, 64), Size = new Size(280, 20), Tipo = TipoArquivoTextBox.LocalCapicuaSalvar };

		public SelecaoRescisaoRSDUserControl()
		{
			Size = new Size(400, 96);
			Controls.AddRange(new Control[]
			{
				new Label { Text = "Demissão de:", Location = new Point(8, 12), AutoSize = true }, inicialTextBox,
				new Label { Text = "a:", Location = new Point(220, 12), AutoSize = true }, finalTextBox,
				new Label { Text = "Ordenar por:", Location = new Point(8, 40), AutoSize = true }, ordenacaoComboBox,
				new Label { Text = "Arquivo:", Location = new Point(8, 68), AutoSize = true }, localArquivoGeradoTextBox
			});
		}

		public DateTime DataInicial
		{
			get { return inicialTextBox.Data; }
		}

		public DateTime DataFinal
		{
			get { return finalTextBox.Data; }
		}

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario
		{
			get { return ordenacaoComboBox.TipoOrdenacaoFuncionarioSelecionado; }
		}

		public string LocalArquivoGerado
		{
			// Trimmed, so spaces around the typed path are dropped and a path of only spaces reads
			// as empty.
			get { return localArquivoGeradoTextBox.Text.Trim(); }
		}

		/// <summary>
		/// Each control is overwritten from filtro, which must not be null.
		/// </summary>
		public void InicializaControles(DocumentoRescisaoRSD.FiltroRescisaoRSD filtro)
		{
			inicialTextBox.Data = filtro.DataInicial;
			finalTextBox.Data = filtro.DataFinal;
			ordenacaoComboBox.TipoOrdenacaoFuncionarioSelecionado = filtro.TipoOrdenacaoFuncionario;
			// A null file name shows as an empty box.
			localArquivoGeradoTextBox.Text = filtro.LocalArquivoGerado ?? string.Empty;
		}

		public void SetFocusNoPrimeiroControle()
		{
			// The start of the period is the first field laid out.
			inicialTextBox.Focus();
		}
	}
}
