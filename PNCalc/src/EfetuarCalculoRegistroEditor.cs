/*
 * Editor for Calculo records: keeps the calculations of the current viewing period in a list and,
 * when they are saved, runs the monthly apuration for each one and writes the results. The save
 * path runs OnGravaRegistros, then OnRegistrosGravados. A CalculoTag passed as the event's Tag
 * supplies the period, options and progress handler for both and receives the result. The Biz
 * helpers are created lazily for the open company and retargeted when another company is
 * initialized.
 */
namespace PNCalc
{
    using System.Windows.Forms;
    using WK;
    using ELDETEC.Radar;
    using ELDETEC.Radar.Biz;
    using ELDETEC.Radar.Objetos;
    using ELDETEC.Radar.Objetos.Comparers;
    using ELDETEC.Radar.Ponto.Biz;
    using ELDETEC.Radar.Ponto.Objetos;
    using ELDETEC.Radar.Windows;
    using WK.Remoting;
    using WK.Windows.Forms;

    [RegistroType(typeof(Calculo))]
    public class EfetuarCalculoRegistroEditor : RadarRegistroEditor
    {
        #region Locais
        /// <summary>
        /// Each Biz helper is created on first access with the current company.
        /// OnInicializouEmpresa retargets only those already created, and Dispose disposes only
        /// those.
        /// </summary>
        private CalculoBiz calculoBiz;
        public CalculoBiz CalculoBiz
        {
            get { return calculoBiz == null ? calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual) : calculoBiz; }
        }

        private EventoBiz eventoBiz;
        public EventoBiz EventoBiz
        {
            get { return eventoBiz == null ? eventoBiz = new EventoBiz(RadarInstance.EmpresaAtual) : eventoBiz; }
        }

        private FuncionarioBiz funcionarioBiz;
        public FuncionarioBiz FuncionarioBiz
        {
            get { return funcionarioBiz == null ? funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual) : funcionarioBiz; }
        }

        private ApuracaoBiz apuracaoBiz;
        public ApuracaoBiz ApuracaoBiz
        {
            get { return apuracaoBiz == null ? apuracaoBiz = new ApuracaoBiz(RadarInstance.EmpresaAtual) : apuracaoBiz; }
        }

        private FilialPontoBiz filialPontoBiz;
        public FilialPontoBiz FilialPontoBiz
        {
            get { return filialPontoBiz == null ? filialPontoBiz = new FilialPontoBiz(RadarInstance.EmpresaAtual) : filialPontoBiz; }
        }
        #endregion

        /// <summary>
        /// Bound consumers get a synchronized wrapper over the same list that Busca and
        /// OnRegistrosGravados modify.
        /// </summary>
        public override object DataSource
        {
            get { return CollectionHelper.GetSynchronizedList(list); }
        }

        private System.Collections.ArrayList list = new System.Collections.ArrayList();

        #region contrutor
        /// <summary>
        /// Loads the list at once only if a company is already open; otherwise the first load comes
        /// from InicializouEmpresa. Every subscription made here is undone in Dispose.
        /// </summary>
        public EfetuarCalculoRegistroEditor()
        {
            RadarInstance.InicializouEmpresa += OnInicializouEmpresa;

            GravaRegistros += OnGravaRegistros;
            RegistrosGravados += OnRegistrosGravados;
            RegistrosExcluidos += OnRegistrosExcluidos;

            if (RadarInstance.TemEmpresaAberta)
                Busca();
        }
        #endregion

        #region eventos
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            if (calculoBiz != null)
                calculoBiz.Empresa = e.Empresa;
            if (eventoBiz != null)
                eventoBiz.Empresa = e.Empresa;
            if (funcionarioBiz != null)
                funcionarioBiz.Empresa = e.Empresa;
            if (apuracaoBiz != null)
                apuracaoBiz.Empresa = e.Empresa;
            if (filialPontoBiz != null)
                filialPontoBiz.Empresa = e.Empresa;

            // After the helpers point to the new company, the list is rebuilt with that company's
            // calculations.
            Busca();
        }
        #endregion

        #region métodos
        /// <summary>
        /// Rebuilds the list in place so bindings to DataSource keep the same object. Only Radar
        /// Ponto payroll types whose competence falls within the viewing window of the blocking
        /// period are included, simulated ones too, ordered by code.
        /// </summary>
        internal void Busca()
        {
            System.Collections.ArrayList l = CollectionHelper.GetSynchronizedList(this.list);
            l.Clear();

            PeriodoMovimentacaoBloqueio periodo = CalculoBiz.LePeriodoMovimentacaoBloqueio();

            CalculoFiltro filtro = new CalculoFiltro();
            filtro.TipoFolha = ApuracaoBiz.TiposFolhaRadarPonto;
            filtro.CompetenciaInicial = periodo.CompetenciaInicioVisualizacao;
            filtro.CompetenciaFinal = periodo.CompetenciaTerminoVisualizacao;
            filtro.IncluirSimulado = true;

            Calculo[] calculos = CalculoBiz.Busca(filtro);

            System.Array.Sort(calculos, new CalculoCodigoComparer());

            l.AddRange(calculos);
        }

        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            // The cast throws if Tag is not a CalculoTag. Edited and initial objects are paired by
            // index.
            CalculoTag tag = (CalculoTag)e.Tag;
            RegistroCollection coll = new RegistroCollection();

            // Remote progress events of the apuration are forwarded to the tag's handler through
            // the local handler passed in the parameters.
            RemoteEventListener remoteEventListener = new RemoteEventListener();
            remoteEventListener.RemoteEvent += tag.RemoteEventHandler;

            object[] novosObjs = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();

            for (int i = 0; i < novosObjs.Length; i++)
            {
                Calculo calculo = (Calculo)novosObjs[i];
                Calculo calculoOriginal = (Calculo)iniciais[i];

                // Throws before calculating this record; records earlier in the loop have already
                // been written.
                if (!RadarInstance.EmpresaAtual.VerificaLimiteLUT(calculo.Competencia.ParaMesAno()))
                    throw new WKConsistenciaException("Período da Apuração está fora do período de vigência do LUT.");

                ParametrosApuracao parametros = new ParametrosApuracao(calculo, remoteEventListener.GetLocalRemoteEventHandler());
                parametros.InicioPeriodoApuracao = tag.InicioPeriodoApuracao;
                parametros.FimPeriodoApuracao = tag.FimPeriodoApuracao;
                parametros.ApuracaoAlterada = tag.ApuracaoAlterada;
                parametros.PreAssinalarMarcacoes = true;
                parametros.GerarMarcacoesOcorrencias = true;
                parametros.ManterValoresApuracaoAnterior = tag.ManterValoresApuracaoAnterior;
                parametros.EhApuracaoMensal = true;

                ResultadoApuracao resultado = ApuracaoBiz.FazApuracao(RadarInstance.EmpresaAtual, parametros);

                // A failure captured in the result is rethrown, ending the loop for the remaining
                // records.
                if (resultado.ApuracaoException != null)
                    throw resultado.ApuracaoException;

                if (resultado.FuncionariosApurados != null && resultado.FuncionariosApurados.Count > 0)
                {
                    // Drops from the calculation the employees the apuration did not produce and
                    // collects them for deletion, then adds the tag's ids without duplicates.
                    System.Collections.Generic.List<uint> removidos = RemoveFuncionariosNaoCalculados(calculo, resultado);
                    
                    foreach (uint id in tag.IdsFuncionariosRemover)
                        if (!removidos.Contains(id))
                            removidos.Add(id);

                    // Ids present in the original calculation but missing from the edited one are
                    // added back, so every original employee stays in the saved list.
                    foreach (uint id in calculoOriginal.FuncionariosApuracao)
                        if (!calculo.FuncionariosApuracao.Contains(id))
                            calculo.FuncionariosApuracao.Add(id);

                    FuncionariosApuradosList apuracoes = GetApuracaoPeriodoCompleto(parametros, resultado);
                                        
                    ApuracaoBiz.Grava(calculo, apuracoes, removidos.ToArray());
                }

                tag.Resultado = resultado;

                LogInclusao(parametros.Calculo.GetHashCode(), TipoProcessoLog.Calculo, LogDFBiz.CriaMensagem(parametros.Calculo));

                // The handled records replace the event's collection, pairing each initial object
                // with the processed calculation.
                coll.Add(new Registro(iniciais[i], calculo));
            }

            e.Registros.Clear();
            e.Registros.AddRange(coll);
        }

        /// <summary>
        /// Removes in place every employee id that has no apuration in the result and returns the
        /// distinct removed ids.
        /// </summary>
        private System.Collections.Generic.List<uint> RemoveFuncionariosNaoCalculados(Calculo registro, ResultadoApuracao resultado)
        {
            System.Collections.Generic.List<uint> removidos = new System.Collections.Generic.List<uint>();

            for (int i = 0; i < registro.FuncionariosApuracao.Count; i++)
            {
                uint id = registro.FuncionariosApuracao[i];
                if (!resultado.FuncionariosApurados.ExisteFuncionarioApurado(id))
                {
                    // Stepping i back keeps the loop on the element that shifted into this slot.
                    // For [5, 7, 9] with 7 missing, 7 is removed at i = 1, i becomes 0, then 1
                    // again, so 9 is checked.
                    registro.FuncionariosApuracao.RemoveAt(i--);
                    if (!removidos.Contains(id))
                        removidos.Add(id);
                }
            }

            return removidos;
        }

        /// <summary>
        /// Returns the new apuration unchanged when it has no calculation id, when the apuration
        /// period equals the whole period of the calculation, when nothing is stored yet, or when
        /// the user declines. Otherwise each employee's stored days outside the apuration period
        /// are merged into a clone.
        /// </summary>
        private FuncionariosApuradosList GetApuracaoPeriodoCompleto(ParametrosApuracao parametros, ResultadoApuracao result)
        {
            // && binds tighter than ||, so both period bounds must match for that branch.
            if (result.FuncionariosApurados.IdCalculo == 0 ||
                parametros.InicioPeriodoApuracao == parametros.Calculo.InicioPonto &&
                parametros.FimPeriodoApuracao == parametros.Calculo.FinalPonto)
                return result.FuncionariosApurados;

            FuncionariosApuradosList existentes = ApuracaoBiz.Le(result.FuncionariosApurados.IdCalculo);
            if (existentes == null)
                return result.FuncionariosApurados;

            // The user is asked only when later apurations exist; otherwise stored days are merged
            // without asking.
            if (result.TemApuracoesPosteriores)
            {
                if (MessageBox.Show($"Existem {Funcionario.DescricaoTelaPlural} com apurações gravadas referentes à dias posteriores ao período de apuração informado.\n\nDeseja manter as situações calculadas anteriormente para esses {Funcionario.DescricaoTelaPlural}?",
                    "Radar Ponto", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return result.FuncionariosApurados;
            }

            FuncionariosApuradosList provisorio = (FuncionariosApuradosList)result.FuncionariosApurados.Clone();

            foreach (FuncionarioApurado fa in provisorio)
            {
                FuncionarioApurado apuradoExistente = existentes.GetFuncionarioApurado(fa.IdFuncionario);

                if (apuradoExistente != null)
                {
                    // For a calculation period of the 1st to 31st and an apuration of the 10th to
                    // 20th, a stored 5th is added, a stored 15th is not because it falls in the
                    // period, and a stored 25th is added only if the new result lacks that date.
                    foreach (DiaApurado diaExistente in apuradoExistente.DiasApurados)
                    {
                        if (!DateTimeHelper.DataNoPeriodo(diaExistente.Data, parametros.InicioPeriodoApuracao, parametros.FimPeriodoApuracao) &&
                            fa.DiasApurados.FindIndex((DiaApurado e) => e.Data.Date == diaExistente.Data.Date) == -1)
                            fa.AdicionaDiaApurado(diaExistente);
                    }
                }
            }

            return provisorio;
        }


        /// <summary>
        /// Stamps each saved calculation with the tag's apuration period and swaps it into the list
        /// in place of its initial object. Objects not found in the list are not added, and the
        /// list is then re-sorted.
        /// </summary>
        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            System.Collections.ArrayList l = CollectionHelper.GetSynchronizedList(list);

            CalculoTag tag = e.Tag as CalculoTag;

            foreach (Registro registro in e.Registros)
            {
                Calculo novo = registro.Editado as Calculo;

                novo.InicioApuracao = tag.InicioPeriodoApuracao;
                novo.FinalApuracao = tag.FimPeriodoApuracao;

                int index = l.IndexOf(registro.Inicial);
                if (index != -1)
                    l[index] = registro.Editado;
            }

            l.Sort(new CalculoComparer(true));
        }
        #endregion

        #region dispose
        /// <summary>
        /// Unsubscribes every handler added in the constructor and disposes only the helpers that
        /// were created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;

                GravaRegistros -= OnGravaRegistros;
                RegistrosGravados -= OnRegistrosGravados;
                RegistrosExcluidos -= OnRegistrosExcluidos;

                apuracaoBiz?.Dispose();
                calculoBiz?.Dispose();
                eventoBiz?.Dispose();
                funcionarioBiz?.Dispose();
                filialPontoBiz?.Dispose();

                list = null;
            }

            base.Dispose(disposing);
        }
        #endregion

        #region InternalRegistroForm
        protected override void OnIniciouGravacao()
        {
            // The status bar signal turns red when saving starts.
            if (StatusBar != null)
                StatusBar.CorSemaforo = CorSemaforo.Vermelho;
        }
        #endregion

        private bool ArrayComparer(uint[] array1, uint[] array2)
        {
            if (array1.Length != array2.Length)
                return false;

            foreach (uint i in array1)
                if (System.Array.IndexOf(array2, i) < 0)
                    return false;

            return true;
        }

        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            // Deletions can affect any record, so the list is reloaded as a whole.
            Busca();
        }

        /// <summary>
        /// Calls Recupera first. For each record, the edited calculation's employee list names the
        /// employees whose stored apurations are removed. The rest are saved with those ids passed
        /// for deletion, and the whole apuration is deleted once no employee remains. Each record
        /// is logged as an exclusion.
        /// </summary>
        public void ExcluiApuracaoFuncionariosSelecionados(RegistroEventArgs e)
        {
            this.Recupera();

            object[] iniciais = e.Registros.GetIniciais();
            object[] editados = e.Registros.GetEditados();
            for (int i = 0; i < iniciais.Length; i++)
            {
                Calculo calculo = (iniciais[i] as Calculo);
                Calculo calculoModificado = (editados[i] as Calculo);

                // A null or non-Calculo entry ends the method, so later records are not processed.
                if (calculo == null || calculoModificado == null) return;
                uint[] funcionariosModificados = calculoModificado.FuncionariosApuracao.ToArray();

                FuncionariosApuradosList apuracoes = ApuracaoBiz.Le(calculo.Id);
                if (apuracoes != null)
                {
                    foreach (uint id in funcionariosModificados)
                        apuracoes.RemoveFuncionarioApurado(id);

                    ApuracaoBiz.Grava(calculo, apuracoes, funcionariosModificados);

                    if (apuracoes.Count == 0)
                        ApuracaoBiz.Exclui(calculo.Id);
                }

                LogExclusao(calculo.GetHashCode(), TipoProcessoLog.Calculo, LogDFBiz.CriaMensagem(calculo, "", Modulo.Ponto));
            }
        }
    }
}
