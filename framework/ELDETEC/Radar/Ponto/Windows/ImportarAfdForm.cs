/*
 * Reads an AFD file from disk, finds the registered REP named in its header and records each
 * type-3 punch under the employee whose PIS matches, returning summary lines. The dialog only
 * picks the file and shows either Importa's lines or the message of any exception it throws.
 * Employees are matched through a dictionary keyed by the PIS as normalized by Pis, so the file
 * and the employee record may differ in punctuation and leading zeros.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Ponto.Objetos.REPs;

namespace ELDETEC.Radar.Ponto.Windows
{
	/// <summary>
	/// Importação do Arquivo-Fonte de Dados (AFD) de um REP: o texto de largura fixa da portaria,
	/// cujo registro tipo 1 (cabeçalho) traz o número do REP e cada registro tipo 3 uma marcação
	/// (NSR, data ddMMaaaa, hora hhmm e PIS). As marcações vão para os empregados do PIS; as linhas de
	/// PIS sem empregado são listadas.
	/// </summary>
	public class ImportarAfdForm : Form
	{
		private readonly TextBox arquivoTextBox = new TextBox();
		private readonly Button procurarButton = new Button();
		private readonly Button importarButton = new Button();
		private readonly Button fecharButton = new Button();
		private readonly TextBox resultadoTextBox = new TextBox();

		public ImportarAfdForm()
		{
			Text = "Importação de Arquivo-Fonte de Dados - AFD";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(460, 300);

			Label arquivoLabel = new Label { Text = "Arquivo AFD:", Location = new Point(9, 12), AutoSize = true };
			arquivoTextBox.SetBounds(9, 30, 400, 20);
			procurarButton.Text = "...";
			procurarButton.SetBounds(415, 29, 33, 22);
			procurarButton.Click += procurarButton_Click;
			Label resultadoLabel = new Label { Text = "Resultado:", Location = new Point(9, 60), AutoSize = true };
			resultadoTextBox.SetBounds(9, 78, 439, 180);
			resultadoTextBox.Multiline = true;
			resultadoTextBox.ReadOnly = true;
			resultadoTextBox.ScrollBars = ScrollBars.Vertical;
			importarButton.Text = "&Importar";
			importarButton.SetBounds(292, 266, 75, 23);
			importarButton.Click += importarButton_Click;
			fecharButton.Text = "&Fechar";
			fecharButton.SetBounds(373, 266, 75, 23);
			fecharButton.DialogResult = DialogResult.Cancel;

			Controls.AddRange(new Control[] { arquivoLabel, arquivoTextBox, procurarButton, resultadoLabel, resultadoTextBox, importarButton, fecharButton });
			AcceptButton = importarButton;
			CancelButton = fecharButton;
		}

		/// <summary>
		/// Importa o arquivo na empresa aberta. Retorna as linhas do resultado: quantas marcações foram
		/// gravadas e quantas já existiam, e as linhas de PIS sem empregado.
		/// </summary>
		public string[] Importa(string arquivo)
		{
			// ISO-8859-1 maps each byte to one char, so the fixed-width offsets below count bytes
			// of the file.
			string[] linhas = File.ReadAllLines(arquivo, Encoding.GetEncoding("ISO-8859-1"));
			// The REP number sits at indices 187 to 203, so 204 is the shortest header that holds
			// it, and index 9 is the record type. Only the first such line is used.
			string cabecalho = linhas.FirstOrDefault(l => l.Length >= 204 && l[9] == '1');
			if (cabecalho == null)
				throw new WKConsistenciaException("O arquivo não tem o registro de cabeçalho (tipo 1) de um AFD.");
			string numeroRep = cabecalho.Substring(187, 17);

			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			Rep rep;
			using (RepBiz repBiz = new RepBiz(empresa))
				rep = repBiz.Busca().FirstOrDefault(r => r.NumeroRep == numeroRep);
			if (rep == null)
				throw new WKConsistenciaException(string.Format("O REP {0} do arquivo não está cadastrado.", numeroRep));

			// Keyed by normalized PIS. When two employees share one, the first returned keeps it,
			// and employees whose PIS has no nonzero digit are left out.
			Dictionary<string, uint> porPis = new Dictionary<string, uint>();
			using (FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa))
				foreach (Funcionario funcionario in funcionarioBiz.Busca())
				{
					string pis = Pis(funcionario.PisPasep);
					if (pis.Length > 0 && !porPis.ContainsKey(pis))
						porPis.Add(pis, funcionario.Id);
				}

			int gravadas = 0, existentes = 0;
			List<string> semEmpregado = new List<string>();
			using (MarcacaoBiz marcacaoBiz = new MarcacaoBiz(empresa))
			{
				foreach (string linha in linhas)
				{
					// A punch needs 34 chars: NSR in 0-8, type at 9, date ddMMyyyy in 10-17, time
					// hhmm in 18-21 and PIS in 22-33. Shorter lines and other record types are
					// skipped without being counted.
					if (linha.Length < 34 || linha[9] != '3')
						continue;
					uint idFuncionario;
					string pis = Pis(linha.Substring(22, 12));
					if (!porPis.TryGetValue(pis, out idFuncionario))
					{
						// Lines with no matching employee are listed with their raw NSR and PIS
						// and are counted neither as saved nor as existing.
						semEmpregado.Add(string.Format("NSR {0}: PIS {1} sem empregado cadastrado.", linha.Substring(0, 9), linha.Substring(22, 12)));
						continue;
					}
					Marcacao marcacao = new Marcacao
					{
						IdFuncionario = idFuncionario,
						Data = DateTime.ParseExact(linha.Substring(10, 8), "ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture),
						Hora = new TimeSpan(int.Parse(linha.Substring(18, 2)), int.Parse(linha.Substring(20, 2)), 0),
						IdRep = rep.Id,
						Nsr = uint.Parse(linha.Substring(0, 9))
					};
					// Any consistency rejection by Grava is counted as an existing punch; other
					// exceptions leave Importa.
					try
					{
						marcacaoBiz.Grava(marcacao);
						gravadas++;
					}
					catch (WKConsistenciaException)
					{
						existentes++;
					}
				}
			}

			List<string> resultado = new List<string>();
			resultado.Add(string.Format("REP {0} - {1}: {2} marcação(ões) importada(s), {3} já existente(s).", rep.Codigo, rep.Descricao, gravadas, existentes));
			if (semEmpregado.Count > 0)
			{
				resultado.Add(string.Format("{0} linha(s) com PIS sem empregado:", semEmpregado.Count));
				resultado.AddRange(semEmpregado);
			}
			return resultado.ToArray();
		}

		/// <summary>O PIS só com os dígitos, sem os zeros à esquerda.</summary>
		private static string Pis(string texto)
		{
			// Keeps only digits and drops leading zeros, so "012.3456.789-0" and "1234567890" give
			// the same key. Null gives an empty string.
			return new string((texto ?? "").Where(char.IsDigit).ToArray()).TrimStart('0');
		}

		private void procurarButton_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialogo = new OpenFileDialog())
			{
				dialogo.Filter = "Arquivos AFD (*.txt)|*.txt|Todos os arquivos (*.*)|*.*";
				if (dialogo.ShowDialog(this) == DialogResult.OK)
					arquivoTextBox.Text = dialogo.FileName;
			}
		}

		private void importarButton_Click(object sender, EventArgs e)
		{
			if (!File.Exists(arquivoTextBox.Text))
			{
				MessageBox.Show(this, "Informe um arquivo existente.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			Cursor = Cursors.WaitCursor;
			try
			{
				// Any exception's message replaces the result, so no counts are shown for a failed
				// import. The finally restores the cursor either way.
				resultadoTextBox.Lines = Importa(arquivoTextBox.Text);
			}
			catch (Exception ex)
			{
				resultadoTextBox.Text = ex.Message;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
	}
}
