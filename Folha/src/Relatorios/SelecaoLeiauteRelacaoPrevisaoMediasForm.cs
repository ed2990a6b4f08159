/*
 * Builds the filter for the average-forecast report. The control supplies the competence month,
 * sort orders, the multi-window option and the selected averages, and the employee selection
 * supplies employees and companies. Each read of Filtro builds a new object from the controls.
 * Writing it loads the control and, when employees are present, the selection. LeFiltro,
 * MemorizaFiltro and Limpa all go through Filtro and the FuncaoDocumento key, and validation and
 * error text come from the control.
 */
using System.Linq;

using System.Windows.Forms;

using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar;
using ELDETEC.Radar.Relatorio.Leiaute;

using ELDETEC.Radar.Folha.Biz.Relatorio;

using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;

namespace Folha.Relatorios
{
    internal sealed class SelecaoLeiauteRelacaoPrevisaoMediasForm : SelecaoLeiauteMedias, ISelecaoLeiauteFiltroMemorizavel
    {
        private readonly SelecaoPrevisaoMediasUserControl control;
        public SelecaoLeiauteRelacaoPrevisaoMediasForm(TipoModelador tipoModelador, bool tabModelos)
            : base(false, true, true, tabModelos, true)
        {
            // The control is created before AdicionaControleFiltro, and every later member reads
            // it.
            this.control = new SelecaoPrevisaoMediasUserControl();
            this.MinimumSize = new System.Drawing.Size(450, 500);
            this.AdicionaControleFiltro(control);

            this.SelecaoFuncionariosControl.HabilitarMultiEmpresa = true;
            // Dismissed employees are hidden in the forecast form, unlike in the averages form.
            this.SelecaoFuncionariosControl.ExibirMenuDemitidosMultiEmpresa = false;
            this.SelecaoFuncionariosControl.ExibirDemitidos = false;
        }

        public override MediaFiltroRel Filtro
        {
            get
            {
                // The filter is always a MediaFiltroRelPrevisao, which the casts in MemorizaFiltro
                // and in the setter rely on.
                return new MediaFiltroRelPrevisao()
                {
                    CompetenciaCalculo = control.CompetenciaCalculo,
                    Funcionarios = SelecaoFuncionariosControl.Selecionados,
                    TipoOrdenacaoEventosSelecionada = control.TipoOrdenacaoEvento,
                    TipoOrdenacaoFuncionarioSelecionada = control.TipoOrdenacaoFuncionarioSelecionada,
                    GerarMultiJanelas = control.GerarMultiJanelas,
                    Empresas = SelecaoFuncionariosControl.EmpresasSelecionadas,
                    IdMedias = control.MediasSelecionadas.ToArray()
                };
            }
            // Loading the controls does not change the stored value. A later read rebuilds the
            // filter from the controls.
            set
            {
                // Given any other MediaFiltroRel, the 'as' cast passes null to the control.
                control.InicializaControles(value as MediaFiltroRelPrevisao);

                // A null employee list keeps the current selection, so restoring such a filter
                // changes only the control's options.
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

        /// <summary>
        /// Each call returns a new filter built through the Filtro getter.
        /// </summary>
        public object GetFiltroRelatorio()
        {
            return Filtro;
        }

        public string BuscaMensagemErro()
        {
            return control.BuscaMensagemErro();
        }

        public override string FuncaoDocumento
        {
            get
            {
                // The key "MEDPrev" keeps this form's stored filter apart from the averages form.
                return "MED" + "Prev";
            }
        }

        public object LeFiltro()
        {
            // The read uses the same key and type that MemorizaFiltro writes, so a stored filter
            // comes back as a MediaFiltroRelPrevisao.
            return FiltroMemorizavelBiz.LeFiltro<MediaFiltroRelPrevisao>(FuncaoDocumento);
        }

        public void MemorizaFiltro()
        {
            // The cast holds because the getter always builds a MediaFiltroRelPrevisao.
            FiltroMemorizavelBiz.GravaFiltro<MediaFiltroRelPrevisao>(FuncaoDocumento, (MediaFiltroRelPrevisao)Filtro);
        }

        public void Limpa()
        {
            // Clearing goes through the setter, so the control is reset from an empty forecast
            // filter.
            this.Filtro = new MediaFiltroRelPrevisao();
        }

        public void SetFocusNoPrimeiroControle()
        {
            control.Focus();
        }

        public void SetFiltro(object filtro)
        {
            // The cast throws for any non-null object of another type.
            this.Filtro = (MediaFiltroRelPrevisao)filtro;
        }
    }
}
