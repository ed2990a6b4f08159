/*
 * Base editor for vacation records that keeps a list of loaded rows and gives subclasses lazily
 * created business objects, each built for the company that is current at first access. The
 * constructor hooks the save events to abstract handlers and subscribes to the company-initialized
 * event. Dispose unhooks them, disposes the business objects that were created and empties the
 * list. When the company changes, the business objects already created are pointed at the new
 * company and the row list is cleared. The public helpers decide whether a date is a rest day for
 * an employee and whether a separate one-third vacation receipt under the MP927 calculation may be
 * saved, returning an empty string when it may and a message when it may not.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using WK;
using WK.Remoting;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;

#endregion

namespace FPFerias
{
    /// <summary>
    /// Subclasses supply the workday lookups, the save handlers and the MP927 payment limit; the
    /// handlers are subscribed in this constructor, so every instance runs them on save.
    /// </summary>
    public abstract class FeriasRegistroEditor : RadarRegistroEditor
    {
        #region Classe Tag

        /// <summary>
        /// Pairs a required remote event handler with a list of calculation results that starts
        /// empty and can be replaced as a whole.
        /// </summary>
        public class Tag
        {
            public List<ResultadoCalculo> Resultados
            {
                get
                {
                    return resultados;
                }
                set
                {
                    resultados = value;
                }
            }
            private List<ResultadoCalculo> resultados = new List<ResultadoCalculo>();

            public Tag(RemoteEventHandler remoteEventHandler)
            {
                // Rejecting null here means RemoteEventHandler never returns null for a
                // constructed Tag.
                if (remoteEventHandler == null)
                {
                    throw new ArgumentNullException("remoteEventHandler");
                }

                this.remoteEventHandler = remoteEventHandler;
            }

            public RemoteEventHandler RemoteEventHandler
            {
                get { return remoteEventHandler; }
            }
            private RemoteEventHandler remoteEventHandler;
        }

        #endregion

        #region Prpriedades

        #region List
        /// <summary>
        /// Backing list for the editor's rows; DataSource hands it out through
        /// CollectionHelper.GetSynchronizedList, and OnInicializouEmpresa clears it through the
        /// same helper.
        /// </summary>
        protected ArrayList List
        {
            get { return list; }
        }
        private ArrayList list = new ArrayList();
        #endregion 

        #region DataSource
        public override object DataSource
        {
            get { return CollectionHelper.GetSynchronizedList(list); }
        }
        #endregion

        #region BizBEM
        public BEMBiz BizBEM
        {
            get
            {
                // Created on first read with the current company and reused afterwards;
                // OnInicializouEmpresa updates its company and Dispose releases it.
                return bizBEM ?? 
                    (bizBEM = new BEMBiz(RadarInstance.EmpresaAtual));
            }
        }
        private BEMBiz bizBEM;
        #endregion 

        #region BizFerias
        public FeriasBiz BizFerias
        {
            get
            {
                return bizFerias ?? (bizFerias = new FeriasBiz(RadarInstance.EmpresaAtual));
            }
        }
        private FeriasBiz bizFerias;
        #endregion 

        #region FinanceiroBiz
        /// <summary>
        /// Created for the company current at first access; later company changes reach it
        /// through OnInicializouEmpresa.
        /// </summary>
        public FinanceiroBiz FinanceiroBiz
        {
            get
            {
                return financeiroBiz ?? 
                    (financeiroBiz = new FinanceiroBiz(RadarInstance.EmpresaAtual));
            }
        }
        private FinanceiroBiz financeiroBiz;
        #endregion

        #region CalculoBiz
        /// <summary>
        /// Like FinanceiroBiz, this one is repointed on a company switch through
        /// OnInicializouEmpresa.
        /// </summary>
        public CalculoBiz CalculoBiz
        {
            get
            {
                return calculoBiz ?? 
                    (calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual));
            }
        }
        private CalculoBiz calculoBiz;
        #endregion

        #region BizFilial
        public FilialFolhaBiz BizFilial
        {
            get
            {
                return bizFilial ?? 
                    (bizFilial = new FilialFolhaBiz(RadarInstance.EmpresaAtual));
            }
        }
        private FilialFolhaBiz bizFilial;
        #endregion 

        #region BizFuncionario
        public FuncionarioBiz BizFuncionario
        {
            get
            {
                return bizFuncionario ?? 
                    (bizFuncionario = new FuncionarioBiz(RadarInstance.EmpresaAtual));
            }
        }
        private FuncionarioBiz bizFuncionario;
        #endregion

        #region FolhaFuncionarioBiz
        public FolhaFuncionarioBiz FolhaFuncionarioBiz
        {
            get
            {
                return bizFolhaFuncionario ?? 
                    (bizFolhaFuncionario = new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual));
            }
        }
        private FolhaFuncionarioBiz bizFolhaFuncionario;
        #endregion 

        #region EventoBiz
        public EventoBiz EventoBiz
        {
            get
            {
                return bizEventos ?? 
                    (bizEventos = new EventoBiz(RadarInstance.EmpresaAtual));
            }
        }
        private EventoBiz bizEventos;
        #endregion

        #region TabelaEventoBiz
        public TabelaEventoBiz TabelaEventoBiz
        {
            get
            {
                return bizTabelaEventos ?? 
                    (bizTabelaEventos = new TabelaEventoBiz(RadarInstance.EmpresaAtual));
            }
        }
        private TabelaEventoBiz bizTabelaEventos;
        #endregion 

        #region FeriadoBiz
        /// <summary>
        /// Repointed on a company switch through OnInicializouEmpresa once it has been
        /// created.
        /// </summary>
        public FeriadoBiz FeriadoBiz
        {
            get
            {
                return bizFeriado ?? (bizFeriado = new FeriadoBiz(RadarInstance.EmpresaAtual));
            }
        }
        private FeriadoBiz bizFeriado;
        #endregion

        #region EscalaBiz
        /// <summary>
        /// Repointed on a company switch through OnInicializouEmpresa; EhDSR reads schedules
        /// through it.
        /// </summary>
        public EscalaBiz EscalaBiz
        {
            get
            {
                return bizEscala ?? (bizEscala = new EscalaBiz(RadarInstance.EmpresaAtual));
            }
        }
        private EscalaBiz bizEscala;
        #endregion

        #region ConvocacaoBiz
        public ConvocacaoBiz ConvocacaoBiz
        {
            get
            {
                // Created on first read for the current company and disposed together with the
                // editor.
                return convocacaoBiz ?? (convocacaoBiz = new ConvocacaoBiz(RadarInstance.EmpresaAtual));
            }
        }
        private ConvocacaoBiz convocacaoBiz;
        #endregion

        #endregion

        #region Construtores

        public FeriasRegistroEditor()
        {
            // Because the abstract handlers are subscribed here, every subclass instance reacts to
            // its own save events without subscribing itself.
            GravaRegistros += OnGravaRegistros;
            RegistrosGravados += OnRegistrosGravados;
            // This subscription keeps a reference from RadarInstance to the editor until Dispose
            // removes it.
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
        }

        #endregion

        #region Métodos Protegidos

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                GravaRegistros -= OnGravaRegistros;
                RegistrosGravados -= OnRegistrosGravados;
                // Removing a newly created delegate works because delegates compare equal when
                // they refer to the same method on the same instance.
                RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);

                // Only business objects that were actually created are disposed; one that was
                // never read is still null and is skipped.
                if (bizEventos != null)
                    bizEventos.Dispose();

                if (bizFerias != null)
                    bizFerias.Dispose();

                if (bizBEM != null)
                    bizBEM.Dispose();

                if (bizFilial != null)
                    bizFilial.Dispose();

                if (bizFolhaFuncionario != null)
                    bizFolhaFuncionario.Dispose();

                if (bizFuncionario != null)
                    bizFuncionario.Dispose();

                if (bizTabelaEventos != null)
                    bizTabelaEventos.Dispose();

                if (calculoBiz != null)
                    calculoBiz.Dispose();

                if (financeiroBiz != null)
                    financeiroBiz.Dispose();

                if (bizEscala != null)
                    bizEscala.Dispose();

                if (convocacaoBiz != null)
                    convocacaoBiz.Dispose();

                if (bizFeriado != null)
                    bizFeriado.Dispose();

                // Clearing and trimming drop the row references and the list's spare capacity.
                if (list != null)
                {
                    list.Clear();
                    list.TrimToSize();
                }
            }

            // The base class is disposed on both the disposing and the non-disposing path.
            base.Dispose(disposing);
        }

        protected override void OnIniciouGravacao()
        {
            // Sets the status bar's CorSemaforo to Amarelo when a save starts; with no status bar
            // attached nothing changes.
            if (StatusBar != null)
                StatusBar.CorSemaforo = CorSemaforo.Amarelo;
        }

        /// <summary>
        /// Virtual so subclasses can extend the reset done when a company is initialized.
        /// </summary>
        protected virtual void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Objects not yet created are left alone; they read RadarInstance.EmpresaAtual when
            // first accessed.
            if (bizFerias != null)
                bizFerias.Empresa = e.Empresa;

            if (bizBEM != null)
                bizBEM.Empresa = e.Empresa;

            if (bizFuncionario != null)
                bizFuncionario.Empresa = e.Empresa;

            if (bizFolhaFuncionario != null)
                bizFolhaFuncionario.Empresa = e.Empresa;

            if (bizEventos != null)
                bizEventos.Empresa = e.Empresa;

            if (bizTabelaEventos != null)
                bizTabelaEventos.Empresa = e.Empresa;

            if (bizFilial != null)
                bizFilial.Empresa = e.Empresa;

            if (financeiroBiz != null)
                financeiroBiz.Empresa = e.Empresa;

            if (calculoBiz != null)
                calculoBiz.Empresa = e.Empresa;

            if (bizFeriado != null)
                bizFeriado.Empresa = e.Empresa;

            if (bizEscala != null)
                bizEscala.Empresa = e.Empresa;

            // Rows loaded for the previous company are discarded so they are not shown under the
            // new one.
            CollectionHelper.GetSynchronizedList(list).Clear();
        }     
        #endregion

        #region Métodos Abstratos

        /// <summary>
        /// Workday lookups and the MP927 payment limit are only declared here; subclasses implement
        /// them.
        /// </summary>
        public abstract DateTime LocalizaDiaTrabalhado(DateTime dataRef, bool anterior);
        public abstract bool EhDiaTrabalhado(DateTime dataRef);
        /// <summary>
        /// Handlers for the save events, subscribed in the constructor and removed in Dispose.
        /// </summary>
        protected abstract void OnGravaRegistros(object sender, RegistroEventArgs e);
        protected abstract void OnRegistrosGravados(object sender, RegistroEventArgs e);
        public abstract DateTime GetLimitePagamentoMP927(DateTime inicioFerias);

        #endregion

        #region Métodos públicos

        /// <summary>
        /// Looks up the schedule and turma type that apply to the employee on that exact date, so a
        /// schedule change within a period is respected; returns true only when the schedule's slot
        /// for that date is of type Descanso.
        /// </summary>
        public bool EhDSR(Funcionario funcionario, DateTime data)
        {
            //Busca as informações de horário do funcionario na data solicitada
            TipoTurma tipoTurma;
            ushort idEscala = funcionario.GetEscala(data, out tipoTurma);
            Escala escala = EscalaBiz.Le(idEscala);

            // An employee without a schedule (or with one that cannot be read) has no weekly rest.
            if(escala != null && escala.GetHorarioEscala(data, tipoTurma).TipoHorarioSistema == TipoHorarioSistema.Descanso)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns string.Empty when the one-third receipt may be saved, or the message explaining
        /// why not, so callers test for an empty result; calculations not flagged
        /// CalculoMP927Ferias always pass.
        /// </summary>
        public string DeveGerarCalculoMP927UmTerco(uint idFuncionario, CalculoFerias calculoFerias)
        {
            if (calculoFerias.CalculoMP927Ferias)
            {
                if (calculoFerias.IdCalculo == 0)
                {
                     // Na nova versão do Radar, o Folha Associado é criado logo apos a criação do cálculo de férias,
                     //então caso aqui o IdCalculo seja diferente de zero, temos as informações da folha associada criada.
                     
                    return string.Empty;
                }
                // Reads the original sheet for this employee and calculation; when none is found
                // the receipt is allowed.
                FolhaFuncionario folhaOriginal = FolhaFuncionarioBiz.Le(idFuncionario, calculoFerias.IdCalculo);
                if (folhaOriginal != null )
                {
                    // Achou a folha original do funcionário
                    //Percorre os eventos do folha original e se encontrar a regra de um terco de ferias
                    //deve informar que não se pode gerar o recibo

                    foreach (EventoCalculado evento in folhaOriginal.GetEventosCalculados())
                    {
                        // Each calculated event is resolved to its definition so its Regra can be
                        // checked; events that do not read back as Evento are skipped, and the
                        // first whose rule contains the one-third vacation rule name blocks the
                        // receipt.
                        Evento eventoRecibo = EventoBiz.Le(evento.IdEvento) as Evento;

                        if (eventoRecibo != null
                            && eventoRecibo.Regra.Contains("WK.Radar.Folha.Regras.RegraUmTercoFerias"))
                        {
                            return
                                "Não é possível a gravação do recibo de 1/3 s/ Férias," +
                                " pois existem valores de 1/3 s/ Férias na folha de férias original.";
                        }
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Collective-vacation version: runs the same event scan over the original sheets of the
        /// employees in this collective vacation and returns the message at the first sheet that
        /// already carries one-third values.
        /// </summary>
        public string DeveGerarCalculoMP927UmTerco(FeriasColetivas feriasColetivas)
        {
            if (feriasColetivas.CalculoMP927Ferias)
            {
                // The search covers the collective's employees from its earliest start to its end
                // date, matched as a collective-vacation period, without refreshing vacation
                // periods while searching.
                FeriasFiltro filtro = new FeriasFiltro();
                filtro.AdicionaFuncionario(feriasColetivas.GetFuncionarios());
                filtro.AtualizarPeriodosFerias = false;
                filtro.DataInicio = feriasColetivas.MenorInicio;
                filtro.DataRetorno = feriasColetivas.DataTermino;
                filtro.TipoPeriodoFiltro = FeriasFiltro.TipoPeriodoFerias.PeriodoFeriasColetivas;
                foreach (Ferias ferias in BizFerias.Busca(filtro))
                {
                    foreach (CalculoFerias calculo in ferias.GetCalculosFerias(feriasColetivas.IdCalculo))
                    {

                        // Of the calculations returned for the collective's IdCalculo, only those
                        // whose IdFeriasColetivas matches this collective are checked.
                        if (calculo.IdFeriasColetivas == feriasColetivas.Id)
                        {
                            // A sheet that cannot be read is skipped and the search moves on to
                            // the next calculation.
                            FolhaFuncionario folhaOriginal = FolhaFuncionarioBiz.Le(ferias.IdFuncionario, calculo.IdCalculo);
                            if (folhaOriginal != null)
                            {
                                // Achou a folha original do funcionário
                                //Percorre os eventos do folha original e se encontrar a regra de um terco de ferias
                                //deve informar que não se pode gerar o recibo

                                foreach (EventoCalculado evento in folhaOriginal.GetEventosCalculados())
                                {
                                    Evento eventoRecibo = EventoBiz.Le(evento.IdEvento) as Evento;

                                    if (eventoRecibo != null
                                        && eventoRecibo.Regra.Contains("WK.Radar.Folha.Regras.RegraUmTercoFerias"))
                                    {
                                        return
                                            "Não é possível a gravação do recibo de 1/3 s/ Férias," +
                                            " pois existem valores de 1/3 s/ Férias na folha de férias original.";
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return string.Empty;
        }
        #endregion
    }
}
