/*
 * Provides the dialog for choosing a time-card layout and its filter. It extends
 * SelecaoLeiauteForm, adds a SelecaoCartoesPontoUserControl as the filter panel and enables
 * multi-company employee selection. OnControleValido stops at the first failing check and focuses
 * the related control. The checks run in this order: a model is chosen, then companies
 * (multi-company mode) or employees are chosen, then the date range is valid. The Filtro property
 * merges the panel's filter with the employee selector's state. The memorizable-filter members
 * save and restore that filter under the "RCP" key.
 */
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Relatorio;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace Folha.Relatorios
{
    internal sealed class SelecaoLeiauteCartoesPontoForm : SelecaoLeiauteForm, ISelecaoLeiauteFiltroMemorizavel
    {
        SelecaoCartoesPontoUserControl control;

        public SelecaoLeiauteCartoesPontoForm()
            : base(true, true, true, true, false, false, false)
        {
            this.control = new SelecaoCartoesPontoUserControl();
            this.SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            this.AdicionaControleFiltro(this.control);
        }

        protected override bool OnControleValido()
        {
            // The null and length checks run first, so Selecionados[0] is only read when the array
            // has at least one element.
            if (this.Selecionados == null || this.Selecionados.Length == 0 || this.Selecionados[0] == null)
            {
                this.MessageBox("O modelo do relatório deve ser informado.", "Radar Folha", MessageBoxIcon.Information);
                this.SelecionaTabPage(this.TabModelos);
                return false;
            }
            else if (SelecaoFuncionariosControl.MultiEmpresa)
            {
                if (SelecaoFuncionariosControl.EmpresasSelecionadas.Length == 0)
                {
                    ((BaseForm)this.FindForm()).MessageBox(string.Format("Nenhuma empresa foi selecionada"));
                    this.SelecaoFuncionariosControl.Focus();
                    return false;
                }
            }
            else if (SelecaoFuncionariosControl.Selecionados.Length == 0)
            {
                ((BaseForm)this.FindForm()).MessageBox(string.Format("Nenhum {0} foi selecionado", Funcionario.DescricaoTela));
                this.SelecaoFuncionariosControl.Focus();
                return false;
            }
            // This check runs after whichever selection check passed; equal start and end dates
            // are accepted.
            if (this.control.DataInicial > this.control.DataFinal)
            {
                ((BaseForm)this.FindForm()).MessageBox(string.Format("Data final deve ser posterior a data inicial."));
                this.control.Focus();
                return false;
            }
            return true;
        }

        #region ISelecaoLeiauteFiltroMemorizavel Members

        string FuncaoDocumento
        {
            get
            {
                // This is the same function code that FazRelatorioCartoesPonto registers for the
                // layout type, so the saved filter matches that report.
                return "RCP";
            }
        }

        public object LeFiltro()
        {
            return FiltroMemorizavelBiz.LeFiltro<FiltroCartoesPonto>(FuncaoDocumento);
        }

        public void MemorizaFiltro()
        {
            // Stores the merged filter from the Filtro getter, including companies, the
            // multi-company flag and employee ids.
            FiltroMemorizavelBiz.GravaFiltro(FuncaoDocumento, this.Filtro);
        }

        public void Limpa()
        {
            this.Filtro = new FiltroCartoesPonto();
        }

        public void SetFocusNoPrimeiroControle()
        {
            this.control.Focus();
        }

        public void SetFiltro(object filtro)
        {
            // The cast throws InvalidCastException if the object is not a FiltroCartoesPonto.
            this.Filtro = (FiltroCartoesPonto)filtro;
        }
        #endregion

        public FiltroCartoesPonto Filtro
        {
            get
            {
                // Each read overwrites the selection fields with the employee selector's current
                // state.
                var filtro = control.Filtro;
                filtro.Empresas = this.SelecaoFuncionariosControl.EmpresasSelecionadas;
                filtro.MultiEmpresa = this.SelecaoFuncionariosControl.MultiEmpresa;
                filtro.IdsFuncionarios = this.SelecaoFuncionariosControl.Selecionados;
                return filtro;
            }
            // The setter only reaches the panel; the company and employee fields of the value are
            // not pushed back to the employee selector.
            set { this.control.Filtro = value; }
        }
    }
}
