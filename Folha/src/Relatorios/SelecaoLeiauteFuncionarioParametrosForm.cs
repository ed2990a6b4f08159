/*
 * Abstract base for employee reports configured by SelecaoFuncionarioParametrosUserControl.
 * Employees are picked in SelecaoTerceirosControl, with multi-company selection on and the
 * third-party tab hidden. Each subclass supplies FuncaoDocumento, the key under which the
 * Parametros filter is saved and read.
 */
using System.Linq;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Relatorio.Leiaute;
using System.Windows.Forms;
using static ELDETEC.Radar.Windows.Relatorio.Leiaute.DocumentoFuncionarioBase;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;

namespace Folha.Relatorios
{
    /// <summary>
    /// Form para relatório que utiliza SelecaoFuncionariosParametrosForm como parâmetros.
    /// </summary>
    internal abstract class SelecaoLeiauteFuncionarioParametrosForm : SelecaoLeiauteForm, ISelecaoLeiauteFiltroMemorizavel
    {
        private SelecaoFuncionarioParametrosUserControl control;

        /// <summary>
        /// Subclasses return a fixed key, such as "CO2" or "FNI".
        /// </summary>
        public abstract string FuncaoDocumento
        {
            get;
        }

        public SelecaoLeiauteFuncionarioParametrosForm()
            : base(true, true, true, true, false, false, true)
        {
            this.control = new SelecaoFuncionarioParametrosUserControl();
            // Selection options are set before the filter control is added to the form.
            SelecaoTerceirosControl.HabilitarMultiEmpresa = true;
            SelecaoTerceirosControl.ExibirTabTerceiros = false;
            this.AdicionaControleFiltro(control);
        }

        public Parametros Parametros
        {
            get
            {
                // A new Parametros is built on every read from the third-party selection and the
                // option control.
                Parametros filtro = new Parametros();
                filtro.IdsFuncionarios = SelecaoTerceirosControl.Selecionados;
                filtro.TipoOrdenacaoFuncionario = control.TipoOrdenacaoFuncionario;
                filtro.CompetenciaValeTransporte = control.CompetenciaValeTransporte;
                filtro.Empresas = SelecaoTerceirosControl.EmpresasSelecionadas;
                filtro.EmpresasFuncionariosSelecionados = SelecaoTerceirosControl.EmpresasFuncionariosSelecionados;

                // The flags are combined with |=. Both options checked give Dependentes |
                // DependentesIR, and neither leaves TipoInfoInserir at its default.
                if (control.ListarDependentesSF)
                    filtro.TipoInfoInserir |= TipoInfoFuncionarioInserir.Dependentes;

                if (control.ListarDependentesIR)
                    filtro.TipoInfoInserir |= TipoInfoFuncionarioInserir.DependentesIR;

                return filtro;
            }
            // Only the option control is initialized from the value.
            set { control.InicializaControle(value); }
        }

        public object LeFiltro()
        {
            return FiltroMemorizavelBiz.LeFiltro<Parametros>(FuncaoDocumento);
        }

        public void Limpa()
        {
            this.Parametros = new Parametros();
        }

        public void MemorizaFiltro()
        {
            FiltroMemorizavelBiz.GravaFiltro<Parametros>(FuncaoDocumento, this.Parametros);
        }

        public void SetFiltro(object filtro)
        {
            this.Parametros = (Parametros)filtro;
        }

        public void SetFocusNoPrimeiroControle()
        {
            control.SetFocusNoPrimeiroControle();
        }
    }
}
