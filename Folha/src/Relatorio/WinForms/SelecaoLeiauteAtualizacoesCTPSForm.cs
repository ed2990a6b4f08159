/*
 * Layout-selection dialog for the CTPS update reports, which adds its filter control to the base
 * form and exposes that control's filter.
 */
using System.Windows.Forms;

using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows;
using ELDETEC.Windows.Forms;

using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;

using ELDETEC.Radar.Folha.Relatorio.Leiaute;


namespace Folha.Relatorio.WinForms
{
	sealed internal class SelecaoLeiauteAtualizacoesCTPSForm : SelecaoLeiauteRelatorioForm
	{
        private SelecaoAtualizacoesCTPSUserControl control;

        public SelecaoLeiauteAtualizacoesCTPSForm() : base()
		{
            control = new SelecaoAtualizacoesCTPSUserControl();
            AdicionaControleFiltro(control);
		}

        public AnotacaoCTPSFiltro Filtro
        {
            get { return control.Filtro; }
        }

        protected override bool OnControleValido()
        {
            // A null or empty selection counts as no model chosen, so the dialog warns, moves
            // focus to the first control and refuses to close. Only when at least one model is
            // selected does the filter control's own check decide.
            if (this.Selecionados == null || this.Selecionados.Length == 0)
            {
                MessageBox("Nenhum modelo foi selecionado", "Relatórios de Atualizações CTPS", MessageBoxIcon.Asterisk, MessageBoxButtons.OK);
                ((DataForm)FindForm()).SetFocusInPrimeiroControle();
                return false;
            }

            return control.ControleEhValido();
        }
	}
}
