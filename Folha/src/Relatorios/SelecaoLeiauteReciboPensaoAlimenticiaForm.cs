/*
 * Filter dialog for the alimony receipt document. It combines a user control (competence, payroll
 * type, complementary reason and reference) with the base form's employee selection, which is
 * enabled for several companies. The filter is stored and restored under
 * DocumentoPensaoAlimenticia.FUNCAO.
 */
using System.Windows.Forms;

using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Interop;
using ELDETEC.Radar.Windows;
using Folha.Relatorios;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using static ELDETEC.Radar.Folha.Biz.Relatorio.DocumentoPensaoAlimenticia;

namespace Folha.Relatorios
{
    internal sealed partial class SelecaoLeiauteReciboPensaoAlimenticiaForm : SelecaoLeiauteForm, ISelecaoLeiauteFiltroMemorizavel
    {
        private readonly SelecaoPensaoAlimenticiaUserControl control;

        /// <summary>
        /// The first three base options come from the caller; the rest are fixed.
        /// </summary>
        public SelecaoLeiauteReciboPensaoAlimenticiaForm(bool limparFiltro, bool manterFiltro, bool selecaoFuncionarios) : base(limparFiltro, manterFiltro, selecaoFuncionarios, true, false, false, false)
        {
            this.control = new SelecaoPensaoAlimenticiaUserControl();
            this.SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            this.AdicionaControleFiltro(this.control);
        }
        public Filtro Filtro
        {
            get
            {
                // A new object is built on each read, so changes to the returned object do not
                // reach the screen.
                return new Filtro
                {
                    IdsFuncionarios = this.SelecaoFuncionariosControl.Selecionados,
                    Competencia = this.control.Competencia,
                    TipoFolha = this.control.TipoFolha,
                    Motivo = this.control.MotivoComplementar,
                    Referencia = this.control.Referencia
                };
            }
            // Only the user control is reloaded from the value; the employee selection is left as
            // it is.
            set
            {
                this.control.InicializaControles(value);
            }
        }

        protected override bool OnControleValido()
        {
            // Validation is decided entirely by the control; the base check is not called.
            return this.control.ControleValido();
        }

        #region ISelecaoLeiauteForm Members

        public void SetFiltro(object filtro)
        {
            // The cast throws InvalidCastException when a filter of another type is passed.
            this.Filtro = (Filtro)filtro;
        }

        public object LeFiltro()
        {
            return this.FiltroMemorizavelBiz.LeFiltro<Filtro>(DocumentoPensaoAlimenticia.FUNCAO);
        }

        public void MemorizaFiltro()
        {
            // Writes the current screen state under the same key that LeFiltro reads.
            this.FiltroMemorizavelBiz.GravaFiltro(DocumentoPensaoAlimenticia.FUNCAO, this.Filtro);
        }

        public void Limpa()
        {
            // A default Filtro, passed through the setter, resets the control's fields.
            this.Filtro = new Filtro();
        }

        public void SetFocusNoPrimeiroControle()
        {
            this.control.SetFocusNoPrimeiroControle();
        }
        #endregion
    }
}
