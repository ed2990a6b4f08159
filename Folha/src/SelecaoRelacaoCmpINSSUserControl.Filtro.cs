using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using WK;

namespace Folha
{
	/// <summary>
	/// What SelecaoLeiauteRelacaoCmpINSSForm calls on the panel: showing a remembered filter, the message of a
	/// period not given or reversed, and the first control's focus.
	/// </summary>
	public partial class SelecaoRelacaoCmpINSSUserControl
	{
		public void InicializaControles(RelatorioRelacaoCmpINSSFiltro filtro)
		{
			competenciaCalculoInicialTextBox.Competencia = filtro.CompetenciaInicial ?? Competencia.MinValue;
			competenciaCalculoFinalTextBox.Competencia = filtro.CompetenciaFinal ?? Competencia.MinValue;
			multiJanelaCheckBox.Checked = filtro.SepararRelatoriosPorEmpresa && multiJanelaCheckBox.Enabled;
		}

		/// <summary>The reason the period cannot be used (empty when it can).</summary>
		public string BuscaMensagemErro()
		{
			if (competenciaCalculoInicialTextBox.Competencia == Competencia.MinValue)
				return "A competência inicial deve ser informada.";
			if (competenciaCalculoFinalTextBox.Competencia == Competencia.MinValue)
				return "A competência final deve ser informada.";
			if (competenciaCalculoFinalTextBox.Competencia < competenciaCalculoInicialTextBox.Competencia)
				return "A competência final deve ser maior ou igual à competência inicial";
			return string.Empty;
		}

		public void SetFocusNoPrimeiroControle()
		{
			competenciaCalculoInicialTextBox.Focus();
		}
	}
}
