/*
 * Rebuilds the per-employee payroll information records of the calculations in a competence range
 * for one payroll type by running each calculated event's rule again. The company is fixed at
 * construction. Events, rules and employees are cached in hashtables that live as long as the
 * instance, across calls. RecalculaFolhaInfo walks calculations, then payroll collections, then
 * employees. It merges the information each rule returns by information type and adds a totals
 * record. Each collection's records are written in one call. ProcessaEvento resolves the event and
 * its rule through the caches. It also adds each event processed without error to a running
 * collection that feeds the totals.
 */
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Biz.Ocorrencias;
using ELDETEC.Radar.Objetos;
using ELDETEC.WKDataAccessLayer;
using ELDETEC.Xml;
using System.Collections;
using System;
using ELDETEC;


namespace ELDETEC.Radar.Folha.Data
{
	[SupportRemoting]
	public class FolhaInfoDataService : FolhaFuncionarioDataServiceBase
	{
		/// <summary>
		/// The company used for every lookup and write made by this instance.
		/// </summary>
		private AbreEmpresaResult empresa = null;

		private Hashtable hashEventos = null;

		private Hashtable hashRegras = null;

		private Hashtable hashFuncionarios = null;

		private FolhaFuncionarioDataService dataServiceFolhaFuncionario = null;

		private ELDETEC.Radar.Data.FuncionarioDataService dataServiceFuncionario = null;

		public FolhaInfoDataService(AbreEmpresaResult empresa) 
		{
			this.empresa = empresa;
		}

		/// <summary>
		/// Events are cached under IdTabelaEventos and IdEvento joined by '|'. Example: table 2 and
		/// event 7 give key "2|7".
		/// </summary>
		public Hashtable HashEventos 
		{
			get 
			{
				if(hashEventos == null)
					hashEventos = new Hashtable();

				return hashEventos;
			}
			// A caller can share or replace the cache; setting null makes the next get start an
			// empty one.
			set
			{
				hashEventos = value;
			}
		}

		/// <summary>
		/// Rules are cached by the event's Regra string, so events with the same rule string share
		/// one Regra instance.
		/// </summary>
		public Hashtable HashRegras 
		{
			get 
			{
				if(hashRegras == null)
					hashRegras = new Hashtable();

				return hashRegras;
			}
			set
			{
				hashRegras = value;
			}
		}

		/// <summary>
		/// Employees are cached by employee id.
		/// </summary>
		public Hashtable HashFuncionarios 
		{
			get 
			{
				if(hashFuncionarios == null)
					hashFuncionarios = new Hashtable();

				return hashFuncionarios;
			}
			set
			{
				hashFuncionarios = value;
			}
		}

		private FolhaFuncionarioDataService DataServiceFolhaFuncionario
		{
			get	
			{
				if(dataServiceFolhaFuncionario == null)
					dataServiceFolhaFuncionario = new FolhaFuncionarioDataService();

				return dataServiceFolhaFuncionario;
			}
		}

		private ELDETEC.Radar.Data.FuncionarioDataService DataServiceFuncionario
		{
			get
			{
				if(dataServiceFuncionario == null)
					dataServiceFuncionario = new ELDETEC.Radar.Data.FuncionarioDataService();

				return dataServiceFuncionario;
			}
		}

		
		///<summary>
		/// Recalcula FolhaInfo.
		/// </summary>
		/// <param name="competenciaInicial">Competência inicial.</param>
		/// <param name="competenciaFinal">Competência final.</param>
		/// <param name="tipoFolha">Tipo da folha.</param>		
		public void RecalculaFolhaInfo(Competencia competenciaInicial, Competencia competenciaFinal, TipoFolha tipoFolha)
		{
			//monta os filtros
			CalculoFiltro filtroCalc = new CalculoFiltro();
			filtroCalc.CompetenciaInicial = competenciaInicial;
			filtroCalc.CompetenciaFinal	= competenciaFinal;
			filtroCalc.TipoFolha = tipoFolha;
			
			//busca os id dos cálculos
			Calculo[] calArray = DataServiceCalculo.Busca(empresa, filtroCalc);

			foreach(Calculo cal in calArray)
			{
				//verifica se é uma folha gerada com composição de valores
				if(cal.TipoFolhaGerada == TipoFolhaGerada.ComposicaoValores)
					continue;

				FolhaFuncionarioFiltro filtro = new FolhaFuncionarioFiltro();
				filtro.AdicionaCalculo(cal.Id);
				FolhaFuncionarioCollection[] colCollection = DataServiceFolhaFuncionario.Busca(empresa, filtro);

				// One parameters object per calculation; its calculation and collection are
				// reassigned for each collection before any context is built from it.
				ParametrosComposicaoValores parametros = new ParametrosComposicaoValores(empresa);

				Funcionario funcionario = null;

				for(int k=0; k < colCollection.Length; k++)
				{
					FolhaFuncionarioCollection col = colCollection[k];

					if(col.Count == 0)
						continue;

					parametros.Calculo = DataServiceCalculo.Le(empresa, col.IdCalculo);
					parametros.FolhaFuncionarioCollection = col;

					FolhaFuncionarioInfoCollection infoFolhaCollection = new FolhaFuncionarioInfoCollection();

					for(int i=0; i < col.Count;i++)
					{
						FolhaFuncionario folha = col[i];

						//se não possui eventos calculados pula para o próximo funcioário
						if(!folha.TemEventosCalculados)
							continue;

						//procura o funcionario no hash
						funcionario = HashFuncionarios[folha.IdFuncionario] as Funcionario;
						// An employee that cannot be loaded is skipped and gets no records.
						if(funcionario == null)
						{
							//se não achar o funcionario busca o mesmo
							funcionario = DataServiceFuncionario.Le(empresa, folha.IdFuncionario);
							if(funcionario == null)
								continue;

							//insere no hash para não consultar o mesmo funcionario novamente
							HashFuncionarios.Add(funcionario.Id, funcionario);
						}

						ContextoCalculoFuncionarioSimplificado ctx = new ContextoCalculoFuncionarioSimplificado(funcionario, parametros);

						ResultadoProcessamentoRegra resultado = null;

						// Merges one employee's information by type: the first record of a type is
						// kept and later ones append their values to it, so two events returning
						// the same type give one record with both sets of values.
						Hashtable tab = new Hashtable();

						// Receives only the events processed without error, so the totals leave
						// out events whose event or rule was missing or that raised an occurrence.
						EventoCalculadoCollection calCollectionTemp = new EventoCalculadoCollection();

						foreach(EventoCalculado eventoCalculado in folha.GetEventosCalculados())
						{
                            resultado = ProcessaEvento(eventoCalculado, ctx, calCollectionTemp);

							// Null when the event or rule is not found or the rule raised an
							// occurrence.
							if(resultado == null) 
								continue;

							foreach(FolhaFuncionarioInfo info in resultado.InformacoesFolha)
							{
								FolhaFuncionarioInfo temp = tab[info.TipoInformacao] as FolhaFuncionarioInfo;

								info.TipoFolha = col.TipoFolha;

								if(temp == null)
									tab.Add(info.TipoInformacao,info);
								else 
									temp.AdicionaValorInformacao(info.GetValores());
							}
						}
						
						FolhaFuncionarioInfo infoTotaisFolha = new FolhaFuncionarioInfo();
						infoTotaisFolha.IdCalculo = col.IdCalculo;
						infoTotaisFolha.Competencia = col.Competencia;
						infoTotaisFolha.IdFuncionario = funcionario.Id;
						infoTotaisFolha.TipoInformacao = TipoInformacaoFolha.Totais;
						infoTotaisFolha.TipoFolha = col.TipoFolha;
						infoTotaisFolha.AdicionaValorInformacao(new ValorFolhaFuncionario(TipoValorInformacaoFolha.TotalProventos,calCollectionTemp.TotalProventos));
						infoTotaisFolha.AdicionaValorInformacao(new ValorFolhaFuncionario(TipoValorInformacaoFolha.TotalDescontos,calCollectionTemp.TotalDescontos));
						infoTotaisFolha.AdicionaValorInformacao(new ValorFolhaFuncionario(TipoValorInformacaoFolha.TotalVantagens,calCollectionTemp.TotalVantagens));
						infoTotaisFolha.AdicionaValorInformacao(new ValorFolhaFuncionario(TipoValorInformacaoFolha.TotalOutros,calCollectionTemp.TotalOutros));

						// Hashtable.Add throws on an existing key, so this needs that no rule
						// returned totals information for the employee.
						tab.Add(infoTotaisFolha.TipoInformacao,infoTotaisFolha);

						foreach(FolhaFuncionarioInfo info in tab.Values)
						{
							infoFolhaCollection.Add(info);
						}
					}

					// Called for every non-empty collection, even when every payroll in it was
					// skipped.
					DataServiceInfoFolha.Grava(empresa, infoFolhaCollection, null, false);
				}
			}
		}

		/// <summary>
		/// Returns the rule's result, or null when the event or rule is missing or the rule raised
		/// a calculation occurrence.
		/// </summary>
		private ResultadoProcessamentoRegra ProcessaEvento(EventoCalculado eventoCalculado, ContextoCalculoFuncionarioSimplificado contexto, EventoCalculadoCollection eventoCalculadoCollection)
		{
			Regra regra = null;
			Evento evento = null;


			try
			{
				//procura o evento no hash
				evento = HashEventos[eventoCalculado.IdTabelaEventos + "|" + eventoCalculado.IdEvento] as Evento;

				if(evento == null)
				{
					//se não achar o evento busca o mesmo
					evento = contexto.EventoBiz.Le(eventoCalculado.IdTabelaEventos, eventoCalculado.IdEvento) as Evento;
					// A missing event is not cached, so it is looked up again on the next call.
					if(evento == null)
						return null;

					//insere no hashe para não consultar o mesmo evento novamente
					HashEventos.Add(eventoCalculado.IdTabelaEventos + "|" + eventoCalculado.IdEvento, evento);
				}

				//procura a regra no hash
				regra = HashRegras[evento.Regra] as Regra;

				if(regra == null)
				{
					//se não achar a regra busca a mesma
					regra = contexto.RegraBiz.Le(evento.Regra);
					if(regra == null)
						return null;

					//insere no hashe para não consultar a mesma regra novamente
					HashRegras.Add(evento.Regra, regra);
				}

				// The event is added to the running collection only after the rule returns, so an
				// event whose rule throws never reaches the totals.
				ResultadoProcessamentoRegra rpr = regra.ProcessaEvento(contexto, eventoCalculado);

				eventoCalculadoCollection.Add(eventoCalculado, evento);
				
				return rpr;
			}
			catch (OcorrenciaCalculoException oce)
			{
				// The occurrence is kept on the employee's context and processing moves on to the
				// next event.
				contexto.Ocorrencias.Add(oce);
			}
			catch (Exception ex)
			{
				// Any other failure, lookups included, stops the recalculation; the message
				// carries the event code, empty if the event was not loaded, and the employee's
				// code and name.
				throw new WKBizException(
					"Não foi possível calcular a regra do evento '" + (evento != null? evento.Codigo.ToString():"") + "'" +
					Environment.NewLine +
					"Funcionário = " + contexto.Funcionario.Codigo + " " + contexto.Funcionario.Nome, ex);
			}

			return null;
		}
	}
}
