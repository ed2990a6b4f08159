/*
 * Adds an FGTS statement filter control to the base layout-selection form and exposes the user's
 * choices, together with the selected employees, as a FiltroExtratoFGTS object.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz.Relatorio;

namespace Folha.Relatorios
{
	internal sealed class SelecaoLeiauteExtratoFGTSForm : ELDETEC.Radar.Windows.SelecaoLeiauteForm
	{
		readonly SelecaoExtratoFGTSUserControl control;

		public FiltroExtratoFGTS Filtro
		{
			get
			{
				// A new filter is built on each read, so it reflects the controls at the moment it
				// is requested.
				return new FiltroExtratoFGTS
				{
					IdsFuncionarios = SelecaoFuncionariosControl.Selecionados,
					Competencia = control.CompetenciaFiltro,
					UltimosDozeMeses = control.UltimosDozeMeses
				};
			}
		}

		public SelecaoLeiauteExtratoFGTSForm()
			: base(true, true, true, false, false, false, false)
		{
			control = new SelecaoExtratoFGTSUserControl();

			AdicionaControleFiltro(control);
		}

        public object GetFiltroRelatorio()
        {
            return Filtro;
        }
	}
}
