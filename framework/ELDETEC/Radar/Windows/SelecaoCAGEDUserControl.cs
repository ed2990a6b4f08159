/*
 * Builds the CAGED report's filter: a competência, whether admissions and dismissals are included,
 * and which kinds of admission count. Unchecking Admissões disables the two kind boxes, but they
 * keep their checks, and TiposAdmissaoSelecionados reads those checks either way.
 * BuscaMensagemErro checks the fields in order and returns the first problem, and ControleValido
 * shows it in a warning box owned by the parent form. InicializaControles restores a saved
 * CAGEDFiltro and replaces a null one with a new default filter.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;
using WK;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The filter of the CAGED report: the competência, the admissions (and their kinds) and the dismissals.</summary>
	public class SelecaoCAGEDUserControl : DataUserControl, IControleValidavel
	{
		private readonly Label competenciaLabel = new Label { AutoSize = true, Location = new Point(6, 11), Text = "Competência:" };
		private readonly CompetenciaTextBox competenciaTextBox = new CompetenciaTextBox { Name = "competenciaTextBox", Location = new Point(100, 8), Size = new Size(60, 20) };
		private readonly CheckBox admitidosCheckBox = new CheckBox { Name = "admitidosCheckBox", AutoSize = true, Location = new Point(9, 38), Text = "Admissões", Checked = true };
		private readonly CheckBox primeiroEmpregoCheckBox = new CheckBox { Name = "primeiroEmpregoCheckBox", AutoSize = true, Location = new Point(30, 60), Text = "Primeiro emprego", Checked = true };
		private readonly CheckBox reempregoCheckBox = new CheckBox { Name = "reempregoCheckBox", AutoSize = true, Location = new Point(170, 60), Text = "Reemprego", Checked = true };
		private readonly CheckBox demitidosCheckBox = new CheckBox { Name = "demitidosCheckBox", AutoSize = true, Location = new Point(9, 84), Text = "Demissões", Checked = true };

		public SelecaoCAGEDUserControl()
		{
			// Only Enabled follows the Admissões box; the kind boxes keep their Checked values, so
			// checking Admissões again brings back the earlier choice.
			admitidosCheckBox.CheckedChanged += (s, e) => primeiroEmpregoCheckBox.Enabled = reempregoCheckBox.Enabled = admitidosCheckBox.Checked;
			Controls.AddRange(new Control[] { competenciaLabel, competenciaTextBox, admitidosCheckBox, primeiroEmpregoCheckBox, reempregoCheckBox, demitidosCheckBox });
			Size = new Size(380, 110);
		}

		public Competencia CompetenciaSelecionada
		{
			get { return competenciaTextBox.Competencia; }
		}

		public bool AdmitidoSelecionado()
		{
			return admitidosCheckBox.Checked;
		}

		public bool DemitidosSelecionado()
		{
			return demitidosCheckBox.Checked;
		}

		/// <summary>The kinds of admission checked.</summary>
		public List<TipoAdmissaoCAGED> TiposAdmissaoSelecionados()
		{
			List<TipoAdmissaoCAGED> tipos = new List<TipoAdmissaoCAGED>();
			if (primeiroEmpregoCheckBox.Checked)
				tipos.Add(TipoAdmissaoCAGED.PrimeiroEmprego);
			if (reempregoCheckBox.Checked)
				tipos.Add(TipoAdmissaoCAGED.Reemprego);
			return tipos;
		}

		public TipoMovimentacaoCAGED TipoSituacoesFuncionario
		{
			get
			{
				// The two flags are OR-ed, so both boxes checked give Admissao | Demissao and
				// neither gives Nenhum.
				return (admitidosCheckBox.Checked ? TipoMovimentacaoCAGED.Admissao : TipoMovimentacaoCAGED.Nenhum)
					| (demitidosCheckBox.Checked ? TipoMovimentacaoCAGED.Demissao : TipoMovimentacaoCAGED.Nenhum);
			}
		}

		public void InicializaControles(CAGEDFiltro filtro)
		{
			filtro = filtro ?? new CAGEDFiltro();
			competenciaTextBox.Competencia = filtro.Competencia;
			// When this value changes, the CheckedChanged handler runs and sets the kind boxes'
			// Enabled state to match.
			admitidosCheckBox.Checked = filtro.AdmitidoSelecionado;
			demitidosCheckBox.Checked = filtro.DemitidoSelecionado;
			// A null or empty list of admission kinds means all kinds, so both boxes are checked;
			// otherwise each box is checked only if its kind is listed.
			bool todos = filtro.TipoAdmissaoCAGEDSelecionado == null || filtro.TipoAdmissaoCAGEDSelecionado.Count == 0;
			primeiroEmpregoCheckBox.Checked = todos || filtro.TipoAdmissaoCAGEDSelecionado.Contains(TipoAdmissaoCAGED.PrimeiroEmprego);
			reempregoCheckBox.Checked = todos || filtro.TipoAdmissaoCAGEDSelecionado.Contains(TipoAdmissaoCAGED.Reemprego);
		}

		/// <summary>Empty when the filter is valid: a competência, and admissions (of some kind) or dismissals.</summary>
		public string BuscaMensagemErro()
		{
			// A null or MinValue competência counts as not given, and focus moves to the box.
			if (competenciaTextBox.Competencia == null || competenciaTextBox.Competencia == Competencia.MinValue)
			{
				competenciaTextBox.Focus();
				return "A competência deve ser informada.";
			}
			if (!admitidosCheckBox.Checked && !demitidosCheckBox.Checked)
				return "Selecione as admissões, as demissões ou ambas.";
			// This check is reached only with at least one movement checked. With admissions on,
			// at least one kind is needed, so both kind boxes unchecked fails here even when
			// dismissals are also checked.
			if (admitidosCheckBox.Checked && TiposAdmissaoSelecionados().Count == 0)
				return "Selecione ao menos um tipo de admissão.";
			return string.Empty;
		}

		/// <summary>
		/// Each read of this property validates again and may show a message box, so it is best
		/// read once per confirmation.
		/// </summary>
		public bool ControleValido
		{
			get
			{
				string mensagem = BuscaMensagemErro();
				if (mensagem.Length == 0)
					return true;
				MessageBox.Show(FindForm(), mensagem, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
		}

		public void SetFocusNoPrimeiroControle()
		{
			competenciaTextBox.Focus();
		}
	}
}
