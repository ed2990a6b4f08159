/*
 * Manages the provision calculations shown in a grid, one per competency, and runs them when the
 * grid saves. LoadGrid fills a private list with the calculation for one competency, or with every
 * calculation in a year clipped to the company's visualization period, and DataSource exposes that
 * list through a synchronized wrapper. On save, OnGravaRegistros recalculates each edited record
 * through ProvisaoBiz, either for the current company or for several companies depending on the
 * tag type, and then replaces the event's records with the saved ones. RegistrosGravados then
 * swaps the saved record into the list. Business objects are created lazily for the open company,
 * repointed when another company is initialized, and disposed with the editor.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using ELDETEC;
using WK.Configurations;
using WK;
using TipoProcessoLog = ELDETEC.Radar.Integracao.Radar.RadarLog.TipoProcessoLog;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPCalcProv
{
	/// <summary>
	/// Ties this editor to CalculoProvisao records, so the records it receives and edits are
	/// expected to be CalculoProvisao instances.
	/// </summary>
	[WK.Windows.Forms.RegistroType(typeof(ELDETEC.Radar.Folha.Objetos.CalculoProvisao))]
	internal sealed class ProvisoesRegistroEditor : ELDETEC.Radar.Windows.RadarRegistroEditor
	{
		#region private
		/// <summary>
		/// Business objects stay null until their property below is first read, which is why
		/// Dispose and OnInicializouEmpresa check each one for null.
		/// </summary>
		private ProvisaoBiz				 	biz;
		private RescisaoBiz					bizRescisao;
		private CalculoFolhaBiz				bizCalculo;
		/// <summary>
		/// Grid backing store; readers and LoadGrid go through CollectionHelper.GetSynchronizedList
		/// rather than touching it directly.
		/// </summary>
		private ArrayList 					list = new ArrayList();
		private ELDETEC.Radar.Biz.FuncionarioBiz			bizFuncionario;
        private ContabilizacaoBiz			bizContabilizacao;
		private TransferenciaSemOnusBiz		bizTransferenciaSemOnus;
        /// <summary>
        /// Filled on first lookup and dropped on Dispose; a company change clears it so the next
        /// lookup loads that company's employees.
        /// </summary>
        private Dictionary<uint, FuncionarioSimplificado> cacheFuncionarios;
		#endregion
	
		#region | Business Properties |
		internal ProvisaoBiz BizProvisao
		{
			// Built against the company open at first access; later company changes repoint it in
			// OnInicializouEmpresa rather than creating a new one.
			get { return this.biz != null ? this.biz : this.biz = new ProvisaoBiz(RadarInstance.EmpresaAtual); }
		}

		internal ELDETEC.Radar.Folha.Biz.CalculoFolhaBiz BizCalculo
		{
			get { return this.bizCalculo != null ? this.bizCalculo : this.bizCalculo = new CalculoFolhaBiz(RadarInstance.EmpresaAtual); }
		}

		internal ELDETEC.Radar.Folha.Biz.RescisaoBiz BizRescisao
		{
			get { return this.bizRescisao != null ? this.bizRescisao : this.bizRescisao = new RescisaoBiz(RadarInstance.EmpresaAtual); }
		}

        internal ELDETEC.Radar.Biz.FuncionarioBiz BizFuncionario
        {
            get { return this.bizFuncionario != null ? this.bizFuncionario : this.bizFuncionario = new ELDETEC.Radar.Biz.FuncionarioBiz(RadarInstance.EmpresaAtual); }
        }

        internal ELDETEC.Radar.Folha.Biz.ContabilizacaoBiz BizContabilizacao
        {
            get { return this.bizContabilizacao != null ? this.bizContabilizacao : this.bizContabilizacao = new ELDETEC.Radar.Folha.Biz.ContabilizacaoBiz(RadarInstance.EmpresaAtual); }
        }

		internal ELDETEC.Radar.Folha.Biz.TransferenciaSemOnusBiz BizTransferenciaSemOnus
		{
			get 
			{
				return this.bizTransferenciaSemOnus  != null ? 
					this.bizTransferenciaSemOnus : 
					this.bizTransferenciaSemOnus = new TransferenciaSemOnusBiz(RadarInstance.EmpresaAtual); 
			}
		}

		#endregion
		
        /// <summary>
        /// Loads every employee once into the cache, then answers lookups from it; returns null for
        /// an id that is not in the cache.
        /// </summary>
        internal ELDETEC.Radar.Objetos.FuncionarioSimplificado GetFuncionario(uint id)
        {
            if (this.cacheFuncionarios == null)
            {
                FuncionarioFiltro filtro = new FuncionarioFiltro();
                // Inactive branches are included so that employees of those branches still resolve
                // by id.
                filtro.IncluirFiliaisInativas = true;
                FuncionarioSimplificado[] arr = this.BizFuncionario.BuscaSimplificado(filtro);
                this.cacheFuncionarios = new Dictionary<uint, FuncionarioSimplificado>(arr.Length);
                foreach (FuncionarioSimplificado f in arr)
                {
                    // Dictionary.Add throws if two returned employees share an Id.
                    this.cacheFuncionarios.Add(f.Id, f);
                }
            }
            FuncionarioSimplificado func;
            // TryGetValue leaves func null on a miss, so an unknown id yields null rather than an
            // exception.
            this.cacheFuncionarios.TryGetValue(id, out func);
            return func;
        }

		protected override void Dispose(bool disposing)
		{
			if ( disposing )
			{
				// Each handler added in the constructor is removed here; the RadarInstance
				// subscription would otherwise keep calling OnInicializouEmpresa on a disposed
				// editor.
				GravaRegistros -= new WK.Windows.Forms.RegistroEventHandler(OnGravaRegistros);
				RegistrosGravados -= new WK.Windows.Forms.RegistroEventHandler(OnRegistrosGravados);
				RadarInstance.InicializouEmpresa -= new ELDETEC.Radar.EmpresaEventHandler(OnInicializouEmpresa);
				
				this.list				= null;

				// Only business objects that were actually created by their lazy property are
				// disposed.
				if (this.biz            != null) this.biz.Dispose();
				if (this.bizCalculo     != null) this.bizCalculo.Dispose();
				if (this.bizRescisao    != null) this.bizRescisao.Dispose();
                if (this.bizFuncionario != null) this.bizFuncionario.Dispose();
                if (this.bizContabilizacao != null) this.bizContabilizacao.Dispose();
				if (this.bizTransferenciaSemOnus != null) this.bizTransferenciaSemOnus.Dispose();
                if (this.cacheFuncionarios != null) this.cacheFuncionarios = null;
			}

			base.Dispose (disposing);
		}
	
		public ProvisoesRegistroEditor()
		{
			GravaRegistros += new WK.Windows.Forms.RegistroEventHandler(OnGravaRegistros);
			RegistrosGravados += new WK.Windows.Forms.RegistroEventHandler(OnRegistrosGravados);
			RadarInstance.InicializouEmpresa += new ELDETEC.Radar.EmpresaEventHandler(OnInicializouEmpresa);
		}

		/// <summary>
		/// Points the business objects created so far at the new company and drops the employee
		/// cache, so the next GetFuncionario reloads that company's employees.
		/// </summary>
		private void OnInicializouEmpresa(object sender, ELDETEC.Radar.EmpresaEventArgs e)
		{
			if(this.biz != null) this.biz.Empresa = e.Empresa;
			if(this.bizCalculo != null) this.bizCalculo.Empresa = e.Empresa;
			if(this.bizFuncionario != null) this.bizFuncionario.Empresa = e.Empresa;
			if(this.bizRescisao != null) this.bizRescisao.Empresa = e.Empresa;
            if(this.bizContabilizacao != null) this.bizContabilizacao.Empresa = e.Empresa;
			if(this.bizTransferenciaSemOnus != null) this.bizTransferenciaSemOnus.Empresa = e.Empresa;
			this.cacheFuncionarios = null;
		}

		/// <summary>
		/// Replaces the grid contents with the calculation stored for this competency, or leaves
		/// the grid empty when none exists.
		/// </summary>
		public void LoadGrid(Competencia competencia)
		{
			ArrayList items			 = WK.CollectionHelper.GetSynchronizedList(this.list);
			items.Clear();

			CalculoProvisao calculo = this.BizProvisao.ExisteCalculo(competencia);
			if ( calculo != null )
			{
				items.Add (calculo);
			}
		}

		/// <summary>
		/// With no open company the grid ends up empty. When ano is 0 or less, the whole
		/// visualization period is used; otherwise January to December of ano, narrowed to the
		/// period. Example: period 03/2020 to 08/2021 and ano 2021 gives 01/2021 to 08/2021.
		/// </summary>
		public void LoadGrid(int ano)
		{
			ArrayList items = WK.CollectionHelper.GetSynchronizedList(this.list);
			items.Clear();

			if (RadarInstance.TemEmpresaAberta)
			{
				PeriodoMovimentacaoBloqueio periodo = this.BizProvisao.LePeriodoMovimentacaoBloqueio();
				
				CalculoProvisaoFiltro filtro = new CalculoProvisaoFiltro();
				filtro.MesAnoInicial = periodo.InicioVisualizacao;
				filtro.MesAnoFinal   = periodo.TerminoVisualizacao;

				if (ano > 0)
				{
					// The year is cast to ushort, so it must fit in 0 to 65535.
					filtro.MesAnoInicial = new MesAno(1, (ushort)ano);
					filtro.MesAnoFinal   = new MesAno(12, (ushort)ano);

					//se o ano de referencia do inicio da visualizacao for igual aos anos do filtro
					if (periodo.InicioVisualizacao.Ano == ano && periodo.InicioVisualizacao > filtro.MesAnoInicial)
					{
						filtro.MesAnoInicial = periodo.InicioVisualizacao;
					}

					// se o ano de termino da visualizao for igual aos anos do filtro
					if (periodo.TerminoVisualizacao.Ano == ano && periodo.TerminoVisualizacao < filtro.MesAnoFinal)
					{
						filtro.MesAnoFinal = periodo.TerminoVisualizacao;
					}
				}

				CalculoProvisao[] provisoes = this.BizProvisao.BuscaCalculos(filtro);
				// Ordering comes from CalculoProvisao's own comparison.
				Array.Sort(provisoes);
				items.AddRange (provisoes);
			}
		}

		public void ClearGrid()
		{
			list.Clear();
		}

		public override object DataSource
		{
			get	{ return WK.CollectionHelper.GetSynchronizedList(list);	}
		}

		/// <summary>
		/// Uses only the first saved record and replaces the list entry with the same competency,
		/// so the grid shows the saved object; if no entry matches, the list is unchanged.
		/// </summary>
		private void OnRegistrosGravados(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			if (e.Registros.Count > 0)
			{
				object registroAlterado = e.Registros[0].Editado;
				IList arr = WK.CollectionHelper.GetSynchronizedList(this.list);
				for (int j = 0; j < arr.Count; j++)
				{
					if ( (arr[j] as CalculoProvisao).Competencia == ((CalculoProvisao)registroAlterado).Competencia )
					{
						arr[j]	= registroAlterado;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Expects the edited and initial arrays to pair up by index, and e.Tag to be a
		/// CalculoProvisaoTag, otherwise the cast throws. Only records that were processed are put
		/// back into e.Registros.
		/// </summary>
		private void OnGravaRegistros	(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			WK.Windows.Forms.RegistroCollection registros = new WK.Windows.Forms.RegistroCollection();
			
			object[] arrEditados = e.Registros.GetEditados();
			object[] arrIniciais = e.Registros.GetIniciais();

			WK.Remoting.RemoteEventHandler remoteEventHandler = ((CalculoProvisaoTag)e.Tag).RemoteEventHandler;
			
			for (int i = 0; i < arrEditados.Length; i++)
			{
				CalculoProvisao calculo			= arrEditados[i] as CalculoProvisao;
				CalculoProvisao inicial			= arrIniciais[i] as CalculoProvisao;

				//Efetuar o Cálculo
				WK.Remoting.RemoteEventListener remoteEventListener = new WK.Remoting.RemoteEventListener();
				// Progress events raised during the calculation are forwarded to the handler
				// supplied by the tag.
				remoteEventListener.RemoteEvent += remoteEventHandler;

				ParametrosCalculoProvisao parametros = new ParametrosCalculoProvisao(calculo, remoteEventListener.GetLocalRemoteEventHandler());	
				
				try
				{
					// Se o tag for de cáculo para no máximo uma empresa...
					if (e.Tag is CalculoProvisaoUnicaTag)
					{
						// ... efetua o cáuculo para a empresa atual.
						CalculoProvisaoUnicaTag tag = (CalculoProvisaoUnicaTag)e.Tag;

						parametros.ManterValoresAlterados = tag.ManterValores;

						// A null result skips this record through continue; the finally block
						// still runs, but the record is not added to registros and so drops out of
						// e.Registros.
						ResultadoProvisao resultado = this.BizProvisao.FazCalculo(RadarInstance.EmpresaAtual, parametros);

						if (resultado == null)
							continue;

						ProvisaoCollection colNormal		= resultado.Provisoes;
						ProvisaoCollection colCentroCusto	= resultado.ProvisoesCentroCusto;

                        // Employees in the edited calculation but missing from the new result are
                        // treated as removed. Example: calculation {1,2,3} and result {1,3} give
                        // removed {2}, which Grava and GravaCentroCusto receive.
                        List<uint> arrFuncRemovidosEntreCalc = new List<uint>();
                        List<uint> arrFunc = new List<uint>(colNormal.GetFuncionarios());
                        foreach(uint idFunc in calculo.GetFuncionarios()) 
                        {
                            if(!arrFunc.Contains(idFunc))
                                arrFuncRemovidosEntreCalc.Add(idFunc);
                        }

                        //Grava o Cálculo
                        this.BizProvisao.Grava(ref colNormal, arrFuncRemovidosEntreCalc.ToArray());
                        this.BizProvisao.GravaCentroCusto(ref colCentroCusto, arrFuncRemovidosEntreCalc.ToArray());
					
                        // Snapshot taken before AdicionaFuncionario merges in the initial
                        // employees, so GravaCalculo receives the list from before the merge.
                        uint[] tmp = calculo.GetFuncionarios();

						calculo.AdicionaFuncionario (inicial.GetFuncionarios());
						calculo.TemValoresAlterados		= parametros.ManterValoresAlterados;

						// Set before saving, as in both delete paths below.
						calculo.ExcluirContabilizacao	= true;
						this.BizProvisao.GravaCalculo(ref calculo, tmp);
						
						// Exposes the result on the tag so the caller can read it after the save.
						tag.Resultado = resultado;

						//Gera Log
						GeraLog(calculo, inicial);

						registros.Add (new WK.Windows.Forms.Registro(arrIniciais[i], calculo));
					}
						// Senão, ...
					else if (e.Tag is CalculoProvisaoEmpresasTag)
					{
						// ... cáucula a competencia para cada uma das empresas marcadas e, para a empresa atual, carrega o resultado correspondente.
						CalculoProvisaoEmpresasTag empresaTag = (CalculoProvisaoEmpresasTag)e.Tag;
						parametros.ManterValoresAlterados	= empresaTag.ManterValores;
						// One result per selected company is stored on the tag, and a log entry is
						// written for every selected company.
						empresaTag.Resultados = this.BizProvisao.FazCalculoColetivo(empresaTag.Empresas, parametros);

						foreach (AbreEmpresaResult r in empresaTag.Empresas)
						{
							LogInclusao(calculo.GetHashCode(), r, TipoProcessoLog.CalculoProvisao, "Multiempresa: Efetuado cálculo da competência " + calculo.Competencia);
						}

						// The record for this row is reloaded by competency instead of using the
						// edited object.
						registros.Add(new WK.Windows.Forms.Registro(arrIniciais[i], this.BizProvisao.LeCalculo(calculo.Competencia) ) );
					}
				}
				finally
				{
					//envia o evento de que o processamento foi encerrado quando está executando a automação de testes.
					if((WKAppSettings.ConfiguracaoTesteAutomatizado) && !parametros.ProgressEventArgs.Abortado)
					{
						// In automated test mode, and only if the run was not already aborted, an
						// abort progress event is sent to the same handler to signal that
						// processing has ended.
						WK.Remoting.RemoteEventBroadcaster bc = new WK.Remoting.RemoteEventBroadcaster();
						bc.RemoteEvent += remoteEventHandler;

						parametros.ProgressEventArgs.PodeAbortar = true;
						parametros.ProgressEventArgs.Aborta();
						bc.SafeInvokeRemoteEvent(parametros.ProgressEventArgs);
					}
				}
			}

			// The event's records are replaced by the pairs built above, so skipped records are
			// dropped.
			e.Registros.Clear();
			e.Registros.AddRange(registros);			
		}

		/// <summary>
		/// Calls Recupera first, then deletes each initial record using the employee list of its
		/// edited counterpart. The first pair that is not a CalculoProvisao ends the whole method,
		/// so later pairs are not deleted.
		/// </summary>
		public void ExcluiEmpresaUnica(WK.Windows.Forms.RegistroEventArgs e)
		{
			Recupera();
			object[] arrIniciais = e.Registros.GetIniciais();
			object[] arrEditados = e.Registros.GetEditados();

			for (int i = 0; i < arrIniciais.Length; i++)
			{
				CalculoProvisao inicial			= arrIniciais[i] as CalculoProvisao;
				CalculoProvisao registro		= arrEditados[i] as CalculoProvisao;
				if (inicial == null || registro == null)
				{
					return;
				}
				inicial.ExcluirContabilizacao = true;
				BizProvisao.Exclui(inicial, registro.GetFuncionarios());
				this.LogExclusao(inicial.GetHashCode(), TipoProcessoLog.CalculoProvisao, LogFPBiz.CriaMensagem ( inicial, "",Modulo.FolhaDePagamento));
			}
		}
		
		/// <summary>
		/// Deletes the calculation for every listed company in one call, then writes one exclusion
		/// log entry per company.
		/// </summary>
		public void ExcluiMultiEmpresa(AbreEmpresaResult[] empresas, CalculoProvisao calculo)
		{
			OcorrenciaCollection outrasOcorrencias	= new OcorrenciaCollection();
			calculo.ExcluirContabilizacao = true;
			BizProvisao.ExcluiColetivo(calculo, empresas, ref outrasOcorrencias);
				
			foreach (AbreEmpresaResult r in empresas)
			{
				LogExclusao(calculo.GetHashCode(), r, TipoProcessoLog.CalculoProvisao, "Multiempresa: Cálculo da competência " + calculo.Competencia);
			}
		}

		/// <summary>
		/// If the initial record had no employees, an inclusion entry is logged only when the new
		/// record has some; otherwise a before-and-after pair is logged only when the records
		/// differ.
		/// </summary>
		private void GeraLog(CalculoProvisao registro, CalculoProvisao inicial)
		{
			if ( inicial.GetFuncionarios().Length == 0 )
			{
				if ( registro.GetFuncionarios().Length > 0 )
				{
					this.LogInclusao(registro.GetHashCode(), TipoProcessoLog.CalculoProvisao,	LogFPBiz.CriaMensagem ( registro,	"",Modulo.FolhaDePagamento));
				}
			}
			else
			{
				MessageDePara dePara = LogFPBiz.CriaMensagemDePara (inicial, registro, "", Modulo.FolhaDePagamento );
				
				if ( dePara.RegistroFoiAlterado () )
				{
					// The before text is logged under the initial record's hash and the after text
					// under the saved record's hash.
					this.AlteracaoDe(inicial.GetHashCode(), TipoProcessoLog.CalculoProvisao,	dePara.De);
					this.AlteracaoPara(registro.GetHashCode(), TipoProcessoLog.CalculoProvisao,	dePara.Para);
				}
			}
		}
	}
}
