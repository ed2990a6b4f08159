/*
 * Loads, shows and saves payroll accounting postings (Contabilizacao) in a record editor. Busca,
 * MostraAno and MostraMesAno fill the list behind DataSource from ContabilizacaoBiz using a
 * month-year filter. Saving is driven by the GravaRegistros event: a GravacaoContabilizacaoTag
 * carried on the event supplies the posting, the progress callback and the integration flag. After
 * a save or delete, the edited objects replace the initial ones in the list. The Biz helpers are
 * built lazily for the current company, are moved to a new company when one is initialized, and
 * are disposed with the editor.
 */
namespace FPContab
{
	using System;
	using System.Collections;
	using WK;
	using WK.Remoting;
	using WK.Windows.Forms;

	using ELDETEC.Radar;
	using ELDETEC.Radar.Biz;
	using ELDETEC.Radar.Folha;
	using ELDETEC.Radar.Folha.Biz;
	using ELDETEC.Radar.Folha.Objetos;
	using ELDETEC.Radar.Objetos;
	using ELDETEC.Radar.Windows;
	using TipoProcessoLog = ELDETEC.Radar.Integracao.Radar.RadarLog.TipoProcessoLog;

	[RegistroType(typeof(Contabilizacao))]
	public class ContabilizacaoRegistroEditor : RadarRegistroEditor
	{
		#region Biz
		private ContabilizacaoBiz contabilizacaoBiz;
		/// <summary>
		/// Each Biz property creates its helper on first read with RadarInstance.EmpresaAtual.
		/// OnInicializouEmpresa re-points only the helpers already created, and Dispose disposes
		/// only those.
		/// </summary>
		internal ContabilizacaoBiz ContabilizacaoBiz
		{
			get
			{
				return contabilizacaoBiz ?? (contabilizacaoBiz = new ContabilizacaoBiz(RadarInstance.EmpresaAtual));
			}
		}

		private CalculoBiz calculoBiz;
		internal CalculoBiz CalculoBiz
		{
			get
			{
				return calculoBiz ?? (calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual));
			}
		}

		private ConvocacaoBiz convocacaoBiz;
		internal ConvocacaoBiz ConvocacaoBiz
		{
			get
			{
				return convocacaoBiz ?? (convocacaoBiz = new ConvocacaoBiz(RadarInstance.EmpresaAtual));
			}
		}

		private GradeContabilBiz gradeContabilBiz;
		internal GradeContabilBiz GradeContabilBiz
		{
			get
			{
				return gradeContabilBiz ?? (gradeContabilBiz = new GradeContabilBiz(RadarInstance.EmpresaAtual));
			}
		}

		private FilialBiz filialBiz;
		internal FilialBiz FilialBiz
		{
			get
			{
				return filialBiz ?? (filialBiz = new FilialBiz(RadarInstance.EmpresaAtual));
			}
		}

		#endregion Biz

		#region Métodos privados internos

		/// <summary>
		/// Backs DataSource. Busca and SetDataSource replace its whole content, the save and delete
		/// handlers swap single entries, and Dispose sets it to null.
		/// </summary>
		private ArrayList list = new ArrayList();

		public ContabilizacaoRegistroEditor() : base()
		{
			// Handlers are attached only at run time, and Dispose detaches the same four.
			if (!this.DesignMode)
			{
				RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
				//
				// Registros
				//
				this.GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
				this.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
				this.RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
			} // if (!this.DesignMode)
		}

		/// <summary>
		/// A helper not yet created needs no update because it reads EmpresaAtual when first used.
		/// The list is then reloaded with a fresh filter for the new company.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			if (contabilizacaoBiz != null)
			{
				contabilizacaoBiz.Empresa = e.Empresa;
			}
			if (calculoBiz != null)
			{
				calculoBiz.Empresa = e.Empresa;
			}
			if (gradeContabilBiz != null)
			{
				gradeContabilBiz.Empresa = e.Empresa;
			}
			if (convocacaoBiz != null)
			{
				convocacaoBiz.Empresa = e.Empresa;
			}
			if (filialBiz != null)
			{
				filialBiz.Empresa = e.Empresa;
			}

			Busca(new ContabilizacaoFiltro());
		}

		/// <summary>
		/// Copies the elements, so later changes to the passed list do not show here.
		/// </summary>
		public void SetDataSource(ArrayList arrayList)
		{
			list.Clear();
			list.AddRange(arrayList);
		}

		public override Object DataSource
		{
			get
			{
				return CollectionHelper.GetSynchronizedList(list);
			}
		}
		#endregion Métodos privados InTernos

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection registros = new RegistroCollection();
			GravacaoContabilizacaoTag tag = (GravacaoContabilizacaoTag)e.Tag;
			Object[] iniciais = e.Registros.GetIniciais();
			Contabilizacao contabilizacao = tag.Contabilizacao;

			PeriodosEmpresarial periodoEmpresarial = this.CalculoBiz.GetPeriodosEmpresarial();
			// A posting month up to and including the block month is refused before any work
			// starts. With the block at month M, a posting for M throws and one for M+1 goes on.
			if (contabilizacao.Codigo.MesAno <= periodoEmpresarial.MesAnoBloqueioIntegracao)
			{
				throw new WKConsistenciaException(
					string.Format("Não é possível efetuar integração com o Radar Contábil pois o período encontra-se bloqueado até {0}."
								, periodoEmpresarial.MesAnoBloqueioIntegracao)
				);
			}

			RemoteEventBroadcaster simulate = null;
			// The listener forwards remote events to the tag's handler. Its local handler travels
			// inside the parameters so that progress reaches the caller.
			RemoteEventListener re = new RemoteEventListener();
			re.RemoteEvent += tag.RemoteEventHandler;
			ParametrosContabilizacaoFolha parametros
				= new ParametrosContabilizacaoFolha(contabilizacao, re.GetLocalRemoteEventHandler(), tag.EfetuarIntegracao);
			try
			{
				// On remote execution a local broadcaster simulates the progress bar with abort
				// disabled. The handler is then cleared from the parameters before
				// FazContabilizacao receives them.
				if (ContabilizacaoBiz.ExecucaoRemota())
				{
					simulate = new RemoteEventBroadcaster();
					simulate.RemoteEvent += parametros.ProgressBarHandler;
					parametros.ProgressEventArgs.ParametrosProgressBar.ExecucaoRemota = true;
					parametros.ProgressEventArgs.InternalInicializa(RadarInstance.EmpresaAtual.Empresa);
					parametros.ProgressEventArgs.PodeAbortar = false;
					simulate.SimulateProgress(parametros.ProgressEventArgs);
					parametros.ProgressBarHandler = null;
				}

				ResultadoContabilizacao resultado = ContabilizacaoBiz.FazContabilizacao(parametros);

				if (resultado.OcorreuErro)
				{
					// The stored exception is rethrown. The finally block still stops the
					// simulation, and e.Registros keeps its original content.
					throw resultado.ContabilizacaoException;
				}

				if (contabilizacao.Situacao != TipoSituacaoContabilizacao.Transferida)
				{
					base.LogInclusao(contabilizacao.GetHashCode(), TipoProcessoLog.Contabilizar,
						LogFPBiz.CriaMensagem(contabilizacao, "", Modulo.ContabilidadeFolha));
				}

				tag.Resultado = resultado;
				// Only the first initial object is paired with the edited posting, so the event
				// ends with exactly one record.
				registros.Add(new Registro(iniciais[0], contabilizacao));
				RadarInstance.GeAutoBaixar((uint)AutoDownloadModulos.ContabilizacaoFolha);
			}
			finally
			{
				// Runs only when a simulation was started. Abort is re-enabled first so that
				// Aborta can end it, and then the simulation is killed.
				if (simulate != null && parametros.ProgressEventArgs != null)
				{
					parametros.ProgressEventArgs.PodeAbortar = true;
					parametros.ProgressEventArgs.Aborta();
					simulate.SimulateProgressKill(parametros.ProgressEventArgs);
				}
			}
			// Reached only on success, because any exception above skips this replacement.
			e.Registros.Clear();
			e.Registros.AddRange(registros);
		}

		public override Boolean Exclui()
		{
			if (!base.Exclui())
				return false;
			// Returns false when the first selected posting is Individualizada.
			return !((Contabilizacao)base.Selecionados[0].Editado).Individualizada;
		}

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			ArrayList lst = CollectionHelper.GetSynchronizedList(list);
			foreach (Registro registro in e.Registros)
			{
				Contabilizacao contabilizacao = (Contabilizacao)registro.Inicial;
				Contabilizacao contabilizacaoEditada = (Contabilizacao)registro.Editado;
				// Individualizada postings refresh their situation. The edited object then
				// replaces the initial one in the list, so a deleted posting stays listed in its
				// edited form.
				if (contabilizacaoEditada.Individualizada)
				{
					contabilizacaoEditada.AtualizarSituacao();
				}
				int index = lst.IndexOf(contabilizacao);
				if (index != -1)
				{
					lst[index] = registro.Editado;
				}
			}
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			ArrayList lst = CollectionHelper.GetSynchronizedList(list);
			foreach (Registro registro in e.Registros)
			{
				// Records whose initial Id is 0 are skipped, so a new posting is not added to the
				// list here.
				if (((Contabilizacao)registro.Inicial).Id != 0)
				{
					int index = lst.IndexOf(registro.Inicial);
					if (index != -1)
					{
						lst[index] = registro.Editado;
					}
				}
			}
		}

		protected override void Dispose(Boolean disposing)
		{
			if (disposing)
			{
				RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
				//
				// Registros
				//
				this.GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);
				this.RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
				this.RegistrosExcluidos -= new RegistroEventHandler(OnRegistrosExcluidos);
				calculoBiz?.Dispose();
				convocacaoBiz?.Dispose();
				contabilizacaoBiz?.Dispose();
				gradeContabilBiz?.Dispose();
				filialBiz?.Dispose();
				list = null;
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Apresenta as contabilizações dos período de um ano.
		/// </summary>
		/// <param name="ano">Ano a ser pesquisado.</param>
		public void MostraAno(ushort ano)
		{
			// The year runs from January to December and is narrowed to the visualization bounds
			// that fall in the same year. For example, with InicioVisualizacao in April of that
			// year the range becomes April to December.
			PeriodoMovimentacaoBloqueio periodo = this.ContabilizacaoBiz.LePeriodoMovimentacaoBloqueio();
			ContabilizacaoFiltro filtro = new ContabilizacaoFiltro();
			filtro.MesAnoInicial = new MesAno(1, ano);
			filtro.MesAnoFinal = new MesAno(12, ano);
			// Ajusta período inicial de visualização.
			if ((periodo.InicioVisualizacao.Ano == ano) && (periodo.InicioVisualizacao > filtro.MesAnoInicial))
			{
				filtro.MesAnoInicial = periodo.InicioVisualizacao;
			}
			// Ajusta período final de visualização.
			if ((periodo.TerminoVisualizacao.Ano == ano) && (periodo.TerminoVisualizacao < filtro.MesAnoFinal))
			{
				filtro.MesAnoFinal = periodo.TerminoVisualizacao;
			}
			Busca(filtro);
		}

		/// <summary>
		/// Apresenta as contabilizações dos mês período informado.
		/// </summary>
		/// <param name="mesAno">MesAno a ser pesquisado.</param>
		public void MostraMesAno(MesAno mesAno)
		{
			ContabilizacaoFiltro filtro = new ContabilizacaoFiltro();
			// Start and end are the same month, so the search covers a single month.
			filtro.MesAnoInicial = mesAno;
			filtro.MesAnoFinal = mesAno;
			Busca(filtro);
		}

		public void Busca(ContabilizacaoFiltro filtro)
		{
			// Adds thirteen payroll types to the caller's filter object before searching, which
			// changes that object.
			filtro.AdicionaTipoFolha(
				TipoFolha.Mensal,
				TipoFolha.Adiantamento,
				TipoFolha.Ferias,
				TipoFolha.ComplementarMensal,
				TipoFolha.Ajuda,
				TipoFolha.Avulsa,
				TipoFolha.Rescisao,
				TipoFolha.Abono,
				TipoFolha.RelatorioAnual,
				TipoFolha.Aviso,
				TipoFolha.Pro_Labore,
				TipoFolha.Decimo_Terceiro_Salario,
				TipoFolha.Revisao);

			// ArrayList.Synchronized wraps this.list itself, so Clear and AddRange change the list
			// behind DataSource.
			System.Collections.ArrayList arrayList = System.Collections.ArrayList.Synchronized(this.list);
			arrayList.Clear();
			arrayList.AddRange(this.ContabilizacaoBiz.Busca(filtro));
		}
	} // ContabilizacaoRegistroEditor
} // FPContab
