using System.Windows.Forms;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoGPSPeriodo;


namespace Folha.Relatorios
{
    /// <summary>
    /// Componente para fazer a filtragem de GPSs através dos seguintes parâmetros: Filial, Tipo de GPS e Período.
    /// </summary>
    internal partial class FiltroGPSPeriodoUserControl : UserControl
    {
        /// <summary>
        /// Construtor padrão.
        /// </summary>
        public FiltroGPSPeriodoUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Inicializa os campos do controle com o filtro a ser utilizado.
        /// </summary>
        /// <param name="filtro"></param>
        public void InicializaControles(FiltroRelacaoGPSPeriodo filtro)
        {
            // Filial, competencies, GPS type and the "only below minimum" flag are all overwritten
            // from the filter.
            this.filialTextBox.IdFilial = filtro.Filial; ;
            // A null competency is replaced by a default Competencia so the text box is never
            // given null.
            this.competenciaFinalTextBox.Competencia = filtro.CompetenciaFinal ?? new WK.Competencia();
            this.competenciaInicialTextBox.Competencia = filtro.CompetenciaInicial ?? new WK.Competencia();
            this.tipoGPSComboBox.TipoGPSSelecionada = filtro.TipoGPS;
            this.listarGPSInferiorescheckBox.Checked = filtro.ListarApenasGPSInferiores;
        }

        /// <summary>
        /// Seleciona o foco para o primeiro controle existente do usercontrol em questão.
        /// </summary>
        public void SetFocusNoPrimeiroControle()
        {
            // The initial competency box is the first field in tab order.
            this.competenciaInicialTextBox.Focus();
        }

        /// <summary>
        /// Retorna o filtro com os parâmetros vindos do controle em questão.
        /// </summary>
        public FiltroRelacaoGPSPeriodo Filtro
        {
            // Each read returns a new filter built from the current field values.
            get
            {
                return new FiltroRelacaoGPSPeriodo
                {
                    CompetenciaInicial = this.competenciaInicialTextBox.Competencia,
                    CompetenciaFinal = this.competenciaFinalTextBox.Competencia,
                    Filial = this.filialTextBox.IdFilial,
                    TipoGPS = this.tipoGPSComboBox.TipoGPSSelecionada,
                    ListarApenasGPSInferiores = this.listarGPSInferiorescheckBox.Checked,
                };
            }
        }
    }
}
