/*
 * Selection form for the averages report. It reads the calculation month, payroll type, events and
 * sort options from its control. Reading Filtro also searches CalculoBiz for the ids of
 * calculations matching that month, payroll type and selected employees. When the payroll type
 * changes, the employee list is rebuilt to hold only the employees of those calculations, and it
 * is disabled when there are none. The filter is saved and read under FuncaoDocumento and is also
 * exposed through GetFiltroRelatorio and SetFiltro.
 */
using System;
using System.Linq;

using System.Windows.Forms;

using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar;
using ELDETEC.Radar.Relatorio.Leiaute;
using System.Collections;

using ELDETEC.Radar.Folha.Biz.Relatorio;

using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;

using ELDETEC.Radar.Windows.ExportacaoAutomatica;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;

namespace Folha.Relatorios
{
    internal sealed partial class SelecaoLeiauteRelacaoMediasForm : SelecaoLeiauteMedias, ISelecaoLeiauteExportacaoAutomatica
    {
        private CalculoBiz calculoBiz;
        public CalculoBiz CalculoBiz
        {
            // Created on first use for RadarInstance.EmpresaAtual and reused afterwards.
            get { return calculoBiz ?? (calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual)); }
        }

        private SelecaoMediasUserControl control;
        public SelecaoLeiauteRelacaoMediasForm(TipoModelador tipoModelador, bool tabModelos)
            : base(false, true, true, tabModelos, true)
        {
            this.control = new SelecaoMediasUserControl();
            this.MinimumSize = new System.Drawing.Size(450, 500);
            this.AdicionaControleFiltro(control);

            this.SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            this.SelecaoFuncionariosControl.ExibirMenuDemitidosMultiEmpresa = true;

            control.TipoFolhaAlterado += new EventHandler(control_TipoFolhaAlterado);
        }

        void control_TipoFolhaAlterado(object sender, EventArgs e)
        {
            // Clears the current selection before rebuilding the list from the calculations.
            SelecaoFuncionariosControl.LimpaSelecionados();

            FuncionarioFiltro funcionarios = new FuncionarioFiltro();
            // Includes terminated employees, so those present in a calculation still appear.
            funcionarios.IncluirDemitidos = true;

            // Reading Filtro runs the GetCalculos search, and GetIdsFuncinarios then loads each
            // calculation found.
            uint[] ids = GetIdsFuncinarios(this.Filtro);

            // The list stays disabled unless at least one employee is found. When none is found,
            // the filter and display are left unchanged.
            SelecaoFuncionariosControl.Enabled = false;

            if (ids != null && ids.Length > 0)
            {
                SelecaoFuncionariosControl.Enabled = true;

                funcionarios.AdicionaIdFuncionario(ids);

                SelecaoFuncionariosControl.Filtro = funcionarios;
                SelecaoFuncionariosControl.Seleciona(funcionarios, true);
                SelecaoFuncionariosControl.Mostra(funcionarios);
            }

        }

        public uint[] GetCalculos(MediaFiltroRel filtroMedias)
        {
            CalculoFiltro filtro = new CalculoFiltro();
            // Both bounds are the same month, so only calculations of that single month match.
            filtro.CompetenciaCalculoInicial = filtroMedias.CompetenciaCalculo;
            filtro.CompetenciaCalculoFinal = filtroMedias.CompetenciaCalculo;
            filtro.TipoFolha = filtroMedias.TipoFolhaSelecionada;

            // Employees are added only when some are selected; otherwise the search is not
            // narrowed by employee.
            if (filtroMedias.Funcionarios.Length > 0)
                filtro.AdicionaFuncionario(filtroMedias.Funcionarios);

            Calculo[] calculos = CalculoBiz.Busca(filtro);

            ArrayList ids = new ArrayList();
            foreach (Calculo calculo in calculos)
                ids.Add(calculo.Id);

            // The ArrayList holds boxed uints. ToArray(typeof(uint)) returns them as uint[], which
            // is empty when no calculation matched.
            return (uint[])ids.ToArray(typeof(uint));
        }

        public uint[] GetIdsFuncinarios(MediaFiltroRel filtroMedias)
        {
            ArrayList ids = new ArrayList();
            // Loads each calculation and keeps each employee id once, in order of first
            // appearance. For example, calculations with employees {1,2} and {2,3} give {1,2,3}.
            foreach (uint idCalculo in filtroMedias.IdCalculos)
            {
                Calculo calculo = CalculoBiz.Le(idCalculo);
                foreach (uint idFunc in calculo.GetFuncionarios())
                {
                    if (!ids.Contains(idFunc))
                        ids.Add(idFunc);
                }
            }

            return (uint[])ids.ToArray(typeof(uint));
        }



        public override MediaFiltroRel Filtro
        {
            get
            {
                MediaFiltroRel filtro = new MediaFiltroRel();
                filtro.CompetenciaCalculo = control.CompetenciaCalculo;
                filtro.Funcionarios = SelecaoFuncionariosControl.Selecionados;
                filtro.EventosSelecionados = control.IdsEventosSelecionados.ToArray();
                filtro.TipoFolhaSelecionada = control.TipoFolhaSelecionada;
                filtro.TipoOrdenacaoEventosSelecionada = control.TipoOrdenacaoEvento;
                filtro.TipoOrdenacaoFuncionarioSelecionada = control.TipoOrdenacaoFuncionarioSelecionada;
                filtro.GerarMultiJanelas = control.GerarMultiJanelas;
                filtro.Empresas = SelecaoFuncionariosControl.EmpresasSelecionadas;
                // Must come last, because GetCalculos reads CompetenciaCalculo,
                // TipoFolhaSelecionada and Funcionarios set just above.
                filtro.IdCalculos = GetCalculos(filtro);
                return filtro;
            }
            set
            {
                control.InicializaControles(value);

                // A null employee list leaves the current selection unchanged.
                if (value.Funcionarios != null)
                {
                    SelecaoFuncionariosControl.Selecionados = value.Funcionarios;
                }
            }
        }

        protected override bool OnControleValido()
        {
            return control.ControleEhValido();
        }

        public object GetFiltroRelatorio()
        {
            return Filtro;
        }

        public void SetFiltro(object filtro)
        {
            Filtro = (MediaFiltroRel)filtro;
        }

        public string BuscaMensagemErro()
        {
            return control.BuscaMensagemErro();
        }

        public override string FuncaoDocumento
        {
            get {
                // The key is the concatenation "MEDDemo".
                return "MED" + "Demo";
            }
        }

        public object LeFiltro()
        {
            return FiltroMemorizavelBiz.LeFiltro<MediaFiltroRel>(FuncaoDocumento);
        }

        public void MemorizaFiltro()
        {
            FiltroMemorizavelBiz.GravaFiltro<MediaFiltroRel>(this.FuncaoDocumento, this.Filtro);
        }

        public void Limpa()
        {
            this.Filtro = new MediaFiltroRel();
        }

        public void SetFocusNoPrimeiroControle()
        {
            // Focuses the whole filter control rather than a specific field in it.
            control.Focus();
        }


    }
}
