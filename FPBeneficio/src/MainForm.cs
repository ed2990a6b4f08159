/*
 * Edits benefits through a BeneficiosRegistroEditor. The grid lists the records, the fields below
 * show one of them, and a control chosen by the benefit's kind sits in tipoPanel and holds that
 * kind's plans. The editor raises MostraRegistros to fill the fields from a record and
 * RecuperaRegistros to copy them back. OK runs every validator, then Recupera and Grava, and after
 * each save the editor starts a new inclusion. Opening a company reloads the supplier list, and
 * both the supplier combo and the grid's supplier column search that list by IdTerceiro.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using WK;
using WK.Windows.Filtro.Enums;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPBeneficio
{
	/// <summary>
	/// The window of the benefits: the list (with its filter), the benefit's code, description, kind
	/// and supplier (a third party), and below them the control of the kind's plans.
	/// </summary>
	internal sealed class MainForm : BeneficiosMainForm
	{
		private System.ComponentModel.IContainer components;

		private RadarCommandList radarCommandList;

		private RadarToolBar radarToolBar;

		private RadarStatusBar radarStatusBar;

		private WKGrid wkGrid;

		private WKGridColumn fornecedorGridColumn;

		private WKSplitter horzSplitter;

		private Panel dataPanel;

		private Panel camposPanel;

		private Label acaoLabel;

		private WKTextBox codigoTextBox;

		private WKTextBox descricaoTextBox;

		private BaseEnumComboBox tipoComboBox;

		private ComboBox fornecedorComboBox;

		private Panel tipoPanel;

		private PlanoSaudeUserControl planoSaudeUserControl;

		private AlimentacaoUserControl alimentacaoUserControl;

		private PrevidenciaPrivadaUserControl previdenciaPrivadaUserControl;

		private Button okButton;

		private Button cancelarButton;

		private FormDataBinder formDataBinder;

		private FormValidator formValidator;

		private MainMenu mainMenu;

		private MenuItem arquivoAbrirEmpresaMenuItem, arquivoFecharEmpresaMenuItem, arquivoImportarMenuItem, arquivoExportarMenuItem, arquivoSairMenuItem;

		private MenuItem editarRecortarMenuItem, editarCopiarMenuItem, editarColarMenuItem, editarIncluirMenuItem, editarExcluirMenuItem, editarLimparMenuItem;

		private MenuItem exibirBarraFerramentasMenuItem, exibirBarraStatusMenuItem, exibirFiltroMenuItem, exibirAtualizarMenuItem, exibirConfigurarListaMenuItem, ajudaSobreMenuItem;

		public MainForm()
		{
			// The editor is assigned before the controls are built and before WKInitializeForm,
			// which hooks its events and hands it to the grid and the status bar.
			base.Editor = new BeneficiosRegistroEditor();
			InitializeComponent();
			WKInitializeForm();
		}

		/// <summary>
		/// Hides the base property with the concrete editor type; the as cast gives null if the
		/// base editor is of another type.
		/// </summary>
		internal new BeneficiosRegistroEditor Editor
		{
			get { return base.Editor as BeneficiosRegistroEditor; }
		}

		public override WKGrid WKGrid
		{
			get { return wkGrid; }
		}

		/// <summary>The control of the kind chosen (null: no kind yet).</summary>
		internal ComplementosBaseUserControl Complemento
		{
			// The panel holds at most one kind control, because tipoComboBox_SelectedIndexChanged
			// clears it before adding one; this is null while the panel is empty.
			get { return tipoPanel.Controls.OfType<ComplementosBaseUserControl>().FirstOrDefault(); }
		}

		private TipoBeneficio TipoSelecionado
		{
			// An empty combo reads as Padrao, and OnMostraRegistros turns Padrao into an empty
			// combo, so here "no kind" and Padrao are one case.
			get { return tipoComboBox.SelectedEnumValue == null ? TipoBeneficio.Padrao : (TipoBeneficio)tipoComboBox.SelectedEnumValue; }
		}

		private void WKInitializeForm()
		{
			Editor.StatusBar = radarStatusBar;
			wkGrid.Editor = Editor;
			Editor.MostraRegistros += OnMostraRegistros;
			Editor.RecuperaRegistros += OnRecuperaRegistros;
			// After every save the editor goes straight into a new inclusion, so the fields are
			// ready for the next benefit.
			Editor.RegistrosGravados += (s, e) => Editor.OnInclusao();
			radarCommandList.Grid = wkGrid;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			radarToolBar.ImprimirToolBarButton.Visible = false;
			// The event is static on RadarInstance; Dispose removes this handler so a closed form
			// is not called when another company opens.
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// The list is cleared before it is filled, so reopening a company replaces the
			// suppliers instead of adding duplicates.
			fornecedorComboBox.Items.Clear();
			fornecedorComboBox.Items.AddRange(new TerceiroBiz(e.Empresa).Busca(null));
			Editor.MostraBeneficios(TipoBeneficio.Padrao);
			// The filter applied last keeps filtering the benefits read again.
			SetDataSourceFiltro();
			wkGrid.Reload();
			// Ends in inclusion, so the form opens on a new, empty benefit for the company just
			// opened.
			Editor.OnInclusao();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código gerado pelo Designer

		/// <summary>
		/// Builds the layout in code. Controls are added in reverse docking order, because WinForms
		/// docks the last added control first: the toolbar takes the top, the status bar the
		/// bottom, the grid and splitter sit under the toolbar, and dataPanel fills the rest. The
		/// three kind controls are created here but are added to tipoPanel only by the kind combo.
		/// Cancelar skips validation and closes the application.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			radarCommandList = new RadarCommandList(components);
			radarToolBar = new RadarToolBar { Name = "radarToolBar", Appearance = ToolBarAppearance.Flat, ShowToolTips = true, RadarCommandList = radarCommandList };
			radarStatusBar = new RadarStatusBar { Name = "radarStatusBar", ShowPanels = true };
			radarCommandList.ToolBar = radarToolBar;
			radarCommandList.StatusBar = radarStatusBar;
			wkGrid = new WKGrid { Name = "wkGrid", Dock = DockStyle.Top, Height = 130, TabStop = false };
			fornecedorGridColumn = new WKGridColumn { Text = "Fornecedor", DefaultWidth = 220 };
			wkGrid.Columns.AddRange(new[] { Coluna("Codigo", "Código", 60), Coluna("Descricao", "Descrição", 250), Coluna("Tipo", "Tipo", 130), fornecedorGridColumn });
			wkGrid.LoadCellStyle += wkGrid_LoadCellStyle;
			horzSplitter = new WKSplitter { Name = "horzSplitter", Dock = DockStyle.Top, TabStop = false };
			formDataBinder = new FormDataBinder();
			formValidator = new FormValidator();
			dataPanel = new Panel { Name = "dataPanel", Dock = DockStyle.Fill, BorderStyle = BorderStyle.Fixed3D };
			camposPanel = new Panel { Name = "camposPanel", Dock = DockStyle.Top, Height = 84 };
			acaoLabel = new Label { Name = "acaoLabel", Location = new Point(12, 8), Size = new Size(248, 16) };
			camposPanel.Controls.Add(acaoLabel);
			codigoTextBox = new WKTextBox { Name = "codigoTextBox", MaxLength = 5 };
			Coloca(codigoTextBox, "Código:", 12, 30, 60, "Codigo");
			descricaoTextBox = new WKTextBox { Name = "descricaoTextBox", MaxLength = 60 };
			Coloca(descricaoTextBox, "Descrição:", 270, 30, 300, "Descricao");
			tipoComboBox = new BaseEnumComboBox { Name = "tipoComboBox", EnumType = typeof(TipoBeneficio), Filtro = new[] { TipoBeneficio.Padrao.GetDescricao() } };
			Coloca(tipoComboBox, "Tipo:", 12, 56, 160, "Tipo");
			tipoComboBox.SelectedIndexChanged += tipoComboBox_SelectedIndexChanged;
			fornecedorComboBox = new ComboBox { Name = "fornecedorComboBox", DropDownStyle = ComboBoxStyle.DropDownList, FormattingEnabled = true };
			fornecedorComboBox.Format += (s, e) => e.Value = Descreve(e.ListItem as Terceiro);
			fornecedorComboBox.SelectedIndexChanged += (s, e) => { if (Complemento != null) Complemento.SetTerceiro(fornecedorComboBox.SelectedItem as Terceiro); };
			Coloca(fornecedorComboBox, "Fornecedor:", 270, 56, 300, null);
			tipoPanel = new Panel { Name = "tipoPanel", Dock = DockStyle.Fill };
			planoSaudeUserControl = new PlanoSaudeUserControl { Name = "planoSaudeUserControl" };
			alimentacaoUserControl = new AlimentacaoUserControl { Name = "alimentacaoUserControl" };
			previdenciaPrivadaUserControl = new PrevidenciaPrivadaUserControl { Name = "previdenciaPrivadaUserControl" };
			okButton = new Button { Name = "okButton", Text = "OK", Location = new Point(680, 28), Size = new Size(75, 23) };
			okButton.Click += okButton_Click;
			cancelarButton = new Button { Name = "cancelarButton", Text = "Cancelar", Location = new Point(680, 54), Size = new Size(75, 23), CausesValidation = false };
			cancelarButton.Click += (s, e) => Application.Exit();
			camposPanel.Controls.AddRange(new Control[] { okButton, cancelarButton });
			dataPanel.Controls.AddRange(new Control[] { tipoPanel, camposPanel });

			formValidator.Validators.AddRange(new BaseValidator[] {
				Obrigatorio(codigoTextBox, "Código"),
				new NumericValidator { ControlToValidate = codigoTextBox, NumericDataType = NumericDataType.Ushort, MinValue = "1", ErrorMessage = "Campo \"Código\" deve ser um número de 1 a 65535." },
				CodigoUnico(),
				Obrigatorio(descricaoTextBox, "Descrição"),
				Obrigatorio(tipoComboBox, "Tipo"),
				Obrigatorio(fornecedorComboBox, "Fornecedor"),
				Planos() });

			mainMenu = new MainMenu(components);
			mainMenu.MenuItems.AddRange(new[] {
				Submenu("&Arquivo",
					arquivoAbrirEmpresaMenuItem = Item("&Abrir Empresa...", radarCommandList.AbreEmpresaCommand),
					arquivoFecharEmpresaMenuItem = Item("&Fechar Empresa", radarCommandList.FechaEmpresaCommand),
					new MenuItem("-"),
					arquivoImportarMenuItem = new MenuItem("I&mportar...", arquivoImportarMenuItem_Click),
					arquivoExportarMenuItem = new MenuItem("E&xportar...", arquivoExportarMenuItem_Click),
					new MenuItem("-"),
					arquivoSairMenuItem = Item("Sai&r", radarCommandList.SairCommand)),
				Submenu("&Editar",
					editarRecortarMenuItem = Item("Recor&tar", radarCommandList.RecortarCommand, Shortcut.CtrlX),
					editarCopiarMenuItem = Item("&Copiar", radarCommandList.CopiarCommand, Shortcut.CtrlC),
					editarColarMenuItem = Item("C&olar", radarCommandList.ColarCommand, Shortcut.CtrlV),
					new MenuItem("-"),
					editarIncluirMenuItem = Item("&Incluir", radarCommandList.IncluirCommand, Shortcut.CtrlI),
					editarExcluirMenuItem = Item("&Excluir", radarCommandList.ExcluirCommand, Shortcut.CtrlE),
					editarLimparMenuItem = Item("&Limpar", radarCommandList.LimparCommand, Shortcut.CtrlL)),
				Submenu("E&xibir",
					exibirBarraFerramentasMenuItem = Item("&Barra de Ferramentas", radarCommandList.ExibirBarraFerramentasCommand),
					exibirBarraStatusMenuItem = Item("Barra de &Status", radarCommandList.ExibirBarraStatusCommand),
					new MenuItem("-"),
					exibirFiltroMenuItem = Item("&Filtro...", radarCommandList.FiltroCommand),
					exibirAtualizarMenuItem = Item("&Atualizar", radarCommandList.AtualizarCommand, Shortcut.F5),
					exibirConfigurarListaMenuItem = new MenuItem("&Configurar Lista", new[] { new MenuItem("") })),
				Submenu("Aj&uda",
					ajudaSobreMenuItem = Item("&Sobre " + WinApp.Current.Nome, radarCommandList.SobreCommand)) });
			exibirConfigurarListaMenuItem.Select += exibirConfigurarListaMenuItem_Select;
			radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);

			AcceptButton = okButton;
			CancelButton = cancelarButton;
			ClientSize = new Size(820, 820);
			Controls.Add(dataPanel);
			Controls.Add(horzSplitter);
			Controls.Add(wkGrid);
			Controls.Add(radarStatusBar);
			Controls.Add(radarToolBar);
			DataControlsParent = dataPanel;
			KeyPreview = true;
			Menu = mainMenu;
			Name = "MainForm";
		}

		#endregion

		private static WKGridColumn Coluna(string propriedade, string texto, int largura)
		{
			return new WKGridColumn { MappingName = propriedade, Text = texto, DefaultWidth = largura };
		}

		/// <summary>Puts a field with its label in the data panel, bound to the record's property (if any).</summary>
		private void Coloca(Control controle, string rotulo, int x, int y, int largura, string propriedade)
		{
			// The label sits 3 pixels lower than its field to line up the text, and the field
			// starts 76 pixels to the right, so x 270 puts the label at 270 and the field at 346.
			camposPanel.Controls.Add(new Label { Text = rotulo, AutoSize = true, Location = new Point(x, y + 3) });
			controle.Location = new Point(x + 76, y);
			controle.Width = largura;
			camposPanel.Controls.Add(controle);
			// The supplier combo passes null and stays unbound; OnMostraRegistros and
			// OnRecuperaRegistros move its value through IdTerceiro by hand.
			if (propriedade != null)
			{
				formDataBinder.SetBindActions(controle, DataBindActions.DataSource);
				formDataBinder.SetBindProperty(controle, propriedade);
			}
		}

		private static string Descreve(Terceiro terceiro)
		{
			// Code 12 and name "Nome" give "12 - Nome". A null supplier, as when no loaded
			// supplier has the benefit's IdTerceiro, gives an empty string.
			return terceiro == null ? string.Empty : terceiro.Codigo + " - " + terceiro.Nome;
		}

		private static RequiredFieldValidator Obrigatorio(Control controle, string campo)
		{
			return new RequiredFieldValidator { ControlToValidate = controle, ErrorMessage = "Campo \"" + campo + "\" deve ser informado." };
		}

		/// <summary>A code already used by another benefit is refused.</summary>
		private CustomValidator CodigoUnico()
		{
			CustomValidator validador = new CustomValidator { ControlToValidate = codigoTextBox, ErrorMessage = "Este código já está cadastrado para outro benefício." };
			validador.CustomValidation += (s, e) =>
			{
				// The edited record's own Id is left out of the search, so saving an existing
				// benefit with its unchanged code passes. Every benefit is read from BeneficioBiz
				// on each check.
				ushort codigo = Conversao.ParaUshort(codigoTextBox.Text), id = ((Beneficio)Editor.Selecionados[0].Editado).Id;
				e.IsValid = !Editor.BeneficioBiz.Busca().Any(b => b.Codigo == codigo && b.Id != id);
			};
			return validador;
		}

		/// <summary>The plans pass the rules of the kind's control (its message, when they fail).</summary>
		private CustomValidator Planos()
		{
			CustomValidator validador = new CustomValidator { ControlToValidate = tipoComboBox };
			validador.CustomValidation += (s, e) =>
			{
				try
				{
					// Having no kind control counts as valid. A WKConsistenciaException from the
					// control's checks supplies the message shown, while a plain false result
					// leaves this validator's ErrorMessage unset.
					e.IsValid = Complemento == null || Complemento.ValidaCampos();
				}
				catch (WKConsistenciaException ex)
				{
					e.ErrorMessage = ex.Message;
					e.IsValid = false;
				}
			};
			return validador;
		}

		private static MenuItem Submenu(string texto, params MenuItem[] itens)
		{
			return new MenuItem(texto, itens);
		}

		private MenuItem Item(string texto, Command comando, Shortcut atalho = Shortcut.None)
		{
			MenuItem item = new MenuItem(texto) { Shortcut = atalho };
			// Binds the item to the command list, which then runs the command on click; atalho
			// defaults to no shortcut.
			radarCommandList.SetCommand(item, comando);
			return item;
		}

		public override void AdicionaCamposFiltro()
		{
			// Code filters by a range and description by a partial match; the kind uses the
			// helper's default filtering.
			filtroHelper.AdicionaCampo(x => x.Codigo).ParaFiltragem(TipoFiltro.Range).ComDescricao("Código: ").ComControl("benef_cod").NumericTextBox<ushort>();
			filtroHelper.AdicionaCampo(x => x.Descricao).ParaFiltragem(TipoFiltro.Like).ComDescricao("Descrição: ").ComControl("benef_desc").WKTextBox();
			filtroHelper.AdicionaCampo(x => x.Tipo).ComDescricao("Tipo: ").ComControl("benef_tipo").BaseEnumComboBox<TipoBeneficio>();
		}

		/// <summary>The kind chosen shows its control; a new benefit's plans start empty.</summary>
		private void tipoComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// PlanoSaude gets the health plan control, ValeRefeicao and ValeAlimentacao share the
			// food control, and PrevidenciaPrivada gets the pension control. Any other kind,
			// including Padrao for an empty combo, gets none.
			ComplementosBaseUserControl complemento = TipoSelecionado == TipoBeneficio.PlanoSaude ? planoSaudeUserControl
				: TipoSelecionado == TipoBeneficio.ValeRefeicao || TipoSelecionado == TipoBeneficio.ValeAlimentacao ? alimentacaoUserControl
				: TipoSelecionado == TipoBeneficio.PrevidenciaPrivada ? (ComplementosBaseUserControl)previdenciaPrivadaUserControl : null;
			// Switching between kinds that share a control, for example from ValeRefeicao to
			// ValeAlimentacao, only passes the new kind on and keeps the control's fields.
			if (complemento == Complemento)
			{
				if (complemento != null)
					complemento.SetTipoBeneficio(TipoSelecionado);
				return;
			}
			// Clearing removes the current control without disposing it; the instances stay in
			// their fields and are added back when their kind is chosen again.
			tipoPanel.Controls.Clear();
			if (complemento == null)
				return;
			complemento.SetTipoBeneficio(TipoSelecionado);
			complemento.SetTerceiro(fornecedorComboBox.SelectedItem as Terceiro);
			// While a record is being shown, the combo change comes from formDataBinder.Mostra,
			// and OnMostraRegistros fills the control afterwards. The fields are therefore cleared
			// only when the user picks the kind.
			if (!Editor.EstaMostrandoRegistro)
				complemento.LimpaCampos();
			complemento.Dock = DockStyle.Fill;
			tipoPanel.Controls.Add(complemento);
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			Beneficio beneficio = (Beneficio)e.Registros[0].Editado;
			if (Editor.EmInclusao)
			{
				// A new benefit gets the code after the highest.
				beneficio.Codigo = (ushort)(Editor.BeneficioBiz.Busca().Select(b => (int)b.Codigo).DefaultIfEmpty(0).Max() + 1);
				// Clears the grid selection so that no row looks selected while a new benefit is
				// edited.
				wkGrid.Selections.Clear();
			}
			formDataBinder.Mostra(e.Registros);
			// A Padrao benefit has no kind to show. The combo is emptied, which also fires the
			// kind change and removes any kind control.
			if (beneficio.Tipo == TipoBeneficio.Padrao)
				tipoComboBox.SelectedIndex = -1;
			// The kind of a saved benefit stays; a new one chooses it.
			tipoComboBox.Enabled = Editor.EmInclusao;
			// A missing or unknown IdTerceiro matches nothing and leaves the combo with no
			// selection.
			fornecedorComboBox.SelectedItem = fornecedorComboBox.Items.Cast<Terceiro>().FirstOrDefault(t => t.Id == beneficio.IdTerceiro);
			// Runs after the kind combo has been set, so Complemento is already the control for
			// this benefit's kind.
			if (Complemento != null)
				Complemento.MostraRegistro(beneficio);
			if (Editor.EmInclusao)
				SetFocusInPrimeiroControle();
		}

		/// <summary>The fields go into the record, which becomes of its kind's class, with the kind's plans.</summary>
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			// Recupera runs first so that beneficio.Tipo already holds the kind picked in the
			// combo.
			formDataBinder.Recupera(e.Registros);
			Beneficio beneficio = (Beneficio)e.Registros[0].Editado;
			Beneficio novo = Beneficio.Novo(beneficio.Tipo);
			// Beneficio.Novo builds the class for the kind. When the record's class differs, as
			// for a new benefit whose kind was just chosen, only Id, Codigo and Descricao carry
			// over, and the editor's record is replaced so that Grava saves the new object.
			if (novo.GetType() != beneficio.GetType())
			{
				novo.Id = beneficio.Id;
				novo.Codigo = beneficio.Codigo;
				novo.Descricao = beneficio.Descricao;
				e.Registros[0].Editado = beneficio = novo;
			}
			Terceiro fornecedor = fornecedorComboBox.SelectedItem as Terceiro;
			// With no supplier selected, IdTerceiro becomes 0.
			beneficio.IdTerceiro = fornecedor == null ? 0 : fornecedor.Id;
			if (Complemento != null)
				Complemento.RecuperaRegistro(beneficio);
		}

		public override void LimpaCampos()
		{
			base.LimpaCampos();
			// The base clears the bound fields, and the kind control's plans are cleared with
			// them.
			if (Complemento != null)
				Complemento.LimpaCampos();
		}

		/// <summary>Saves only when every validator passes.</summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			// Recupera must run before Grava so the record holds the field values; finally
			// restores the cursor even if saving throws.
			if (formValidator.IsValid)
			{
				Cursor = Cursors.WaitCursor;
				try
				{
					Editor.Recupera();
					Editor.Grava();
				}
				finally
				{
					Cursor = Cursors.Default;
				}
			}
		}

		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			Beneficio beneficio = e.DataSource as Beneficio;
			// The record keeps only IdTerceiro, so the text of each supplier cell is looked up in
			// the loaded suppliers every time that cell is drawn.
			if (beneficio != null && e.Column == fornecedorGridColumn)
				e.Style.Text = Descreve(fornecedorComboBox.Items.Cast<Terceiro>().FirstOrDefault(t => t.Id == beneficio.IdTerceiro));
		}

		private void arquivoImportarMenuItem_Click(object sender, EventArgs e)
		{
			RadarImportacaoForm form = new RadarImportacaoForm { Modulo = Modulo.Nenhum, Funcao = "BeneficioImp", Controle = this, Text = "Importação de Benefícios" };
			form.ShowDialog(this);
			// After an import, the application's data is refreshed so the imported benefits
			// appear.
			if (form.ImportouRegistros)
				RadarWinApp.Current.Atualiza();
		}

		/// <summary>Exports the benefits in the list (as filtered) of the kind chosen (all kinds when none is).</summary>
		private void arquivoExportarMenuItem_Click(object sender, EventArgs e)
		{
			// Takes the Ids of the records now in the editor's data source, which follow the
			// list's filter; every item must be a Beneficio or Cast throws. When no kind is
			// chosen, TipoSelecionado gives Padrao.
			ExportacaoBeneficiosFiltro filtro = new ExportacaoBeneficiosFiltro(((IEnumerable)Editor.DataSource).Cast<Beneficio>().Select(b => b.Id).ToList()) { TipoBeneficio = TipoSelecionado };
			RadarExportacaoForm form = new RadarExportacaoForm { Modulo = Modulo.Nenhum, Funcao = "BeneficioExp", Filtro = filtro, Controle = this, Text = "Exportação de Benefícios" };
			form.ShowDialog(this);
		}

		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			// The empty placeholder given at construction makes this item a submenu. Each time it
			// is selected, the submenu is emptied, refilled with the grid's configuration items,
			// and those items are bound to the command list.
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}
	}
}
