using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    /// <summary>
    /// Selection dialog for the NIS file, joining SelecaoCadastroNISUserControl with the base
    /// form's employee and company selector. Reading FiltroNIS builds the filter from both
    /// controls, and in multi-company mode it adds the employees grouped by company.
    /// OnControleValido runs the base checks first, then the employee or company check, the leiaute
    /// rule and the responsible check, showing a message and moving focus on the first failure.
    /// Filters are stored and read under the key "NIS", and Limpa and SetFiltro both go through the
    /// FiltroNIS setter.
    /// </summary>
    sealed internal class SelecaoLeiauteCadastroNISForm : SelecaoLeiauteForm, ISelecaoLeiauteFiltroMemorizavel
    {
        #region Attributes

        private readonly SelecaoCadastroNISUserControl control;
        private FiltroNIS filtroNIS;


        /// <summary>
        /// Each get rebuilds the filter, stores it in filtroNIS and returns it. TipoRemessa is
        /// always NaoDefinido, whatever the remessa combo shows.
        /// </summary>
        public FiltroNIS FiltroNIS
        {
            get
            {
                this.filtroNIS = new FiltroNIS
                {
                    IdsFuncionarios = this.SelecaoTerceirosControl.FuncionariosSelecionados.Select(x => x.Id).ToArray(),
                    Empresas = this.SelecaoTerceirosControl.EmpresasSelecionadas,
                    EmpresaBiro = this.SelecaoTerceirosControl.MultiEmpresa,
                    DataGeracao = this.control.DataGeracao,
                    TipoNIS = this.control.TipoNIS,
                    TipoRemessa = TipoRemessaNIS.NaoDefinido,
                    Responsavel = this.control.Responsavel,
                    LocalArquivo = this.control.LocalArquivo,
                    IdResponsavel = this.control.Responsavel.Id,
                    TipoArquivo = this.control.TipoArquivoNIS
                };

                // In multi-company mode FuncsPorEmpresa maps each company's Empresa value to its
                // employee ids, and a null array stays a null list. If two keys share an Empresa
                // value, the later one overwrites the earlier. Empresas is then replaced by the
                // dictionary keys, so only companies present in EmpresasFuncionariosSelecionados
                // are sent.
                if(this.filtroNIS.EmpresaBiro)
                {
                    var dic = this.SelecaoTerceirosControl.EmpresasFuncionariosSelecionados;
                    this.filtroNIS.FuncsPorEmpresa = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<uint>>();
                    foreach (AbreEmpresaResult key in dic.Keys)
                    {
                        uint[] fu = dic[key];
                        this.filtroNIS.FuncsPorEmpresa[key.Empresa] = fu != null ? fu.ToList() : null;
                    }
                    this.filtroNIS.Empresas = dic.Keys.ToArray();
                }
                return this.filtroNIS;
            }
            set
            {
                // Keeps the given filter and loads it into the user control; Limpa and SetFiltro
                // both rely on this.
                this.filtroNIS = value;
                this.control.InicializaControles(value);
            }
        }

        #endregion
        #region Constructor

        public SelecaoLeiauteCadastroNISForm()
            : base(true, true, true, false, false, false, true)
        {
            this.control = new SelecaoCadastroNISUserControl();
            this.AdicionaControleFiltro(this.control);
            // Turns on multi-company selection and hides dismissed employees, their context menu
            // and the third-party tab.
            this.SelecaoTerceirosControl.HabilitarMultiEmpresa = true;
            this.SelecaoTerceirosControl.ExibirDemitidos = false;
            this.SelecaoTerceirosControl.ExibirContextMenuDemitidos = false;
            this.SelecaoTerceirosControl.ExibirTabTerceiros = false;
        }

        #endregion
        #region Methods
        #region Private

        #region Funcionarios

        /// <summary>
        /// True when at least one employee is selected.
        /// </summary>
        private bool TemFuncionariosSelecionados()
        {
            var uids = this.SelecaoTerceirosControl.FuncionariosSelecionados.Select(x => x.Id).ToArray();
            if (uids == null || uids.Length == 0)
                return false;
            return true;
        }
        /// <summary>
        /// True when the company-to-employees map has at least one company.
        /// </summary>
        private bool TemEmpresasSelecionadas()
        {
            var empresas = this.SelecaoTerceirosControl.EmpresasFuncionariosSelecionados.Keys.ToArray();
            if (empresas == null || empresas.Length == 0)
                return false;
            return true;
        }


        private string ValidaFuncionarios()
        {
            if (!this.TemFuncionariosSelecionados())
                return "Nenhum " + Funcionario.DescricaoTela + " foi selecionado.";
            return string.Empty;
        }

        private string ValidaEmpresas()
        {
            if (!this.TemEmpresasSelecionadas())
                return "Nenhuma empresa foi selecionada.";
            return string.Empty;
        }

        private bool ValidaControleFuncionarios()
        {
            // In multi-company mode only companies are checked, otherwise only employees; an empty
            // message means the check passed.
            string mensagem = this.SelecaoTerceirosControl.MultiEmpresa ? this.ValidaEmpresas() : this.ValidaFuncionarios();
            if (mensagem != String.Empty)
            {
                this.MessageBox(mensagem);
                ((DataForm)this.FindForm()).SetFocusIn(this.SelecaoTerceirosControl);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Counts distinct branches among the selected employees, using the dictionary as a set:
        /// employees in branches 1, 1 and 2 give 2.
        /// </summary>
        private int GetQtdFiliaisSelecionadas()
        {
            var filiais = new System.Collections.Generic.Dictionary<ushort, ushort>();
            foreach(var item in this.SelecaoTerceirosControl.FuncionariosSelecionados)
            {
                if (!filiais.ContainsKey(item.IdFilial))
                    filiais.Add(item.IdFilial, item.IdFilial);
            }
            return filiais.Keys.Count;
        }

        /// <summary>
        /// Rules apply only while the leiaute is NaoDefinido. Multi-company mode with companies
        /// selected is rejected first; otherwise employees from more than one branch are rejected.
        /// Any other choice of leiaute passes.
        /// </summary>
        private bool ValidaTipoLeiauteNIS()
        {
            if(this.control.TipoNIS == TipoLeiauteNIS.NaoDefinido)
            {
                if(this.SelecaoTerceirosControl.MultiEmpresa && this.TemEmpresasSelecionadas())
                {
                    this.MessageBox("Favor selecionar o tipo de leiaute NIS Completo para gerar um arquivo para múltiplas empresas.");
                    this.control.SetFocusTipoNIS();
                    return false;
                }
                if (this.TemFuncionariosSelecionados() && this.GetQtdFiliaisSelecionadas() > 1)
                {
                    this.MessageBox("Favor selecionar o tipo de leiaute NIS Completo para gerar um arquivo para mais de uma filial.");
                    this.control.SetFocusTipoNIS();
                    return false;
                }
            }
            return true;
        }

        private bool ValidaResponsavel()
        {
            if (this.control.Responsavel == null)
            {
                this.MessageBox("Responsável deve ser informado.");
                this.control.SetFocusResponsavel();
                return false;
            }
            return true;
        }

        #endregion
        #endregion

        protected override bool OnControleValido()
        {
            if (!base.OnControleValido())
                return false;

            // The checks short-circuit in this order, so only the first failing check shows its
            // message and sets focus.
            if (!this.ValidaControleFuncionarios() || 
                !this.ValidaTipoLeiauteNIS() || !this.ValidaResponsavel())
                return false;

            return true;
        }


        public uint[] FuncionariosSelecionados
        {
            get { return this.SelecaoTerceirosControl.FuncionariosSelecionados.Select(x => x.Id).ToArray(); }
        }

        /// <summary>
        /// Declared with new, these members hide the base versions only when called through this
        /// type; a call through a SelecaoLeiauteForm reference runs the base members.
        /// </summary>
        public new object LeFiltro()
        {
            return this.FiltroMemorizavelBiz.LeFiltro<FiltroNIS>("NIS");
        }

        public new void MemorizaFiltro()
        {
            // Saves the filter as rebuilt by the FiltroNIS getter at the moment of the call.
            this.FiltroMemorizavelBiz.GravaFiltro<FiltroNIS>("NIS", this.FiltroNIS);
        }

        public new void Limpa()
        {
            // Clears the fields by loading an empty FiltroNIS through the setter.
            this.FiltroNIS = new FiltroNIS();
        }

        public new void SetFocusNoPrimeiroControle()
        {
            this.control.SetFocusNoPrimeiroControle();
        }

        public new void SetFiltro(object filtro)
        {
            // An object that is not a FiltroNIS throws InvalidCastException here; null passes the
            // cast and goes on to InicializaControles.
            this.FiltroNIS = (FiltroNIS) filtro;
        }
        #endregion
    }
}
