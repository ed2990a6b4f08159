/*
 * Backs a Windows Forms editor for scheduled event records (EvtosProgramados). It holds the record
 * list and a set of per-company caches for events, cost centers, schedules, employees, hours per
 * day and vacation day fractions. When the payroll module is installed, the constructor loads the
 * payroll business assembly by reflection and binds three methods; when binding fails, the lookups
 * that need them return defaults instead. Company open and close events repoint the business
 * objects and drop cached data. The lookups feed GetValoresRubricaProgramada,
 * SetValoresRubricaProgramada and ConfiguracaoCampoValor, which convert an event's reference value
 * between hours, days and fractions (avos) and set the display mode of the two value controls.
 */
namespace DFEvProg
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using ELDETEC;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Biz;
    using ELDETEC.Radar.Objetos;
    using ELDETEC.Radar.Windows;
    using ELDETEC.Windows.Forms;
    using WK;

    [RegistroType(typeof(EvtosProgramados))]
    public class RubricasProgramadasRegistroEditorBase : RadarRegistroEditor
    {
        /// <summary>
        /// Created only outside design mode; DataSource and LimpaLista both reach it through
        /// ArrayList.Synchronized wrappers over the same storage.
        /// </summary>
        protected ArrayList list;

        /// <summary>
        /// Each business object is created on first property access, bound to the company open at
        /// that moment; OnInicializouEmpresa repoints the ones already created.
        /// </summary>
        private EvtosProgramadosBiz evtosProgsBiz;
        private EventoBiz eventoBiz;
        private FilialBiz filialBiz;
        /// <summary>
        /// Created by reflection from the payroll assembly and held as BaseBiz; stays null when the
        /// module is absent or binding throws WKException.
        /// </summary>
        private BaseBiz regraBiz;
        /// <summary>
        /// Same origin as regraBiz; it is the target for methodInfoFilialFolha and
        /// methodInfoGetRegimeFerias.
        /// </summary>
        private BaseBiz filialFolhaBiz;
        private EscalaBiz escalaBiz;
        private FuncionarioBiz funcionarioBiz;
        private CentroCustoBiz centroCustoBiz;
        /// <summary>
        /// Filled one employee id at a time on demand; a null result is stored too, so the same id
        /// is not queried again.
        /// </summary>
        private Dictionary<uint, FuncionarioSimplificado> cacheFuncs;
        private Dictionary<uint, Funcionario> cacheFuncsCompleto;
        /// <summary>
        /// These three load the whole table on the first lookup and are keyed by Id.
        /// </summary>
        private Dictionary<ushort, EventoSistema> cacheEventos;
        private Dictionary<ushort, Escala> cacheEscalas;
        private Dictionary<ushort, CentroCusto> cacheCentrosCustos;
        /// <summary>
        /// Two levels: employee id, then start date; each pair is computed once until the company
        /// closes.
        /// </summary>
        private Dictionary<uint, Dictionary<DateTime, decimal>> horasDiaFunc;
        private Dictionary<uint, Dictionary<DateTime, decimal>> diasAvoFeriasFunc;
        /// <summary>
        /// Null when the payroll binding did not happen; every use checks for null first.
        /// </summary>
        private MethodInfo methodInfoRegra;
        private MethodInfo methodInfoFilialFolha;
        private MethodInfo methodInfoGetRegimeFerias;
        /// <summary>
        /// Only non-null descriptions are stored, so a rule with no description is looked up again
        /// on every call.
        /// </summary>
        private Dictionary<string, RegraDescricao> regrasDescricaoDictionary;
        /// <summary>
        /// The four per-branch flag dictionaries are filled together by
        /// CarregaPropriedadesFiliaisFolha, so after a load they share the same keys.
        /// </summary>
        private Dictionary<ushort, bool> filialConsiderarMesmaSemanaPerdaDSRDictionary;
        private Dictionary<ushort, bool> filialConsideraRefEmDiasDictionary;
        private Dictionary<ushort, bool> filialConsideraRefEmAvosDictionary;
        private Dictionary<ushort, bool> filialConsiderarRegimeParcialFeriasDictionary;

        /// <summary>
        /// Each call returns a new synchronized wrapper; callers see the live contents of list, not
        /// a copy.
        /// </summary>
        public override object DataSource
        {
            get { return ArrayList.Synchronized(list); }
        }

        public EvtosProgramadosBiz EvtosProgramadosBiz
        {
            // The same lazy pattern is used by the five properties below.
            get { return evtosProgsBiz ?? (evtosProgsBiz = new EvtosProgramadosBiz(RadarInstance.EmpresaAtual)); }
        }

        public EventoBiz EventoBiz
        {
            get { return eventoBiz ?? (eventoBiz = new EventoBiz(RadarInstance.EmpresaAtual)); }
        }

        public FilialBiz FilialBiz
        {
            get { return filialBiz ?? (filialBiz = new FilialBiz(RadarInstance.EmpresaAtual)); }
        }

        public FuncionarioBiz FuncionarioBiz
        {
            get { return funcionarioBiz ?? (funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual)); }
        }

        public CentroCustoBiz CentroCustoBiz
        {
            get { return centroCustoBiz ?? (centroCustoBiz = new CentroCustoBiz(RadarInstance.EmpresaAtual)); }
        }

        public EscalaBiz EscalaBiz
        {
            get { return escalaBiz ?? (escalaBiz = new EscalaBiz(RadarInstance.EmpresaAtual)); }
        }

        /// <summary>
        /// When true, Hora references are shown through ToValorComoHoras instead of ToHoras.
        /// </summary>
        public bool LancarHorasCentesimais { get; set; }

        public RubricasProgramadasRegistroEditorBase()
        {
            // In the designer nothing is created, so list and the dictionaries stay null.
            if (!DesignMode)
            {
                list = new ArrayList();
                // These subscriptions are removed in Dispose.
                RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
                RadarInstance.FechouEmpresa += OnFechouEmpresa;
                try
                {
                    // If the module is not installed, the payroll fields stay null and the
                    // fallbacks in the lookups apply.
                    if (RadarInstalacao.ModuloEstaInstalado(Modulo.FolhaPagamento))
                    {
                        Assembly assembly = ReflectionHelper.LoadAssemblyFromGACPartialName("ELDETEC.Radar.Folha.Biz", "FP");
                        // GetType with true throws when the type is missing; only WKException is
                        // caught below, and any field set before a failure keeps its value.
                        Type type = assembly.GetType("ELDETEC.Radar.Folha.Biz.RegraBiz", true);
                        regraBiz = Activator.CreateInstance(type, new object[] { RadarInstance.EmpresaAtual }) as BaseBiz;
                        // GetMethod returns null when no overload matches, which leaves the
                        // matching lookup on its default path.
                        methodInfoRegra = type.GetMethod("LeDescricao", new Type[] { typeof(string) });
                        Type filialFolhaBizType = assembly.GetType("ELDETEC.Radar.Folha.Biz.FilialFolhaBiz", true);
                        filialFolhaBiz = Activator.CreateInstance(filialFolhaBizType,
                            new object[] { RadarInstance.EmpresaAtual }) as BaseBiz;
                        methodInfoFilialFolha = filialFolhaBizType.GetMethod("Busca", new Type[] { typeof(bool) });
                        methodInfoGetRegimeFerias = filialFolhaBizType.GetMethod("GetRegimeFerias", new Type[] { typeof(Funcionario), typeof(DateTime) });

                    }
                }
                catch (WKException)
                {
                }
                // Created whether or not the payroll binding succeeded, so the per-branch lookups
                // can always cache.
                regrasDescricaoDictionary = new Dictionary<string, RegraDescricao>();
                filialConsideraRefEmDiasDictionary = new Dictionary<ushort, bool>();
                filialConsideraRefEmAvosDictionary = new Dictionary<ushort, bool>();
                filialConsiderarMesmaSemanaPerdaDSRDictionary = new Dictionary<ushort, bool>();
                filialConsiderarRegimeParcialFeriasDictionary = new Dictionary<ushort, bool>();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unsubscribing stops the company events from calling into a disposed editor.
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
                RadarInstance.FechouEmpresa -= OnFechouEmpresa;
            }
            base.Dispose(disposing);
        }

        void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Branch flags belong to the previous company, so they are dropped before any new
            // lookup.
            filialConsiderarMesmaSemanaPerdaDSRDictionary.Clear();
            filialConsideraRefEmDiasDictionary.Clear();
            filialConsideraRefEmAvosDictionary.Clear();
            filialConsiderarRegimeParcialFeriasDictionary.Clear();
            cacheEventos = null; // may have been read before any company was open

            // Objects not yet created need no update; their properties read EmpresaAtual when
            // first used.
            if (evtosProgsBiz != null)
                evtosProgsBiz.Empresa = e.Empresa;
            if (eventoBiz != null)
                eventoBiz.Empresa = e.Empresa;
            if (filialBiz != null)
                filialBiz.Empresa = e.Empresa;
            if (regraBiz != null)
                regraBiz.Empresa = e.Empresa;
            if (funcionarioBiz != null)
                funcionarioBiz.Empresa = e.Empresa;
            if (escalaBiz != null)
                escalaBiz.Empresa = e.Empresa;
            if (centroCustoBiz != null)
                centroCustoBiz.Empresa = e.Empresa;
            if (filialFolhaBiz != null)
                filialFolhaBiz.Empresa = e.Empresa;
        }

        void OnFechouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Empties the record list and nulls the caches so the next lookup reloads from the
            // next company; branch flags are cleared later, in OnInicializouEmpresa.
            LimpaLista();
            cacheFuncs = null;
            cacheFuncsCompleto = null;
            cacheEscalas = null;
            cacheCentrosCustos = null;
            cacheEventos = null;
            horasDiaFunc = null;
            diasAvoFeriasFunc = null;
        }

        public void LimpaLista()
        {
            ArrayList.Synchronized(list).Clear();
        }

        public EventoSistema LeEvento(ushort idEvento)
        {
            // An empty EventoFiltro loads every event in one query; an unknown id returns null,
            // not an exception.
            if (cacheEventos == null)
            {
                cacheEventos = CollectionHelper.MontaDictionary(EventoBiz.Busca(new EventoFiltro()), x => x.Id);
            }
            if (!cacheEventos.ContainsKey(idEvento))
                return null;
            return cacheEventos[idEvento];
        }

        public CentroCusto LeCentroCustos(ushort idCentroCustos)
        {
            // Same whole-table cache as LeEvento; an unknown id returns null.
            if (cacheCentrosCustos == null)
            {
                cacheCentrosCustos = CollectionHelper.MontaDictionary(CentroCustoBiz.Busca(), x => x.Id);
            }
            if (!cacheCentrosCustos.ContainsKey(idCentroCustos))
                return null;
            return cacheCentrosCustos[idCentroCustos];
        }

        public Escala LeEscala(ushort idEscala)
        {
            if (cacheEscalas == null)
            {
                // Same whole-table cache; an unknown schedule id returns null.
                cacheEscalas = CollectionHelper.MontaDictionary(EscalaBiz.Busca(), x => x.Id);
            }
            if (!cacheEscalas.ContainsKey(idEscala))
                return null;
            return cacheEscalas[idEscala];
        }

        public FuncionarioSimplificado LeFuncionario(uint idFuncionario)
        {
            // Unlike the table caches, employees are fetched one at a time with LeSimplificado.
            if (cacheFuncs == null)
            {
                cacheFuncs = new Dictionary<uint, FuncionarioSimplificado>();
            }
            if (!cacheFuncs.ContainsKey(idFuncionario))
            {
                cacheFuncs[idFuncionario] = FuncionarioBiz.LeSimplificado(idFuncionario);
            }
            return cacheFuncs[idFuncionario];
        }

        public Funcionario LeFuncionarioCompleto(uint idFuncionario)
        {
            // A separate cache from cacheFuncs, filled through the full Le call.
            if (cacheFuncsCompleto == null)
            {
                cacheFuncsCompleto = new Dictionary<uint, Funcionario>();
            }
            if (!cacheFuncsCompleto.ContainsKey(idFuncionario))
            {
                cacheFuncsCompleto[idFuncionario] = FuncionarioBiz.Le(idFuncionario);
            }
            return cacheFuncsCompleto[idFuncionario];
        }

        public decimal GetHorasDia(Funcionario funcionario, DateTime dataInicial)
        {
            // Example: two calls for employee 7 on the same date run BuscaHorasDiaMensalista once;
            // a different date adds a second entry under 7.
            if (horasDiaFunc == null)
                horasDiaFunc = new Dictionary<uint, Dictionary<DateTime, decimal>>();
            if (!horasDiaFunc.ContainsKey(funcionario.Id))
            {
                horasDiaFunc.Add(funcionario.Id, new Dictionary<DateTime, decimal>());
            }
            if (!horasDiaFunc[funcionario.Id].ContainsKey(dataInicial))
            {
                // The branch DSR option is read only on a cache miss, and it is computed from the
                // employee's current IdFilial.
                horasDiaFunc[funcionario.Id].Add(dataInicial, FuncionarioBiz.BuscaHorasDiaMensalista(funcionario.Id,
                                                                                          dataInicial,
                                      GetFilialConsiderarMesmaSemanaPerdaDSR(funcionario.IdFilial)));
            }
            return horasDiaFunc[funcionario.Id][dataInicial];
        }

        decimal GetDiasAvoFeriasFuncionario(Funcionario funcionario, DateTime dataInicial)
        {
            // The payroll regime wins when the method is bound and returns a non-null object; its
            // DiasAvoFerias property is read by name and unboxed as decimal.
            if ((methodInfoGetRegimeFerias != null) && (methodInfoGetRegimeFerias.Invoke(filialFolhaBiz, new object[] { funcionario, dataInicial }) is object regime))
                return (decimal)ReflectionHelper.GetPropertyValue(regime, "DiasAvoFerias");

            // Fallback: the schedule valid on dataInicial; an unknown schedule gives zero, which
            // callers treat as "no conversion".
            Escala escala = LeEscala(funcionario.GetEscala(dataInicial));
            if (escala == null)
                return decimal.Zero;
            return escala.DiasAvoFerias(GetFilialConsiderarRegimeParcialFerias(funcionario));
        }

        public decimal GetDiasAvoFerias(Funcionario funcionario, DateTime dataInicial)
        {
            // Caches GetDiasAvoFeriasFuncionario per employee and date, like GetHorasDia.
            if (diasAvoFeriasFunc == null)
                diasAvoFeriasFunc = new Dictionary<uint, Dictionary<DateTime, decimal>>();
            if (!diasAvoFeriasFunc.ContainsKey(funcionario.Id))
            {
                diasAvoFeriasFunc.Add(funcionario.Id, new Dictionary<DateTime, decimal>());
            }
            if (!diasAvoFeriasFunc[funcionario.Id].ContainsKey(dataInicial))
            {
                diasAvoFeriasFunc[funcionario.Id].Add(dataInicial, GetDiasAvoFeriasFuncionario(funcionario, dataInicial));
            }
            return diasAvoFeriasFunc[funcionario.Id][dataInicial];
        }

        public RegraDescricao GetRegraDescricao(string regra)
        {
            // Without the payroll binding no rule has a description, so every caller skips
            // rule-based conversion.
            if (methodInfoRegra == null)
                return null;
            if (regra == string.Empty)
                return null;
            if (regrasDescricaoDictionary.ContainsKey(regra))
            {
                return regrasDescricaoDictionary[regra];
            }
            // The reflected LeDescricao result is cast directly to RegraDescricao.
            RegraDescricao regraDescricao = (RegraDescricao)methodInfoRegra.Invoke(regraBiz, new object[] { regra });
            if (regraDescricao != null)
                regrasDescricaoDictionary.Add(regra, regraDescricao);
            return regraDescricao;
        }

        public bool GetFilialConsiderarRegimeParcialFerias(Funcionario funcionario)
        {
            // Interns, employees with no branch and companies without the payroll module always
            // get false, without touching the cache.
            if (funcionario.EhEstagiario() || funcionario.IdFilial == 0 || !RadarInstance.EmpresaAtual.PossuiModulo(Modulo.FolhaPagamento))
                return false;
            if (filialConsiderarRegimeParcialFeriasDictionary.ContainsKey(funcionario.IdFilial))
                return filialConsiderarRegimeParcialFeriasDictionary[funcionario.IdFilial];
            // A miss loads all branches at once; if the id is still absent afterwards, the indexer
            // throws KeyNotFoundException.
            CarregaPropriedadesFiliaisFolha();
            return filialConsiderarRegimeParcialFeriasDictionary[funcionario.IdFilial];
        }

        public bool GetFilialConsideraRefEmDias(ushort idFilial)
        {
            // Branch 0 or no payroll module means no conversion to days.
            if (idFilial == 0 || !RadarInstance.EmpresaAtual.PossuiModulo(Modulo.FolhaPagamento))
                return false;
            if (filialConsideraRefEmDiasDictionary.ContainsKey(idFilial))
                return filialConsideraRefEmDiasDictionary[idFilial];
            // Same load-all-on-miss rule as GetFilialConsiderarRegimeParcialFerias.
            CarregaPropriedadesFiliaisFolha();
            return filialConsideraRefEmDiasDictionary[idFilial];

        }

        public bool GetFilialConsideraRefEmAvos(ushort idFilial)
        {
            // Same guards and loading as GetFilialConsideraRefEmDias, for fractions.
            if (idFilial == 0 || !RadarInstance.EmpresaAtual.PossuiModulo(Modulo.FolhaPagamento))
                return false;
            if (filialConsideraRefEmAvosDictionary.ContainsKey(idFilial))
                return filialConsideraRefEmAvosDictionary[idFilial];
            CarregaPropriedadesFiliaisFolha();
            return filialConsideraRefEmAvosDictionary[idFilial];
        }

        public InfoApuracaoSH GetFilialConsiderarMesmaSemanaPerdaDSR(ushort idFilial)
        {
            // Each early exit returns a default InfoApuracaoSH; only a cached true flag adds
            // PerdaDSR_ConsiderarMesmaSemana.
            if (!RadarInstance.TemEmpresaAberta || !RadarInstance.EmpresaAtual.PossuiModulo(Modulo.FolhaPagamento))
                return new InfoApuracaoSH();
            // This check is extra to the other flag getters: without the payroll binding the
            // loader would only store false, so the default is returned directly.
            if (methodInfoFilialFolha == null)
                return new InfoApuracaoSH();
            if (idFilial == 0)
                return new InfoApuracaoSH();
            if (filialConsiderarMesmaSemanaPerdaDSRDictionary.ContainsKey(idFilial))
            {
                if (filialConsiderarMesmaSemanaPerdaDSRDictionary[idFilial])
                    return new InfoApuracaoSH(ParametrosApuracaoSH.PerdaDSR_ConsiderarMesmaSemana);
                return new InfoApuracaoSH();
            }
            CarregaPropriedadesFiliaisFolha();
            if (filialConsiderarMesmaSemanaPerdaDSRDictionary[idFilial])
                return new InfoApuracaoSH(ParametrosApuracaoSH.PerdaDSR_ConsiderarMesmaSemana);
            return new InfoApuracaoSH();
        }

        void CarregaPropriedadesFiliaisFolha()
        {
            // Without the payroll method every branch from FilialBiz gets false in all four
            // dictionaries.
            if (methodInfoFilialFolha == null)
            {
                Filial[] filiais = FilialBiz.Busca();
                // The indexer overwrites, so a later miss may run this again.
                Array.ForEach(filiais, filial => filialConsiderarMesmaSemanaPerdaDSRDictionary[filial.Id] = false);
                Array.ForEach(filiais, filial => this.filialConsideraRefEmDiasDictionary[filial.Id] = false);
                Array.ForEach(filiais, filial => this.filialConsideraRefEmAvosDictionary[filial.Id] = false);
                Array.ForEach(filiais, filial => this.filialConsiderarRegimeParcialFeriasDictionary[filial.Id] = false);
            }
            else
            {
                // Busca(true) on the payroll branch object; a null result leaves the dictionaries
                // unchanged, so the caller's indexer then finds no entry.
                object[] filiais = (object[])methodInfoFilialFolha.Invoke(filialFolhaBiz, new object[] { true });
                if (filiais == null)
                    return;
                foreach (var filial in filiais)
                {
                    // Properties are read by name; the casts unbox, so each value must be boxed as
                    // exactly ushort or bool.
                    ushort id = (ushort)ReflectionHelper.GetPropertyValue(filial, "Id");
                    bool considerarMesmaSemanaPerdaDSR =
                        (bool)ReflectionHelper.GetPropertyValue(filial, "ConsiderarMesmaSemanaPerdaDSR");
                    bool considerarReferenciaEmDias =
                        (bool)ReflectionHelper.GetPropertyValue(filial, "ConsiderarReferenciaEmDias");
                    bool considerarReferenciaEmAvos =
                        (bool)ReflectionHelper.GetPropertyValue(filial, "ConsiderarReferenciaEmAvos");
                    bool considerarRegimeParcialFerias =
                        (bool)ReflectionHelper.GetPropertyValue(filial, "ConsiderarRegimeParcialFerias");
                    // The indexer overwrites, so reloading the same branches replaces their flags
                    // rather than throwing.
                    filialConsiderarMesmaSemanaPerdaDSRDictionary[id] = considerarMesmaSemanaPerdaDSR;
                    filialConsideraRefEmDiasDictionary[id] = considerarReferenciaEmDias;
                    filialConsideraRefEmAvosDictionary[id] = considerarReferenciaEmAvos;
                    filialConsiderarRegimeParcialFeriasDictionary[id] = considerarRegimeParcialFerias;
                }
            }
        }

        /// <summary>
        /// Converts the stored reference value in place: days to hours by multiplying by hours per
        /// day, fractions to days by multiplying by days per fraction. Example: 2 days at 8 hours
        /// per day becomes 16; 3 fractions at 2.5 days become 7.5. Both steps can run in turn when
        /// the rule and branch allow both.
        /// </summary>
        public void GetValoresRubricaProgramada(EventoSistema eventoSistema, EvtoProgramado evtoProgramado,
                                                Funcionario funcionario, DateTime dataInicial)
        {
            //Se não for evento
            Evento evento = eventoSistema as Evento;
            // Events that are not of type Evento have no rule, so the value is left as entered.
            if (evento == null)
                return;

            RegraDescricao regraDescricao = GetRegraDescricao(evento.Regra);
            //Se não tiver regra
            if (regraDescricao == null)
                return;
            // A zero divisor source skips conversion rather than wiping the value; GetHorasDia is
            // cached, so the repeated call does not query again.
            if (regraDescricao.ConverterReferenciaEmDias && GetFilialConsideraRefEmDias(funcionario.IdFilial) && GetHorasDia(funcionario, dataInicial) != decimal.Zero)
                evtoProgramado.ValorReferencia *= GetHorasDia(funcionario, dataInicial);
            if (regraDescricao.ConverterReferenciaEmAvos && GetFilialConsideraRefEmAvos(funcionario.IdFilial) && GetDiasAvoFerias(funcionario, dataInicial) != decimal.Zero)
                evtoProgramado.ValorReferencia *= GetDiasAvoFerias(funcionario, dataInicial);
        }

        /// <summary>
        /// Shows a stored record in the two controls, the inverse of GetValoresRubricaProgramada:
        /// the stored value is divided back. Example: 16 stored with 8 hours per day is shown as 2
        /// days; 7.5 with 2.5 days per fraction is shown as 3 fractions. The calculated value is
        /// always shown as a plain value.
        /// </summary>
        public void SetValoresRubricaProgramada(ushort idEvento, ValorRegraControl referenciaTextBox,
                                                ValorRegraControl valorCalculadoTextBox, EvtoProgramado evtoProgramado,
                                                Funcionario funcionario, DateTime dataInicial)
        {
            // An id that is missing or not an Evento clears both controls to zero.
            Evento evento = LeEvento(idEvento) as Evento;
            //Se não for evento
            if (evento == null)
            {
                referenciaTextBox.ToValor(decimal.Zero);
                valorCalculadoTextBox.ToValor(decimal.Zero);
                return;
            }

            RegraDescricao regraDescricao = GetRegraDescricao(evento.Regra);
            if (regraDescricao != null)
            {
                // For Dia rules only the fraction conversion applies; the days conversion is in
                // the other branch.
                if (regraDescricao.TipoValorReferencia == TipoValorRegra.Dia)
                {
                    bool avoFeriasOn = false;
                    if (regraDescricao.ConverterReferenciaEmAvos && GetFilialConsideraRefEmAvos(funcionario.IdFilial))
                        avoFeriasOn = true;
                    if (avoFeriasOn)
                    {
                        // With zero days per fraction the control is switched to fractions with no
                        // value instead of dividing by zero.
                        decimal diasAvoFerias = GetDiasAvoFerias(funcionario, dataInicial);
                        if (diasAvoFerias != decimal.Zero)
                            referenciaTextBox.ToAvos(evtoProgramado.ValorReferencia / diasAvoFerias);
                        else
                            referenciaTextBox.ToAvos();
                    }
                    else
                        referenciaTextBox.ToDias(evtoProgramado.ValorReferencia);
                }
                else
                {
                    // Any rule type other than Dia can go through the hours-per-day conversion,
                    // including Valor and Percentual.
                    bool horaDiaOn = false;
                    if (regraDescricao.ConverterReferenciaEmDias && GetFilialConsideraRefEmDias(funcionario.IdFilial))
                        horaDiaOn = true;
                    if (horaDiaOn)
                    {
                        decimal horasDia = GetHorasDia(funcionario, dataInicial);
                        if (horasDia != decimal.Zero)
                            referenciaTextBox.ToDias(evtoProgramado.ValorReferencia / horasDia);
                        else
                            referenciaTextBox.ToDias();
                    }
                    else
                    {
                        // Without conversion, Hora follows LancarHorasCentesimais and other types
                        // are shown as plain values.
                        if (regraDescricao.TipoValorReferencia == TipoValorRegra.Hora)
                        {
                            if (LancarHorasCentesimais)
                                referenciaTextBox.ToValorComoHoras(evtoProgramado.ValorReferencia);
                            else
                                referenciaTextBox.ToHoras(evtoProgramado.ValorReferencia);
                        }
                        else
                            referenciaTextBox.ToValor(evtoProgramado.ValorReferencia);
                    }
                }
            }
            else
            {
                // No rule description: the reference is shown as a plain value.
                referenciaTextBox.ToValor(evtoProgramado.ValorReferencia);
            }
            valorCalculadoTextBox.ToValor(evtoProgramado.ValorCalculo);
        }

        /// <summary>
        /// Re-formats the values already in the controls according to the event's rule, enabling or
        /// disabling each control. Compared with SetValoresRubricaProgramada it also requires a
        /// branch and a set date before converting, handles Percentual, and disables a control
        /// whose rule type is none of those tested. With no rule description the controls are left
        /// untouched.
        /// </summary>
        public void ConfiguracaoCampoValor(Evento evento, ValorRegraControl referenciaTextBox, ValorRegraControl valorCalculadoTextBox,
                                           Funcionario funcionario, DateTime dataInicial)
        {
            RegraDescricao regraDescricao = GetRegraDescricao(evento.Regra);

            if (regraDescricao != null)
            {
                referenciaTextBox.Enabled = true;
                if (regraDescricao.TipoValorReferencia == TipoValorRegra.Percentual)
                    referenciaTextBox.ToPercentual(referenciaTextBox.Valor);
                else if (regraDescricao.TipoValorReferencia == TipoValorRegra.Dia)
                {
                    bool avoFeriasOn = false;
                    // A branch of 0 or a DateTime.MinValue date means the employee context is not
                    // set yet, so the value is shown in days without division.
                    if (funcionario.IdFilial != 0 && regraDescricao.ConverterReferenciaEmAvos && GetFilialConsideraRefEmAvos(funcionario.IdFilial) && dataInicial != DateTime.MinValue)
                        avoFeriasOn = true;
                    if (avoFeriasOn)
                    {
                        decimal diasAvoFerias = GetDiasAvoFerias(funcionario, dataInicial);
                        if (diasAvoFerias != decimal.Zero)
                            referenciaTextBox.ToAvos(referenciaTextBox.Valor / diasAvoFerias);
                        else
                            referenciaTextBox.ToAvos();
                    }
                    else
                        referenciaTextBox.ToDias(referenciaTextBox.Valor);
                }
                else if (regraDescricao.TipoValorReferencia == TipoValorRegra.Hora ||
                         regraDescricao.TipoValorReferencia == TipoValorRegra.Valor)
                {
                    // Unlike SetValoresRubricaProgramada, only Hora and Valor rules reach this
                    // conversion; Percentual is handled above.
                    bool horaDiaOn = false;
                    if (funcionario.IdFilial != 0 && regraDescricao.ConverterReferenciaEmDias &&
                        GetFilialConsideraRefEmDias(funcionario.IdFilial) && dataInicial != DateTime.MinValue)
                        horaDiaOn = true;

                    if (horaDiaOn)
                    {
                        decimal horasDiaEmFuncStatus = GetHorasDia(funcionario, dataInicial);
                        // The current control value is treated as hours and divided into days;
                        // zero hours per day shows days with no value.
                        if (horasDiaEmFuncStatus != decimal.Zero)
                            referenciaTextBox.ToDias(referenciaTextBox.Valor / horasDiaEmFuncStatus);
                        else
                            referenciaTextBox.ToDias();
                    }
                    else
                    {
                        if (regraDescricao.TipoValorReferencia == TipoValorRegra.Hora)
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
                    // Rule types not handled above leave the reference empty and read-only.
                    referenciaTextBox.ToNenhum();
                    referenciaTextBox.Enabled = false;
                }
                valorCalculadoTextBox.Enabled = true;
                // The calculated value is re-shown in the unit of TipoValorCalculado, with no
                // hours or fraction conversion.
                if (regraDescricao.TipoValorCalculado == TipoValorRegra.Valor)
                    valorCalculadoTextBox.ToValor(valorCalculadoTextBox.Valor);
                else if (regraDescricao.TipoValorCalculado == TipoValorRegra.Percentual)
                    valorCalculadoTextBox.ToPercentual(valorCalculadoTextBox.Valor);
                else if (regraDescricao.TipoValorCalculado == TipoValorRegra.Dia)
                    valorCalculadoTextBox.ToDias(valorCalculadoTextBox.Valor);
                else if (regraDescricao.TipoValorCalculado == TipoValorRegra.Hora)
                    valorCalculadoTextBox.ToHoras(valorCalculadoTextBox.Valor);
                else
                {
                    valorCalculadoTextBox.ToNenhum();
                    valorCalculadoTextBox.Enabled = false;
                }
            }
        }

        public bool RubricaProgramadaContemFuncionario(EvtosProgramados evtoProgramado, uint idFuncionario)
        {
            // True while inserting, for id 0, or when the record lists the employee; otherwise the
            // record does not apply to that employee.
            return (EmInclusao || idFuncionario == 0 || evtoProgramado.GetFuncionarios().Contains(idFuncionario));
        }

        public bool RubricaProgramadaContemRubrica(EvtosProgramados evtoProgramado, ushort idEvento)
        {
            // Same rule as RubricaProgramadaContemFuncionario, for event ids.
            return EmInclusao || idEvento == 0 || evtoProgramado.GetEventos().Contains(idEvento);
        }
    }
}
