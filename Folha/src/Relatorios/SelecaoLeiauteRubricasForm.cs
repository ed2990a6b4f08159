/*
 * A layout-selection form for the event (rubric) table report. It hosts a table-of-events filter
 * control and builds a RelatorioEventosFiltro from that control's current values. Validation,
 * first-control focus and error messages are all delegated to that control, and validation is also
 * combined with the base form's check. The document function it reports is "TAR".
 */
using WK;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.Relatorio;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;

namespace Folha.Relatorios
{
    public sealed class SelecaoLeiauteRubricasForm : SelecaoLeiauteFormMultiFuncionalidades<RelatorioEventosFiltro>
    {
        private SelecaoTabelaEventosFolhaUserControl selecaoTabEvtosUserControl;

        public SelecaoLeiauteRubricasForm() :
            base(true, true, false, false, true, false, false)
        {
            // The control is created and registered with the base form before any property reads
            // it, so the null fallbacks in the getters only apply if it is never created.
            selecaoTabEvtosUserControl = new SelecaoTabelaEventosFolhaUserControl();
            AdicionaControleFiltro(selecaoTabEvtosUserControl);
        }

        public bool FiltraAtivos
        {
            // Each filter property reads the hosted control live and returns a fixed default when
            // the control is null: false here, TODAS, CODIGO, MinValue for both competences, and 1
            // for the eSocial table id.
            get { return selecaoTabEvtosUserControl == null ? false : selecaoTabEvtosUserControl.FiltraAtivos; }
        }

        public TipoTabelaEventos TipoTabelaEventos
        {
            get { return selecaoTabEvtosUserControl == null ?
                         TipoTabelaEventos.TODAS : selecaoTabEvtosUserControl.TipoTabelaEventosSelecionado; }
        }

        public TipoSelecaoEventos SelecaoEventos
        {
            get { return selecaoTabEvtosUserControl == null ?
                         TipoSelecaoEventos.CODIGO : selecaoTabEvtosUserControl.SelecaoEventos; }
        }

        public Competencia CompetenciaInicial
        {
            get { return selecaoTabEvtosUserControl == null ?
                         Competencia.MinValue : selecaoTabEvtosUserControl.CompetenciaInicial; }
        }

        public Competencia CompetenciaFinal
        {
            get { return selecaoTabEvtosUserControl == null ?
                         Competencia.MinValue : selecaoTabEvtosUserControl.CompetenciaFinal; }
        }

        public ushort IdTabelaeSocial
        {
            get { return selecaoTabEvtosUserControl == null ?
                         (ushort)1 : selecaoTabEvtosUserControl.IdTabelaeSocial; }
        }

        #region ISelecaoFormFiltrado override

        public override RelatorioEventosFiltro Filtro
        {
            get
            {
                // Every read builds a new filter object stamped with the current time, so two
                // reads give distinct objects whose Data values can differ.
                return new RelatorioEventosFiltro {FiltraAtivos = FiltraAtivos,
                                                   TipoTabelaEventos = TipoTabelaEventos,
                                                   Data = DateTimeHelper.Now,
                                                   SelecaoEventos = SelecaoEventos,
                                                   CompetenciaInicial = CompetenciaInicial,
                                                   CompetenciaFinal = CompetenciaFinal,
                                                   IdTabelaeSocial = IdTabelaeSocial};
            }
            set
            {
                // Unlike the getters, the setter has no null check and requires the hosted control
                // to exist.
                selecaoTabEvtosUserControl.InicializaControles(value);
            }
        }

        public override string FuncaoDocumento
        {
            get { return "TAR"; }
        }

        #endregion

        #region SelecaoLeiauteForm override

        public override void SetFocusNoPrimeiroControle()
        {
            selecaoTabEvtosUserControl.SetFocusNoPrimeiroControle();
        }

        protected override bool OnControleValido()
        {
            // Short-circuit evaluation means the hosted control is validated only after the base
            // form's validation passes.
            return base.OnControleValido() && selecaoTabEvtosUserControl.ControleValido();
        }

        public override string BuscaMensagemErro()
        {
            // The message comes solely from the hosted control, so failures found only by the base
            // validation get no text from here.
            return selecaoTabEvtosUserControl.BuscaMensagemErro();
        }

        #endregion
    }
}
