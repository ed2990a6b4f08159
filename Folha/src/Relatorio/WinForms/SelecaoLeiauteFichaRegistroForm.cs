/*
 * Selection form for the registration sheet report. It combines the employee list with one option
 * control. Filtro builds a new filter on every read from the currently selected employees and the
 * control's flag for limiting the report to the last 12 months.
 */
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha;
using ELDETEC.Radar.Windows.Relatorio;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;
using System.Windows.Forms;

namespace Folha.Relatorio.WinForms
{
    /// <summary>
    /// Form de seleção de leiaute e funcionário para a Ficha de Registro
    /// </summary>
    internal sealed class SelecaoLeiauteFichaRegistroForm : SelecaoLeiauteForm
    {
        #region Attributes
        private SelecaoFuncionarioFichaRegistroUserControl control;
        #endregion

        #region Constructors
        /// <summary>
        /// Construtor
        /// </summary>
        public SelecaoLeiauteFichaRegistroForm()
            : base(true, true, true, true)
        {
            control = new SelecaoFuncionarioFichaRegistroUserControl();
            AdicionaControleFiltro(control);
        }
        #endregion

        /// <summary>
        /// Filtro
        /// </summary>
        public ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoFichaRegistro.Filtro Filtro
        {
            get
            {
                // A new object is created each time, so later changes to the selection do not
                // alter a filter that was already returned.
                ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoFichaRegistro.Filtro filtro = new ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoFichaRegistro.Filtro();
                filtro.IdsFuncionarios = SelecaoFuncionariosControl.Selecionados;
                filtro.ApenasUltimos12Meses = control.ApenasUltimos12Meses;
                return filtro;
            }
        }
    }
}
