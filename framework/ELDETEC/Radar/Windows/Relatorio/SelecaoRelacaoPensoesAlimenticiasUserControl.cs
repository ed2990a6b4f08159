/*
 * The filter of the alimony report: a range of competências, a kind of pay sheet, an employee
 * ordering and one report per company. PensoesAlimenticiasFiltro builds a new filter from the
 * controls each time it is read, and InicializaControles writes a saved one back.
 * BuscaMensagemErro checks the range field by field and focuses the one at fault; ControleValido
 * shows that message and returns false. SetFocusNoPrimeiroControle starts the user on the initial
 * competência.
 */
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>The filter of the Relação de Pensões Alimentícias: the competências, the kind of pay sheet, the order and one report per company.</summary>
	public class SelecaoRelacaoPensoesAlimenticiasUserControl : DataUserControl
	{
		private readonly CompetenciaTextBox inicialTextBox = new CompetenciaTextBox { Name = "competenciaInicialTextBox", Location = new Point(120, 8), Size = new Size(60, 20) };
		private readonly CompetenciaTextBox finalTextBox = new CompetenciaTextBox { Name = "competenciaFinalTextBox", Location = new Point(210, 8), Size = new Size(60, 20) };
		private readonly TipoFolhaComboBox tipoFolhaComboBox = new TipoFolhaComboBox { Name = "tipoFolhaComboBox", Location = new Point(120, 34), Size = new Size(190, 21) };
		private readonly TipoOrdenacaoFuncionarioComboBox ordenacaoComboBox = new TipoOrdenacaoFuncionarioComboBox { Name = "ordenacaoComboBox", Location = new Point(120, 61), Size = new Size(190, 21) };
		private readonly CheckBox multiJanelaCheckBox = new CheckBox { Name = "multiJanelaCheckBox", Text = "Um relatório por empresa", Location = new Point(8, 90), AutoSize = true };

		public SelecaoRelacaoPensoesAlimenticiasUserControl()
		{
			Size = new Size(340, 115);
			Controls.AddRange(new Control[]
			{
				new Label { Text = "Competência de:", Location = new Point(8, 11), AutoSize = true }, inicialTextBox,
				new Label { Text = "a:", Location = new Point(190, 11), AutoSize = true }, finalTextBox,
				new Label { Text = "Tipo de folha:", Location = new Point(8, 37), AutoSize = true }, tipoFolhaComboBox,
				new Label { Text = "Ordenar empregados:", Location = new Point(8, 64), AutoSize = true }, ordenacaoComboBox,
				multiJanelaCheckBox
			});
		}

		/// <summary>A new filter of the controls (the window adds the companies and employees).</summary>
		public RelatorioRelacaoPensoesAlimenticiasFiltro PensoesAlimenticiasFiltro
		{
			get
			{
				// Only these five values come from the controls; companies and employees are left
				// unset here.
				return new RelatorioRelacaoPensoesAlimenticiasFiltro
				{
					CompetenciaInicial = inicialTextBox.Competencia,
					CompetenciaFinal = finalTextBox.Competencia,
					TipoFolha = tipoFolhaComboBox.TipoFolhaSelecionado,
					TipoOrdenacaoFuncionario = ordenacaoComboBox.TipoOrdenacaoFuncionarioSelecionado,
					SepararRelatoriosPorEmpresa = multiJanelaCheckBox.Checked
				};
			}
		}

		public void InicializaControles(RelatorioRelacaoPensoesAlimenticiasFiltro filtro)
		{
			// A null filter becomes a new one, so every control is reset to its defaults rather
			// than kept.
			if (filtro == null)
				filtro = new RelatorioRelacaoPensoesAlimenticiasFiltro();
			inicialTextBox.Competencia = filtro.CompetenciaInicial;
			finalTextBox.Competencia = filtro.CompetenciaFinal;
			tipoFolhaComboBox.TipoFolhaSelecionado = filtro.TipoFolha;
			ordenacaoComboBox.TipoOrdenacaoFuncionarioSelecionado = filtro.TipoOrdenacaoFuncionario;
			multiJanelaCheckBox.Checked = filtro.SepararRelatoriosPorEmpresa;
		}

		public bool ControleValido()
		{
			string mensagem = BuscaMensagemErro();
			if (mensagem.Length == 0)
				return true;
			// The field at fault already has focus from BuscaMensagemErro when the box is shown.
			MessageBox.Show(FindForm(), mensagem, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}

		public string BuscaMensagemErro()
		{
			// Each end is reported on its own, so focus lands on the missing one; when both are
			// missing, the initial one is reported first.
			if (inicialTextBox.Competencia == Competencia.MinValue)
			{
				inicialTextBox.Focus();
				return "A competência inicial deve ser informada.";
			}
			if (finalTextBox.Competencia == Competencia.MinValue)
			{
				finalTextBox.Focus();
				return "A competência final deve ser informada.";
			}
			// CompareTo below zero means the final competência is earlier than the initial one.
			// Equal competências pass, giving a range of one.
			if (finalTextBox.Competencia.CompareTo(inicialTextBox.Competencia) < 0)
			{
				finalTextBox.Focus();
				return "A competência final é anterior à inicial.";
			}
			return string.Empty;
		}

		public void SetFocusNoPrimeiroControle()
		{
			inicialTextBox.Focus();
		}
	}
}
