/*
 * Base editor for BEM records: it keeps the records on screen in one shared list, caches employee
 * summaries and branches, and checks day limits before an edit is accepted. Business objects are
 * created lazily for the open company. When the AbriuEmpresa event reports a company, the business
 * objects already built are rebound to it, both caches are dropped and the movement period is read
 * again. Subclasses implement MostraBEMsData for a date range. GravaSimplificado saves an edit and
 * puts the saved record in the list where the original was.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using WK.Windows.Forms;
using ELDETEC.Radar.Windows;
using ELDETEC.Extensions;

namespace FPBEM
{
    /// <summary>
    /// Abstract base that the concrete BEM editors inherit; the attribute ties it to the BEM record
    /// type.
    /// </summary>
    [RegistroType(typeof(BEM))]
    public abstract class BEMRegistroEditor : RadarRegistroEditor
    {
        /// <summary>
        /// Shared record list; the reference never changes, so SetDataSource and GravaSimplificado
        /// change its contents in place for anything bound to it.
        /// </summary>
        protected readonly ArrayList list = new ArrayList();
        /// <summary>
        /// Employee summaries keyed by employee id, filled on demand by LeSimplificado and cleared
        /// when the company changes.
        /// </summary>
        private readonly Dictionary<uint, FuncionarioSimplificado> simplificados = new Dictionary<uint, FuncionarioSimplificado>();
        /// <summary>
        /// Branches keyed by id; null means not loaded yet, and the DictFiliais getter fills it on
        /// first use.
        /// </summary>
        private Dictionary<ushort, Filial> dictFiliais = null;

        /// <summary>
        /// Lock and view period for the open company; the period properties below read from it, so
        /// it must be loaded first by the constructor or by OnInicializouEmpresa.
        /// </summary>
        private PeriodoMovimentacaoBloqueio periodoMovimentacao = null;

        private BEMBiz bemBiz = null;
        private FuncionarioBiz funcionarioBiz = null;
        private AfastamentoBiz afastamentoBiz = null;
        private FilialFolhaBiz filialFolhaBiz = null;
        private SituacaoBiz situacaoBiz = null;
        private PortadoresBiz portadoresBiz = null;
        private EscalaBiz escalaBiz = null;

        internal BEMBiz BEMBiz
        {
            // Each business object is created on first access for RadarInstance.EmpresaAtual at
            // that moment, and reused afterwards until Dispose.
            get { return bemBiz ?? (bemBiz = new BEMBiz(RadarInstance.EmpresaAtual)); }
        }

        internal FuncionarioBiz FuncionarioBiz
        {
            get { return funcionarioBiz ?? (funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual)); }
        }

        internal AfastamentoBiz AfastamentoBiz
        {
            get { return afastamentoBiz ?? (afastamentoBiz = new AfastamentoBiz(RadarInstance.EmpresaAtual)); }
        }

        internal PortadoresBiz PortadoresBiz
        {
            get { return portadoresBiz ?? (portadoresBiz = new PortadoresBiz(RadarInstance.EmpresaAtual)); }
        }

        internal FilialFolhaBiz FilialFolhaBiz
        {
            get { return filialFolhaBiz ?? (filialFolhaBiz = new FilialFolhaBiz(RadarInstance.EmpresaAtual)); }
        }

        internal SituacaoBiz SituacaoBiz
        {
            get { return situacaoBiz ?? (situacaoBiz = new SituacaoBiz(RadarInstance.EmpresaAtual)); }
        }

        internal EscalaBiz EscalaBiz
        {
            get { return escalaBiz ?? (escalaBiz = new EscalaBiz(RadarInstance.EmpresaAtual)); }
        }

        private Dictionary<ushort, Filial> DictFiliais
        {
            // The first access loads every branch at once and keys them by Id; later misses are
            // handled by GetFilial.
            get { return dictFiliais ?? (dictFiliais = CollectionHelper.MontaDictionary<ushort, Filial>(FilialFolhaBiz.Busca(), x => x.Id)); }
        }

        internal MesAno InicioVisualizacao
        {
            get { return this.periodoMovimentacao.InicioVisualizacao; }
        }

        internal MesAno TerminoVisualizacao
        {
            get { return this.periodoMovimentacao.TerminoVisualizacao; }
        }

        internal MesAno InicioMovimentacao
        {
            get { return this.periodoMovimentacao.InicioMovimentacao; }
        }

        internal MesAno TerminoMovimentacao
        {
            get { return this.periodoMovimentacao.TerminoMovimentacao; }
        }

        internal MesAno BloquearAte
        {
            get { return this.periodoMovimentacao.BloquearAte; }
        }

        public void MostraOcorrencias(OcorrenciaCollection ocorrencias)
        {
            // The first column reads the grid property "Funcionario", so each occurrence is listed
            // under its employee.
            WKGridColumnCollection columns = new WKGridColumnCollection(
                new WKGridColumn(Funcionario.DescricaoTelaUpper, 200, "Funcionario"),
                new WKGridColumn("Descrição", 500, "Message")
            );

            OcorrenciaForm.MostraOcorrencias(ocorrencias, columns, RadarWinApp.Current.MainForm, "");
        }

        public void MostraOcorrenciasFuncionarios(OcorrenciaCollection ocorrencias)
        {
            // Unlike MostraOcorrencias, the employee column here reads "DetalheMessage" and is
            // wider, for occurrences whose employee text is carried in the detail.
            WKGridColumnCollection columns = new WKGridColumnCollection(
                new WKGridColumn(Funcionario.DescricaoTelaUpper, 250, "DetalheMessage"),
                new WKGridColumn("Descrição", 300, "Message")
            );

            OcorrenciaForm.MostraOcorrencias(ocorrencias, columns, RadarWinApp.Current.MainForm, "");
        }

        protected BEMRegistroEditor()
        {
            // In the designer there is no open company and no event to hook, so nothing is loaded.
            if (!base.DesignMode)
            {
                RadarInstance.AbriuEmpresa += OnInicializouEmpresa;

                if (RadarInstance.TemEmpresaAberta)
                {
                    // If no company is open yet, the period stays null until the AbriuEmpresa
                    // handler runs.
                    this.periodoMovimentacao = this.BEMBiz.LePeriodoMovimentacaoBloqueio();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unsubscribing stops the event source from keeping this editor alive and from
                // calling it after disposal.
                RadarInstance.AbriuEmpresa -= OnInicializouEmpresa;
                // Only business objects that were actually created are disposed, because the lazy
                // getters may never have run.
                if (this.bemBiz != null) this.bemBiz.Dispose();
                if (this.filialFolhaBiz != null) this.filialFolhaBiz.Dispose();
                if (this.funcionarioBiz != null) this.funcionarioBiz.Dispose();
                if (this.afastamentoBiz != null) this.afastamentoBiz.Dispose();
                if (this.portadoresBiz != null) this.portadoresBiz.Dispose();
                if (this.situacaoBiz != null) this.situacaoBiz.Dispose();
                if (this.escalaBiz != null) this.escalaBiz.Dispose();
                if (this.list != null)
                {
                    this.list.Clear();
                    this.list.TrimToSize();
                }
                this.dictFiliais = null;
                if (this.simplificados != null) this.simplificados.Clear();
            }

            base.Dispose(disposing);
        }

        protected virtual void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Only business objects already created are rebound; the rest pick up the current
            // company when they are first accessed.
            if (this.bemBiz != null) this.bemBiz.Empresa = e.Empresa;
            if (this.funcionarioBiz != null) this.funcionarioBiz.Empresa = e.Empresa;
            if (this.afastamentoBiz != null) this.afastamentoBiz.Empresa = e.Empresa;
            if (this.filialFolhaBiz != null) this.filialFolhaBiz.Empresa = e.Empresa;
            if (this.filialFolhaBiz != null) this.filialFolhaBiz.Empresa = e.Empresa;
            if (this.portadoresBiz != null) this.portadoresBiz.Empresa = e.Empresa;
            if (this.situacaoBiz != null) this.situacaoBiz.Empresa = e.Empresa;
            if (this.escalaBiz != null) this.escalaBiz.Empresa = e.Empresa;

            // Cached summaries and branches belong to the previous company, so they are dropped
            // and reloaded on demand.
            this.simplificados.Clear();
            this.dictFiliais = null;

            if (RadarInstance.TemEmpresaAberta)
            {
                this.periodoMovimentacao = this.BEMBiz.LePeriodoMovimentacaoBloqueio();
            }
        }

        /// <summary>
        /// Replaces the contents of the shared list with a copy of the given items through a
        /// synchronized wrapper, and keeps the list reference the same.
        /// </summary>
        public void SetDataSource(ArrayList lista)
        {
            ArrayList l = CollectionHelper.GetSynchronizedList(this.list);
            l.Clear();
            l.AddRange(lista.ToArray());
        }

        /// <summary>
        /// Reads an employee summary once per id through FuncionarioBiz and serves later calls from
        /// the cache until the company changes.
        /// </summary>
        public FuncionarioSimplificado LeSimplificado(uint idFuncionario)
        {
            FuncionarioSimplificado simplificado;
            if (!this.simplificados.TryGetValue(idFuncionario, out simplificado))
            {
                simplificado = this.FuncionarioBiz.LeSimplificado(idFuncionario);
                this.simplificados.Add(idFuncionario, simplificado);
            }
            return simplificado;
        }

        /// <summary>
        /// Saves the edited record; the save may replace it through ref. The saved object then
        /// takes the original's position in the list. IndexOf compares with Equals, and if the
        /// original is not in the list, the list is left unchanged.
        /// </summary>
        public void GravaSimplificado(BEM inicial, ref BEM editado)
        {
            this.BEMBiz.GravaSimplificado(ref editado);
            ArrayList l = CollectionHelper.GetSynchronizedList(this.list);
            int i = l.IndexOf(inicial);
            if (i != -1)
            {
                l[i] = editado;
            }
        }

        /// <summary>
        /// Adds up the days of every other agreement of the same employee by adhesion type, then
        /// adds the edited one. Item1 is false with a message when a limit is exceeded before a
        /// fixed cutoff date. If the effective end is on or after that date, the result is always
        /// (true, empty).
        /// </summary>
        public Tuple<bool, string> VerificaLimiteEmpregado(BEM editado)
        {
            BEMFiltro filtro = new BEMFiltro();
            filtro.AdicionaFuncionario(editado.IdFuncionario);
			decimal cemDias = 0;
            decimal sessentaEDias = 0;
            decimal diasCancelado = 0;
			// The filter holds only the edited employee, so only that employee's agreements are
			// counted.
			foreach (BEM bem in this.BEMBiz.Busca(filtro))
			{
                // The stored copy of the record being edited is skipped so its days are not
                // counted twice.
                if(bem.Id != editado.Id)
                {
                    // Reset for each agreement so an anticipation on one record does not reduce
                    // the next.
                    diasCancelado = 0;
				    if(!bem.DataAntecipacao.EhDataZerada())
				    {
						// When an anticipation date is set, the days from it to the day before the
						// term end are removed from that agreement's total.
						diasCancelado = bem.DataAntecipacao.DiasDiferenca(bem.DataTermino.SubtractDays(1)).ParaDecimal();
                    }
                    switch (bem.TipoAdesao)
				    {
						case TipoAdesao.BemSesentaEDias:
                            // Counts Dias plus DiasAdicionais minus the cancelled days; other
                            // adhesion types add nothing.
                            sessentaEDias += (new decimal(bem.Dias + bem.DiasAdicionais)) - diasCancelado;
                            break;
					    case TipoAdesao.BemCemDias:
                            cemDias += (new decimal(bem.Dias + bem.DiasAdicionais)) - diasCancelado;
							break;
				    }
                }
			}
			switch (editado.TipoAdesao)
			{
				case TipoAdesao.BemSesentaEDias:
                    // The edited record counts all its days, with no anticipation deduction.
                    // Example: an earlier agreement of this type with 30 days plus an edit of 40
                    // gives 70, which is over 60 and is rejected when the end is before the
                    // cutoff.
                    sessentaEDias += (new decimal(editado.Dias + editado.DiasAdicionais));
                    if (editado.DataTerminoEfetivo < new DateTime(2020, 7, 14) && sessentaEDias > 60)
                        return new Tuple<bool, string>(false, "O prazo máximo de 120 dias para acordos foi estabelecido em 14/07/2020, através do Decreto Nº 10.422/2020, para acordos anterior a está data devem ser respeitados os prazos estabelecidos na MP 936/2020.");
                    break;
				case TipoAdesao.BemCemDias:
                    // Example: an earlier agreement of this type with 60 days plus an edit of 40
                    // gives 100, which is over 90.
                    cemDias += (new decimal(editado.Dias + editado.DiasAdicionais));
                    if (editado.DataTerminoEfetivo < new DateTime(2020, 7, 14) && cemDias > 90)
                        return new Tuple<bool, string>(false, "O prazo máximo de 120 dias para acordos foi estabelecido em 14/07/2020, através do Decreto Nº 10.422/2020, para acordos anterior a está data devem ser respeitados os prazos estabelecidos na MP 936/2020.");
					break;
			}
            // Combined check across both types: 50 days of one plus 50 of the other gives 100,
            // which is over 90 and is rejected even though neither type alone is over its limit.
            if (editado.DataTerminoEfetivo < new DateTime(2020, 7, 14) && (sessentaEDias + cemDias) > 90)
                return new Tuple<bool, string>(false, "O prazo total da redução e suspensão não pode ultrapassar 90 dias para acordos com data término até 13/07/2020 e 120 dias para acordos firmados a partir de 14/07/2020.");
            return new Tuple<bool, string>(true, String.Empty);
        }
        
        public void LogExclusao(BEMColetivo coletivo)
        {
        }

        public void LogExclusao(BEM bem, Funcionario inicial)
        {
        }

        public void LogInclusao(BEMColetivo bem)
        {
        }

        public void LogInclusao(BEM bem, Funcionario inicial)
        {
        }

        /// <summary>
        /// Tries the branch cache first. On a miss it reads the single branch and caches it only
        /// when it is found, so a missing id is read again on each call.
        /// </summary>
        public Filial GetFilial(ushort id)
        {
            if (this.DictFiliais.ContainsKey(id)) return this.DictFiliais[id];
            var item = this.FilialFolhaBiz.Le(id);
            if (item != null) this.DictFiliais[item.Id] = item;
            return item;
        }

        public abstract void MostraBEMsData(uint[] idsEmpregados, DateTime dataInicial, DateTime dataFinal);

        internal FuncionarioSimplificado BuscaFuncionario(uint idFuncionario)
        {
            return this.FuncionarioBiz.Le(idFuncionario);
        }
    }
}
