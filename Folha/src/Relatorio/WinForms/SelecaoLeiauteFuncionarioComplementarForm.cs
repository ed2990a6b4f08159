/*
 * Lets the user pick terminated employees for complementary termination documents. A change of
 * checks in the period control and entering the selection tab both call AplicaFiltroDemitidos.
 * That method searches terminations by the control's dates and type flags and collects the
 * distinct employee ids. Only when that set differs from the list's current filter does it reload
 * the list and replace the stored termination filter. FiltroRescisao then refreshes the stored
 * filter with the current selection and the zero-value treatment before returning it.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Windows.Forms;

namespace Folha.Relatorio.WinForms
{
    /// <summary>
    /// Form de seleção de leiaute e funcionário demitido para rescisões complementares
    /// </summary>
    internal sealed class SelecaoLeiauteFuncionarioComplementarForm : SelecaoLeiauteForm
    {
        #region Attributes

        PeriodoDemitidosComplementarUserControl control;
        /// <summary>
        /// Holds the filter from the last search that changed the list, or the one given to the
        /// setter. It is null until either happens.
        /// </summary>
        ELDETEC.Radar.Folha.Objetos.RescisaoFiltro filtroRescisao;

        /// <summary>
        /// Filtro de rescisão informado no período de rescisões complementar
        /// </summary>
        public RescisaoFiltro FiltroRescisao
        {
            get
            {
                // Created on demand so the getter works even before any search has run. Each read
                // replaces the employees in the stored object with the current selection.
                if (filtroRescisao == null)
                    filtroRescisao = new RescisaoFiltro();

                filtroRescisao.LimpaFuncionarios();
                filtroRescisao.AdicionaFuncionario(SelecaoFuncionariosControl.Selecionados);
                filtroRescisao.TipoTratamentoVerbaRescisoriaValorZerado = control.TipoTratamento;

                return filtroRescisao;
            }
            set { filtroRescisao = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Construtor
        /// </summary>
        public SelecaoLeiauteFuncionarioComplementarForm()
            : base(true, true, true, true)
        {
            #region Controle de filtro Periodo de demitidos complementar
            control = new PeriodoDemitidosComplementarUserControl();
            control.AlterouCheck += new EventHandler(OnAlterouCheck);
            #endregion

            // This form lists terminated employees, so the list is told to show them.
            SelecaoFuncionariosControl.ExibirDemitidos = true;
            AdicionaControleFiltro(control);
            // Entering the tab reruns the search, so the list matches the period even when no
            // check changed.
            TabSelecao.Enter += new EventHandler(OnAlterouCheck);
            MinimumSize = new System.Drawing.Size(600, 400);
        }

        #endregion

        #region Event Handlers
        private void OnAlterouCheck(object sender, EventArgs e)
        {
            AplicaFiltroDemitidos();
        }

        private void AplicaFiltroDemitidos()
        {
            ELDETEC.Radar.Folha.Objetos.RescisaoFiltro fr = new ELDETEC.Radar.Folha.Objetos.RescisaoFiltro();
            fr.DataInicial = control.DataInicial;
            fr.DataFinal = control.DataFinal;
            fr.DataInicialComplemento = control.DataInicialComplemento;
            fr.DataFinalComplemento = control.DataFinalComplemento;
            fr.TipoMotivoComplementar = control.TipoMotivo;
            fr.SomenteRescisaoComplementar = control.EhComplementar;
            fr.SomenteRescisaoNormal = control.EhNormal;
            fr.SomenteRescisaoSimulada = control.EhSimulada;

            RescisaoBiz biz = new RescisaoBiz();
            Rescisao[] rs = biz.Busca(fr);
            FuncionarioFiltro ff = new FuncionarioFiltro();
            // When no termination is found, ff stays null, which later disables the list.
            if (rs.Length > 0)
            {
                foreach (Rescisao r in rs)
                {
                    // The index check skips repeats. An employee with two terminations in the
                    // period, such as a normal and a complementary one, is added only once.
                    if (Array.IndexOf(ff.GetIdsFuncionarios(), r.IdFuncionario) == -1)
                        ff.AdicionaIdFuncionario(r.IdFuncionario);
                }
            }
            else ff = null;

            bool mudou = false;
            // A null on either side counts as a change. With equal counts, each current id must
            // appear in the new set. Example: current {1,2} and new {2,3} have equal counts, but 1
            // is missing, so the list is reloaded. Different counts always reload.
            if (SelecaoFuncionariosControl.Filtro == null || ff == null)
                mudou = true;
            else
            {
                if (((FuncionarioFiltro)SelecaoFuncionariosControl.Filtro).GetIdsFuncionarios().Length == ff.GetIdsFuncionarios().Length)
                { //tem a mesma qtde, verificar os códigos
                    foreach (uint i in ((FuncionarioFiltro)SelecaoFuncionariosControl.Filtro).GetIdsFuncionarios())
                    {
                        if (Array.IndexOf(ff.GetIdsFuncionarios(), i) == -1)
                        {
                            mudou = true;
                            break;
                        }
                    }
                }
                else mudou = true;
            }

            if (mudou)
            {
                // BeginUpdate and EndUpdate bracket the reload of filter, selection and display.
                SelecaoFuncionariosControl.BeginUpdate();
                SelecaoFuncionariosControl.Enabled = (ff != null);
                SelecaoFuncionariosControl.Filtro = ff;
                SelecaoFuncionariosControl.Seleciona(ff, true);
                SelecaoFuncionariosControl.Mostra(ff);
                SelecaoFuncionariosControl.EndUpdate();

                // After the reload, the stored filter becomes this search's filter holding the
                // selected employees. When nothing changed, the previous stored filter is kept.
                fr.LimpaFuncionarios();
                fr.AdicionaFuncionario(FuncionariosSelecionados);
                this.FiltroRescisao = fr;
            }
        }
        #endregion

        protected override bool OnControleValido()
        {
            if (!base.OnControleValido())
                return false;

            if (SelecaoFuncionariosControl.Enabled)
            {
                uint[] func = SelecaoFuncionariosControl.Selecionados;
                if (func == null || func.Length == 0)
                {
                    MessageBox("Nenhum " + ELDETEC.Radar.Objetos.Funcionario.DescricaoTela + " foi selecionado");
                    ((DataForm)FindForm()).SetFocusIn(SelecaoFuncionariosControl);
                    return false;
                }
            }
            else 
            {
                // The list is disabled when the last reload found no terminations, so validation
                // fails with this message.
                MessageBox("Não existem empregados que contemplem o filtro informado.");
                return false;
            }

            return true;
        }
        /// <summary>
        /// Funcionáros que foram selecionados
        /// </summary>
        public uint[] FuncionariosSelecionados
        {
            get { return SelecaoFuncionariosControl.Selecionados; }
        }
    }
}
