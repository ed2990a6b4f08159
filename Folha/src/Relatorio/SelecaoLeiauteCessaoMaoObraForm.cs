/*
 * Layout-selection dialog for the cessão de mão-de-obra report. The constructor adds a filter user
 * control to the base form, Filtro exposes that control's filter, and validating the dialog is
 * left entirely to the control's ControleValido.
 */
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Collections;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows;
using ELDETEC.Windows.Forms;
using ELDETEC.Radar.Modelador;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;


namespace Folha.Relatorio
{
	sealed internal class SelecaoLeiauteCessaoMaoObraForm : SelecaoLeiauteRelatorioForm
	{
        private FiltroCessaoMaoObraUserControl control;
        
		public SelecaoLeiauteCessaoMaoObraForm() : base()
		{
            control = new FiltroCessaoMaoObraUserControl();
            AdicionaControleFiltro(control);
        }

        public FiltroCessaoMaoObra Filtro
        {
            get
            {
                return control.Filtro;
            }
        }

        protected override bool OnControleValido()
        {
            return control.ControleValido();
        }
	}
}
