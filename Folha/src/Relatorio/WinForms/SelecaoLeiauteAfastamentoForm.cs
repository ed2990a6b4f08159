/*
 * A selection form for absence reports that adds a SelecaoAfastamentoUserControl as its filter
 * control, next to the base form's employee selection. The Filtro getter builds a fresh
 * AfastamentoFiltro from the control and the employee selection on each read. The setter loads a
 * stored filter back into them. OnControleValido checks the date and duration ranges, and requires
 * a model unless the modeler is Informativo.
 */
using System;
using System.Windows.Forms;

using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace Folha.Relatorio.WinForms
{
    internal sealed class SelecaoLeiauteAfastamentoForm : SelecaoLeiauteForm
    {
        private SelecaoAfastamentoUserControl control;
        /// <summary>
        /// Used only in validation, to waive the model requirement for Informativo.
        /// </summary>
        private TipoModelador tipoModelador;

        public SelecaoLeiauteAfastamentoForm(TipoModelador tipoModelador, bool tabModelos)
            :base(false,true,true,tabModelos)
        {
            this.control = new SelecaoAfastamentoUserControl();
            this.tipoModelador = tipoModelador;
            base.AdicionaControleFiltro(this.control);
        }

        public AfastamentoFiltro Filtro
        {
            get
            {
                // Each read returns a new object, so OnControleValido's four reads each rebuild
                // the whole filter.
                AfastamentoFiltro filtro = new AfastamentoFiltro();

                // If both Incio and Retorno are true, Retorno wins because it is assigned last. If
                // neither is true, TipoPeriodo keeps AfastamentoFiltro's default.
                if(this.control.Incio)
                    filtro.TipoPeriodo = AfastamentoFiltro.TipoPeriodoAfastamento.Inicio;
                if(this.control.Retorno)
                    filtro.TipoPeriodo = AfastamentoFiltro.TipoPeriodoAfastamento.Retorno;
                

                filtro.DataInicial = this.control.DataInicial;
                filtro.DataFinal = this.control.DataFinal;
                filtro.DuracaoMinima = this.control.Minimo;
                filtro.DuracaoMaxima = this.control.Maximo;

                foreach (TipoSituacao situacao in this.control.TipoSituacoes)
                {
                    filtro.AdicionaTipoSituacao(situacao);
                }

                // With no employees selected, AdicionaFuncionario is not called.
                if (this.SelecaoFuncionariosControl.Selecionados.Length > 0)
                    filtro.AdicionaFuncionario(this.SelecaoFuncionariosControl.Selecionados);
                
                filtro.IncluirDemitidos = this.SelecaoFuncionariosControl.ExibirDemitidos;

                return filtro;
            }
            set
            {
                // A stored filter (an unattended export's) shown again.
                this.control.Retorno = value.TipoPeriodo == AfastamentoFiltro.TipoPeriodoAfastamento.Retorno;
                // Incio is always the complement of Retorno, so any period type other than Retorno
                // is shown as Inicio.
                this.control.Incio = !this.control.Retorno;
                this.control.DataInicial = value.DataInicial;
                this.control.DataFinal = value.DataFinal;
                this.control.Minimo = value.DuracaoMinima;
                this.control.Maximo = value.DuracaoMaxima;
                this.control.TipoSituacoes = value.TiposSituacao.ToArray();
                this.SelecaoFuncionariosControl.Selecionados = value.Funcionarios.ToArray();
                this.SelecaoFuncionariosControl.ExibirDemitidos = value.IncluirDemitidos;
            }
        }
        
        protected override bool OnControleValido()
        {
            DateTime dataInicial = this.Filtro.DataInicial;
            DateTime dataFinal = this.Filtro.DataFinal;

            // Equal dates pass. A start of 10/03 with an end of 01/03 is rejected.
            if (dataInicial > dataFinal)
            {
                this.MessageBox("O período inicial não pode ser maior que o final");
                ((DataForm)this.FindForm()).SetFocusInPrimeiroControle();
                return false;
            }
            int minimo = this.Filtro.DuracaoMinima;
            int maximo = this.Filtro.DuracaoMaxima;
            // Equal durations pass. For example, a minimum of 30 with a maximum of 15 fails.
            if (minimo > maximo)
            {
                this.MessageBox("A duração mínima não pode ser maior que a máxima");
                ((DataForm)this.FindForm()).SetFocusInPrimeiroControle();
                return false;
            }

            // Here Selecionados is the selected models. The Informativo form is created without a
            // models tab, so it is exempt from this check.
            if (this.Selecionados == null || this.Selecionados.Length == 0)
            {
                if (this.tipoModelador != TipoModelador.Informativo)
                {
                    this.MessageBox("Nenhum modelo foi selecionado", "Relatórios de Afastamentos", MessageBoxIcon.Asterisk, MessageBoxButtons.OK);
                    ((DataForm)this.FindForm()).SetFocusInPrimeiroControle();
                    return false;
                }
            }

            return true;
        }
    }
}
