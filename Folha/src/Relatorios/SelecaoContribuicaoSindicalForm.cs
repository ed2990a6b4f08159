/*
 * Selection dialog for the union contribution report. It hosts one
 * SelecaoContribuicaoSindicalUserControl as its filter control and re-exposes that control's
 * values as read-only properties, which RelatorioContribuicaoSindical reads after the dialog
 * returns OK. As a memorizable filter form it packs those values into a FiltroContribuicaoSindical
 * and stores or reads it under function "CNS". Assigning Filtro pushes values back into the
 * control, which is how restoring and clearing work. The dialog counts as valid only when both the
 * user control and the base form accept their input.
 */
#region Usings

using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using Folha.Relatorio.WinForms;

#endregion

namespace Folha.Relatorios
{
    internal sealed class SelecaoContribuicaoSindicalForm : SelecaoLeiauteForm, ISelecaoLeiauteFiltroMemorizavel
    {
        #region Atributos

        /// <summary>
        /// Every property and filter method reads from or writes to this control, so it must exist
        /// before any of them run.
        /// </summary>
        private readonly SelecaoContribuicaoSindicalUserControl selecaoUserControl;

        #endregion Atributos

        #region SelecaocontribuicaoSindical

        /// <summary>
        /// Initialize a new instance of SelecaoContribuicaoSindicalForm class.
        /// </summary>
        public SelecaoContribuicaoSindicalForm()
            : base(false, true, true, true, false, false, false)
        {
            // Created before being added as the filter control; the constructor's order matters
            // because AdicionaControleFiltro receives this instance.
            this.selecaoUserControl = new SelecaoContribuicaoSindicalUserControl();
            this.AdicionaControleFiltro(this.selecaoUserControl);
        }

        #endregion SelecaocontribuicaoSindical

        #region Propriedades

        public ushort IdSindicato
        {
            get { return this.selecaoUserControl.IdSindicato; }
        }

        public ushort IdFilial
        {
            get { return this.selecaoUserControl.IdFilial; }
        }

        public int Exercicio
        {
            get { return this.selecaoUserControl.Exercicio; }
        }

        public decimal CapitalSocialFaturamento
        {
            get { return this.selecaoUserControl.CapitalSocialFaturamento; }
        }

        public Calculo CalculoSelecionado
        {
            get { return this.selecaoUserControl.CalculoSelecionado; }
        }

        public System.DateTime DataPagamento
        {
            get { return this.selecaoUserControl.DataPagamento; }
        }

        public FiltroContribuicaoSindical Filtro
        {
            get
            {
                // A new object on each read, so callers get a snapshot that later edits in the
                // dialog do not change.
                return new FiltroContribuicaoSindical
                {
                    IdSindicato = this.IdSindicato,
                    IdFilial = this.IdFilial,
                    Exercicio = this.Exercicio,
                    CapitalSocialFaturamento = this.CapitalSocialFaturamento,
                    IdCalculo = (uint)(this.CalculoSelecionado != null ? this.CalculoSelecionado.Id : 0),
                    DataPagamento = this.DataPagamento,
                    TipoSindicato = this.selecaoUserControl.TipoSindicato
                };
            }
            set
            {
                // Setting the filter only reinitializes the user control; Limpa and SetFiltro both
                // go through here.
                this.selecaoUserControl.InicializaControle(value);
            }
        }

        #endregion Propriedades

        #region Methods

        #region RelatorioContribuicaoSindicalSelecao Overrides

        protected override bool OnControleValido()
        {
            // The && short-circuits, so base validation is skipped when the user control is
            // already invalid.
            return this.selecaoUserControl.ControleEhValido() && base.OnControleValido();
        }

        #endregion RelatorioContribuicaoSindicalSelecao Overrides

        #region Functions

        /// <summary>
        /// Gets a valor que definem em que função do DAT este form será utilizado.
        /// </summary>
        public string FuncaoDocumento
        {
            // Same key that RelatorioContribuicaoSindical uses when registering this report's
            // layout type.
            get { return "CNS"; }
        }

        /// <summary>
        /// Chamado quando da classe que implementa esta interface terá que 
        /// executar a leitura dos valores relativos ao filtro.
        /// </summary>
        public object LeFiltro()
        {
            // Reads the stored filter under "CNS" typed as FiltroContribuicaoSindical and returns
            // it as object for the interface.
            return this.FiltroMemorizavelBiz.LeFiltro<FiltroContribuicaoSindical>(this.FuncaoDocumento);
        }

        /// <summary>
        /// Chamado quando da classe que implementa esta interface terá que 
        /// executar a gravação dos valores relativos ao filtro.
        /// </summary>
        public void MemorizaFiltro()
        {
            // Stores the current snapshot from the Filtro getter under the same key LeFiltro
            // reads.
            this.FiltroMemorizavelBiz.GravaFiltro<FiltroContribuicaoSindical>(this.FuncaoDocumento, this.Filtro);
        }

        /// <summary>
        /// Chamado quando a janela solicitou limpeza do filtro.
        /// </summary>
        public void Limpa()
        {
            // Resets through the setter with default values: zero ids, exercise and amount,
            // DateTime.MinValue and the enum's default TipoSindicato.
            this.Filtro = new FiltroContribuicaoSindical();
        }

        public void SetFocusNoPrimeiroControle()
        {
            // Focus goes to the user control as a whole.
            this.selecaoUserControl.Focus();
        }

        public void SetFiltro(object filtro)
        {
            // A filter of another type throws InvalidCastException; null passes the cast and
            // reaches InicializaControle as null.
            this.Filtro = (FiltroContribuicaoSindical)filtro;
        }
        
        #endregion

        #endregion Methods
    }
}
