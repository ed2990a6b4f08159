/*
 * Collects the filter of the eSocial INSS reports for the generic multi-feature selection form.
 * The competência box and the differences checkbox sit in a panel added as the filter control.
 * Filtro reads them, along with the selected employees, into a new FiltroRelacaoINSSFolhaeSocial.
 * The function code comes from the constructor, so the caller decides which document
 * FuncaoDocumento names.
 */
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Windows.Relatorio;
using WK;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
	/// <summary>
	/// The window of the eSocial's INSS reports (RIE: the INSS withheld, BIE: the S-5001 bases): the competência, whether only
	/// the employees whose values differ are listed, and the employees.
	/// </summary>
	public sealed class SelecaoLeiauteINSSFolhaeSocialForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroRelacaoINSSFolhaeSocial>
	{
		private readonly CompetenciaTextBox competenciaTextBox = new CompetenciaTextBox { Name = "competenciaTextBox", Location = new Point(90, 8), Size = new Size(60, 20) };
		private readonly CheckBox somenteDiferencasCheckBox = new CheckBox { Name = "somenteDiferencasCheckBox", AutoSize = true, Location = new Point(9, 38), Text = "Listar somente os empregados com diferença" };
		/// <summary>
		/// Function code given by the caller and returned unchanged by FuncaoDocumento.
		/// </summary>
		private readonly string funcao;

		public SelecaoLeiauteINSSFolhaeSocialForm(string funcao) : base(true, true, true, false, false, false, false)
		{
			this.funcao = funcao;
			Panel filtro = new Panel();
			filtro.Controls.AddRange(new Control[] { new Label { AutoSize = true, Location = new Point(6, 11), Text = "Competência:" }, competenciaTextBox, somenteDiferencasCheckBox });
			AdicionaControleFiltro(filtro);
		}

		public override FiltroRelacaoINSSFolhaeSocial Filtro
		{
			get
			{
				return new FiltroRelacaoINSSFolhaeSocial
				{
					Competencia = competenciaTextBox.Competencia,
					IdsFuncionarios = SelecaoFuncionariosControl.Selecionados,
					SomenteDiferencas = somenteDiferencasCheckBox.Checked
				};
			}
			set
			{
				// A null filter resets the controls to a default one.
				value = value ?? new FiltroRelacaoINSSFolhaeSocial();
				// The selected employees are not restored here, although the getter reads them.
				competenciaTextBox.Competencia = value.Competencia;
				somenteDiferencasCheckBox.Checked = value.SomenteDiferencas;
			}
		}

		public override string FuncaoDocumento
		{
			get { return funcao; }
		}

		public override string BuscaMensagemErro()
		{
			// Only Competencia.MinValue counts as empty. The focus is set first, and the text is
			// returned for the base class to show.
			if (competenciaTextBox.Competencia == Competencia.MinValue)
			{
				SetFocusIn(competenciaTextBox);
				return "A competência deve ser informada.";
			}
			return string.Empty;
		}

		/// <summary>
		/// Puts the focus on the competência box, the first filter control.
		/// </summary>
		public override void SetFocusNoPrimeiroControle()
		{
			competenciaTextBox.Focus();
		}
	}
}
