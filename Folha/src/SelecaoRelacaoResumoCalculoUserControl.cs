/*
 * Exposes the options chosen on this control as read-only properties. Each one reads its control's
 * current state when called and caches nothing, so callers should read them after the user
 * confirms.
 */
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using WK;
using ELDETEC.Radar.Windows;
using Folha.Relatorio.WinForms;

namespace Folha
{
	public partial class SelecaoRelacaoResumoCalculoUserControl : UserControl
	{
		#region ChamaRelatorio

		/// <summary>
		/// Returns the period box value unchanged. The validation handler treats
		/// Competencia.MinValue as an empty period.
		/// </summary>
		public WK.Competencia Competencia
		{
			get
			{
				return periodoTextBox.Competencia;
			}
		}

		public bool AgruparAliquotas
		{
			get { return agruparAliquotasCheckBox.Checked; }
		}

		public bool SepararValoresGRRF
		{
			get { return grrfCheckBox.Checked; }
		}

        public bool RateioPorCentroDeCusto
        {
            get { return rateioCentroDeCustoCheckBox.Checked; }
        }

		/// <summary>
		/// The box starts unchecked. If a company is open, the constructor enables it only when
		/// that company's personalization sets CopiaEscritorio; otherwise this stays false.
		/// </summary>
		public bool GerarMultiJanela
		{
			get { return multiJanelaCheckBox.Checked; }
		}

		public TipoOrdenacaoFuncionario OrdenacaoFuncionarioTipo
		{
			get { return tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado; }
		}
		#endregion
	}
}
