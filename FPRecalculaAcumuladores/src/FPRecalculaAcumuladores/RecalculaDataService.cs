/*
 * Recalculates stored payroll results for one company over a range of competências. It rebuilds
 * each employee's pay sheet information records from the events calculated on the sheet, and
 * splits provisions across cost centres. It also recomputes accumulator totalizers on each pay
 * sheet and runs a RAIS value consistency check. Each public entry point queries calculations or
 * pay sheets through the inherited and shared data services and reports progress through the
 * WaitForm description. It then writes the results back before moving to the next month or
 * calculation. Events, rules and employees are cached in Hashtables held by the service instance,
 * so later runs on the same instance reuse entries read earlier.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Biz.Ocorrencias;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Data;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha;
using System.IO;
using System.Xml.Serialization;

namespace FPRecalculaAcumuladores
{
    /// <summary>
    /// Service that extends the pay sheet data service, so the unqualified and base Busca calls
    /// read pay sheet collections through the inherited implementation.
    /// </summary>
    [SupportRemoting]
    public class RecalculaDataService : FolhaFuncionarioDataService
    {
        #region declarations

        /// <summary>
        /// Cache of Evento objects keyed by a "table id:event id" string; filled only by
        /// ProcessaEvento.
        /// </summary>
        private Hashtable hashEventos;
        /// <summary>
        /// Cache of Regra objects keyed by the event's Regra value, so one rule instance is shared
        /// by every employee and event that names it.
        /// </summary>
        private Hashtable hashRegras;
        /// <summary>
        /// Cache of Funcionario objects keyed by employee id; filled only by RecalculaFolhaInfo.
        /// </summary>
        private Hashtable hashFuncionarios;

        #endregion declarations

        #region Propriedades

        /// <summary>
        /// Created lazily on first read; assigning null makes the next read start an empty cache.
        /// </summary>
        public Hashtable HashEventos
		{
			get
			{
				if (hashEventos == null)
				{
					hashEventos = new Hashtable();
				}
				return hashEventos;
			}
			set { hashEventos = value; }
		}

		/// <summary>
		/// Same lazy pattern as HashEventos; replacing the table discards every cached rule.
		/// </summary>
		public Hashtable HashRegras
		{
			get
			{
				if (hashRegras == null)
				{
					hashRegras = new Hashtable();
				}
				return hashRegras;
			}
			set { hashRegras = value; }
		}

        /// <summary>
        /// Same lazy pattern; entries are never refreshed, so an employee changed after being
        /// cached keeps its old data for this instance.
        /// </summary>
        public Hashtable HashFuncionarios
        {
            get
            {
                if (hashFuncionarios == null)
                {
                    hashFuncionarios = new Hashtable();
                }
                return hashFuncionarios;
            }
            set { hashFuncionarios = value; }
        }

        /// <summary>
        /// Shortcuts to the shared singleton services, used for reads that bypass the local caches.
        /// </summary>
        private EventoDataService DataServiceEvento
        {
            get { return EventoDataService.Instance; }
        }

        private FuncionarioDataService DataServiceFuncionario
        {
            get { return FuncionarioDataService.Instance; }
        }

        #endregion

        /// <summary>
        /// Método utilizando para recalcular as informações de base de calculo
        /// das rescisões rasurado. Método executado via botão
        /// no módulo de calculos.
        /// </summary>
        /// <returns></returns>
        public bool RecalculaFolhaInfo (AbreEmpresaResult empresa, Competencia competenciaInicial, Competencia competenciaFinal, TipoFolha tipoFolha, WaitForm waitForm)
        {
            // The filter selects calculations by competência range and pay sheet type; each
            // returned calculation is handled independently below.
            CalculoFiltro filtro = new CalculoFiltro();
            filtro.CompetenciaInicial = competenciaInicial;
            filtro.CompetenciaFinal = competenciaFinal;
            filtro.TipoFolha = tipoFolha;

            Calculo[] calculos = FolhaFuncionarioDataServiceBase.DataServiceCalculo.Busca(empresa, filtro);

            try
            {
                FolhaFuncionarioFiltro folhaFiltro;
                FolhaFuncionarioCollection[] folhaCollectionArray;
                ResultadoProcessamentoRegra resultadoRegra = null;

                /* Recalcula as informações do funcionário para um processamento e 
                 * grava os informações. Trata a FopaFolhaInfo */
                    
                foreach (Calculo calculo in calculos)
                {
                    // The progress text is set per calculation, so the message changes once for
                    // each calculation found.
                    waitForm.Description = string.Format("Efetuando processamento de Informações Folha: {0}..", calculo.Competencia);

                    //Não tem informações folha para uma folha parcial
                    if (calculo.TipoFolhaGerada != TipoFolhaGerada.ComposicaoPorValor)
                    {
                        // Pay sheets are loaded per calculation id, which may return several
                        // collections; each collection is saved separately.
                        folhaFiltro = new FolhaFuncionarioFiltro();
                        folhaFiltro.AdicionaCalculo(calculo.Id);
                        folhaCollectionArray = Busca(empresa, folhaFiltro);
                        // One composition parameter object is reused for every collection of this
                        // calculation; its Calculo and collection are overwritten before each use.
                        ParametrosComposicaoValores parametrosComposicao = new ParametrosComposicaoValores(empresa);
                        Funcionario funcionario = null;
                        for (int i = 0; i < folhaCollectionArray.Length; i++)
                        {
                            FolhaFuncionarioCollection folhaCollection = folhaCollectionArray[i];

                            if (folhaCollection.Count == 0)
                            {
                                continue;
                            }

                            // The calculation is read again by the collection's own id rather than
                            // reusing the loop variable.
                            parametrosComposicao.Calculo = FolhaFuncionarioDataServiceBase.DataServiceCalculo.Le(empresa, folhaCollection.IdCalculo);
                            parametrosComposicao.FolhaFuncionarioCollection = folhaCollection;

                            // Collects the information records for every employee in this
                            // collection; saved once after all sheets are processed, even if every
                            // sheet was skipped and it is empty.
                            FolhaFuncionarioInfoCollection infosCollection = new FolhaFuncionarioInfoCollection();
                            //Calcula informações fopa e gera um collection para gravar.
                            for (int j = 0; j < folhaCollection.Count; j++)
                            {
                                FolhaFuncionario folha = folhaCollection[j];

                                // Sheets without calculated events produce no information records
                                // and are not rewritten.
                                if (!folha.TemEventosCalculados)
                                {
                                    continue;
                                }

                                // The employee cache lives as long as the service instance. Add is
                                // reached only after a cache miss, so it does not hit a duplicate
                                // key. A sheet whose employee cannot be read is skipped.
                                funcionario = HashFuncionarios[folha.IdFuncionario] as Funcionario;

                                if (funcionario == null)
                                {
                                    funcionario = DataServiceFuncionario.Le(empresa, folha.IdFuncionario);
                                    if (funcionario == null)
                                    {
                                        continue;
                                    }
                                    HashFuncionarios.Add(funcionario.Id, funcionario);
                                }

                                // A fresh simplified calculation context is built per employee and
                                // disposed at the end of the block; ProcessaEvento records
                                // occurrences in it.
                                using (ContextoCalculoFuncionarioSimplificado contextoCalculoFuncionario = new ContextoCalculoFuncionarioSimplificado(funcionario, parametrosComposicao))
                                {
                                    resultadoRegra = null;
                                    // Groups records by TipoInformacao so several events feeding
                                    // the same information type are merged into one record. For
                                    // example, two events each returning a base of 100 for the
                                    // same type end as one record holding both values.
                                    Hashtable infosHash = new Hashtable();
                                    // Receives only events whose rule processed without an
                                    // exception, so the totals below reflect just those events.
                                    EventoCalculadoCollection eventoCalculadoCollection = new EventoCalculadoCollection();

                                    foreach (EventoCalculado info in folha.GetEventosCalculados())
                                    {
                                        resultadoRegra = ProcessaEvento(info, contextoCalculoFuncionario, eventoCalculadoCollection);

                                        if (resultadoRegra != null)
                                        {
                                            foreach (FolhaFuncionarioInfo fopaInfo in resultadoRegra.InformacoesFolha)
                                            {
                                                FolhaFuncionarioInfo infoBaseDescontada = infosHash[fopaInfo.TipoInformacao] as FolhaFuncionarioInfo;
                                                // Every record is stamped with the collection's pay
                                                // sheet type before being kept or merged.
                                                fopaInfo.TipoFolha = folhaCollection.TipoFolha;

                                                if (infoBaseDescontada == null)
                                                {
                                                    infosHash.Add(fopaInfo.TipoInformacao, fopaInfo);
                                                }
                                                else
                                                {
                                                    // When a record of this type already exists, only
                                                    // its values are appended; the later record object
                                                    // is dropped.
                                                    infoBaseDescontada.AdicionaValorInformacao(fopaInfo.GetValores());
                                                }
                                            }
                                        }
                                    }
                                    
                                    // Adds a record with the totals of earnings, deductions,
                                    // advantages and other items over the processed events.
                                    // Hashtable.Add throws if a rule already produced a record of
                                    // this TipoInformacao for the same sheet.
                                    FolhaFuncionarioInfo fopaInfoIrrfCalculado = new FolhaFuncionarioInfo();
                                    fopaInfoIrrfCalculado.IdCalculo = folhaCollection.IdCalculo;
                                    fopaInfoIrrfCalculado.Competencia = folhaCollection.Competencia;
                                    fopaInfoIrrfCalculado.IdFuncionario = funcionario.Id;

                                    fopaInfoIrrfCalculado.TipoInformacao = TipoInformacaoFolha.TotalProventosDescontosVantagensOutros;
                                    fopaInfoIrrfCalculado.TipoFolha = folhaCollection.TipoFolha;
                                    fopaInfoIrrfCalculado.AdicionaValorInformacao(new ValorFolhaFuncionario(TipoValorInformacaoFolha.TotalProventos, eventoCalculadoCollection.TotalProventos));
                                    fopaInfoIrrfCalculado.AdicionaValorInformacao(new ValorFolhaFuncionario(TipoValorInformacaoFolha.TotalDescontos, eventoCalculadoCollection.TotalDescontos));
                                    fopaInfoIrrfCalculado.AdicionaValorInformacao(new ValorFolhaFuncionario(TipoValorInformacaoFolha.TotalVantagens, eventoCalculadoCollection.TotalVantagens));
                                    fopaInfoIrrfCalculado.AdicionaValorInformacao(new ValorFolhaFuncionario(TipoValorInformacaoFolha.TotalOutros, eventoCalculadoCollection.TotalOutros));
                                    infosHash.Add(fopaInfoIrrfCalculado.TipoInformacao, fopaInfoIrrfCalculado);

                                    foreach (FolhaFuncionarioInfo o in infosHash.Values)
                                    {
                                        infosCollection.Add(o);
                                    }
                                }                                
                            }
                            // Writes all records of this collection in one call.
                            FolhaFuncionarioDataServiceBase.DataServiceInfoFolha.Grava(empresa, ref infosCollection, null);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return true;
        }

		/// <summary>
		/// Método responsável por processar os dados para uma coleção de eventos.
		/// </summary>
        private ResultadoProcessamentoRegra ProcessaEvento(EventoCalculado eventoCalculado, ContextoCalculoFuncionarioSimplificado contexto, EventoCalculadoCollection eventoCalculadoCollection)
		{
            // Kept outside the try so the error message below can include the event code when the
            // failure occurs after the event was found.
            Evento evento = null;
            Regra regra = null;

            //(ALOCAR) Hash de regras e evento para não necessitar de instancialização
            //para cada funcionário.
			try
			{
                // The event cache key combines the table id and the event id, so each pair has its
                // own key; each event is read only once and then reused for every later employee
                // handled by this service instance.
                string chaveEvento = eventoCalculado.IdTabelaEventos + ":" + eventoCalculado.IdEvento;
                // On a miss the event is read through the context's event business object using
                // only the event id; an event that cannot be read makes the method return null.
                evento = HashEventos[chaveEvento] as Evento;

                if (evento == null)
                {
                    evento = contexto.EventoBiz.Le(eventoCalculado.IdEvento) as Evento;

                    if (evento == null)
                    {
                        return null;
                    }

                    HashEventos.Add(chaveEvento, evento);
                }

                // The rule is looked up by the event's Regra value; an unreadable rule also yields
                // null, and the event is then left out of the totals.
                regra = HashRegras[evento.Regra] as Regra;

                if (regra == null)
                {
                    regra = contexto.RegraBiz.Le(evento.Regra);

                    if (regra == null)
                    {
                        return null;
                    }

                    HashRegras.Add(evento.Regra, regra);
                }

                // The rule runs before the event is added to the collection, so an exception
                // thrown here keeps the event out of TotalProventos and the other totals.
                ResultadoProcessamentoRegra result = regra.ProcessaEvento(contexto, eventoCalculado);
                eventoCalculadoCollection.Add(eventoCalculado, evento);
                return result;
			}
            catch (OcorrenciaCalculoException ee)
            {
                // Calculation occurrences are recorded on the context and processing continues;
                // the method then returns null for this event.
                contexto.Ocorrencias.Add(ee);
            }
            catch(Exception e)
			{
                // Any other exception aborts the whole recalculation, wrapped with the event code
                // (empty if the event was not yet found) and the employee's code and name.
                throw new WKBizException("Não foi possível calcular a regra da rubrica '" + (evento != null ? evento.Codigo.ToString() : string.Empty) + "'" + Environment.NewLine + "Funcionário = " + contexto.Funcionario.Codigo + " " + contexto.Funcionario.Nome, e);
			}
            return null;
		}

        /// <summary>
        /// Método utilizado para recalcular o centro de custo (Provisão), método 
        /// executado via botão no módulo de calculos.
        /// </summary>
        /// <returns></returns>
        public bool RecalculaCentroCusto(AbreEmpresaResult empresa, Competencia competenciaInicial, Competencia competenciaFinal, TipoInformacao[] tiposInformacao, WaitForm waitForm)
        {
            // The FolhaFuncionarioBiz instance is created but not used in the code below.
            FolhaFuncionarioBiz biz = new FolhaFuncionarioBiz(empresa);
            ProvisaoBiz provisaoBiz = new ProvisaoBiz(empresa);
            
            try
            {
                FuncionarioFiltro filtroFuncionario = new FuncionarioFiltro();
                filtroFuncionario.IncluirFiliaisInativas = true;
                filtroFuncionario.IncluirDemitidos = true;
                // All employees, including those of inactive branches and dismissed ones, are
                // loaded once and indexed by id. Provisions of employees missing from this
                // dictionary are skipped.
                Dictionary<uint, Funcionario> funcionarios = CollectionHelper.MontaDictionary<uint, Funcionario>(DataServiceFuncionario.Busca(empresa, filtroFuncionario), delegate(Funcionario func) { return func.Id; });
                Funcionario funcionario = null;
                // Advances one month at a time, and competenciaInicial itself is moved forward at
                // the end of each pass. A range from January to March therefore runs three passes.
                while (competenciaInicial <= competenciaFinal)
                {
                    CalculoFiltro filtroCalculo = new CalculoFiltro();
                    // The calculation filter runs from the current month to the final month, so
                    // each pass receives the calculations of the remaining months, not just the
                    // current one.
                    filtroCalculo.CompetenciaCalculoInicial = competenciaInicial;
                    filtroCalculo.CompetenciaCalculoFinal = competenciaFinal;
                    // Combines monthly, weekly and fortnightly pay sheet types as flags.
                    filtroCalculo.TipoFolha = TipoFolha.Mensal | Calculo.FolhasSemanais | Calculo.FolhasQuinzenais;
                    List<Calculo> calculos = new List<Calculo>(FolhaFuncionarioDataServiceBase.DataServiceCalculo.Busca(empresa, filtroCalculo));

                    waitForm.Description = string.Format("Efetuando rateio por centro de custo: {0}..", competenciaInicial);

                    // Cost centre redistribution runs only when Provisao is among the requested
                    // information types; otherwise each pass only updates the progress text.
                    if (Array.IndexOf(tiposInformacao, TipoInformacao.Provisao) != -1)
                    {                        
                        ArrayList provisoesArrayList = new ArrayList();
                        ProvisaoCollection provisoes = null;
                        
                        // Provisions are read for the current month only.
                        ProvisaoFuncionario[] provisoesFuncionario = FolhaFuncionarioDataServiceBase.DataServiceProvisao.Busca(empresa, competenciaInicial);

                        foreach (ProvisaoFuncionario provisaoFuncionario in provisoesFuncionario)
                        {
                            if (funcionarios.TryGetValue(provisaoFuncionario.IdFuncionario, out funcionario))
                            {
                                // The split can return null for an employee, in which case nothing
                                // is added for that provision.
                                provisoes = provisaoBiz.FazRateioCentroCusto(funcionario, provisaoFuncionario, calculos);
                                if (provisoes != null)
                                {
                                    provisoesArrayList.AddRange(provisoes.GetProvisoes());
                                }    
                            }                            
                        }
                        // Nothing is written for a month whose split produced no provisions.
                        if (provisoesArrayList.Count > 0)
                        {
                            provisoes = new ProvisaoCollection((ProvisaoFuncionario[])provisoesArrayList.ToArray(typeof(ProvisaoFuncionario)));
                            FolhaFuncionarioDataServiceBase.DataServiceProvisao.GravaCentroCusto(empresa, ref provisoes, null);
                        }
                    }

                    competenciaInicial = competenciaInicial.Adiciona(1);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return true;
        }

        /// <summary>
        /// Método responsável pela consistência dos valores de cada tabela da rais
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="empresas"></param>
        /// <param name="caminho"></param>
        /// <param name="waitForm"></param>
        /// <returns></returns>
        public bool ConsisteValoresRais(Rais obj, AbreEmpresaResult[] empresas, string caminho, WaitForm waitForm)
        {
            // Runs against the currently open company rather than one of the companies passed in,
            // which are handed to the RAIS business object for the check.
            RaisBiz biz = new RaisBiz(RadarInstance.EmpresaAtual);

            try
            {
                // The check receives the WaitForm's remote event handler for progress and the
                // caminho path.
                biz.ConsisteValoresRais(obj, empresas, null, waitForm.GetRemoteEventHandler(), caminho);
                // After the check the differences file "raisdif.txt" is opened from the parent
                // folder of caminho.
                RadarWinApp.AbreArquivo(Path.Combine(Directory.GetParent(caminho).FullName, "raisdif.txt"));
            }
            catch
            {
                throw;
            }
            return true;
        }

        /// <summary>
        /// Builds the pay sheet XML file name from the company's data directory, "fopa", the
        /// two-digit month and the last two digits of the year. For example, month 3 of 2024 gives
        /// "fopa0324.xml". The directory text is joined with no separator added.
        /// </summary>
        internal string LocalArquivo(AbreEmpresaResult empresa, Competencia competencia)
        {
            string mes = competencia.Mes.ToString("D2");
            string ano = competencia.Ano.ToString();

            // Years with more than two digits lose their first two characters, so 2024 becomes
            // "24"; shorter years are kept as they are.
            if (ano.Length > 2)
            {
                ano = ano.Remove(0, 2);
            }
            return string.Format(@"{0}fopa{1}{2}.xml", RadarInstalacao.GetDiretorioDados(Modulo.Radar, empresa.Empresa), mes, ano);
        }

        /// <summary>
        /// Same naming rule as LocalArquivo with the "focc" prefix, for example "focc0324.xml" for
        /// month 3 of 2024.
        /// </summary>
        internal string LocalArquivoCentroCusto(AbreEmpresaResult empresa, Competencia competencia)
        {
            string mes = competencia.Mes.ToString("D2");
            string ano = competencia.Ano.ToString();

            if (ano.Length > 2)
            {
                ano = ano.Remove(0, 2);
            }
            return string.Format(@"{0}focc{1}{2}.xml", RadarInstalacao.GetDiretorioDados(Modulo.Radar, empresa.Empresa), mes, ano);
        }

        /// <summary>
        /// Método utilizado para recalcular os acumuladores. Método executado via botão no módulo
        /// de calculos.
        /// </summary>
        public bool RecalculaAcumuladores(AbreEmpresaResult empresa, Competencia competenciaInicial, Competencia competenciaFinal, TipoAcumulador[] tiposAcumulador, WaitForm waitForm)
        {
            // Selects pay sheets by competência range only, so all pay sheet types in the range
            // are recalculated.
            FolhaFuncionarioFiltro folhaFiltro = new FolhaFuncionarioFiltro();
            folhaFiltro.CompetenciaInicial = competenciaInicial;
            folhaFiltro.CompetenciaFinal = competenciaFinal;

            // Calls the inherited search explicitly; each element is one collection of sheets tied
            // to a single calculation.
            FolhaFuncionarioCollection[] folhaCollectionArray = base.Busca(empresa, folhaFiltro);

            try
            {
                //Recalcula os totalares da folha do funcionário e grava os informações.
                //Trata o FOPA e FOPAFUNCIONARIO e o Acumulador
                for (int i = 0; i < folhaCollectionArray.Length; i++)
                {
                    FolhaFuncionarioCollection folhaCollection = folhaCollectionArray[i];

                    if (folhaCollection.Count == 0)
                    {
                        continue;
                    }

                    waitForm.Description = string.Format("Efetuando cálculo de acumuladores: {0}..", folhaCollection.Competencia);
                    for (int j = 0; j < folhaCollection.Count; j++)
                    {
                        FolhaFuncionario folha = folhaCollection[j];

                        if (!folha.TemEventosCalculados)
                        {
                            continue;
                        }

                        // Each requested accumulator type is rebuilt separately on the same sheet,
                        // replacing that type's totalizer.
                        foreach (TipoAcumulador tipoAcumulador in tiposAcumulador)
                        {
                            GeraValoresAcumuladores(empresa, ref folha, tipoAcumulador);
                        }                        
                    }
                    
                    // The collection's calculation decides where the changed sheets are saved; if
                    // it cannot be read, the recomputed totals are not written.
                    Calculo calculo = FolhaFuncionarioDataServiceBase.DataServiceCalculo.Le(empresa, folhaCollection.IdCalculo);

                    if (calculo != null)
                    {
                        // Normal calculations are saved by updating the cached FOPA XML file of
                        // the competência. The entry is keyed by pay sheet type and calculation
                        // id.
                        if (calculo.TipoFolhaGerada == TipoFolhaGerada.NormalGerada)
                        {
                            FolhaFuncionarioUserData folhaFuncionarioUserData = new FolhaFuncionarioDataServiceBase.FolhaFuncionarioUserData(empresa, calculo, null, true);
                            CacheFOPA[LocalArquivo(empresa, folhaCollection.Competencia)].Update(new XmlKeyAttributeValues(new object[] { folhaCollection.TipoFolha, folhaCollection.IdCalculo }), folhaCollection, folhaFuncionarioUserData);
                        }
                        else if (calculo.TipoFolhaGerada == TipoFolhaGerada.ComposicaoPorValor)
                        {
                            // Value-composition calculations are saved through the composition
                            // data service; calculations of any other generated type are not saved
                            // here.
                            FolhaFuncionarioDataServiceBase.DataServiceComposicaoValoresFolha.Grava(empresa, calculo, ref folhaCollection, null);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return true;
        }

		/// <summary>
		/// Faz o recalculo dos totalizadores do tipo de acumulador passado.
		/// Procura o totalizador do tipo O de Ocorrência e calcula.
		/// Regrava o totalizador alterado.
		/// </summary>
		private void GeraValoresAcumuladores(AbreEmpresaResult empresa, ref FolhaFuncionario folha, TipoAcumulador tipoAcumulador)
		{
            // Starts a new totalizer for this type, tied to the sheet's competência and employee,
            // with the values accumulated below.
            Totalizador total = new Totalizador(tipoAcumulador);
            total.Competencia = folha.Competencia;
            total.IdFuncionario = folha.IdFuncionario;
            // Holds a copy of the sheet's current totalizer of this type, or an empty one if none
            // exists; its base, calculated value and reference are carried over at the end.
            Totalizador totalAux = new Totalizador();

            foreach (Totalizador t in folha.GetTotalizadores())
            {
                if (t.TipoAcumulador == tipoAcumulador)
                {
                    totalAux = new Totalizador(t);
                    break;
                }
            }

			// The employee is read on every call, without the HashFuncionarios cache; if it cannot
			// be read the sheet is left unchanged, old totalizer included.
			Funcionario funcionario = DataServiceFuncionario.Le(empresa, folha.IdFuncionario);

			if (funcionario == null)
			{
				return;
			}

            //Verifica se o totalizador já foi processado para esse funcionário, se sim, remove e insere novamente.
            folha.RemoveTotalizador(total);

			foreach (EventoCalculado info in folha.GetEventosCalculados())
			{
				// Events are read through the shared event service by id only, also uncached;
				// unreadable events are skipped.
				Evento evento = DataServiceEvento.Le(empresa, info.IdEvento);
								
				if (evento == null)
				{
					continue;
				}

				//Quando o funcionário for daluno tira os numeros de referencia e horasa extras
				//porque quem recebe é a instituição.
				if (funcionario.CodigoCategoria == 11)
				{
                    // For employees of category 11 these overtime, night-hour and historical
                    // overtime reference accumulators receive nothing, per the Portuguese comment
                    // above.
                    if (tipoAcumulador == TipoAcumulador.HoraExtraCartao ||
						tipoAcumulador == TipoAcumulador.HoraExtra100Cartao ||
						tipoAcumulador == TipoAcumulador.NumeroHoraExtra300 ||
						tipoAcumulador == TipoAcumulador.NumeroHoraExtra350 ||
						tipoAcumulador == TipoAcumulador.NumeroHoraNoturna ||
						tipoAcumulador == TipoAcumulador.NumeroHoraNoturnoExtra ||
						tipoAcumulador == TipoAcumulador.ReferenciaHoraExtraHistorica)
					{
						continue;
					}
				}

                //Verifica acumulador diferença: soma o valor calculado da regra de diferenças do 13º
                if (tipoAcumulador == TipoAcumulador.DevidoIrrf13Salario
                    && evento.Regra.Contains("WK.Radar.Folha.Regras.RegraIRRF13SalarioDiferencas, WK.Radar.Folha.Regras"))
                {
                    // For the 13th-salary IRRF and INSS accumulators, events whose rule names the
                    // differences rule add their calculated value to ValorCalculado, separately
                    // from the accumulated value.
                    total.ValorCalculado += info.ValorCalculado;
                }
                else if (tipoAcumulador == TipoAcumulador.DevidoInss13Salario
                    && evento.Regra.Contains("WK.Radar.Folha.Regras.RegraINSS13SalarioDiferencas, WK.Radar.Folha.Regras"))
                {
                    total.ValorCalculado += info.ValorCalculado;
                }

                TipoOperacao tipoOperacao = TipoOperacao.Nenhuma;
				// If an event lists this accumulator type more than once, the operation of the
				// last matching entry wins.
				foreach (Acumulador acumulador in evento.GetAcumuladores())
				{
                    if (acumulador.Tipo == tipoAcumulador)
                    {
                        tipoOperacao = acumulador.Operacao;
                    }
				}

                // Only addition and subtraction change the total; other operations and events
                // without this accumulator leave it as it is. For example, events of 100 (add) and
                // 30 (subtract) give 70.
                if (tipoOperacao != TipoOperacao.Nenhuma)
                {
					switch (tipoOperacao)
					{
						case TipoOperacao.Adicao:
							total.ValorAcumulado += info.ValorCalculado;
							break;
						case TipoOperacao.Subtracao:
							total.ValorAcumulado -= info.ValorCalculado;
							break;
					}
				}
			}

			// Clamped once after all events, so the total never goes below zero and does not
			// depend on the order of events in the pay sheet.
			total.ValorAcumulado = Math.Max(0, total.ValorAcumulado);

			// A clamped total of zero keeps the new, empty base and reference, and only the
			// differences value in ValorCalculado. A non-zero total copies the previous base and
			// reference and adds the previous calculated value.
			if (total.ValorAcumulado != 0)
			{
                total.ValorBase = totalAux.ValorBase;
                total.ValorCalculado += totalAux.ValorCalculado;
                total.Referencia = totalAux.Referencia;
			}

            //Adiciona informações que não estiverem na tabela modelo de cálculo parcial.
            folha.AdicionaTotalizador(total);
		}
	}

    /// <summary>
    /// Information types that RecalculaCentroCusto can be asked to process; Provisao is the only
    /// member and the only one checked there.
    /// </summary>
    public enum TipoInformacao
    {
        [EnumDescricao("Provisão")]
        Provisao
    }
}
