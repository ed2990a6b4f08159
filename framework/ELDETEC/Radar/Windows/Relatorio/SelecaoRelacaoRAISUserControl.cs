/*
 * Collects the RAIS values report's filter: a base year of up to four digits and an employee
 * order, which a nested ordering control supplies. InicializaControles loads a saved FiltroRAIS,
 * and the read-only properties hand the choices back. ControleValido runs BuscaMensagemErro, and
 * when the message is not empty it shows it in a warning box over the parent form and returns
 * false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>The filter of the Relatório de Valores RAIS: the base year and the order of the employees.</summary>
	public class SelecaoRelacaoRAISUserControl : DataUserControl
	{
		private readonly Label anoBaseLabel = new Label { AutoSize = true, Location = new Point(6, 11), Text = "Ano base:" };
		/// <summary>
		/// MaxLength 4 with Numerico limits the box to at most four digits, so the year fits the
		/// ushort that AnoBase reads.
		/// </summary>
		private readonly WKTextBox anoBaseTextBox = new WKTextBox { Name = "anoBaseTextBox", Location = new Point(131, 8), Size = new Size(57, 20), MaxLength = 4, Numerico = true };
		private readonly SelecaoOrdenacaoFuncionarioUserControl ordenacaoUserControl = new SelecaoOrdenacaoFuncionarioUserControl { Location = new Point(0, 32) };

		public SelecaoRelacaoRAISUserControl()
		{
			Controls.AddRange(new Control[] { anoBaseLabel, anoBaseTextBox, ordenacaoUserControl });
			Size = new Size(380, 70);
		}

		/// <summary>The base year typed (0: none).</summary>
		public ushort AnoBase
		{
			get { return Conversao.ParaUshort(anoBaseTextBox.Text); }
		}

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario
		{
			get { return ordenacaoUserControl.TipoOrdenacaoFuncionario; }
		}

		public void InicializaControles(FiltroRAIS filtro)
		{
			// A missing filter, a missing Rais or a year of 0 leaves the box empty instead of
			// showing 0; a base year 2023 shows "2023".
			anoBaseTextBox.Text = filtro != null && filtro.Rais != null && filtro.Rais.AnoBase != 0 ? filtro.Rais.AnoBase.ToString() : string.Empty;
			// Without a filter the order falls back to SemOrdenacao.
			ordenacaoUserControl.TipoOrdenacaoFuncionario = filtro != null ? filtro.TipoOrdenacaoFuncionario : TipoOrdenacaoFuncionario.SemOrdenacao;
		}

		public bool ControleValido()
		{
			string mensagem = BuscaMensagemErro();
			if (mensagem.Length == 0)
				return true;
			MessageBox.Show(FindForm(), mensagem, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}

		public string BuscaMensagemErro()
		{
			// The check runs on the parsed value, so an empty box (0) and a short year such as 850
			// both fail, and 1900 is the least year accepted. Focus moves to the box before the
			// message is returned.
			if (AnoBase < 1900)
			{
				anoBaseTextBox.Focus();
				return "O ano base da RAIS deve ser informado.";
			}
			return string.Empty;
		}

		public void SetFocusNoPrimeiroControle()
		{
			anoBaseTextBox.Focus();
		}
	}
}
