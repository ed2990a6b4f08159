/*
 * Builds the SOC integration window around EventosSOCUserControl. It wires the control's editor,
 * grid and OK button to the standard commands, and reacts to a company being opened or closed.
 * Under Processos, it downloads SOC event files through a WCF client, parses their XML and stores
 * each new file as a pending EventoSOC through Editor.EventoSOCBiz. Usuario is read once in the
 * constructor; its Ambiente sets the control's environment and is the value every downloaded
 * event's tpAmb must match. The constructor's order matters: the control and base.Editor must
 * exist before InitializeComponent adds the control and WKInitializeForm uses Editor.
 */
using System;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Biz;
using ELDETEC.Radar.eSocial.Registros;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using FPSOC.SOCDownloadArquivosService;
using WK;
using WK.Windows.Forms;

namespace FPSOC
{
	/// <summary>
	/// The window of the SOC integration: the SOC events (EventosSOCUserControl: the Data and Matriz
	/// trees, the list and the event's fields), the standard commands of a register, and in Processos
	/// the SOC users' parameters, the download of the events of a period and the sending of the
	/// eSocial receipts back to SOC.
	/// </summary>
	public sealed class MainForm : RadarDataFormFiltro<EventoSOC>
	{
		private System.ComponentModel.IContainer components;

		private RadarCommandList radarCommandList;

		private RadarToolBar radarToolBar;

		private RadarStatusBar radarStatusBar;

		private EventosSOCUserControl eventosSOCUserControl;

		private MainMenu mainMenu;

		private MenuItem arquivoAbrirEmpresaMenuItem, arquivoFecharEmpresaMenuItem, arquivoImprimirMenuItem, arquivoSairMenuItem, editarLimparMenuItem;

		private MenuItem exibirBarraFerramentasMenuItem, exibirBarraStatusMenuItem, exibirFiltroMenuItem, exibirAtualizarMenuItem, exibirConfigurarListaMenuItem;

		private MenuItem processosParametrosSOCMenuItem, processosDownloadEventosMenuItem, processosEnviarReciboMenuItem, ajudaSobreMenuItem;

		public MainForm()
		{
			eventosSOCUserControl = new EventosSOCUserControl { Name = "eventosSOCUserControl", Dock = DockStyle.Fill };
			// Assigned before WKInitializeForm, whose first step sets Editor.StatusBar; with no
			// editor yet, that step would throw.
			base.Editor = eventosSOCUserControl.Editor;
			Usuario = UsuarioeSocial.Atual;
			InitializeComponent();
			WKInitializeForm();
		}

		/// <summary>
		/// Hides the base property with a cast; it yields null if base.Editor is not an
		/// EventoSOCRegistroEditor.
		/// </summary>
		internal new EventoSOCRegistroEditor Editor
		{
			get { return base.Editor as EventoSOCRegistroEditor; }
		}

		/// <summary>The eSocial user: the environment whose events the window works on.</summary>
		public UsuarioeSocial Usuario { get; private set; }

		public override WKGrid WKGrid
		{
			get { return eventosSOCUserControl.Grid; }
		}

		private void WKInitializeForm()
		{
			Editor.StatusBar = radarStatusBar;
			radarCommandList.Grid = eventosSOCUserControl.Grid;
			radarCommandList.SetCommand(eventosSOCUserControl.AcaoLabel, radarCommandList.AlteracaoConsultaCommand);
			radarToolBar.LocalizarToolBarButton.Visible = false;
			eventosSOCUserControl.SetAmbienteeSocial(Usuario.Ambiente);
			// Searches the control's children recursively; indexing [0] throws
			// IndexOutOfRangeException if no control named okButton exists.
			Button ok = (Button)eventosSOCUserControl.Controls.Find("okButton", true)[0];
			ok.Click += okButton_Click;
			AcceptButton = ok;
			DataControlsParent = ok.Parent;
			// Both handlers are removed again in Dispose.
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			RadarInstance.FechouEmpresa += OnFechouEmpresa;
		}

		/// <summary>
		/// The trees of the company just read and its events in the viewing period; a zero viewing
		/// start is refused with its message (the list stays empty).
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			eventosSOCUserControl.Periodos = Editor.EventoSOCBiz.LePeriodoMovimentacaoBloqueio();
			try
			{
				// If PreencheTree throws a WKException, the list is emptied, the grid reloaded and
				// the message shown; Reload and OnInclusao are then skipped.
				eventosSOCUserControl.PreencheTree();
			}
			catch (WKException ex)
			{
				// A null filter makes CarregaRegistros only clear the list.
				Editor.CarregaRegistros(null);
				WKGrid.Reload();
				System.Windows.Forms.MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			eventosSOCUserControl.Reload();
			Editor.OnInclusao();
		}

		private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
		{
			WKGrid.Reload();
			Editor.OnInclusao();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				RadarInstance.FechouEmpresa -= OnFechouEmpresa;
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The eSocial event that the SOC event became (registroseSocial.xml), or null when it has
		/// none or it is not found.
		/// </summary>
		public EventoeSocial GetEvento(EventoSOC eventoSOC)
		{
			// A key not above ChaveEventoeSocial.MinValue means the SOC event has no eSocial event
			// yet. Otherwise the records of that type and CodigoeSocial are searched, their events
			// flattened, and the first with IdHistorico equal to the key's IdEvento is returned.
			if (eventoSOC == null || !(eventoSOC.Chave > ChaveEventoeSocial.MinValue) || !RadarInstance.TemEmpresaAberta)
				return null;
			ChaveEventoeSocial chave = eventoSOC.Chave;
			return new RegistroeSocialBiz(RadarInstance.EmpresaAtual).Busca(new[] { chave.Tipo }, chave.IdRegistro.CodigoeSocial)
				.SelectMany(r => r.Eventos).FirstOrDefault(e => e.IdHistorico == chave.IdEvento);
		}

		/// <summary>
		/// Limpar empties the event's fields, which are all read-only (the SOC event comes from SOC),
		/// and its statuses: OK then saves nothing (an event needs its file's Id).
		/// </summary>
		public override void LimpaCampos()
		{
			base.LimpaCampos();
			// The two status labels are found by name anywhere under the control and emptied.
			foreach (string nome in new[] { "statusSOCLabel", "statuseSocialLabel" })
				foreach (Control status in eventosSOCUserControl.Controls.Find(nome, true))
					status.Text = string.Empty;
		}

		protected override void LimpaCampoControle(Control controle)
		{
			TextBoxBase texto = controle as TextBoxBase;
			// Read-only text boxes are emptied directly; every other control goes through the base
			// rule.
			if (texto != null && texto.ReadOnly)
				texto.Text = string.Empty;
			else
				base.LimpaCampoControle(controle);
		}

		/// <summary>Filters the events the trees chose with the filter applied last.</summary>
		public new void SetDataSourceFiltro()
		{
			base.SetDataSourceFiltro();
		}

		#region Código gerado pelo Designer

		/// <summary>
		/// mainMenu.MenuItems[3] is Processos: on each popup, every item under it is enabled only
		/// while a company is open.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			radarCommandList = new RadarCommandList(components);
			radarToolBar = new RadarToolBar { Name = "radarToolBar", Appearance = ToolBarAppearance.Flat, ShowToolTips = true, RadarCommandList = radarCommandList };
			radarStatusBar = new RadarStatusBar { Name = "radarStatusBar", ShowPanels = true };
			radarCommandList.ToolBar = radarToolBar;
			radarCommandList.StatusBar = radarStatusBar;

			mainMenu = new MainMenu(components);
			mainMenu.MenuItems.AddRange(new[] {
				new MenuItem("&Arquivo", new[] {
					arquivoAbrirEmpresaMenuItem = Item("&Abrir Empresa...", radarCommandList.AbreEmpresaCommand),
					arquivoFecharEmpresaMenuItem = Item("&Fechar Empresa", radarCommandList.FechaEmpresaCommand),
					new MenuItem("-"),
					arquivoImprimirMenuItem = Item("&Imprimir...", radarCommandList.ImprimirCommand, Shortcut.CtrlP),
					new MenuItem("-"),
					arquivoSairMenuItem = Item("Sai&r", radarCommandList.SairCommand) }),
				new MenuItem("&Editar", new[] {
					editarLimparMenuItem = Item("&Limpar", radarCommandList.LimparCommand, Shortcut.CtrlL) }),
				new MenuItem("E&xibir", new[] {
					exibirBarraFerramentasMenuItem = Item("&Barra de Ferramentas", radarCommandList.ExibirBarraFerramentasCommand),
					exibirBarraStatusMenuItem = Item("Barra de &Status", radarCommandList.ExibirBarraStatusCommand),
					new MenuItem("-"),
					exibirFiltroMenuItem = Item("&Filtro...", radarCommandList.FiltroCommand, Shortcut.CtrlF),
					exibirAtualizarMenuItem = Item("&Atualizar", radarCommandList.AtualizarCommand, Shortcut.F5),
					exibirConfigurarListaMenuItem = new MenuItem("&Configurar Lista", new[] { new MenuItem("") }) }),
				new MenuItem("&Processos", new[] {
					processosParametrosSOCMenuItem = new MenuItem("&Parâmetros SOC...", processosParametrosSOCMenuItem_Click),
					processosDownloadEventosMenuItem = new MenuItem("&Download de Eventos...", processosDownloadEventosMenuItem_Click),
					processosEnviarReciboMenuItem = new MenuItem("&Enviar Recibos/Retornos...", processosEnviarReciboMenuItem_Click) }),
				new MenuItem("Aj&uda", new[] {
					ajudaSobreMenuItem = Item("&Sobre " + WinApp.Current.Nome, radarCommandList.SobreCommand) }) });
			exibirConfigurarListaMenuItem.Select += exibirConfigurarListaMenuItem_Select;
			mainMenu.MenuItems[3].Popup += (s, e) =>
			{
				foreach (MenuItem item in mainMenu.MenuItems[3].MenuItems)
					item.Enabled = RadarInstance.TemEmpresaAberta;
			};

			ClientSize = new Size(1067, 640);
			Controls.Add(eventosSOCUserControl);
			Controls.Add(radarStatusBar);
			Controls.Add(radarToolBar);
			KeyPreview = true;
			Menu = mainMenu;
			Name = "MainForm";
		}

		#endregion

		/// <summary>
		/// Binds the menu item to the command through radarCommandList; with no shortcut given,
		/// Shortcut.None is used.
		/// </summary>
		private MenuItem Item(string texto, Command comando, Shortcut atalho = Shortcut.None)
		{
			MenuItem item = new MenuItem(texto) { Shortcut = atalho };
			radarCommandList.SetCommand(item, comando);
			return item;
		}

		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			// The submenu is cleared before being refilled from the grid, so repeated selections
			// do not pile up duplicate entries.
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			WKGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		/// <summary>OK saves the event shown (a new one, which only a download makes, is not saved here).</summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			// Does nothing without an open company or while the editor is in inclusion. Otherwise
			// Recupera reads the fields into the record before Grava saves it.
			if (!RadarInstance.TemEmpresaAberta || Editor.EmInclusao)
				return;
			Editor.Recupera();
			Editor.Grava();
		}

		private void processosParametrosSOCMenuItem_Click(object sender, EventArgs e)
		{
			using (ParametrosSOCForm form = new ParametrosSOCForm())
				form.ShowDialog(this);
			// The grid is reloaded whatever the dialog returned.
			eventosSOCUserControl.Grid.Reload();
		}

		private void processosDownloadEventosMenuItem_Click(object sender, EventArgs e)
		{
			using (DownloadEventosForm form = new DownloadEventosForm())
			{
				// Only DialogResult.Yes starts the download; any other result leaves everything
				// unchanged.
				if (form.ShowDialog(this) != DialogResult.Yes)
					return;
				OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
				int baixados = DownloadEventos(form.GetParametros(), ocorrencias);
				eventosSOCUserControl.MostraRegistros();
				if (ocorrencias.Count > 0)
					OcorrenciaForm.MostraOcorrencias(ocorrencias, this);
				// The count message appears even when nothing was stored, for example "0 evento(s)
				// baixado(s) do SOC.".
				System.Windows.Forms.MessageBox.Show(this, string.Format("{0} evento(s) baixado(s) do SOC.", baixados), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void processosEnviarReciboMenuItem_Click(object sender, EventArgs e)
		{
			using (EnvioReciboForm form = new EnvioReciboForm())
			{
				if (form.ShowDialog(this) != DialogResult.Yes)
					return;
				OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
				// Occurrences from every selected event are gathered and shown together once all
				// sends are done.
				foreach (EventoSOC evento in form.EventosSelecionados)
					ocorrencias.AddRange(eventosSOCUserControl.EnviarReciboEvento(evento));
				eventosSOCUserControl.MostraRegistros();
				if (ocorrencias.Count > 0)
					OcorrenciaForm.MostraOcorrencias(ocorrencias, this);
			}
		}

		#region Download

		/// <summary>The event of each layout, by the name of its element in the eSocial file.</summary>
		private static TipoRegistroeSocial? TipoEvento(string elemento)
		{
			switch (elemento)
			{
				// Only these three element names map to a layout; any other name yields null,
				// which DownloadEventos reports as an occurrence.
				case "evtCAT": return TipoRegistroeSocial.eSocial_S2210;
				case "evtMonit": return TipoRegistroeSocial.eSocial_S2220;
				case "evtExpRisco": return TipoRegistroeSocial.eSocial_S2240;
				default: return null;
			}
		}

		private static string CodigoEvento(TipoRegistroeSocial tipo)
		{
			// Keeps the last four characters of the enum name: eSocial_S2210 gives "2210", so the
			// code is "S-2210". This needs a name of at least four characters.
			return "S-" + tipo.ToString().Substring(tipo.ToString().Length - 4);
		}

		/// <summary>
		/// Fetches from SOC (DownloadArquivosWs.downloadArquivosEsocial) the event files of the
		/// period and layouts asked for, and stores each new one as a pending SOC event of the head
		/// office of its employer (ideEmpregador); a file already downloaded is skipped, one of
		/// another environment or of an unknown employer is an occurrence. Returns how many were stored.
		/// </summary>
		public int DownloadEventos(ParametrosDownloadEventos parametros, OcorrenciaCollection ocorrencias)
		{
			ParametrosSOC soc = parametros.Parametros;
			downloadArquivosEsocialWsVo pedido = new downloadArquivosEsocialWsVo
			{
				codigoEmpresaPrincipal = soc.CodigoEmpresaPrincipal,
				codigoEmpresa = soc.CodigoEmpresa,
				codigoResponsavel = soc.CodigoResponsavel,
				codigoUsuario = soc.CodigoUsuario,
				usuario = soc.Usuario,
				senha = soc.Senha,
				ambiente = (int)Usuario.Ambiente,
				dataInicial = parametros.DataInicial.ToString("dd/MM/yyyy"),
				dataFinal = parametros.DataFinal.ToString("dd/MM/yyyy"),
				tiposEvento = string.Join(",", parametros.Tipos.Select(CodigoEvento))
			};
			downloadArquivosWsRetornoVo retorno;
			// The message limit is raised to 64 MB because the reply carries the files' bytes. The
			// endpoint is ComunicacaoSOCClient.Endereco plus "DownloadArquivosWs".
			DownloadArquivosWsClient cliente = new DownloadArquivosWsClient(new BasicHttpBinding { MaxReceivedMessageSize = 64 * 1024 * 1024 },
				new EndpointAddress(ComunicacaoSOCClient.Endereco + "DownloadArquivosWs"));
			try
			{
				retorno = cliente.downloadArquivosEsocial(pedido);
				// Close runs only after a successful call. Communication and timeout failures
				// Abort the channel instead and return 0 with an occurrence; any other exception
				// propagates without closing the client.
				cliente.Close();
			}
			catch (Exception ex) when (ex is CommunicationException || ex is TimeoutException)
			{
				cliente.Abort();
				ocorrencias.Add(new OcorrenciaException("Não foi possível baixar os eventos do SOC.", ex.Message));
				return 0;
			}
			// A reply reporting any errors stores nothing and yields one occurrence with SOC's
			// message.
			if (retorno.informacaoGeral != null && retorno.informacaoGeral.numeroErros > 0)
			{
				ocorrencias.Add(new OcorrenciaException("O SOC recusou o download.", retorno.informacaoGeral.mensagem));
				return 0;
			}
			if (retorno.bytesArquivo == null || retorno.bytesArquivo.Length == 0)
				return 0;

			// The head offices are read once, before the loop, and every file is matched against
			// this array.
			Filial[] matrizes = new FilialBiz(RadarInstance.EmpresaAtual).Busca(true).Where(FilialTreeView.EhMatriz).ToArray();
			int baixados = 0;
			// The bytes are decoded as UTF-8. Each child of the root is one file, and the first
			// child of each file is taken as the event element.
			foreach (XElement arquivo in XDocument.Parse(Encoding.UTF8.GetString(retorno.bytesArquivo)).Root.Elements())
			{
				XElement evento = arquivo.Elements().FirstOrDefault();
				TipoRegistroeSocial? tipo = evento == null ? null : TipoEvento(evento.Name.LocalName);
				string id = evento == null ? string.Empty : (string)evento.Attribute("Id") ?? string.Empty;
				// The date is read from offset 17 for 14 characters, so an Id needs at least 31
				// characters; a shorter Id, or an unknown element, is an occurrence.
				if (tipo == null || id.Length < 31)
				{
					ocorrencias.Add(new OcorrenciaException(id, "O arquivo não é um evento de SST do eSocial."));
					continue;
				}
				// Layouts not asked for, and Ids already stored, are skipped silently and not
				// counted.
				if (!parametros.Tipos.Contains(tipo.Value) || Editor.EventoSOCBiz.Existe(id) != null)
					continue;
				string tpAmb = Valor(evento, "tpAmb");
				// tpAmb is compared with the numeric value of Usuario.Ambiente as text.
				if (tpAmb != ((int)Usuario.Ambiente).ToString())
				{
					ocorrencias.Add(new OcorrenciaException(id, "O ambiente do evento não é o configurado (" + Usuario.Ambiente.GetDescricao() + ")."));
					continue;
				}
				string inscricao = Valor(evento.Element(evento.Name.Namespace + "ideEmpregador"), "nrInsc");
				// Digits are stripped from the head office's CPF_CNPJ and matched by prefix. For
				// example, nrInsc "12345678" matches "12.345.678/0001-90", whose digits are
				// "12345678000190". An empty inscricao matches nothing, and the first match wins.
				Filial matriz = matrizes.FirstOrDefault(f => !string.IsNullOrEmpty(inscricao) && new string(f.CPF_CNPJ.Where(char.IsDigit).ToArray()).StartsWith(inscricao));
				if (matriz == null)
				{
					ocorrencias.Add(new OcorrenciaException(id, "Nenhuma matriz da empresa tem a inscrição " + inscricao + "."));
					continue;
				}
				// The Id carries the moment the file was made: ID, tpInsc, 14 digits of nrInsc, then yyyyMMddHHmmss.
				DateTime geracao;
				// An unparseable date falls back to DateTimeHelper.Now.
				if (!DateTime.TryParseExact(id.Substring(17, 14), "yyyyMMddHHmmss", null, System.Globalization.DateTimeStyles.None, out geracao))
					geracao = DateTimeHelper.Now;
				EventoSOC novo = new EventoSOC
				{
					IDEvento = id,
					Tipo = tipo.Value,
					DataGeracao = geracao,
					IdParametros = soc.Id,
					IdFilial = matriz.Id,
					Status = StatusEventoSOC.Pendente,
					Xml = arquivo.ToString(SaveOptions.DisableFormatting)
				};
				// Grava takes the event by ref; baixados counts only events that reach this call.
				Editor.EventoSOCBiz.Grava(ref novo);
				baixados++;
			}
			return baixados;
		}

		/// <summary>The text of the first element of the name under the element ("" when none).</summary>
		private static string Valor(XElement elemento, string nome)
		{
			// Matches by local name, ignoring namespaces, across all descendants; the first match
			// is trimmed, and "" is returned when none exists or the element is null.
			return elemento == null ? string.Empty : elemento.Descendants().Where(d => d.Name.LocalName == nome).Select(d => d.Value.Trim()).FirstOrDefault() ?? string.Empty;
		}

		#endregion

		#region Filtro

		protected override string TituloFiltro
		{
			get { return "Filtro de Eventos SOC"; }
		}

		public override Func<EventoSOC, IComparable> ChaveAlteracaoFiltro
		{
			// Records are identified by their Id when the filter tracks changed events.
			get { return x => x.Id; }
		}

		/// <summary>The SOC status and the event's layout.</summary>
		public override void AdicionaCamposFiltro()
		{
			filtroHelper.AdicionaCampo(x => x.Status).
				ComDescricao("Status SOC: ").
				ComControl("soc_status").
				BaseEnumComboBox<StatusEventoSOC>();
			filtroHelper.AdicionaCampo(x => x.Tipo).
				ComDescricao("Tipo: ").
				ComControl("soc_tipo").
				BaseEnumComboBox<TipoRegistroeSocial>(Enum.GetNames(typeof(TipoRegistroeSocial)).Where(n => !RegistroeSocial.RegistrosImportacaoSOC.Select(t => t.ToString()).Contains(n)).ToArray());
		}

		#endregion
	}
}
