/*
 * Keeps the list of Financeiro entries shown by a Radar record editor and carries out its save and
 * delete requests against the financial integration. OnInicializouEmpresa rebinds any biz already
 * created to the new company, drops the lookup caches, and reloads the lock periods and the sorted
 * list. MostraAno, MostraMesAno and Busca later refill the same list for a filter. The
 * GravaRegistros and ExcluiRegistros handlers check the lock period and call FinanceiroBiz for
 * each entry. They collect per-entry failures as occurrences raised through MostraOcorrencias and
 * rewrite e.Registros as (initial, edited or null) pairs, which the RegistrosGravados and
 * RegistrosExcluidos handlers apply to the shown list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Remoting;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using TipoProcessoLog = ELDETEC.Radar.Integracao.Radar.RadarLog.TipoProcessoLog;

namespace FPFinanc
{

	[WK.Windows.Forms.RegistroTypeAttribute(typeof(Financeiro))]
	public class FinanceiroRegistroEditor : RadarRegistroEditor
	{
		/// <summary>
		/// Lookup caches for display, keyed by id; all three are nulled on company change and in
		/// Dispose and rebuilt on the next lookup.
		/// </summary>
		Dictionary<ushort, CentroCusto> centrosCusto;
		Dictionary<ushort, Filial> filiais;
		Dictionary<uint, FuncionarioSimplificado> funcionarios;
		/// <summary>
		/// Lock periods of the current company, loaded only in OnInicializouEmpresa; the save and
		/// delete handlers compare each entry's MesAno against its MesAnoBloqueioIntegracao.
		/// </summary>
		PeriodosEmpresarial periodos;

		//BizDispensaveis para a UI
		CalculoBiz calculoBiz;
		TerceiroBiz terceiroBiz;
		PagtoTerceiroBiz pagtoTerceiroBiz;
		CentroCustoBiz centroCustoBiz;
		FuncionarioBiz funcionarioBiz;
		FinanceiroBiz financeiroBiz;
		LancamentoFNBiz lctoFinanceiroBiz;
		FilialBiz filialBiz;
		DARFBiz darfBiz;
		GPSBiz gpsBiz;
		RescisaoBiz rescicaoBiz;
		ConvocacaoBiz convocacaoBiz;

		#region Bizs

		/// <summary>
		/// Each biz property creates its biz on first access, bound to the company current at that
		/// moment; until then the field stays null, which is why OnInicializouEmpresa and Dispose
		/// check every field for null.
		/// </summary>
		internal FuncionarioBiz FuncionarioBiz
		{
			get
			{
				return funcionarioBiz ??
					(funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual));
			}
		}


		internal CalculoBiz CalculoBiz
		{
			get
			{
				return calculoBiz ??
					(calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual));
			}
		}

		internal PagtoTerceiroBiz PagtoTerceiroBiz
		{
			get
			{
				return pagtoTerceiroBiz ??
					(pagtoTerceiroBiz = new PagtoTerceiroBiz(RadarInstance.EmpresaAtual));
			}
		}

		internal TerceiroBiz TerceiroBiz
		{
			get
			{
				return terceiroBiz ??
					(terceiroBiz = new TerceiroBiz(RadarInstance.EmpresaAtual));
			}
		}

		internal FinanceiroBiz FinanceiroBiz
		{
			get
			{
				return financeiroBiz ??
					(financeiroBiz = new FinanceiroBiz(RadarInstance.EmpresaAtual));
			}
		}

		internal LancamentoFNBiz LancamentoFNBiz
		{
			get
			{
				return lctoFinanceiroBiz ??
					(lctoFinanceiroBiz = new LancamentoFNBiz(RadarInstance.EmpresaAtual));
			}
		}


		internal CentroCustoBiz CentroCustoBiz
		{
			get
			{
				return centroCustoBiz ?? (centroCustoBiz = new CentroCustoBiz(RadarInstance.EmpresaAtual));
			}
		}

		internal FilialBiz FilialBiz
		{
			get
			{
				return filialBiz ?? (filialBiz = new FilialBiz(RadarInstance.EmpresaAtual));
			}
		}

		internal DARFBiz DARFBiz
		{
			get
			{
				return darfBiz ?? (darfBiz = new DARFBiz(RadarInstance.EmpresaAtual));
			}
		}

		internal GPSBiz GPSBiz
		{
			get
			{
				return gpsBiz ?? (gpsBiz = new GPSBiz(RadarInstance.EmpresaAtual));
			}
		}

		internal RescisaoBiz RescisaoBiz
		{
			get
			{
				return rescicaoBiz ?? (rescicaoBiz = new RescisaoBiz(RadarInstance.EmpresaAtual));
			}
		}

		internal ConvocacaoBiz ConvocacaoBiz
		{
			get
			{
				return convocacaoBiz ?? (convocacaoBiz = new ConvocacaoBiz(RadarInstance.EmpresaAtual));
			}
		}

		#endregion

		#region Caches de Ids e objetos para exibição

		/// <summary>
		/// Loads every cost centre once, on the first call, into a dictionary keyed by Id; an id
		/// not present returns null rather than throwing, and the cache is not refreshed until it
		/// is nulled.
		/// </summary>
		public CentroCusto GetCentroCusto(ushort idCentroCusto)
		{
			if (centrosCusto == null)
			{
				centrosCusto = CollectionHelper.MontaDictionary<ushort, CentroCusto>(CentroCustoBiz.Busca(), delegate(CentroCusto x){
					return x.Id;
				});
			}
			if (!centrosCusto.ContainsKey(idCentroCusto))
			{
				return null;
			}
			return centrosCusto[idCentroCusto];
		}

		/// <summary>
		/// Same whole-table cache as GetCentroCusto, filled from FilialBiz.Busca(false); unknown
		/// ids give null.
		/// </summary>
		public Filial GetFilial(ushort idFilial)
		{
			if (filiais == null)
			{
				filiais = CollectionHelper.MontaDictionary<ushort, Filial>(FilialBiz.Busca(false), delegate(Filial x){
					return x.Id;
				});
			}
			if (!filiais.ContainsKey(idFilial))
			{
				return null;
			}
			return filiais[idFilial];
		}

		/// <summary>
		/// Unlike the other lookups, employees are fetched one at a time: each new id costs one
		/// LeSimplificado call, and the result is stored so repeated ids are served from the
		/// dictionary.
		/// </summary>
		public FuncionarioSimplificado GetFuncionario(uint idFuncionario)
		{
			if (funcionarios == null)
			{
				funcionarios = new Dictionary<uint, FuncionarioSimplificado>();
			}
			if (!funcionarios.ContainsKey(idFuncionario))
			{
				funcionarios[idFuncionario] = FuncionarioBiz.LeSimplificado(idFuncionario);
			}
			return funcionarios[idFuncionario];
		}

		#endregion

		/// <summary>
		/// Raised at the end of every save or delete pass that gets past the lock check and any
		/// cancelling prompt, even when the collection of occurrences is empty.
		/// </summary>
		public event OcorrenciasEventHandler MostraOcorrencias;

		public FinanceiroRegistroEditor()
		{
			// Every handler added here is removed in Dispose, so any new subscription needs a
			// matching removal there.
			RadarInstance.InicializouEmpresa += this.OnInicializouEmpresa;
			base.GravaRegistros += this.OnGravaRegistros;
			base.RegistrosGravados += this.OnRegistrosGravados;
			base.ExcluiRegistros += this.OnExcluiRegistros;
			base.RegistrosExcluidos += this.OnRegistrosExcluidos;
		}

		/// <summary>
		/// Existing bizs get the new company assigned instead of being recreated; bizs never
		/// accessed stay null and pick up RadarInstance.EmpresaAtual when first created.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// Trocar a empresa dos bizs
			if (calculoBiz != null) calculoBiz.Empresa = e.Empresa;
			if (pagtoTerceiroBiz != null) pagtoTerceiroBiz.Empresa = e.Empresa;
			if (terceiroBiz != null) terceiroBiz.Empresa = e.Empresa;
			if (funcionarioBiz != null) funcionarioBiz.Empresa = e.Empresa;
			if (financeiroBiz != null) financeiroBiz.Empresa = e.Empresa;
			if (centroCustoBiz != null) centroCustoBiz.Empresa = e.Empresa;
			if (gpsBiz != null) gpsBiz.Empresa = e.Empresa;
			if (darfBiz != null) darfBiz.Empresa = e.Empresa;
			if (rescicaoBiz != null) rescicaoBiz.Empresa = e.Empresa;
			if (convocacaoBiz != null) convocacaoBiz.Empresa = e.Empresa;
			if (lctoFinanceiroBiz != null) lctoFinanceiroBiz.Empresa = e.Empresa;
			if (filialBiz != null) filialBiz.Empresa = e.Empresa;

			// The shown list is emptied and the caches dropped first, so nothing from the previous
			// company can still be displayed or looked up.
			System.Collections.ArrayList l = CollectionHelper.GetSynchronizedList(list);
			l.Clear();
			filiais = null;
			centrosCusto = null;
			funcionarios = null;

			// periodos has to be loaded here before any save or delete, since both handlers read
			// it directly.
			periodos = this.FinanceiroBiz.GetPeriodosEmpresarial();
			Financeiro[] financeiros = this.FinanceiroBiz.Busca();
			// Sorting relies on Financeiro's own comparison; the list is then refilled with the
			// sorted result of the parameterless Busca.
			Array.Sort(financeiros);
			l.AddRange(financeiros);
		}

		#region IRegistroEditor

		/// <summary>
		/// Single backing list behind DataSource; the handlers change its contents in place instead
		/// of assigning a new list.
		/// </summary>
		System.Collections.ArrayList list = new System.Collections.ArrayList();

		/// <summary>
		/// Seta a lista de <see cref="Financeiro"/> que será mostrada.
		/// <para>O Fonte de dados é um <see cref="System.Collections.ArrayList"/> sincronizado</para>
		/// </summary>
		/// <param name="arrayList"></param>
		public void SetDataSource(System.Collections.ArrayList arrayList)
		{
			// Copies the elements of arrayList into the existing list, so later changes to
			// arrayList itself are not seen.
			list.Clear();
			list.AddRange(arrayList);
		}

		public override object DataSource
		{
			get
			{
				// Callers get the synchronized wrapper from CollectionHelper, never list itself.
				return CollectionHelper.GetSynchronizedList(list);
			}
		}
		#endregion

		#region EventHandlers

		/// <summary>
		/// The caller must put a GravacaoFinanceiroTag in e.Tag: it supplies the handler for remote
		/// progress events and receives each entry's ResultadoIntegracao keyed by Id.
		/// </summary>
		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection toAdd = new RegistroCollection();
			OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
			GravacaoFinanceiroTag tag = (GravacaoFinanceiroTag)e.Tag;
			
			// A separate FinanceiroBiz bound to the current company serves the whole batch and is
			// disposed at the end, instead of the cached FinanceiroBiz property.
			using (FinanceiroBiz finBiz = new FinanceiroBiz(RadarInstance.EmpresaAtual))
			{
				object[] editados = e.Registros.GetEditados();
				object[] iniciais = e.Registros.GetIniciais();
				for (int i = 0; i < editados.Length; i++)
				{
					// The locked month itself is blocked too (<=). The whole batch is refused
					// before any entry is sent.
					if (((Financeiro)editados[i]).Codigo.MesAno <= this.periodos.MesAnoBloqueioIntegracao)
					{
						throw new WKConsistenciaException(string.Format("Não é possível efetuar integração " +
							"com o Radar Financeiro pois o período encontra-se bloqueado até {0}.", this.periodos.MesAnoBloqueioIntegracao));
					}
				}
				// Entries are handled independently. A WKConsistenciaException from one becomes an
				// occurrence, and that entry is left out of toAdd, so it disappears from
				// e.Registros; any other exception ends the whole pass.
				for (int i = 0; i < editados.Length; i++)
				{
					try
					{
						Financeiro financeiro = (Financeiro)editados[i];
						Financeiro antigo = (Financeiro)iniciais[i];

						// A new listener per entry forwards the integration's remote events to the
						// tag's handler.
						RemoteEventListener listener = new RemoteEventListener();
						listener.RemoteEvent += tag.RemoteEventHandler;
						ParametrosIntegracaoFinanceiro param= new ParametrosIntegracaoFinanceiro(financeiro, listener.GetLocalRemoteEventHandler());
						ResultadoIntegracao resultadoIntegracao =  finBiz.FazIntegracao(param);
						if (resultadoIntegracao.OcorreuErro)
						{
							// An integration error is turned into WKConsistenciaException so the
							// catch below records it as an occurrence for this entry.
							throw new WKConsistenciaException(resultadoIntegracao.IntegracaoException.Message);
						}
						// Loga se a integração naum foi falsa
						if (financeiro.Situacao != TipoSituacaoFinanceiro.IntegracaoLancadaFalsa)
						{
							LogInclusao(financeiro.GetHashCode(), TipoProcessoLog.ChamadaModuloExterno, LogFPBiz.CriaMensagem(financeiro, "", Modulo.Financ));
						}
						// Only successful integrations are stored; a failed entry never reaches
						// this line.
						tag.Resultados[financeiro.Id] = resultadoIntegracao;

						// The conditions short-circuit in order: the question is asked only for an
						// exclusion-type entry with ValorTitulo 0, and Exclui runs only after Yes.
						// A No, or an Exclui returning false, falls to the else branch and keeps
						// the integrated entry.
						if (Financeiro.EhTipoExclusao(financeiro.TipoMovimento)
							&& financeiro.ValorTitulo == 0
							&& MessageBox.Show("O título não possui valores para integração." +
								"\nDeseja excluir este movimento?", "Radar Folha",
								MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes
							&& finBiz.Exclui(financeiro))
						{
							// Remove pois foi excluído e volta para a lista original
							if (antigo.Situacao != TipoSituacaoFinanceiro.IntegracaoLancadaFalsa)
							{
								LogExclusao(antigo.GetHashCode(), TipoProcessoLog.ChamadaModuloExterno, LogFPBiz.CriaMensagem(antigo, "", Modulo.Financ));
							}
							// A null edited value tells OnRegistrosGravados to remove the initial
							// entry from the shown list, provided its Id is not 0.
							toAdd.Add(new Registro(antigo, null));
						}
						else
						{
							// Pairs the entry as it was shown with the one the integration may
							// have changed, so the shown list can swap one for the other.
							toAdd.Add(new Registro(iniciais[i], financeiro));
						}
					}
					catch (WKConsistenciaException ex)
					{
						ocorrencias.Add(new OcorrenciaIntegracaoException((Financeiro)editados[i], ex.Message));
					}
				}
			}
			//Gera as ocorrencias se necessário
			MostraOcorrencias(new OcorrenciasEventArgs(ocorrencias));
			//Refaz a lista de registros editados, já que pode mudar as informações
			e.Registros.Clear();
			// e.Registros now holds only the entries that got through without an occurrence.
			e.Registros.AddRange(toAdd);

		}

		/// <summary>
		/// For a multiple selection the user confirms once, up front. For a single selection the
		/// question is asked inside the loop, worded by whether the entry is deleted or only has
		/// its integration undone.
		/// </summary>
		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection toAdd = new RegistroCollection();
			if (!e.Registros.SelecaoIndividual)
			{
				if (MessageBox.Show("Tem certeza que deseja desfazer as integrações selecionadas?",
					"Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}
			}
			//Se o usuário confirmar apenas uma exclusão, pergunta se a pessoa deseja mesmo excluir
			OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();
			for (int i = 0; i < editados.Length; i++)
			{
				// Same locked-period rule as saving: the whole selection is refused before any is undone.
				if (((Financeiro)editados[i]).Codigo.MesAno <= this.periodos.MesAnoBloqueioIntegracao)
				{
					throw new WKConsistenciaException(string.Format("Não é possível excluir integração " +
						"com o Radar Financeiro pois o período encontra-se bloqueado até {0}.", this.periodos.MesAnoBloqueioIntegracao));
				}
			}
			for (int i = 0; i < editados.Length; i++)
			{
				try
				{
					Financeiro financeiro = (Financeiro)editados[i];
					Financeiro antigo = (Financeiro)iniciais[i];
					// PermiteExclusao chooses between deleting the entry outright and undoing its
					// integration while keeping it.
					if (financeiro.PermiteExclusao())
					{
						if (e.Registros.SelecaoIndividual &&
							MessageBox.Show("Tem certeza que deseja excluir a integração selecionada?",
							"Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
						{
							// Answering No returns at once: e.Registros is left as passed in and
							// no occurrences are raised.
							return;
						}
						if (this.FinanceiroBiz.Exclui(financeiro))
						{
							LogExclusao(antigo.GetHashCode(), TipoProcessoLog.ChamadaModuloExterno, LogFPBiz.CriaMensagem(antigo, "", Modulo.Financ));
							// Deleted entries become (antigo, null) pairs, which
							// OnRegistrosExcluidos removes from the shown list.
							toAdd.Add(new Registro(antigo, null));
						}
					}
					else
					{
						if (e.Registros.SelecaoIndividual &&
							MessageBox.Show("Tem certeza que deseja desfazer a integração selecionada?",
							"Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
						{
							return;
						}
						if (this.FinanceiroBiz.DesfazIntegracao(financeiro, true))
						{
							LogExclusao(antigo.GetHashCode(), TipoProcessoLog.ChamadaModuloExterno, LogFPBiz.CriaMensagem(antigo, "", Modulo.Financ));
							// Undone entries stay listed: this pair makes OnRegistrosExcluidos
							// replace the old object with financeiro.
							toAdd.Add(new Registro(antigo, financeiro));
						}
					}
				}
				catch (WKConsistenciaException ex)
				{
					// Unlike the save path, the occurrence here also carries the entry's Codigo as
					// text.
					ocorrencias.Add(new OcorrenciaIntegracaoException((Financeiro)editados[i], ex.Message, ((Financeiro)editados[i]).Codigo.ToString()));
				}
			}
			MostraOcorrencias(new OcorrenciasEventArgs(ocorrencias));
			//Refaz a lista de registros editados, já que pode mudar as informações
			e.Registros.Clear();
			e.Registros.AddRange(toAdd);
		}

		/// <summary>
		/// Altera os movimentos editados da lista que será mostrada na tela
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			// Entries are matched by ArrayList.IndexOf, which uses Equals against the initial
			// object; a pair whose initial entry is no longer shown is skipped.
			System.Collections.ArrayList registros = CollectionHelper.GetSynchronizedList(list);
			foreach (Registro r in e.Registros)
			{
				Financeiro inicial = ((Financeiro)r.Inicial);
				Financeiro editado = (Financeiro)r.Editado;
				int indice = registros.IndexOf(inicial);
				if (indice != -1)
				{
					if (editado == null)
						registros.RemoveAt(indice); //Exclui

					else
						registros[indice] = r.Editado; // Altera
				}
			}
		}

		/// <summary>
		/// Altera os movimentos editados da lista que será mostrada na tela
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			// Same matching as OnRegistrosExcluidos, but only for pairs whose initial entry has a
			// non-zero Id; pairs with Id 0 leave the shown list untouched.
			System.Collections.ArrayList registros = CollectionHelper.GetSynchronizedList(list);
			foreach (Registro r in e.Registros)
			{
				if (((Financeiro)r.Inicial).Id != 0)
				{//Alteração

					int indice = registros.IndexOf(r.Inicial);
					if (indice != -1)
					{
						if (r.Editado == null)
							registros.RemoveAt(indice); //Exclui

						else
							registros[indice] = r.Editado; // Altera
					}
				}

			}
		}

		#endregion

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Every subscription made in the constructor is removed before the bizs are
				// disposed.
				RadarInstance.InicializouEmpresa -= this.OnInicializouEmpresa;
				base.GravaRegistros -= this.OnGravaRegistros;
				base.RegistrosGravados -= this.OnRegistrosGravados;
				base.ExcluiRegistros -= this.OnExcluiRegistros;
				base.RegistrosExcluidos -= this.OnRegistrosExcluidos;

				if (calculoBiz != null) calculoBiz.Dispose();
				if (pagtoTerceiroBiz != null) pagtoTerceiroBiz.Dispose();
				if (terceiroBiz != null) terceiroBiz.Dispose();
				if (centroCustoBiz != null) centroCustoBiz.Dispose();
				if (darfBiz != null) darfBiz.Dispose();
				if (filialBiz != null) filialBiz.Dispose();
				if (financeiroBiz != null) financeiroBiz.Dispose();
				if (funcionarioBiz != null) funcionarioBiz.Dispose();
				if (gpsBiz != null) gpsBiz.Dispose();
				if (rescicaoBiz != null) rescicaoBiz.Dispose();
				if (convocacaoBiz != null) convocacaoBiz.Dispose();
				if (lctoFinanceiroBiz != null) lctoFinanceiroBiz.Dispose();
				// Drops the references to the loaded entries, caches and lock periods.
				list = null;
				centrosCusto = null;
				filiais = null;
				funcionarios = null;
				periodos = null;
			}
			base.Dispose(disposing);
		}

		#endregion


		/// <summary>
		/// Filters the whole year for the active branches, narrowed by the visualization window
		/// when that window starts or ends inside the year. Example: if InicioVisualizacao is
		/// MesAno(4, ano), the filter starts at month 4; if it lies in an earlier year, the Ano
		/// check fails and month 1 is kept.
		/// </summary>
		public void MostraAno(ushort ano)
		{
			PeriodoMovimentacaoBloqueio movimentacao = FinanceiroBiz.LePeriodoMovimentacaoBloqueio();
			FinanceiroFiltro filtro = new FinanceiroFiltro();
			filtro.MesAnoInicial = new MesAno(1, ano);
			filtro.MesAnoFinal = new MesAno(12, ano);
			filtro.IdsFiliais = RadarInstance.FiliaisAtivas;

			if (movimentacao.InicioVisualizacao.Ano == ano && movimentacao.InicioVisualizacao > filtro.MesAnoInicial)
				filtro.MesAnoInicial = movimentacao.InicioVisualizacao;

			if (movimentacao.TerminoVisualizacao.Ano == ano && movimentacao.TerminoVisualizacao < filtro.MesAnoFinal)
				filtro.MesAnoFinal = movimentacao.TerminoVisualizacao;

			this.Busca(filtro);
		}

		/// <summary>
		/// Shows a single month: start and end of the filter are both mesAno.
		/// </summary>
		public void MostraMesAno(MesAno mesAno)
		{
			FinanceiroFiltro filtro = new FinanceiroFiltro();
			filtro.MesAnoInicial = mesAno;
			filtro.MesAnoFinal = mesAno;
			filtro.IdsFiliais = RadarInstance.FiliaisAtivas;

			this.Busca(filtro);
		}

		/// <summary>
		/// Replaces the shown entries with the filter's result; unlike OnInicializouEmpresa, the
		/// result is not sorted here.
		/// </summary>
		public void Busca(FinanceiroFiltro filtro)
		{
			System.Collections.ArrayList registros = CollectionHelper.GetSynchronizedList(list);
			registros.Clear();
			registros.AddRange(this.FinanceiroBiz.Busca(filtro));
		}
	}
}
