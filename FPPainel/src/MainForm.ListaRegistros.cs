using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Windows.Filtro;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Registros;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.eSocial;

namespace FPPainel
{
	/// <summary>
	/// The window's start, its caches of the companies' registers, and the filling of the list: the
	/// records of the group shown (Exibir), of the companies of the panel, of the layout and of the
	/// year or month chosen in the trees.
	/// </summary>
	public partial class MainForm : RadarMainForm
	{
		/// <summary>The layouts whose saved records OK saves again (the records the panel creates).</summary>
		private static readonly TipoRegistroeSocial[] TiposAlteracao =
		{
			TipoRegistroeSocial.InformacoesEmpregador, TipoRegistroeSocial.LotacoesTributarias, TipoRegistroeSocial.TabelaTerceiros,
			TipoRegistroeSocial.SolicitacaoTotalizacaoContingencia, TipoRegistroeSocial.ReaberturaEventosPeriodicos, TipoRegistroeSocial.FechamentoEventosPeriodicos
		};

		private readonly Dictionary<string, Dictionary<ushort, Cargo>> cargos = new Dictionary<string, Dictionary<ushort, Cargo>>();
		private readonly Dictionary<string, Dictionary<ushort, Filial>> filiais = new Dictionary<string, Dictionary<ushort, Filial>>();
		private readonly Dictionary<string, Dictionary<uint, FuncionarioSimplificado>> funcionarios = new Dictionary<string, Dictionary<uint, FuncionarioSimplificado>>();
		private readonly Dictionary<string, Dictionary<ushort, CentroCusto>> centrosCusto = new Dictionary<string, Dictionary<ushort, CentroCusto>>();
		private readonly Dictionary<string, Dictionary<ushort, SindicatoBase>> sindicatos = new Dictionary<string, Dictionary<ushort, SindicatoBase>>();
		private readonly Dictionary<string, Dictionary<ushort, Horario>> horarios = new Dictionary<string, Dictionary<ushort, Horario>>();
		private readonly Dictionary<string, Dictionary<ushort, EventoSistema>> rubricas = new Dictionary<string, Dictionary<ushort, EventoSistema>>();
		private readonly Dictionary<string, Dictionary<ushort, Processo>> processos = new Dictionary<string, Dictionary<ushort, Processo>>();
		private readonly Dictionary<string, Dictionary<uint, AdmissaoPreliminar>> admissoes = new Dictionary<string, Dictionary<uint, AdmissaoPreliminar>>();
		private readonly Dictionary<string, Dictionary<ChaveComposta, Afastamento>> afastamentos = new Dictionary<string, Dictionary<ChaveComposta, Afastamento>>();
		private readonly Dictionary<string, Dictionary<ChaveComposta, ASOEmpregado>> atestados = new Dictionary<string, Dictionary<ChaveComposta, ASOEmpregado>>();
		private readonly Dictionary<string, Dictionary<uint, Rescisao>> rescisoes = new Dictionary<string, Dictionary<uint, Rescisao>>();
		private readonly Dictionary<string, Dictionary<uint, TerceiroBase>> terceiros = new Dictionary<string, Dictionary<uint, TerceiroBase>>();
		private readonly Dictionary<string, Dictionary<uint, FuncionarioSimplificado>> autonomos = new Dictionary<string, Dictionary<uint, FuncionarioSimplificado>>();
		private readonly Dictionary<string, Dictionary<uint, FuncionarioSimplificado>> outrosReclamantes = new Dictionary<string, Dictionary<uint, FuncionarioSimplificado>>();

		/// <summary>The layout (or the group, Nenhum) and the year or month chosen in each group, given back when it is shown again.</summary>
		private readonly Dictionary<TipoGrupoRegistroeSocial, Tuple<TipoRegistroeSocial, int, MesAno>> dictSelecaoTree = new Dictionary<TipoGrupoRegistroeSocial, Tuple<TipoRegistroeSocial, int, MesAno>>();

		private UsuarioeSocialBiz usuarioPainelBiz;
		private RadarPersonalizacaoBaseInfo personalizacaoFolhaInfo;
		private bool firstShow = true;
		private FiltroHelper<RegistroeSocial> filtroHelper;
		private Form filtroForm;
		private TipoRegistroeSocial TipoSelecionadoTree { get; set; } = TipoRegistroeSocial.Nenhum;

		public MainForm()
		{
			// The editor comes before InitializeComponent: the designer's controls use it.
			base.Editor = new RegistroeSocialRegistroEditor();
			InitializeComponent();

			Empresas = new Dictionary<string, AbreEmpresaResult>();
			EmpresasSelecionadas = new List<string>();
			Filiais = filiais;
			Usuario = new UsuarioPainel();
			UsuarioPainelBiz = usuarioPainelBiz = new UsuarioeSocialBiz();

			RegistrosEditor.StatusBar = radarStatusBar;
			Editor.MostraRegistros += OnMostraRegistros;
			Editor.RecuperaRegistros += OnRecuperaRegistros;
			Editor.RegistrosGravados += OnRegistrosGravados;
			Editor.ExcluiRegistros += OnExcluiRegistros;
			Editor.RegistrosExcluidos += OnRegistrosExcluidos;
			// After the filter's list took the saved or deleted records, the list shown follows it
			// (before the grid reloads).
			Editor.RegistrosGravados += (s, e) => filtroHelper?.FiltrarCampos();
			Editor.RegistrosExcluidos += (s, e) => filtroHelper?.FiltrarCampos();
			registrosGrid.Editor = Editor;

			radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
			radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
			radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
			radarCommandList.SetCommand(exibirFiltroMenuItem, radarCommandList.FiltroCommand);
			radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
			radarCommandList.SetCommand(editarExcluirMenuItem, radarCommandList.ExcluirCommand);
			radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);
			radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
			radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
			radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
			radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
			radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);

			dataTreeView.SelecionouAno += (s, e) => OnSelecionouPeriodo();
			dataTreeView.SelecionouMesAno += (s, e) => OnSelecionouPeriodo();
			dataTreeView.SelecionouElementoRaiz += (s, e) => OnSelecionouPeriodo();

			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			// Once the company is ready (the trainings' pending records made too), an open window lists
			// its records again: on Abrir Empresa and on Atualizar.
			RadarInstance.InicializouEmpresa += OnEmpresaPronta;
			RadarInstance.FechouEmpresa += OnFechouEmpresa;
		}

		private void OnEmpresaPronta(object sender, EmpresaEventArgs e)
		{
			if (Visible)
				MostraRegistros();
		}

		private Dictionary<string, Dictionary<ushort, EventoSistema>> Rubricas { get { return rubricas; } }
		private Dictionary<string, Dictionary<ushort, CentroCusto>> CentrosCusto { get { return centrosCusto; } }
		private Dictionary<string, Dictionary<ushort, SindicatoBase>> Sindicatos { get { return sindicatos; } }
		private Dictionary<string, Dictionary<ushort, Processo>> Processos { get { return processos; } }
		private Dictionary<string, Dictionary<uint, FuncionarioSimplificado>> Funcionarios { get { return funcionarios; } }
		private Dictionary<string, Dictionary<uint, FuncionarioSimplificado>> Autonomos { get { return autonomos; } }
		private Dictionary<string, Dictionary<uint, FuncionarioSimplificado>> OutrosReclamantes { get { return outrosReclamantes; } }
		private Dictionary<string, Dictionary<uint, AdmissaoPreliminar>> Admissoes { get { return admissoes; } }
		private Dictionary<string, Dictionary<ChaveComposta, Afastamento>> Afastamentos { get { return afastamentos; } }
		private Dictionary<string, Dictionary<ChaveComposta, ASOEmpregado>> Atestados { get { return atestados; } }
		private Dictionary<string, Dictionary<uint, Rescisao>> Rescisoes { get { return rescisoes; } }
		private Dictionary<string, Dictionary<uint, TerceiroBase>> Terceiros { get { return terceiros; } }

		/// <summary>The periods of the open company: those the lists show (its lock's).</summary>
		private PeriodoMovimentacaoBloqueio Periodos { get; set; }

		/// <summary>The user may convert and export the eSocial records.</summary>
		private bool HabilitarMigracaoeSocial { get; set; }

		/// <summary>The open company's customization for the payroll.</summary>
		private RadarPersonalizacaoBaseInfo RadarPersonalizacaoBaseInfo
		{
			get
			{
				if (personalizacaoFolhaInfo == null && RadarInstance.TemEmpresaAberta)
					personalizacaoFolhaInfo = RadarInstance.LePersonalizacaoEmpresaAtual(Modulo.Folha, RadarInstance.EmpresaAtual);
				return personalizacaoFolhaInfo;
			}
		}

		/// <summary>The company of the code among those of the panel (the open one's session), else as the open company's user opens it.</summary>
		private AbreEmpresaResult GetEmpresa(string empresa)
		{
			AbreEmpresaResult aberta;
			if (Empresas.TryGetValue(empresa, out aberta))
				return aberta;
			return RadarInstance.TemEmpresaAberta && RadarInstance.EmpresaAtual.Empresa == empresa ? RadarInstance.EmpresaAtual : RadarInstance.GetEmpresa(empresa);
		}

		private AbreEmpresaResult GetEmpresaAtual()
		{
			return RadarInstance.EmpresaAtual;
		}

		private Filial GetFilial(string empresa, ushort id)
		{
			if (!filiais.ContainsKey(empresa))
			{
				using (FilialFolhaBiz biz = new FilialFolhaBiz(GetEmpresa(empresa)))
				{
					filiais[empresa] = biz.Busca().MontaDictionary(filial => filial.Id);
				}
			}
			Filial lida;
			return filiais[empresa].TryGetValue(id, out lida) ? lida : null;
		}

		private Cargo GetCargo(string empresa, ushort id)
		{
			if (!cargos.ContainsKey(empresa))
				cargos[empresa] = new CargoBiz(GetEmpresa(empresa)).Busca().MontaDictionary(cargo => cargo.Id);
			Cargo lido;
			return cargos[empresa].TryGetValue(id, out lido) ? lido : null;
		}

		private Horario GetHorario(string empresa, ushort id)
		{
			if (!horarios.ContainsKey(empresa))
				horarios[empresa] = new HorarioBiz(GetEmpresa(empresa)).Busca().MontaDictionary(horario => horario.Id);
			Horario lido;
			return horarios[empresa].TryGetValue(id, out lido) ? lido : null;
		}

		/// <summary>"S-1010".</summary>
		private string GetTipoEvento(TipoRegistroeSocial tipo)
		{
			return RegistroeSocial.GetCodigoTipoEvento(tipo);
		}

		/// <summary>What the record refers to, as the list describes it: the layout and the register's code and name.</summary>
		private string GetDescricao(RegistroeSocial registro)
		{
			string descricao = RegistroeSocial.GetDescricaoTipoEvento(registro.Tipo).Substring(Math.Min(9, RegistroeSocial.GetDescricaoTipoEvento(registro.Tipo).Length));
			string referente = GetReferente(registro);
			return string.IsNullOrEmpty(referente) ? descricao : descricao + " - " + referente;
		}

		private string GetReferente(RegistroeSocial registro)
		{
			if (!Empresas.ContainsKey(registro.Empresa))
				return string.Empty;
			uint id = registro.IdRegistro.Id;
			switch (registro.Tipo)
			{
				case TipoRegistroeSocial.Rubricas:
					EventoSistema rubrica = GetRubrica(registro.Empresa, (ushort)id);
					return rubrica != null ? rubrica.Id + " " + rubrica.Descricao : string.Empty;
				case TipoRegistroeSocial.S1030:
				case TipoRegistroeSocial.TabelaCargosPublicos:
					Cargo cargo = GetCargo(registro.Empresa, (ushort)id);
					return cargo != null ? cargo.CodigoUtilizado + " " + cargo.Descricao : string.Empty;
				case TipoRegistroeSocial.TabelaHorarios:
					Horario horario = GetHorario(registro.Empresa, (ushort)id);
					return horario != null ? horario.Id + " " + horario.Descricao : string.Empty;
				case TipoRegistroeSocial.LotacoesTributarias:
				case TipoRegistroeSocial.TabelaTerceiros:
					if (registro.IdRegistro.Tipo == TipoIdRegistroeSocial.CentroCusto)
					{
						CentroCusto centro = GetCentroCusto(registro.Empresa, (ushort)id);
						return centro != null ? centro.Classificacao + " " + centro.Nome : string.Empty;
					}
					Filial filial = GetFilial(registro.Empresa, (ushort)id);
					return filial != null ? filial.Codigo + " " + filial.Identificacao : string.Empty;
				case TipoRegistroeSocial.AdmissaoPreliminar:
					AdmissaoPreliminar admissao = GetAdmissao(registro.Empresa, id);
					return admissao != null ? admissao.Cpf + " " + admissao.Nome : string.Empty;
			}
			switch (registro.IdRegistro.Tipo)
			{
				case TipoIdRegistroeSocial.Funcionario:
					FuncionarioSimplificado funcionario = GetFuncionario(registro.Empresa, id);
					return funcionario != null ? funcionario.Codigo + " " + funcionario.Nome : string.Empty;
				case TipoIdRegistroeSocial.Autonomo:
					FuncionarioSimplificado autonomo = GetAutonomo(registro.Empresa, id);
					return autonomo != null ? autonomo.Codigo + " " + autonomo.Nome : string.Empty;
				case TipoIdRegistroeSocial.ProcessoTrabalhista:
					Processo processo = GetProcesso(registro.Empresa, (ushort)id);
					return processo != null ? processo.CodigoProcesso + " " + processo.DescricaoProcesso : string.Empty;
			}
			return registro.Periodo != Competencia.MinValue ? registro.Periodo.ToString() : registro.CodigoRegistro;
		}

		/// <summary>The companies chosen for the panel among those listed (the first one without any).</summary>
		private void SetSelecionadas(List<string> empresas)
		{
			EmpresasSelecionadas.Clear();
			EmpresasSelecionadas.AddRange(empresas.Where(e => Empresas.ContainsKey(e)));
			if (EmpresasSelecionadas.Count == 0 && Empresas.Count > 0)
				EmpresasSelecionadas.Add(Empresas.Keys.First());
		}

		/// <summary>
		/// Gets the controls ready for the group chosen: the combo of layouts lists the group's,
		/// the filter starts again.
		/// </summary>
		private void InicializaControles()
		{
			tipoRegistroComboBox.GrupoRegistros = GrupoRegistroSelecionado;
			TipoSelecionadoTree = TipoRegistroeSocial.Nenhum;
			AnoSelecionado = 0;
			MesAnoSelecionado = MesAno.MinValue;
		}

		/// <summary>The list's filter (Filtro): by the records' state; made once a company is open.</summary>
		private void CriaFiltro()
		{
			if (filtroHelper != null)
				return;
			filtroHelper = new FiltroHelper<RegistroeSocial>("FiltroPaineleSocial", RadarInstance.EmpresaAtual);
			filtroHelper.AdicionaCampo(x => x.Status).ComDescricao("Situação: ").ComControl("sit_painel").CheckableTextBox<StatusRegistroeSocial>();
			filtroHelper.OnFiltrar += (s, a) => RegistrosEditor.SetDataSource(new ArrayList(a.ListaFiltrada.ToList()));
			filtroForm = filtroHelper.MontarForm("Filtro de Eventos eSocial");
		}

		/// <summary>
		/// Gives the group back the layout, year or month chosen when it was shown last; false when
		/// there was none.
		/// </summary>
		private bool AplicaSelecaoTree()
		{
			Tuple<TipoRegistroeSocial, int, MesAno> selecao;
			if (!dictSelecaoTree.TryGetValue(GrupoRegistroSelecionado, out selecao))
				return false;
			TipoSelecionadoTree = selecao.Item1;
			AnoSelecionado = selecao.Item2;
			MesAnoSelecionado = selecao.Item3;
			return selecao.Item2 != 0 || selecao.Item3 != MesAno.MinValue || selecao.Item1 != TipoRegistroeSocial.Nenhum;
		}

		private void GuardaSelecaoTree()
		{
			dictSelecaoTree[GrupoRegistroSelecionado] = Tuple.Create(TipoSelecionadoTree, AnoSelecionado, MesAnoSelecionado);
		}

		/// <summary>A record is of the year or month chosen (any without either).</summary>
		private bool NoPeriodo(RegistroeSocial registro)
		{
			Competencia periodo = registro.PeriodoTela;
			if (MesAnoSelecionado != null && MesAnoSelecionado != MesAno.MinValue)
				return periodo != Competencia.MinValue && periodo.Mes == MesAnoSelecionado.Mes && periodo.Ano == MesAnoSelecionado.Ano;
			if (AnoSelecionado != 0)
				return periodo != Competencia.MinValue && periodo.Ano == AnoSelecionado;
			return true;
		}

		/// <summary>
		/// Fills the list with the records of the group shown, of the panel's companies, of the
		/// layout and period chosen, in the user's order; the tree of layouts counts them.
		/// </summary>
		private void MostraRegistros()
		{
			if (!RadarInstance.TemEmpresaAberta || Empresas.Count == 0)
			{
				RegistrosEditor.SetDataSource(new ArrayList());
				registrosGrid.Reload();
				return;
			}
			Cursor = Cursors.WaitCursor;
			try
			{
				CriaFiltro();
				List<RegistroeSocial> registros = new List<RegistroeSocial>();
				foreach (string empresa in EmpresasSelecionadas.Where(e => Empresas.ContainsKey(e)))
					registros.AddRange(RegistrosEditor.RegistroeSocialBiz.Busca(Empresas[empresa], GrupoRegistroSelecionado));
				List<RegistroeSocial> doPeriodo = registros.Where(NoPeriodo).ToList();

				SetEventosTreeViewEventHandlers(false);
				eventoTreeView.SetGrupo(GrupoRegistroSelecionado, doPeriodo);
				SelecionaTipoTree(TipoSelecionadoTree);
				SetEventosTreeViewEventHandlers(true);

				Selecionados = doPeriodo.Where(r => TipoSelecionadoTree == TipoRegistroeSocial.Nenhum || r.Tipo == TipoSelecionadoTree).ToList();
				RegistrosEditor.SetDataSource(new ArrayList(Selecionados));
				RegistrosEditor.AplicaOrdenacao(Usuario);
				SetDataSourceFiltro(true);
				registrosGrid.Reload();
				GuardaSelecaoTree();
				// With the whole group listed, Excluir works on the group (an empty record of no
				// layout: its pending records); a layout chosen starts an inclusion.
				if (TipoSelecionadoTree == TipoRegistroeSocial.Nenhum)
					Editor.EditaRegistros(new object[] { new RegistroeSocial() }, false);
				else
					Editor.OnInclusao();
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void SelecionaTipoTree(TipoRegistroeSocial tipo)
		{
			if (eventoTreeView.Nodes.Count == 0)
				return;
			TreeNode no = eventoTreeView.Nodes[0].Nodes.Cast<TreeNode>().FirstOrDefault(n => n.Tag is TipoRegistroeSocial && (TipoRegistroeSocial)n.Tag == tipo);
			eventoTreeView.SelectedNode = no ?? eventoTreeView.Nodes[0];
		}

		private void OnSelecionouPeriodo()
		{
			AnoSelecionado = dataTreeView.AnoSelecionado;
			MesAnoSelecionado = dataTreeView.MesAnoSelecionado;
			MostraRegistros();
		}

		private void eventoTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
		{
			TipoSelecionadoTree = TipoRegistroeSocial.Nenhum;
			MostraRegistros();
		}

		private void eventoTreeView_SelecionouTipoEvento(object sender, TipoRegistroeSocialTreeViewEventArgs e)
		{
			TipoSelecionadoTree = e.Tipo;
			MostraRegistros();
		}

		/// <summary>Selects the record of the key in the list and shows it; the event given is the one the list goes to.</summary>
		private void SelecionaEvento(ChaveRegistroeSocial chave, uint idEvento)
		{
			RegistroeSocial registro = AchaRegistro(chave);
			if (registro != null)
				Editor.EditaRegistros(new object[] { registro }, true);
		}

		/// <summary>The same, the record given by a text command (R...).</summary>
		private void SelecionaEvento(ChaveRegistroeSocial chave, string comando)
		{
			SelecionaEvento(chave, 0u);
		}

		/// <summary>The record of the key among those listed; a record of another year or layout brings its whole group to the list.</summary>
		private RegistroeSocial AchaRegistro(ChaveRegistroeSocial chave)
		{
			Func<RegistroeSocial, bool> igual = r => r.Tipo == chave.Tipo && (chave.Id != 0 ? r.Id == chave.Id : r.IdRegistro == chave.Vinculo);
			RegistroeSocial registro = (RegistrosEditor.DataSource as IEnumerable).OfType<RegistroeSocial>().FirstOrDefault(igual);
			if (registro == null && (AnoSelecionado != 0 || MesAnoSelecionado != MesAno.MinValue || TipoSelecionadoTree != TipoRegistroeSocial.Nenhum))
			{
				AnoSelecionado = 0;
				MesAnoSelecionado = MesAno.MinValue;
				TipoSelecionadoTree = TipoRegistroeSocial.Nenhum;
				MostraRegistros();
				registro = (RegistrosEditor.DataSource as IEnumerable).OfType<RegistroeSocial>().FirstOrDefault(igual);
			}
			return registro;
		}

		/// <summary>Tells how many of the records listed wait to be sent; with mensagem, in a message too.</summary>
		private void MostraPendencias(bool mensagem)
		{
			MostraRegistros();
			int pendentes = (RegistrosEditor.DataSource as IEnumerable).OfType<RegistroeSocial>().Count(r => r.Eventos.Any(e => e.Pendente));
			string texto = pendentes == 0 ? "Nenhum evento pendente." : string.Format("{0} registro(s) com eventos pendentes.", pendentes);
			radarStatusBar.Mensagem = texto;
			if (mensagem)
				MessageBox(texto, MessageBoxIcon.Information, MessageBoxButtons.OK);
		}

		public override void LimpaCampos()
		{
			ZeraCampos();
			PainelUserControl?.LimpaCampos();
			eventosUserControl.LimpaCampos();
		}
	}
}
