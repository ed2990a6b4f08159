/*
 * Builds the filter for the provision report. The constructor puts a SelecaoProvisaoUserControl
 * into the base selection form's filter area. Filtro then combines that control's period,
 * provision type, breaks, situation and cost-centre option with the employees selected in the base
 * form's employee picker.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace Folha.Relatorio.WinForms
{
    /// <summary>
    /// Seleção do leiaute para o relatório.
    /// </summary>
    sealed internal class SelecaoLeiauteProvisaoForm : SelecaoLeiauteForm
    {
        #region Construtor
        /// <summary>
        /// Construtor padrão.
        /// </summary>
        public SelecaoLeiauteProvisaoForm() 
            : base(true,true,true,false)
        {
            // The control is kept in a field, not just added, because Filtro reads its values
            // after the dialog closes.
            control = new SelecaoProvisaoUserControl();

            this.AdicionaControleFiltro(control);
        }
        #endregion Construtor


        #region Atributos

        private SelecaoProvisaoUserControl control;

        #endregion Atributos

        #region Propriedades

        /// <summary>
        /// Filtro para a seleção dos funcionários.
        /// </summary>
        public DocumentoProvisao.FiltroProvisao Filtro
        {
            get 
            {
                
                // Each read creates a new FiltroProvisao from the current control values, so two
                // reads taken at different moments can differ.
                return new DocumentoProvisao.FiltroProvisao()
                {
                    MesAnoInicial = control.MesAnoInicial,
                    MesAnoFinal = control.MesAnoFinal,
                    TipoProvisao = control.TipoProvisao,
                    QuebraCompetencia = control.QuebraCompetencia,
                    Situacao = control.TipoSituacao,
                    ListarRateioCentroCusto = control.ListarRateioCentroCusto,
                    IdsFuncionarios = base.SelecaoFuncionariosControl.Selecionados
                };
            }
        }

        #endregion Propriedades

        /// <summary>
        /// Validation is left entirely to the base form's rules. The filter control adds no checks
        /// of its own.
        /// </summary>
        protected override bool OnControleValido()
        {
            return base.OnControleValido();
        }
    }
}
