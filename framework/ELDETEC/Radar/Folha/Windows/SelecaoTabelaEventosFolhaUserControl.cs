/*
 * Builds the pay item table filter in code: the table selector at the top, then rows of a label
 * and a control placed by Linha, and the "ignore inactive" box last. The getters read the controls
 * live, with the order falling back to CODIGO when none is chosen. InicializaControles shows a
 * stored filter and ignores null. ControleValido shows BuscaMensagemErro's message in a box, or,
 * when there is none, returns OnControleValido's result.
 */
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;
using ELDETEC.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// The filter of the report of the pay item table: the table, the order, the period whose end
	/// dates the items' activity, leaving out the inactive ones, and the eSocial table.
	/// </summary>
	public class SelecaoTabelaEventosFolhaUserControl : DataUserControl
	{
		private readonly SelecaoEventoUserControl tabelaUserControl = new SelecaoEventoUserControl();
		private readonly BaseEnumComboBox ordemComboBox = new BaseEnumComboBox();
		private readonly CompetenciaTextBox competenciaInicialTextBox = new CompetenciaTextBox();
		private readonly CompetenciaTextBox competenciaFinalTextBox = new CompetenciaTextBox();
		private readonly NumericUpDown tabelaeSocialUpDown = new NumericUpDown();
		private readonly CheckBox ativoCheckBox = new CheckBox();

		public SelecaoTabelaEventosFolhaUserControl()
		{
			tabelaUserControl.Location = new System.Drawing.Point(3, 3);
			tabelaUserControl.Size = new System.Drawing.Size(280, 30);
			ordemComboBox.Name = "ordemComboBox";
			ordemComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			// The enum type is given before the default value, which is one of that enum's values.
			ordemComboBox.EnumType = typeof(TipoSelecaoEventos);
			ordemComboBox.SelectedEnumValue = TipoSelecaoEventos.CODIGO;
			competenciaInicialTextBox.Name = "competenciaInicialTextBox";
			competenciaFinalTextBox.Name = "competenciaFinalTextBox";
			// The range 1..ushort.MaxValue keeps the ushort cast in IdTabelaeSocial from
			// overflowing.
			tabelaeSocialUpDown.Minimum = 1;
			tabelaeSocialUpDown.Maximum = ushort.MaxValue;
			tabelaeSocialUpDown.Value = 1;
			ativoCheckBox.Text = "Ignorar Inativos";
			ativoCheckBox.AutoSize = true;
			Controls.Add(tabelaUserControl);
			// The rows sit 26 pixels apart, at y=36, 62 and 88.
			Linha(36, "Ordem:", ordemComboBox, 150);
			Linha(62, "Competência:", competenciaInicialTextBox, 68);
			// With x=200, the "até" label goes to 203 and the final competence to 230, on the same
			// row as the initial competence (100 to 168).
			Linha(62, "até", competenciaFinalTextBox, 68, 200);
			Linha(88, "Tabela eSocial:", tabelaeSocialUpDown, 68);
			ativoCheckBox.Location = new System.Drawing.Point(3, 114);
			Controls.Add(ativoCheckBox);
			Size = new System.Drawing.Size(380, 140);
		}

		/// <summary>
		/// Adds a label 4 pixels lower than its control so their text lines up. In the first column
		/// (x=0) the control starts at 100. Further along a row it starts 30 pixels after x, for
		/// example at 230 when x is 200.
		/// </summary>
		private void Linha(int y, string texto, Control controle, int largura, int x = 0)
		{
			Controls.Add(new Label { Text = texto, AutoSize = true, Location = new System.Drawing.Point(x + 3, y + 4) });
			controle.Location = new System.Drawing.Point(x + (x == 0 ? 100 : 30), y);
			controle.Width = largura;
			Controls.Add(controle);
		}

		public bool FiltraAtivos
		{
			get { return ativoCheckBox.Checked; }
		}

		public TipoTabelaEventos TipoTabelaEventosSelecionado
		{
			get { return tabelaUserControl.TipoTabelaEventosSelecionado; }
		}

		public TipoSelecaoEventos SelecaoEventos
		{
			// When no order is selected, the order defaults to CODIGO.
			get { return ordemComboBox.SelectedEnumValue == null ? TipoSelecaoEventos.CODIGO : (TipoSelecaoEventos)ordemComboBox.SelectedEnumValue; }
		}

		public Competencia CompetenciaInicial
		{
			get { return competenciaInicialTextBox.Competencia; }
		}

		public Competencia CompetenciaFinal
		{
			get { return competenciaFinalTextBox.Competencia; }
		}

		public ushort IdTabelaeSocial
		{
			get { return (ushort)tabelaeSocialUpDown.Value; }
		}

		/// <summary>Shows a remembered filter.</summary>
		public void InicializaControles(RelatorioEventosFiltro filtro)
		{
			// A null filter leaves every control as it is.
			if (filtro == null)
				return;
			tabelaUserControl.TipoTabelaEventosSelecionado = filtro.TipoTabelaEventos;
			ordemComboBox.SelectedEnumValue = filtro.SelecaoEventos;
			// A missing competence is shown as Competencia.MinValue, which BuscaMensagemErro
			// treats as no bound.
			competenciaInicialTextBox.Competencia = filtro.CompetenciaInicial ?? Competencia.MinValue;
			competenciaFinalTextBox.Competencia = filtro.CompetenciaFinal ?? Competencia.MinValue;
			// An id of 0 is raised to 1, the spinner's minimum, because NumericUpDown rejects
			// values below Minimum.
			tabelaeSocialUpDown.Value = System.Math.Max(1, (int)filtro.IdTabelaeSocial);
			ativoCheckBox.Checked = filtro.FiltraAtivos;
		}

		public void SetFocusNoPrimeiroControle()
		{
			tabelaUserControl.Focus();
		}

		/// <summary>The period's end may not come before its start.</summary>
		public string BuscaMensagemErro()
		{
			// Fails only when both competences are given and the end is earlier. For example,
			// 03/2024 to 01/2024 fails, while equal competences pass.
			if (CompetenciaInicial != Competencia.MinValue && CompetenciaFinal != Competencia.MinValue && CompetenciaFinal.CompareTo(CompetenciaInicial) < 0)
			{
				// Focus moves to the final competence before the message is returned, so the user
				// lands on the field to correct.
				competenciaFinalTextBox.Focus();
				return "A competência final deve ser posterior à inicial.";
			}
			return string.Empty;
		}

		public bool ControleValido()
		{
			string mensagem = BuscaMensagemErro();
			if (mensagem.Length > 0)
			{
				MessageBox.Show(mensagem, "Tabela de Rubricas", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			// The base's own check runs only after the period has passed.
			return OnControleValido();
		}
	}
}
