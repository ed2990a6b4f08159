using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
    /// <summary>
    /// Classe que gerencia a seleção de filtros da tela de Provisão.
    /// </summary>
    internal sealed class SelecaoLeiauteProvisaoForm : SelecaoLeiauteFormMultiFuncionalidades<FiltroProvisao>
    {
        private SelecaoProvisaoUserControl control;

        /// <summary>
        /// Construtor padrão.
        /// </summary>
        public SelecaoLeiauteProvisaoForm() : base(true, true, true, false, true, false, false)
        {
            // The filter control must exist before AdicionaControleFiltro places it on the form.
            this.control = new SelecaoProvisaoUserControl();
            this.AdicionaControleFiltro(this.control);
        }

        /// <summary>
        /// Propriedade que retorna e configura o filtro de escolhas na tela.
        /// </summary>
        public override FiltroProvisao Filtro
        {
            get
            {
                // Built anew on every read from the provision control plus the employees selected
                // in the shared selector.
                return new FiltroProvisao
                           {
                               MesAnoInicial = control.MesAnoInicial,
                               MesAnoFinal = control.MesAnoFinal,
                               TipoProvisao = control.TipoProvisao,
                               QuebraCompetencia = control.QuebraCompetencia,
                               Situacao = control.TipoSituacao,
                               ListarRateioCentroCusto = control.ListarRateioCentroCusto,
                               DemonstrarTotalizacaoGeral = control.DemonstrarTotalizacaoGeral,
                               IdsFuncionarios = this.SelecaoFuncionariosControl.Selecionados
                           };
            }
            set
            {
                this.control.InicializaControles(value);
                // A null id list becomes an empty array, so the selector is cleared rather than
                // left with the previous selection.
                this.SelecaoFuncionariosControl.Selecionados = value.IdsFuncionarios ?? new uint[0];
            }
        }

        /// <summary>
        /// Tipo de Documento.
        /// </summary>
        public override string FuncaoDocumento
        {
            // Function code under which this report's filters and layouts are looked up; changing
            // it orphans filters already saved.
            get { return "PRV"; }
        }

        /// <summary>
        /// Método responsável por buscar a mensagem de erro.
        /// </summary>
        /// <returns></returns>
        public override string BuscaMensagemErro()
        {
            // Always empty, so this form itself never reports a filter error.
            return string.Empty;
        }

        /// <summary>
        /// Delega o foco deste controle para o primeiro Controle existente.
        /// </summary>
        public override void SetFocusNoPrimeiroControle()
        {
            this.control.Focus();
        }

        /// <summary>
        /// Valida is dados informados na tela.
        /// </summary>
        /// <returns></returns>
        protected override bool OnControleValido()
        {
            // Adds no check of its own; validation is whatever the base form does.
            return base.OnControleValido();
        }
    }
}
