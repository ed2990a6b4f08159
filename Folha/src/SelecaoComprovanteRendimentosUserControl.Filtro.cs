using ELDETEC.Radar.Folha.Relatorio.Leiaute;

namespace Folha
{
	// The filter remembered by Relatórios > Legais > Comprovantes de Rendimentos is shown again
	// (DataControlsParent.Filtro); the other half of this class reads the fields only.
	public partial class SelecaoComprovanteRendimentosUserControl
	{
		/// <summary>
		/// Shows the filter: the year, the options and the order; the responsible person only when
		/// the filter names one (otherwise the one remembered for the company stays).
		/// </summary>
		public void InicializaControle(FiltroDIRF filtro)
		{
			filtro = filtro ?? new FiltroDIRF();
			anoCalendarioTextBox.Text = filtro.AnoCalendario == 0 ? string.Empty : filtro.AnoCalendario.ToString();
			apenasDIRFCheckBox.Checked = filtro.ApenasFuncionariosDIRF;
			checkBoxContribuintes.Checked = filtro.GerarValoresContribuintes;
			tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado = filtro.TipoOrdenacaoFuncionario;
			ordenarCPFCheckBox.Checked = filtro.OrdenarPorCPF;
			if (filtro.IdResponsavel != 0)
				responsavelTextBox.ResponsavelSelecionado = ResponsavelBiz.Le(filtro.IdResponsavel);
		}
	}
}
