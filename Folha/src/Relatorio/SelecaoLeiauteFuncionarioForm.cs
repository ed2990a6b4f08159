/*
 * A report layout selection form that adds an employee tab. The tab holds a
 * period/dismissed-employee control docked above an employee selection tree. Each change to the
 * period control's checks clears the selection and rebuilds a FuncionarioFiltro, which is then
 * used to reselect and show employees. SohDemitidos switches the period control between working
 * and dismissed modes. Validation adds the rule that at least one employee must be chosen, and
 * FuncionariosSelecionados exposes their codes.
 */
using System;
using System.Windows.Forms;

using ELDETEC;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;

namespace Folha.Relatorio
{
    internal class SelecaoLeiauteFuncionarioForm : SelecaoLeiauteForm
    {
        private TabPage pageSelecaoFuncionario;
        private SelecaoFuncionariosControl selecaoFuncionario;
        private PeriodoDemitidosUserControl periodoDemitidos;
        private bool sohDemitidos = false;

        public bool SohDemitidos
        {
            get { return this.sohDemitidos; }
            set
            {
                // The setter acts only on a change, so assigning the current value leaves the
                // user's checks untouched.
                if (this.sohDemitidos != value)
                {
                    this.sohDemitidos = value;
                    // In dismissed-only mode, the "working" option is turned off.
                    this.periodoDemitidos.FiltroTrabalhando = !value;
                    // True checks "dismissed up to today"; false checks "working".
                    if (value)
                        this.periodoDemitidos.DemitidosAtehHojeChecado = true;
                    else
                        this.periodoDemitidos.TrabalhandoChecado = true;
                }
            }
        }

        public SelecaoLeiauteFuncionarioForm() : base(true)
        {
            this.pageSelecaoFuncionario = new TabPage(StringHelper.FirstCharToUpper(Funcionario.DescricaoTelaPlural));

            this.pageSelecaoFuncionario.Name = "pageSelecaoFuncionario";
            this.pageSelecaoFuncionario.TabIndex = 1;

            this.periodoDemitidos = new PeriodoDemitidosUserControl();
            this.periodoDemitidos.Dock = DockStyle.Top;

            this.selecaoFuncionario = new SelecaoFuncionariosControl();
            // BeginInit and EndInit bracket the setup. EndInit runs only after the tab is added
            // and the form is sized.
            this.selecaoFuncionario.BeginInit();
            this.periodoDemitidos.AlterouCheck += new EventHandler(OnAlterouCheck);
            //
            // selecaoFuncionario
            //
            this.selecaoFuncionario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selecaoFuncionario.Name = "selecaoFuncionario";
            this.selecaoFuncionario.TreeDepartamentos = true;
            this.selecaoFuncionario.TreeEscalas = true;
            this.selecaoFuncionario.TreeFiliais = true;

            this.pageSelecaoFuncionario.Controls.Add(this.selecaoFuncionario);
            // Adding the Fill control first keeps it at the front of the z-order. WinForms
            // therefore docks the Top period control first, and the tree fills the space below it.
            this.pageSelecaoFuncionario.Controls.Add(this.periodoDemitidos);

            this.AdicionaTabPage(this.pageSelecaoFuncionario);
            this.Width = 600;
            this.Height = 400;
            // The minimum size of 600×400 matches the initial size, so the form can grow but not
            // shrink.
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.selecaoFuncionario.EndInit();
        }

        private void OnAlterouCheck(object sender, EventArgs e)
        {
            // Clearing first drops codes picked under the previous filter.
            this.selecaoFuncionario.LimpaSelecionados();
            FuncionarioFiltro filtro = new FuncionarioFiltro();
            // With "working" checked, a default FuncionarioFiltro is used. Otherwise the filter
            // takes only dismissed employees: all of them, or, with "between" checked, for example
            // 01/01 to 31/03, only those dismissed in that range, filtered by field.
            if (!this.periodoDemitidos.TrabalhandoChecado)
            {
                filtro.IncluirDemitidos = true;
                filtro.SomenteDemitidos = true;
                filtro.Tipo = TipoFiltro.Todos;
                if (this.periodoDemitidos.DemitidosEntreChecado)
                {
                    filtro.DataInicialDemitidos = this.periodoDemitidos.DataInicial;
                    filtro.DataFinalDemitidos = this.periodoDemitidos.DataFinal;
                    filtro.Tipo = TipoFiltro.PorCampo;
                }
            }
            this.selecaoFuncionario.Filtro = filtro;
            this.selecaoFuncionario.Seleciona(filtro, true);
            this.selecaoFuncionario.Mostra(filtro);
        }

        protected override bool OnControleValido()
        {
            if (!base.OnControleValido())
                return false;

            // The codes may be null or empty; both count as no selection.
            uint[] codigos = this.selecaoFuncionario.Selecionados;

            if ((codigos == null) || (codigos.Length == 0))
            {
                // Focus moves to the employee tree so the user can pick someone.
                this.MessageBox("Nenhum " + Funcionario.DescricaoTela + " foi selecionado");
                ((DataForm)this.FindForm()).SetFocusIn(this.selecaoFuncionario);
                return false;
            }

            return true;
        }

        public uint[] FuncionariosSelecionados
        {
            get { return this.selecaoFuncionario.Selecionados; }
        }
    }
}
