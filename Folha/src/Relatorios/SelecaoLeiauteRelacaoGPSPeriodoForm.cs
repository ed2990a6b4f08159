using System;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoGPSPeriodo;
using ELDETEC.Radar.Relatorio.Leiaute;
using static ELDETEC.Radar.RadarInterop;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;

namespace Folha.Relatorios
{
    /// <summary>
    /// Classe que controla a seleção do relatório "Relação de GPS por Período"
    /// </summary>
    internal sealed class SelecaoLeiauteRelacaoGPSPeriodoForm : SelecaoLeiauteFormMultiFuncionalidades<
                                                                                                FiltroRelacaoGPSPeriodo>
    {
        private FiltroGPSPeriodoUserControl control;

        /// <summary>
        /// Construtor
        /// </summary>
        public SelecaoLeiauteRelacaoGPSPeriodoForm() : base(false, true, false, false, true, false, false)
        {
            // The control must exist before it is added and before focus is moved to the first
            // control.
            control = new FiltroGPSPeriodoUserControl();
            this.AdicionaControleFiltro(this.control);
            this.SetFocusInPrimeiroControle();
        }

        /// <summary>
        /// Faz a validação de dados da tela.
        /// </summary>
        /// <returns>Retorna false caso a validação tenha alguma falha</returns>
        protected override bool OnControleValido()
        {
            String msg = this.BuscaMensagemErro();
            // An empty message means the filter is valid; the first problem found is shown and
            // validation stops.
            if (msg != String.Empty)
            {
                this.MessageBox(msg);
                return false;
            }

            return base.OnControleValido();
        }

        #region [ .:Overrides:. ] ISelecaoLeiauteFiltroMemorizavelForm

        /// <summary>
        /// Preenche e retorna o filtro configurado no componente da tela.
        /// <para>Caso seja setado recarrega os dados do componente.</para>
        /// </summary>
        public override FiltroRelacaoGPSPeriodo Filtro
        {
            get
            {
                return control.Filtro;
            }
            set
            {
                control.InicializaControles(value);
            }
        }

        /// <summary>
        /// Tipo de Documento.
        /// </summary>
        public override string FuncaoDocumento
        {
            // Function code used to look up saved filters and layouts for this report.
            get { return "GPE"; }
        }
        #endregion

        /// <summary>
        /// Busca uma mensagem de erro caso algum parâmetro do filtro não tenha sido preenchido.
        /// </summary>
        /// <returns>Retorna uma mensagem de erro</returns>
        public override string BuscaMensagemErro()
        {
            // Every check builds a new filter from the control; an IdFilial of 0 means no branch
            // was chosen.
            if (this.control.Filtro.Filial == 0)
            {
                this.SetFocusIn(this.control);
                return "Nenhuma filial foi selecionada";
            }

            // MinValue is treated as "not filled in", which is what a blank "00/0000" competency
            // gives.
            if (this.control.Filtro.CompetenciaInicial == WK.Competencia.MinValue)
            {
                this.SetFocusIn(this.control);
                return "Período inicial deve ser informado.";
            }

            if (this.control.Filtro.CompetenciaFinal == WK.Competencia.MinValue)
            {
                this.SetFocusIn(this.control);
                return "Período final deve ser informado.";
            }

            // Whether the initial period is after the final one is not checked.
            return string.Empty;
        }

        /// <summary>
        /// Delega o foco deste controle para o primeiro Controle existente.
        /// </summary>
        public override void SetFocusNoPrimeiroControle()
        {
            this.control.SetFocusNoPrimeiroControle();
        }

    }
}
