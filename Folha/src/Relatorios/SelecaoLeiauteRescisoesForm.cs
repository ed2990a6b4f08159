/*
 * Dialog that gathers the filter for the terminations report. The base form's employee selection
 * control starts restricted to dismissed employees, with multi-company selection enabled. A
 * SelecaoRescisoesUserControl supplies the period, the reasons and the simulated-only option. When
 * that control raises AlterouCheck, AplicaFiltroDemitidos searches the matching terminations and
 * narrows the employee list to their employees, refreshing it only when the set of ids changed.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows.Relatorio;
using ELDETEC.Radar.Folha.Biz;

namespace Folha.Relatorios
{
    internal sealed class SelecaoLeiauteRescisoesForm : SelecaoLeiauteFormMultiFuncionalidades<RescisaoFiltro>
    {
        private SelecaoRescisoesUserControl control;

        public SelecaoLeiauteRescisoesForm() : base(false, true, true, false, true, false, false)
        {
            // Initial employee filter: only dismissed employees, until a termination search
            // narrows it.
            FuncionarioFiltro filtro = new FuncionarioFiltro();
            filtro.SomenteDemitidos = true;

            this.SelecaoFuncionariosControl.Filtro = filtro;

            this.SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;

            this.control = new SelecaoRescisoesUserControl();
            this.control.AlterouCheck += new EventHandler(OnAlterouCheck);

            this.AdicionaControleFiltro(control);
        }

        private void OnAlterouCheck(object sender, EventArgs e)
        {
            AplicaFiltroDemitidos();
        }


        /// <summary>
        /// Reads this.Filtro, which builds a new RescisaoFiltro from the controls, and copies the
        /// fields the search needs into another filter.
        /// </summary>
        private void AplicaFiltroDemitidos()
        {
            RescisaoFiltro rescisaoFiltro = new RescisaoFiltro();
            rescisaoFiltro.TipoPeriodo = this.Filtro.TipoPeriodo;
            rescisaoFiltro.DataInicial = this.Filtro.DataInicial;
            rescisaoFiltro.DataFinal = this.Filtro.DataFinal;
            rescisaoFiltro.AdicionaCodigoMotivo(this.Filtro.GetCodigosMotivos());
            rescisaoFiltro.SomenteRescisaoSimulada = this.Filtro.SomenteRescisaoSimulada;
            // Employee ids selected in the Filtro getter are not copied, so the search is not
            // limited by the current employee selection.
            rescisaoFiltro.Empresas = this.SelecaoFuncionariosControl.EmpresasSelecionadas;
            rescisaoFiltro.MultiEmpresa = this.SelecaoFuncionariosControl.MultiEmpresa;

            Rescisao[] rescisoes = new RescisaoBiz().Busca(rescisaoFiltro);

            FuncionarioFiltro filtro = new FuncionarioFiltro();
            filtro.SomenteDemitidos = !this.Filtro.SomenteRescisaoSimulada;//Se o relatório for de rescisões simuladas, seleciona os funcionários demitidos ou não

            // With no matching terminations the filter becomes null; below, that disables the
            // selection control and passes null to it.
            if (rescisoes.Length > 0)
            {
                foreach (Rescisao rescisao in rescisoes)
                {
                    //Verifica se o id já foi adicioado para não existir repetição
                    if (Array.IndexOf(filtro.GetIdsFuncionarios(), rescisao.IdFuncionario) == -1)
                    {
                        filtro.AdicionaIdFuncionario(rescisao.IdFuncionario);
                    }
                }
            }
            else
            {
                filtro = null;
            }
                        
            // atual is true when the list must be refreshed: either filter is null, the id counts
            // differ, or an id in the current filter is missing from the new one. Example: current
            // ids {3,7} against new ids {7,3} leave it false; {3,7} against {3,8} set it true.
            bool atual = false;
            if (this.SelecaoFuncionariosControl.Filtro == null || filtro == null)
            {
                atual = true;
            }
            else
            {
                if (((FuncionarioFiltro)this.SelecaoFuncionariosControl.Filtro).GetIdsFuncionarios().Length == filtro.GetIdsFuncionarios().Length)
                {
                    foreach (uint id in ((FuncionarioFiltro)this.SelecaoFuncionariosControl.Filtro).GetIdsFuncionarios())
                    {
                        if (Array.IndexOf(filtro.GetIdsFuncionarios(), id) == -1)
                        {
                            atual = true;
                            break;
                        }
                    }
                }
                else
                {
                    atual = true;
                }
            }

            if (atual)
            {
                // BeginUpdate and EndUpdate bracket the changes. The control is disabled exactly
                // when no termination matched, and the same filter, possibly null, goes to Filtro,
                // Seleciona and Mostra.
                this.SelecaoFuncionariosControl.BeginUpdate();
                this.SelecaoFuncionariosControl.Enabled = !(filtro == null);
                this.SelecaoFuncionariosControl.Filtro = filtro;
                this.SelecaoFuncionariosControl.Seleciona(filtro, true);
                this.SelecaoFuncionariosControl.Mostra(filtro);
                this.SelecaoFuncionariosControl.EndUpdate();
            }
        }

        #region Métodos
        public override string BuscaMensagemErro()
        {
            return control.BuscaMensagemErro();
        }

        public override void SetFocusNoPrimeiroControle()
        {
            control.SetFocusNoPrimeiroControle();
        }
        #endregion

        #region Propriedades
        /// <summary>
        /// Each get builds a new filter and adds the id of every selected employee. The set path
        /// initializes the terminations control from the value and restores the selected employees.
        /// </summary>
        public override RescisaoFiltro Filtro
        {
            get
            {
                RescisaoFiltro filtro = new RescisaoFiltro();
                filtro.TipoPeriodo = control.TipoDataSelecionada;
                filtro.DataInicial = control.InicioPeriodo;
                filtro.DataFinal = control.FinalPeriodo;
                filtro.AdicionaCodigoMotivo(control.CodigoMotivos);
                filtro.Empresas = this.SelecaoFuncionariosControl.EmpresasSelecionadas;
                filtro.MultiEmpresa = this.SelecaoFuncionariosControl.MultiEmpresa;

                foreach (FuncionarioSimplificado funcionario in this.SelecaoFuncionariosControl.FuncionariosSelecionados)
                {
                    filtro.AdicionaFuncionario(funcionario.Id);
                }

                filtro.SomenteRescisaoSimulada = control.SomenteSimulados;

                return filtro;
            }
            set
            {
                control.InicializaControles(value);

                this.SelecaoFuncionariosControl.Selecionados = value.GetFuncionarios();

            }
        }
        #endregion

        #region Implementação da Interface IGeradorRelatorio
        /// <summary>
        /// RES matches the function code that FazRelatorio passes to ConfiguraRelatorio.
        /// </summary>
        public override string FuncaoDocumento
        {
            get { return "RES"; }
        }
        #endregion
    }
}
