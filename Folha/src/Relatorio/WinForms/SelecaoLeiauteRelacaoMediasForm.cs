/*
 * A layout-selection dialog for an averages report. It adds a filter panel to the base form and
 * builds a MediaFiltroRel from that panel and the employee selector. It resolves the calculation
 * ids for the chosen competency and payroll type. When the payroll type changes, it limits the
 * employee selector to employees who appear in those calculations. The panel decides whether the
 * dialog is valid.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using ELDETEC.Core;
using ELDETEC.Core.Dao;
using ELDETEC.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.Relatorio;

namespace Folha.Relatorio.WinForms
{
    internal sealed class SelecaoLeiauteRelacaoMediasForm : SelecaoLeiauteForm
    {
        SelecaoMediasUserControl control;

        CalculoBiz calculoBiz;
        /// <summary>
        /// Lazily creates the business object for the current company on first access and reuses it
        /// afterwards.
        /// </summary>
        public CalculoBiz CalculoBiz
        {
            get
            {
                if (this.calculoBiz == null)
                    this.calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual);
                return this.calculoBiz;
            }
        }
        
        public SelecaoLeiauteRelacaoMediasForm(TipoModelador tipoModelador, bool tabModelos)
            : base(false, true, true, tabModelos)
        {
            this.control = new SelecaoMediasUserControl();
            this.MinimumSize = new Size(450, 500);
            // Adds the averages panel to the base form's filter area.
            base.AdicionaControleFiltro(this.control);
            this.SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            this.SelecaoFuncionariosControl.ExibirMenuDemitidosMultiEmpresa = true;
            this.control.TipoFolhaAlterado += new EventHandler(control_TipoFolhaAlterado);
        }

        /// <summary>
        /// The selection is cleared first, so Filtro sees no selected employees. GetCalculos then
        /// searches calculations of all employees for the competency and payroll type.
        /// </summary>
        private void control_TipoFolhaAlterado(object sender, EventArgs e)
        {
            this.SelecaoFuncionariosControl.LimpaSelecionados();
            FuncionarioFiltro filtroFuncionar = new FuncionarioFiltro();
            filtroFuncionar.IncluirDemitidos = true;//Incluindo demitidos
            uint[] idsfuncionarios = this.GetIdsFuncinarios(this.Filtro);
            // The selector stays disabled unless those calculations contain at least one employee,
            // for example a type with no calculations that month.
            this.SelecaoFuncionariosControl.Enabled = false;
            if ((idsfuncionarios != null) && (idsfuncionarios.Length != 0))
            {
                this.SelecaoFuncionariosControl.Enabled = true;
                filtroFuncionar.AdicionaIdFuncionario(idsfuncionarios);
                this.SelecaoFuncionariosControl.Filtro = filtroFuncionar;
                this.SelecaoFuncionariosControl.Seleciona(filtroFuncionar, true);
                this.SelecaoFuncionariosControl.Mostra(filtroFuncionar);
            }
        }

        /// <summary>
        /// The start and end competency are both set to the chosen one, so the search covers a
        /// single competency. The search is limited to the selected employees only when at least
        /// one is selected.
        /// </summary>
        public uint[] GetCalculos(MediaFiltroRel filtroMedias)
        {
            CalculoFiltro filtro = new CalculoFiltro();
            filtro.CompetenciaCalculoInicial = filtroMedias.CompetenciaCalculo;
            filtro.CompetenciaCalculoFinal = filtroMedias.CompetenciaCalculo;
            filtro.TipoFolha = filtroMedias.TipoFolhaSelecionada;
            if (filtroMedias.Funcionarios.Length > 0)
                filtro.AdicionaFuncionario(filtroMedias.Funcionarios);

            Calculo[] calculos = this.CalculoBiz.Busca(filtro);

            ArrayList idCalculos = new ArrayList();
            foreach (Calculo calculo in calculos)
            {
                idCalculos.Add(calculo.Id);
            }

            // An empty search gives an empty array, not null.
            return (uint[])idCalculos.ToArray(typeof(uint));
        }

        /// <summary>
        /// Recupera os ids dos funcionarios selecionados
        /// </summary>
        /// <param name="filtroMedias"></param>
        /// <returns></returns>
        public uint[] GetIdsFuncinarios(MediaFiltroRel filtroMedias)
        {
            ArrayList idFuncionarios = new ArrayList();
            Calculo calculo;
            uint[] idsFunc;
            // Merges the employees of every calculation without duplicates, in first-seen order.
            // For example, calculations with employees [5,7] and [7,9] give [5,7,9].
            foreach (uint idCalculo in filtroMedias.IdCalculos)
            {
                calculo = this.CalculoBiz.Le(idCalculo);
                idsFunc = calculo.GetFuncionarios();
                foreach (uint idFunc in idsFunc)
                {
                    if (!idFuncionarios.Contains(idFunc))
                        idFuncionarios.Add(idFunc);
                }
            }
            return (uint[])idFuncionarios.ToArray(typeof(uint));
        }

        /// <summary>
        /// Recupera os dados de um filtro a partir da seleção do usuário
        /// </summary>
        public MediaFiltroRel Filtro
        {
            get
            {
                MediaFiltroRel filtro = new MediaFiltroRel();
                filtro.CompetenciaCalculo = this.control.CompetenciaCalculo;
                filtro.Funcionarios = this.SelecaoFuncionariosControl.Selecionados;
                // The panel keeps event ids in an untyped list, which is converted here to a
                // ushort array.
                filtro.EventosSelecionados = (ushort[])this.control.IdsEventosSelecionados.ToArray(typeof(ushort));
                filtro.TipoFolhaSelecionada = this.control.TipoFolhaSelecionada;
                filtro.TipoOrdenacaoEventosSelecionada = this.control.TipoOrdenacaoEvento;
                filtro.TipoOrdenacaoFuncionarioSelecionada = this.control.TipoOrdenacaoFuncionarioSelecionada;
                filtro.GerarMultiJanelas = this.control.GerarMultiJanelas;
                filtro.Empresas = this.SelecaoFuncionariosControl.EmpresasSelecionadas;
                // Assigned last because GetCalculos reads the competency, payroll type and
                // employees already set on this filter. Every read of this property runs a new
                // calculation search.
                filtro.IdCalculos = this.GetCalculos(filtro);
                return filtro;
            }
        }

        /// <summary>
        /// Defers the dialog's validity check entirely to the averages panel.
        /// </summary>
        protected override bool OnControleValido()
        {
            return this.control.ControleEhValido();
        }
    }
}
