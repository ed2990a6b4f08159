/*
 * Base editor for scheduled payroll entries that keeps the bound list of records and caches every
 * lookup the entry screens need: events, cost centers, schedules, employees, pay rules and
 * per-branch payroll settings. Business objects are created lazily for the open company. When the
 * payroll module is installed, its rule and branch-settings objects are created through
 * reflection. A reference value is stored in hours or days and converted to days or avos for
 * display and back again. Opening a company resets the branch settings and points each business
 * object at it, and closing a company empties the list and the other caches.
 */
using System;
using System.Drawing.Design;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.ObjPersistBase;
using ELDETEC.Windows.Forms;
using System.Linq;
using System.Reflection;

namespace DFEvProg
{
    /// <summary>
    /// Marks this editor with the EvtosProgramados record type.
    /// </summary>
    [RegistroType(typeof(EvtosProgramados))]
    public class RubricasProgramadasRegistroEditorBase : RadarRegistroEditor
    {

        /// <summary>
        /// Backing store for DataSource and LimpaLista, both of which reach it through
        /// ArrayList.Synchronized wrappers.
        /// </summary>
        protected ArrayList list;

        private EvtosProgramadosBiz evtosProgsBiz;
        private EventoBiz eventoBiz;
        private FilialBiz filialBiz;
        private BaseBiz regraBiz;
        private BaseBiz filialFolhaBiz;

        private EscalaBiz escalaBiz;
        private FuncionarioBiz funcionarioBiz;
        private CentroCustoBiz centroCustoBiz;

        /// <summary>
        /// Filled one employee at a time on demand, unlike the event, schedule and cost-center
        /// caches, which load their whole table on first use.
        /// </summary>
        private Dictionary<uint, FuncionarioSimplificado> cacheFuncs;
        private Dictionary<uint, Funcionario> cacheFuncsCompleto;
        private Dictionary<ushort, EventoSistema> cacheEventos;
        private Dictionary<ushort, Escala> cacheEscalas;
        private Dictionary<ushort, CentroCusto> cacheCentrosCustos;
        /// <summary>
        /// Keyed by employee id and then by start date, so the same employee gets a separate value
        /// for each period start.
        /// </summary>
        private Dictionary<uint, Dictionary<DateTime, decimal>> horasDiaFolhaMensal;
        private Dictionary<uint, Dictionary<DateTime, decimal>> diasAvoFeriasFunc;

        /// <summary>
        /// Stays null when the payroll module is missing or fails to load; GetRegraDescricao then
        /// returns null for every rule.
        /// </summary>
        private MethodInfo methodInfoRegra;
        /// <summary>
        /// When null, CarregaPropriedadesFiliaisFolha marks every branch false for all four
        /// settings instead of querying payroll.
        /// </summary>
        private MethodInfo methodInfoFilialFolha;
        /// <summary>
        /// Caches only non-null rule descriptions, keyed by the rule text.
        /// </summary>
        private Dictionary<string, RegraDescricao> regrasDescricaoDictionary;
        /// <summary>
        /// The four branch dictionaries are filled together by CarregaPropriedadesFiliaisFolha and
        /// cleared together when a company opens.
        /// </summary>
        private Dictionary<ushort, bool> filialConsiderarMesmaSemanaPerdaDSRDictionary;
        private Dictionary<ushort, bool> filialConsideraRefEmDiasDictionary;
        private Dictionary<ushort, bool> filialConsideraRefEmAvosDictionary;
        private Dictionary<ushort, bool> filialConsiderarRegimeParcialFeriasDictionary;

        #region Propriedades

        public override object DataSource
        {
            // Each read returns a new synchronized wrapper around the same list, so callers share
            // the data and the lock on its SyncRoot.
            get { return ArrayList.Synchronized(this.list); }
        }

        public EvtosProgramadosBiz EvtosProgramadosBiz
        {
            get
            {
                // Created on first access for the current company; OnInicializouEmpresa later
                // retargets an existing instance rather than recreating it.
                if (this.evtosProgsBiz == null)
                    this.evtosProgsBiz = new EvtosProgramadosBiz(RadarInstance.EmpresaAtual);
                return this.evtosProgsBiz;
            }
        }

        public EventoBiz EventoBiz
        {
            get
            {
                if (this.eventoBiz == null)
                    this.eventoBiz = new EventoBiz(RadarInstance.EmpresaAtual);
                return this.eventoBiz;
            }
        }

        public FilialBiz FilialBiz
        {
            get
            {
                if (this.filialBiz == null)
                    this.filialBiz = new FilialBiz(RadarInstance.EmpresaAtual);
                return this.filialBiz;
            }
        }

        public FuncionarioBiz FuncionarioBiz
        {
            get
            {
                if (this.funcionarioBiz == null)
                    this.funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual);
                return this.funcionarioBiz;
            }
        }

        public CentroCustoBiz CentroCustoBiz
        {
            get
            {
                if (this.centroCustoBiz == null)
                    this.centroCustoBiz = new CentroCustoBiz(RadarInstance.EmpresaAtual);
                return this.centroCustoBiz;
            }
        }

        public EscalaBiz EscalaBiz
        {
            get
            {
                if (this.escalaBiz == null)
                    this.escalaBiz = new EscalaBiz(RadarInstance.EmpresaAtual);
                return this.escalaBiz;
            }
        }

        /// <summary>
        /// When true, hour-type references are shown with ToValorComoHoras; otherwise with ToHoras.
        /// </summary>
        public bool LancarHorasCentesimais { get; set; }

        #endregion

        #region Construtor

        public RubricasProgramadasRegistroEditorBase()
        {
            // Lists, event handlers and payroll reflection are set up only outside design mode.
            if (!this.DesignMode)
            {
                this.list = new ArrayList();
                // These subscriptions are removed in Dispose.
                RadarInstance.InicializouEmpresa += this.OnInicializouEmpresa;
                RadarInstance.FechouEmpresa += this.OnFechouEmpresa;
                
                try
                {
                    // The payroll objects are built only when the payroll module is installed;
                    // otherwise both MethodInfo fields stay null.
                    if (ELDETEC.Radar.RadarInstalacao.ModuloEstaInstalado(Modulo.Folha))
                    {
                        // Loads the payroll business assembly from the GAC by partial name so this
                        // editor has no compile-time reference to it.
                        var assembly = ReflectionHelper.LoadAssemblyFromGACPartialName("ELDETEC.Radar.Folha.Biz", "FP");

                        var type = assembly.GetType("ELDETEC.Radar.Folha.Biz.RegraBiz", true);
                        // Both payroll objects are created for the company open at construction
                        // time and are handed later companies by OnInicializouEmpresa.
                        this.regraBiz = Activator.CreateInstance(type, new object[] { RadarInstance.EmpresaAtual }) as BaseBiz;
                        // LeDescricao(string) is later called by GetRegraDescricao; Busca(bool) by
                        // CarregaPropriedadesFiliaisFolha with true.
                        this.methodInfoRegra = type.GetMethod("LeDescricao", new Type[] { typeof(string) });

                        var typeFilialFolha = assembly.GetType("ELDETEC.Radar.Folha.Biz.FilialFolhaBiz", true);
                        this.filialFolhaBiz = Activator.CreateInstance(typeFilialFolha, new object[] { RadarInstance.EmpresaAtual }) as BaseBiz;
                        this.methodInfoFilialFolha = typeFilialFolha.GetMethod("Busca", new Type[] { typeof(bool) });
                    }
                }
                catch (WKException){}

                // A WKException from the block above is ignored, so these caches are still created
                // and the editor works without payroll data.
                this.regrasDescricaoDictionary = new Dictionary<string, RegraDescricao>();
                this.filialConsideraRefEmDiasDictionary = new Dictionary<ushort, bool>();
                this.filialConsideraRefEmAvosDictionary = new Dictionary<ushort, bool>();
                this.filialConsiderarMesmaSemanaPerdaDSRDictionary = new Dictionary<ushort, bool>();
                this.filialConsiderarRegimeParcialFeriasDictionary = new Dictionary<ushort, bool>();
            }
        }

        #endregion Construtor

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unsubscribing from the static RadarInstance events lets the shared instance stop
                // referencing this editor.
                RadarInstance.InicializouEmpresa -= this.OnInicializouEmpresa;
                RadarInstance.FechouEmpresa -= this.OnFechouEmpresa;
            }
            base.Dispose(disposing);
        }

        #region OnInicializouEmpresa - OnFechouEmpresa

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Branch settings belong to the previous company, so they are dropped here and
            // reloaded on the next miss.
            this.filialConsiderarMesmaSemanaPerdaDSRDictionary.Clear();
            this.filialConsideraRefEmDiasDictionary.Clear();
            this.filialConsideraRefEmAvosDictionary.Clear();
            this.filialConsiderarRegimeParcialFeriasDictionary.Clear();
            // Only business objects already created are retargeted; those not yet created will be
            // built later for RadarInstance.EmpresaAtual.
            if (this.evtosProgsBiz != null)
                this.evtosProgsBiz.Empresa = e.Empresa;
            if (this.eventoBiz != null)
                this.eventoBiz.Empresa = e.Empresa;
            if (this.filialBiz != null)
                this.filialBiz.Empresa = e.Empresa;
            if (this.regraBiz != null)
                this.regraBiz.Empresa = e.Empresa;
            if (this.funcionarioBiz != null)
                this.funcionarioBiz.Empresa = e.Empresa;
            if (this.escalaBiz != null)
                this.escalaBiz.Empresa = e.Empresa;
            if (this.centroCustoBiz != null)
                this.centroCustoBiz.Empresa = e.Empresa;
            if (this.filialFolhaBiz != null)
                this.filialFolhaBiz.Empresa = e.Empresa;
        }

        private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Clears the bound list and drops the lookup caches; each is rebuilt on its next read.
            this.LimpaLista();
            this.cacheFuncs = null;
            this.cacheFuncsCompleto = null;
            this.cacheEscalas = null;
            this.cacheCentrosCustos = null;
            this.cacheEventos = null;
            this.horasDiaFolhaMensal = null;
            this.diasAvoFeriasFunc = null;
        }

        #endregion OnInicializouEmpresa - OnFechouEmpresa

        #region LimpaLista
        
        public void LimpaLista()
        {
            // Clears through a synchronized wrapper so it takes the same lock as readers using
            // DataSource.
            var syncLista = ArrayList.Synchronized(list);
            syncLista.Clear();
        }

        #endregion LimpaLista

        #region Leituras de objetos

        #region LeEvento

        public EventoSistema LeEvento(ushort idEvento)
        {
            // The first call loads every event with an empty filter and keys them by Id; later
            // calls read only the cache.
            if (this.cacheEventos == null)
                this.cacheEventos = CollectionHelper.MontaDictionary(this.EventoBiz.Busca(new EventoFiltro()), x => x.Id);

            // An id missing from the loaded table gives null rather than an exception.
            if (!this.cacheEventos.ContainsKey(idEvento))
                return null;

            return this.cacheEventos[idEvento];
        }

        #endregion LeEvento

        #region LeCentroCustos

        public CentroCusto LeCentroCustos(ushort idCentroCustos)
        {
            // Same pattern as LeEvento: the whole cost-center table is loaded once and missing ids
            // return null.
            if (this.cacheCentrosCustos == null)
                this.cacheCentrosCustos = CollectionHelper.MontaDictionary(this.CentroCustoBiz.Busca(), x => x.Id);

            if (!this.cacheCentrosCustos.ContainsKey(idCentroCustos))
                return null;

            return this.cacheCentrosCustos[idCentroCustos];
        }

        #endregion LeCentroCustos

        #region LeEscala

        public Escala LeEscala(ushort idEscala)
        {
            // Whole schedule table loaded once; GetDiasAvoFeriasFuncionario relies on the null
            // return for an unknown schedule.
            if (this.cacheEscalas == null)
                this.cacheEscalas = CollectionHelper.MontaDictionary(this.EscalaBiz.Busca(), x => x.Id);

            if (!this.cacheEscalas.ContainsKey(idEscala))
                return null;

            return this.cacheEscalas[idEscala];
        }

        #endregion LeEscala

        #region LeFuncionario

        public FuncionarioSimplificado LeFuncionario(uint idFuncionario)
        {
            if (this.cacheFuncs == null)
                this.cacheFuncs = new Dictionary<uint, FuncionarioSimplificado>();

            // The result is stored as returned, so later calls for the same id do not query again.
            if (!this.cacheFuncs.ContainsKey(idFuncionario))
                this.cacheFuncs[idFuncionario] = this.FuncionarioBiz.LeSimplificado(idFuncionario);

            return this.cacheFuncs[idFuncionario];
        }

        public Funcionario LeFuncionarioCompleto(uint idFuncionario)
        {
            if (this.cacheFuncsCompleto == null)
                this.cacheFuncsCompleto = new Dictionary<uint, Funcionario>();

            // Same per-id caching as LeFuncionario, but for the full employee record returned by
            // FuncionarioBiz.Le.
            if (!this.cacheFuncsCompleto.ContainsKey(idFuncionario))
                this.cacheFuncsCompleto[idFuncionario] = this.FuncionarioBiz.Le(idFuncionario);

            return this.cacheFuncsCompleto[idFuncionario];
        }

        /// <summary>
        /// Returns the employee's daily hours for the period starting at dataInicial.
        /// SetValoresRubricaProgramada and ConfiguracaoCampoValor divide by it to show days, and
        /// GetValoresRubricaProgramada multiplies by it to store hours.
        /// </summary>
        public decimal GetHorasDia(Funcionario funcionario, DateTime dataInicial)
        {
            if (this.horasDiaFolhaMensal == null)
                this.horasDiaFolhaMensal = new Dictionary<uint, Dictionary<DateTime, decimal>>();

            if (!this.horasDiaFolhaMensal.ContainsKey(funcionario.Id))
                this.horasDiaFolhaMensal.Add(funcionario.Id, new Dictionary<DateTime, decimal>());

            // Computed once per employee and date; the branch's same-week DSR setting is passed to
            // the query.
            if(!this.horasDiaFolhaMensal[funcionario.Id].ContainsKey(dataInicial))
                this.horasDiaFolhaMensal[funcionario.Id].Add(
                    dataInicial, this.FuncionarioBiz.BuscaHorasDiaMensalista(funcionario.Id, dataInicial, GetFilialConsiderarMesmaSemanaPerdaDSR(funcionario.IdFilial)));
            
            return this.horasDiaFolhaMensal[funcionario.Id][dataInicial];
        }

        /// <summary>
        /// Feeds GetDiasAvoFerias, which caches its result per employee and date.
        /// </summary>
        private decimal GetDiasAvoFeriasFuncionario(Funcionario funcionario, DateTime dataInicial)
        {
            // The schedule in effect at dataInicial is looked up; an unknown schedule gives 0,
            // which callers treat as no conversion.
            var escala = LeEscala(funcionario.GetEscala(dataInicial));
            if (escala == null)
                return 0;

            // The branch's partial-regime vacation setting decides how the schedule computes its
            // avos days.
            return escala.DiasAvoFerias(GetFilialConsiderarRegimeParcialFerias(funcionario.IdFilial));
        }

        #endregion

        #endregion Leituras de objetos

        #region GetRegraDescricao

        /// <summary>
        /// Returns the cached or freshly read description of a pay rule, or null when payroll is
        /// unavailable, the rule is empty or the payroll object returns null.
        /// </summary>
        public RegraDescricao GetRegraDescricao(string regra)
        {
            if (methodInfoRegra == null)
                return null;

            // An empty rule is never sent to payroll nor cached.
            if (regra == string.Empty)
                return null;

            if (this.regrasDescricaoDictionary.ContainsKey(regra))
                return this.regrasDescricaoDictionary[regra];

            // Invoked through reflection on the payroll rule object created in the constructor.
            RegraDescricao regraDescricao = (RegraDescricao)this.methodInfoRegra.Invoke(regraBiz, new object[] { regra });

            // A null result is not cached, so the same rule is asked again on its next call.
            if (regraDescricao != null)
                this.regrasDescricaoDictionary.Add(regra, regraDescricao);

            return regraDescricao;
        }

        #endregion GetRegraDescricao

        #region FilialFolha

        /// <summary>
        /// The three bool getters share one pattern: 0 or no payroll module gives false, a cached
        /// branch returns directly, and a miss loads all branches at once.
        /// </summary>
        public bool GetFilialConsiderarRegimeParcialFerias(ushort idFilial)
        {
            if (idFilial == 0 || !RadarInstance.EmpresaAtual.PossuiModulo(Modulo.Folha))
                return false;

            if (this.filialConsiderarRegimeParcialFeriasDictionary.ContainsKey(idFilial))
                return this.filialConsiderarRegimeParcialFeriasDictionary[idFilial];

            // The next line reads the entry directly, so the branch must be among those the load
            // returns.
            CarregaPropriedadesFiliaisFolha();

            return this.filialConsiderarRegimeParcialFeriasDictionary[idFilial];
        }

        public bool GetFilialConsideraRefEmDias(ushort idFilial)
        {
            if (idFilial == 0 || !RadarInstance.EmpresaAtual.PossuiModulo(Modulo.Folha))
                return false;

            if (this.filialConsideraRefEmDiasDictionary.ContainsKey(idFilial))
                return this.filialConsideraRefEmDiasDictionary[idFilial];

            CarregaPropriedadesFiliaisFolha();

            return this.filialConsideraRefEmDiasDictionary[idFilial];
        }

        public bool GetFilialConsideraRefEmAvos(ushort idFilial)
        {
            if (idFilial == 0 || !RadarInstance.EmpresaAtual.PossuiModulo(Modulo.Folha))
                return false;

            if (this.filialConsideraRefEmAvosDictionary.ContainsKey(idFilial))
                return this.filialConsideraRefEmAvosDictionary[idFilial];

            CarregaPropriedadesFiliaisFolha();

            return this.filialConsideraRefEmAvosDictionary[idFilial];
        }

        /// <summary>
        /// Wraps the branch's same-week DSR flag in an InfoApuracaoSH; every fallback case returns
        /// a default one.
        /// </summary>
        public InfoApuracaoSH GetFilialConsiderarMesmaSemanaPerdaDSR(ushort idFilial)
        {
            // Unlike the bool getters, this one also checks that a company is open and that the
            // payroll Busca method was found.
            if (!RadarInstance.TemEmpresaAberta || !RadarInstance.EmpresaAtual.PossuiModulo(Modulo.Folha))
                return new InfoApuracaoSH();

            if (methodInfoFilialFolha == null)
                return new InfoApuracaoSH();

            if (idFilial == 0)
                return new InfoApuracaoSH();

            if (this.filialConsiderarMesmaSemanaPerdaDSRDictionary.ContainsKey(idFilial))
            {
                if (this.filialConsiderarMesmaSemanaPerdaDSRDictionary[idFilial])
                    return new InfoApuracaoSH(ParametrosApuracaoSH.MesmaSemanaPerdaDSR);
                else
                    return new InfoApuracaoSH();
            }

            // Reached only on a miss with payroll available, so the load below uses the payroll
            // branch list.
            this.CarregaPropriedadesFiliaisFolha();

            if (this.filialConsiderarMesmaSemanaPerdaDSRDictionary[idFilial])
                return new InfoApuracaoSH(ParametrosApuracaoSH.MesmaSemanaPerdaDSR);

            return new InfoApuracaoSH();
        }

        /// <summary>
        /// Fills all four branch-setting dictionaries in one pass. Without the payroll module's
        /// Busca method, every branch gets false for all four settings. Existing entries are
        /// overwritten, so this path may run again on a later miss. Callers only get here
        /// after a lookup misses.
        /// </summary>
        private void CarregaPropriedadesFiliaisFolha()
        {
            if (methodInfoFilialFolha == null)
            {
                var filiais = this.FilialBiz.Busca();

                Array.ForEach(filiais, filial => this.filialConsiderarMesmaSemanaPerdaDSRDictionary[filial.Id] = false);
                Array.ForEach(filiais, filial => this.filialConsideraRefEmDiasDictionary[filial.Id] = false);
                Array.ForEach(filiais, filial => this.filialConsideraRefEmAvosDictionary[filial.Id] = false);
                Array.ForEach(filiais, filial => this.filialConsiderarRegimeParcialFeriasDictionary[filial.Id] = false);

                return;
            }

            // The true argument is passed to the payroll Busca as is; each returned item is read
            // by property name through reflection.
            object[] filiaisFolha = (object[])this.methodInfoFilialFolha.Invoke(filialFolhaBiz, new object[] { true });

            if (filiaisFolha != null)
            {
                foreach (object item in filiaisFolha)
                {
                    // Each cast assumes the payroll property has exactly that type (ushort or
                    // bool) and fails otherwise.
                    var id = (ushort)ReflectionHelper.GetPropertyValue(item, "Id");
                    var considerarMesmaSemanaPerdaDSR = (bool)ReflectionHelper.GetPropertyValue(item, "ConsiderarMesmaSemanaPerdaDSR");
                    var considerarReferenciaEmDias = (bool)ReflectionHelper.GetPropertyValue(item, "ConsiderarReferenciaEmDias");
                    var considerarReferenciaEmAvos = (bool)ReflectionHelper.GetPropertyValue(item, "ConsiderarReferenciaEmAvos");
                    var considerarRegimeParcialFerias = (bool)ReflectionHelper.GetPropertyValue(item, "ConsiderarRegimeParcialFerias");

                    this.filialConsiderarMesmaSemanaPerdaDSRDictionary[id] = considerarMesmaSemanaPerdaDSR;
                    this.filialConsideraRefEmDiasDictionary[id] = considerarReferenciaEmDias;
                    this.filialConsideraRefEmAvosDictionary[id] = considerarReferenciaEmAvos;
                    this.filialConsiderarRegimeParcialFeriasDictionary[id] = considerarRegimeParcialFerias;
                }
            }
        }

        #endregion FilialFolha

        #region GetValoresRubricaProgramada

        /// <summary>
        /// Converts the reference value as entered back into its stored unit, in place on
        /// evtoProgramado. It is the inverse of the display conversion in
        /// SetValoresRubricaProgramada: 2 days with 8 hours a day becomes 16; 3 avos with 2.5 avos
        /// days becomes 7.5.
        /// </summary>
        public void GetValoresRubricaProgramada(EventoSistema eventoSistema, EvtoProgramado evtoProgramado, Funcionario funcionario, DateTime dataInicial)
        {
            Evento evento = eventoSistema as Evento;
            if (evento == null)
                return;

            // Without a rule description nothing is converted and the entered value is left as is.
            var regraDescricao = GetRegraDescricao(evento.Regra);
            if (regraDescricao == null)
                return;

            // Each conversion runs only when the rule asks for it, the branch enables it and the
            // factor is nonzero, so a zero factor leaves the value unchanged.
            if (regraDescricao.ConverterReferenciaEmDias && GetFilialConsideraRefEmDias(funcionario.IdFilial) && this.GetHorasDia(funcionario, dataInicial) != 0)
                evtoProgramado.ValorReferencia = evtoProgramado.ValorReferencia * this.GetHorasDia(funcionario, dataInicial);

            // Checked after the day conversion, so a rule with both flags set multiplies by both
            // factors in turn.
            if (regraDescricao.ConverterReferenciaEmAvos && GetFilialConsideraRefEmAvos(funcionario.IdFilial) && this.GetDiasAvoFerias(funcionario, dataInicial) != 0)
                evtoProgramado.ValorReferencia = evtoProgramado.ValorReferencia * this.GetDiasAvoFerias(funcionario, dataInicial);
        }

        #endregion GetValoresRubricaProgramada

        #region GetDiasAvo - SetValoresRubricaProgramada

        /// <summary>
        /// Per-employee, per-date cache over GetDiasAvoFeriasFuncionario; a result of 0 is cached
        /// like any other.
        /// </summary>
        public decimal GetDiasAvoFerias(Funcionario funcionario, DateTime dataInicial)
        {   
            if (diasAvoFeriasFunc == null)
                diasAvoFeriasFunc = new Dictionary<uint, Dictionary<DateTime, decimal>>();

            if (!this.diasAvoFeriasFunc.ContainsKey(funcionario.Id))
                this.diasAvoFeriasFunc.Add(funcionario.Id, new Dictionary<DateTime, decimal>());

            if (!this.diasAvoFeriasFunc[funcionario.Id].ContainsKey(dataInicial))
                this.diasAvoFeriasFunc[funcionario.Id].Add(dataInicial, GetDiasAvoFeriasFuncionario(funcionario, dataInicial));

            return this.diasAvoFeriasFunc[funcionario.Id][dataInicial];
        }

        /// <summary>
        /// Writes the stored reference and calculated values into the two controls in the unit the
        /// event's rule calls for. Conversions divide by the cached factors, mirroring the
        /// multiplication in GetValoresRubricaProgramada; an unknown event sets both controls to 0.
        /// </summary>
        public void SetValoresRubricaProgramada(ushort idEvento, ValorRegraControl referenciaTextBox, ValorRegraControl valorCalculadoTextBox, EvtoProgramado evtoProgramado, Funcionario funcionario, DateTime dataInicial)
        {
            Evento evento = this.LeEvento(idEvento) as Evento;
            if (evento == null)
            {
                referenciaTextBox.ToValor(0);
                valorCalculadoTextBox.ToValor(0);
                return;
            }

            // When the event has no rule description, the raw reference is shown as a plain value
            // further down.
            var regraDescricao = GetRegraDescricao(evento.Regra);

            if (regraDescricao != null)
            {
                // A day-type reference is shown in avos only when the rule and the branch both
                // enable it; otherwise it is shown as days.
                if (regraDescricao.TipoValorReferencia == TipoValorRegra.Dias)
                {
                    bool converterReferenciaEmAvos = false;
                    if (regraDescricao.ConverterReferenciaEmAvos && GetFilialConsideraRefEmAvos(funcionario.IdFilial))
                        converterReferenciaEmAvos = true;

                    if (converterReferenciaEmAvos)
                    {
                        var diasAvoFerias = GetDiasAvoFerias(funcionario, dataInicial);
                        // For example, a stored 7.5 with 2.5 avos days shows 3 avos; a zero factor
                        // calls ToAvos with no value.
                        if (diasAvoFerias != 0)
                            referenciaTextBox.ToAvos(evtoProgramado.ValorReferencia / diasAvoFerias);
                        else
                            referenciaTextBox.ToAvos();
                    }
                    else
                        referenciaTextBox.ToDias(evtoProgramado.ValorReferencia);
                }
                else
                {
                    // For other reference types the stored hours are shown as days when rule and
                    // branch allow it; 16 stored with 8 hours a day shows 2 days.
                    bool refEmDias = false;
                    if (regraDescricao.ConverterReferenciaEmDias && GetFilialConsideraRefEmDias(funcionario.IdFilial))
                        refEmDias = true;

                    if (refEmDias)
                    {
                        var horasDia = GetHorasDia(funcionario, dataInicial);
                        if (horasDia != 0)
                            referenciaTextBox.ToDias(evtoProgramado.ValorReferencia / horasDia);
                        else
                            referenciaTextBox.ToDias();
                    }
                    else
                    {
                        // Without conversion, hour-type references follow LancarHorasCentesimais
                        // and every other type is shown as a plain value.
                        if (regraDescricao.TipoValorReferencia == TipoValorRegra.Horas)
                        {
                            if (LancarHorasCentesimais)
                                referenciaTextBox.ToValorComoHoras(evtoProgramado.ValorReferencia);
                            else
                                referenciaTextBox.ToHoras(evtoProgramado.ValorReferencia);
                        }
                        else
                        {
                            referenciaTextBox.ToValor(evtoProgramado.ValorReferencia);
                        }
                    }
                }
            }
            else
            {
                referenciaTextBox.ToValor(evtoProgramado.ValorReferencia);
            }

            // The calculated value is always shown as a plain value here, whatever the rule's
            // calculated type; ConfiguracaoCampoValor sets its format by rule.
            valorCalculadoTextBox.ToValor(evtoProgramado.ValorCalculo);
        }

        /// <summary>
        /// Reformats whatever the two controls hold to match the event's rule, enabling them or
        /// disabling those whose type is none of the handled ones. If the rule has no description,
        /// the controls are left untouched.
        /// </summary>
        public void ConfiguracaoCampoValor(Evento evento, ValorRegraControl referenciaTextBox, ValorRegraControl valorCalculadoTextBox, Funcionario funcionario, DateTime dataInicial)
        {
            var regraDescricao = GetRegraDescricao(evento.Regra);
            if (regraDescricao == null)
                return;

            referenciaTextBox.Enabled = true;

            if (regraDescricao.TipoValorReferencia == TipoValorRegra.Percentual)
            {
                referenciaTextBox.ToPercentual(referenciaTextBox.Valor);
            }
            else if (regraDescricao.TipoValorReferencia == TipoValorRegra.Dias)
            {
                bool converterReferenciaEmAvos = false;
                // Unlike SetValoresRubricaProgramada, conversion also needs a nonzero branch and a
                // start date other than DateTime.MinValue, so an unset date keeps the value in
                // days.
                if (funcionario.IdFilial != 0 && regraDescricao.ConverterReferenciaEmAvos && 
                    GetFilialConsideraRefEmAvos(funcionario.IdFilial) && dataInicial != DateTime.MinValue)
                    converterReferenciaEmAvos = true;

                if (converterReferenciaEmAvos)
                {
                    var diasAvoFerias = GetDiasAvoFerias(funcionario, dataInicial);
                    if (diasAvoFerias != 0)
                        referenciaTextBox.ToAvos(referenciaTextBox.Valor / diasAvoFerias);
                    else
                        referenciaTextBox.ToAvos();
                }
                else
                {
                    referenciaTextBox.ToDias(referenciaTextBox.Valor);
                }
            }
            else if (regraDescricao.TipoValorReferencia == TipoValorRegra.Horas || regraDescricao.TipoValorReferencia == TipoValorRegra.Valor)
            {
                bool refEmDias = false;
                // Same guards as the avos case, but for showing hours or values as days using the
                // employee's daily hours.
                if (funcionario.IdFilial != 0 && regraDescricao.ConverterReferenciaEmDias && GetFilialConsideraRefEmDias(funcionario.IdFilial) && dataInicial != DateTime.MinValue)
                    refEmDias = true;

                if (refEmDias)
                {
                    var horasDia = GetHorasDia(funcionario, dataInicial);
                    if (horasDia != 0)
                        referenciaTextBox.ToDias(referenciaTextBox.Valor / horasDia);
                    else
                        referenciaTextBox.ToDias();

                }
                else
                {
                    if (regraDescricao.TipoValorReferencia == TipoValorRegra.Horas)
                    {
                        if (LancarHorasCentesimais)
                            referenciaTextBox.ToValorComoHoras(referenciaTextBox.Valor);
                        else
                            referenciaTextBox.ToHoras(referenciaTextBox.Valor);
                    }
                    else
                        referenciaTextBox.ToValor(referenciaTextBox.Valor);
                }
            }
            else
            {
                // Reference types other than percent, days, hours and value leave the field empty
                // and disabled.
                referenciaTextBox.ToNenhum();
                referenciaTextBox.Enabled = false;
            }
            
            valorCalculadoTextBox.Enabled = true;

            // The calculated field gets its format straight from the rule, with no day or avos
            // conversion.
            if (regraDescricao.TipoValorCalculado == TipoValorRegra.Valor)
            {
                valorCalculadoTextBox.ToValor(valorCalculadoTextBox.Valor);
            }
            else if (regraDescricao.TipoValorCalculado == TipoValorRegra.Percentual)
            {
                valorCalculadoTextBox.ToPercentual(valorCalculadoTextBox.Valor);
            }
            else if (regraDescricao.TipoValorCalculado == TipoValorRegra.Dias)
            {
                valorCalculadoTextBox.ToDias(valorCalculadoTextBox.Valor);
            }
            else if (regraDescricao.TipoValorCalculado == TipoValorRegra.Horas)
            {
                valorCalculadoTextBox.ToHoras(valorCalculadoTextBox.Valor);
            }
            else
            {
                valorCalculadoTextBox.ToNenhum();
                valorCalculadoTextBox.Enabled = false;
            }
        }

        /// <summary>
        /// Filter predicate: while a record is being added, or when no employee is selected (0),
        /// every record passes.
        /// </summary>
        public bool RubricaProgramadaContemFuncionario(EvtosProgramados evtoProgramado, uint idFuncionario)
        {
            return this.EmInclusao || idFuncionario == 0 || evtoProgramado.GetFuncionarios().Contains(idFuncionario);
        }

        /// <summary>
        /// Same rule as the employee filter, applied to the record's event list.
        /// </summary>
        public bool RubricaProgramadaContemRubrica(EvtosProgramados evtoProgramado, ushort idEvento)
        {
            return this.EmInclusao || idEvento == 0 || evtoProgramado.GetEventos().Contains(idEvento);
        }

        #endregion GetDiasAvo - SetValoresRubricaProgramada
    }
}
