/*
 * Shows the company's unions in a grid above an edit panel, both driven by a
 * SindicatoRegistroEditor. The editor raises MostraRegistros to fill the fields from the selected
 * or new record, and RecuperaRegistros to copy them back. okButton_Click runs the form validators,
 * then Recupera and Grava, and after each save the editor returns to inclusion. The agreements
 * control shares the form's validator and receives the same record events, getting a blank
 * SindicatoEmpregados record when the union is of employers. Menu items are bound to radar
 * commands, and the agreement import and export pick the Ponto or Folha layout from the running
 * module.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows.Forms;
using WK;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace DalleLia
{
	/// <summary>
	/// The window of the unions: the company's unions in the list, the fields of the one being
	/// included or changed below it (a union of employees with its collective agreements, in
	/// SindicatoEmpregadosUserControl), the standard commands of a register and the import and
	/// export of unions and of the agreements of the running module.
	/// </summary>
	internal sealed class MainForm : RadarDataForm
	{
		private System.ComponentModel.IContainer components;

		private RadarCommandList radarCommandList;

		private RadarToolBar radarToolBar;

		private RadarStatusBar radarStatusBar;

		private WKGrid wkGrid;

		private WKSplitter horzSplitter;

		private Panel dataPanel;

		private Label acaoLabel;

		private WKTextBox codigoTextBox;

		private WKTextBox descricaoTextBox;

		private BaseEnumComboBox tipoComboBox;

		private BaseEnumComboBox entidadeComboBox;

		private WKTextBox cnpjTextBox;

		private SindicatoEmpregadosUserControl sindicatoEmpregadosUserControl;

		private Button okButton;

		private Button cancelarButton;

		private FormDataBinder formDataBinder;

		private FormValidator formValidator;

		private MainMenu mainMenu;

		private MenuItem arquivoAbrirEmpresaMenuItem, arquivoFecharEmpresaMenuItem, arquivoImprimirMenuItem, arquivoSairMenuItem;

		private MenuItem importarSindicatosMenuItem, exportarSindicatosMenuItem, importarConvencoesMenuItem, exportarConvencoesMenuItem;

		private MenuItem editarRecortarMenuItem, editarCopiarMenuItem, editarColarMenuItem, editarIncluirMenuItem, editarExcluirMenuItem, editarLimparMenuItem;

		private MenuItem exibirBarraFerramentasMenuItem, exibirBarraStatusMenuItem, exibirAtualizarMenuItem, exibirConfigurarListaMenuItem, ajudaSobreMenuItem;

		public MainForm()
		{
			// The editor is created before the controls because WKInitializeForm hands it to the
			// grid and status bar and hooks its events.
			base.Editor = new SindicatoRegistroEditor();
			InitializeComponent();
			WKInitializeForm();
		}

		/// <summary>
		/// Typed view of the base editor; the as cast yields null if base.Editor holds another
		/// type.
		/// </summary>
		internal new SindicatoRegistroEditor Editor
		{
			get { return base.Editor as SindicatoRegistroEditor; }
		}

		private void WKInitializeForm()
		{
			Editor.StatusBar = radarStatusBar;
			wkGrid.Editor = Editor;
			Editor.MostraRegistros += OnMostraRegistros;
			Editor.RecuperaRegistros += OnRecuperaRegistros;
			// After every save the editor goes back to inclusion mode.
			Editor.RegistrosGravados += (s, e) => Editor.OnInclusao();
			radarCommandList.Grid = wkGrid;
			radarToolBar.FiltroToolBarButton.Visible = false;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			// Passes the form's validator to the agreements control, so any checks it registers
			// run together with the form's own when OK is pressed.
			sindicatoEmpregadosUserControl.SetFormValidator(formValidator);
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
		}

		/// <summary>
		/// Runs when a company is opened: the list reloads, a new record starts, and the agreement
		/// editors are editable only if the user has the permission.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			wkGrid.Reload();
			Editor.OnInclusao();
			sindicatoEmpregadosUserControl.HabilitarItensEditors(PodeIncluirRegistros());
		}

		/// <summary>Unions are changed by those who may change the collective agreements.</summary>
		public override bool PodeIncluirRegistros()
		{
			return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso((Modulo)ModuloEmpresarialRH.ConvencoesColetivas, TipoPermissaoEmpresarialRH.ConvencoesColetivas));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// RadarInstance's event is static; unless the handler is removed, it keeps a
				// reference to this form and can still call it after disposal.
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código gerado pelo Designer

		/// <summary>
		/// Controls are added to the form in reverse docking order. The toolbar docks first, then
		/// the status bar, the grid at the top, and the splitter below it, and dataPanel fills what
		/// remains. The code validator accepts 1 to 65535, Cancelar closes the whole application
		/// without validating, and Configurar Lista gets a placeholder item so that it opens as a
		/// submenu.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			radarCommandList = new RadarCommandList(components);
			radarToolBar = new RadarToolBar { Name = "radarToolBar", Appearance = ToolBarAppearance.Flat, ShowToolTips = true, RadarCommandList = radarCommandList };
			radarStatusBar = new RadarStatusBar { Name = "radarStatusBar", ShowPanels = true };
			radarCommandList.ToolBar = radarToolBar;
			radarCommandList.StatusBar = radarStatusBar;
			wkGrid = new WKGrid { Name = "wkGrid", Dock = DockStyle.Top, Height = 150, TabStop = false };
			wkGrid.Columns.AddRange(new[] { Coluna("Codigo", "Código", 60), Coluna("Nome", "Nome", 260),
				Coluna("TipoSindicato", "Tipo", 90), Coluna("EntidadeSindical", "Entidade", 110), Coluna("CNPJ", "CNPJ", 120) });
			horzSplitter = new WKSplitter { Name = "horzSplitter", Dock = DockStyle.Top, TabStop = false };
			formDataBinder = new FormDataBinder();
			formValidator = new FormValidator();
			dataPanel = new Panel { Name = "dataPanel", Dock = DockStyle.Fill, BorderStyle = BorderStyle.Fixed3D, AutoScroll = true };
			acaoLabel = new Label { Name = "acaoLabel", Location = new Point(12, 8), Size = new Size(248, 16) };
			dataPanel.Controls.Add(acaoLabel);
			codigoTextBox = Campo("codigoTextBox", "Código:", 32, 60, "Codigo");
			codigoTextBox.MaxLength = 5;
			descricaoTextBox = Campo("descricaoTextBox", "Nome:", 58, 380, "Nome");
			descricaoTextBox.MaxLength = 60;
			tipoComboBox = new BaseEnumComboBox { Name = "tipoComboBox", EnumType = typeof(TipoSindicato), Filtro = new[] { "(Nenhum)" } };
			Coloca(tipoComboBox, "Tipo:", 84, 120, null);
			tipoComboBox.SelectedIndexChanged += tipoComboBox_SelectedIndexChanged;
			entidadeComboBox = new BaseEnumComboBox { Name = "entidadeComboBox", EnumType = typeof(TipoEntidadeSindical), Filtro = new[] { "(Nenhuma)" } };
			Coloca(entidadeComboBox, "Entidade sindical:", 110, 140, "EntidadeSindical");
			cnpjTextBox = Campo("cnpjTextBox", "CNPJ:", 136, 140, "CNPJ");
			cnpjTextBox.MaxLength = 18;
			sindicatoEmpregadosUserControl = new SindicatoEmpregadosUserControl { Name = "sindicatoEmpregadosUserControl", Location = new Point(8, 166) };
			dataPanel.Controls.Add(sindicatoEmpregadosUserControl);
			okButton = new Button { Name = "okButton", Text = "OK", Location = new Point(374, 402), Size = new Size(75, 23) };
			okButton.Click += okButton_Click;
			cancelarButton = new Button { Name = "cancelarButton", Text = "Cancelar", Location = new Point(454, 402), Size = new Size(75, 23), CausesValidation = false };
			cancelarButton.Click += (s, e) => Application.Exit();
			dataPanel.Controls.AddRange(new Control[] { okButton, cancelarButton });

			formValidator.Validators.AddRange(new BaseValidator[] {
				Obrigatorio(codigoTextBox, "Código"),
				new NumericValidator { ControlToValidate = codigoTextBox, NumericDataType = NumericDataType.Ushort, MinValue = "1", ErrorMessage = "Campo \"Código\" deve ser um número de 1 a 65535." },
				CodigoUnico(),
				Obrigatorio(descricaoTextBox, "Nome"),
				Obrigatorio(tipoComboBox, "Tipo"),
				Obrigatorio(entidadeComboBox, "Entidade sindical") });

			mainMenu = new MainMenu(components);
			mainMenu.MenuItems.AddRange(new[] {
				Submenu("&Arquivo",
					arquivoAbrirEmpresaMenuItem = Item("&Abrir Empresa...", radarCommandList.AbreEmpresaCommand),
					arquivoFecharEmpresaMenuItem = Item("&Fechar Empresa", radarCommandList.FechaEmpresaCommand),
					new MenuItem("-"),
					importarSindicatosMenuItem = new MenuItem("Importar Sindicatos...", importarSindicatosMenuItem_Click),
					exportarSindicatosMenuItem = new MenuItem("Exportar Sindicatos...", exportarSindicatosMenuItem_Click),
					importarConvencoesMenuItem = new MenuItem("Importar Convenções...", importarConvencoesMenuItem_Click),
					exportarConvencoesMenuItem = new MenuItem("Exportar Convenções...", exportarConvencoesMenuItem_Click),
					new MenuItem("-"),
					arquivoImprimirMenuItem = Item("&Imprimir...", radarCommandList.ImprimirCommand, Shortcut.CtrlP),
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
					exibirAtualizarMenuItem = Item("&Atualizar", radarCommandList.AtualizarCommand, Shortcut.F5),
					exibirConfigurarListaMenuItem = new MenuItem("&Configurar Lista", new[] { new MenuItem("") })),
				Submenu("Aj&uda",
					ajudaSobreMenuItem = Item("&Sobre " + WinApp.Current.Nome, radarCommandList.SobreCommand)) });
			exibirConfigurarListaMenuItem.Select += exibirConfigurarListaMenuItem_Select;
			radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);

			AcceptButton = okButton;
			CancelButton = cancelarButton;
			ClientSize = new Size(640, 640);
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
			// MappingName is the record property the column reads.
			return new WKGridColumn { MappingName = propriedade, Text = texto, DefaultWidth = largura };
		}

		private WKTextBox Campo(string nome, string rotulo, int y, int largura, string propriedade)
		{
			WKTextBox caixa = new WKTextBox { Name = nome };
			Coloca(caixa, rotulo, y, largura, propriedade);
			return caixa;
		}

		/// <summary>Puts a field with its label in the data panel, bound to the record's property (if any).</summary>
		private void Coloca(Control controle, string rotulo, int y, int largura, string propriedade)
		{
			// Labels sit at X=12 and fields at X=130, and each label is 3 px lower so the texts
			// line up. A field at Y=84 therefore gets its label at Y=87.
			dataPanel.Controls.Add(new Label { Text = rotulo, AutoSize = true, Location = new Point(12, y + 3) });
			controle.Location = new Point(130, y);
			controle.Width = largura;
			dataPanel.Controls.Add(controle);
			// A null property leaves the control unbound; tipoComboBox is handled by hand in
			// OnMostraRegistros and OnRecuperaRegistros.
			if (propriedade != null)
			{
				formDataBinder.SetBindActions(controle, DataBindActions.DataSource);
				formDataBinder.SetBindProperty(controle, propriedade);
			}
		}

		private static RequiredFieldValidator Obrigatorio(Control controle, string campo)
		{
			return new RequiredFieldValidator { ControlToValidate = controle, ErrorMessage = "Campo \"" + campo + "\" deve ser informado." };
		}

		/// <summary>A code already used by another union, of either kind, is refused.</summary>
		private CustomValidator CodigoUnico()
		{
			CustomValidator validador = new CustomValidator { ControlToValidate = codigoTextBox, ErrorMessage = "Este código já está cadastrado." };
			validador.CustomValidation += (s, e) =>
			{
				SindicatoBase outro = Editor.SindicatoBiz.Existe(Conversao.ParaUshort(codigoTextBox.Text));
				// A union found with this code passes only when its Id matches the record in edit,
				// so a saved union can keep its own code.
				e.IsValid = outro == null || outro.Id == ((SindicatoBase)Editor.Selecionados[0].Editado).Id;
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
			// The command list drives the item's click and enabled state.
			radarCommandList.SetCommand(item, comando);
			return item;
		}

		private TipoSindicato TipoEscolhido
		{
			// An empty selection counts as Nenhum.
			get { return tipoComboBox.SelectedEnumValue == null ? TipoSindicato.Nenhum : (TipoSindicato)tipoComboBox.SelectedEnumValue; }
		}

		/// <summary>
		/// The fields go to the record; a new union whose kind was changed becomes a record of that
		/// kind. The agreements of a union of employees come from its control.
		/// </summary>
		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			Registro registro = e.Registros[0];
			// The record is swapped before the binder copies the fields, so values land on an
			// object of the chosen kind. Swapping afterwards would throw away the entered values.
			if (Editor.EmInclusao && TipoEscolhido != TipoSindicato.Nenhum && ((SindicatoBase)registro.Editado).GetTipoSindicato() != TipoEscolhido)
				registro.Editado = SindicatoBase.Novo(TipoEscolhido);
			formDataBinder.Recupera(e.Registros);
			// The agreements control copies its own data into the same record after the main
			// fields.
			sindicatoEmpregadosUserControl.OnRecuperaRegistros(e);
		}

		/// <summary>A new union gets the next code and is of employees; the kind of a saved one stays.</summary>
		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			SindicatoBase sindicato = (SindicatoBase)e.Registros[0].Editado;
			if (Editor.EmInclusao)
			{
				// Only a new union gets a suggested code and the Sindicato entity; the grid
				// selection is cleared so no saved row looks selected.
				sindicato.Codigo = Editor.SindicatoBiz.SugereNovoCodigo();
				sindicato.EntidadeSindical = TipoEntidadeSindical.Sindicato;
				wkGrid.Selections.Clear();
			}
			formDataBinder.Mostra(e.Registros);
			// The kind combo is unbound. It is set from the record's type and can be changed only
			// during inclusion.
			tipoComboBox.SelectedEnumValue = sindicato.GetTipoSindicato();
			tipoComboBox.Enabled = Editor.EmInclusao;
			// A union of employers shows an empty list of agreements (hidden).
			sindicatoEmpregadosUserControl.OnMostraRegistros(sindicato is SindicatoEmpregados ? e
				: new RegistroEventArgs(new RegistroCollection { new Registro(new SindicatoEmpregados(), new SindicatoEmpregados()) }, null));
			// Focus moves to the first field only for a new union.
			if (Editor.EmInclusao)
				SetFocusInPrimeiroControle();
		}

		private void tipoComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The agreements control is shown only for a union of employees.
			sindicatoEmpregadosUserControl.Visible = TipoEscolhido == TipoSindicato.Empregados;
		}

		/// <summary>Saves only when every validator passes.</summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			if (formValidator.IsValid)
			{
				// The finally block restores the cursor even when saving throws. Only
				// WKConsistenciaException becomes a message; other exceptions propagate.
				Cursor = Cursors.WaitCursor;
				try
				{
					Editor.Recupera();
					Editor.Grava();
				}
				catch (WKConsistenciaException ex)
				{
					MessageBox(ex.Message, "Radar Empresarial");
				}
				finally
				{
					Cursor = Cursors.Default;
				}
			}
		}

		private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
		{
			// The submenu is rebuilt each time it opens, so it matches the grid's current columns.
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		private bool EhPonto
		{
			get { return RadarInstance.Modulo == Modulo.Ponto; }
		}

		private void Importa(string funcao, Type tipo, string titulo)
		{
			// The dialog is modal; a successful import refreshes the whole application.
			RadarImportacaoForm form = new RadarImportacaoForm { Modulo = Modulo.Nenhum, Funcao = funcao, ImportacaoType = tipo, Controle = this, Text = titulo };
			form.ShowDialog(FindForm());
			if (form.ImportouRegistros)
				RadarWinApp.Current.Atualiza();
		}

		private void Exporta(string funcao, Type tipo, string titulo)
		{
			RadarExportacaoForm form = new RadarExportacaoForm { Modulo = Modulo.Nenhum, Funcao = funcao, ExportacaoType = tipo, Controle = this, Text = titulo };
			form.ShowDialog(FindForm());
		}

		private void importarSindicatosMenuItem_Click(object sender, EventArgs e)
		{
			Importa("SindicatoImp", typeof(ImportacaoSindicatos), "Importação de Sindicatos");
		}

		private void exportarSindicatosMenuItem_Click(object sender, EventArgs e)
		{
			Exporta("SindicatoExp", typeof(ExportacaoSindicato), "Exportação de Sindicatos");
		}

		/// <summary>The agreements of the running module's layout (Folha's or Ponto's fields).</summary>
		private void importarConvencoesMenuItem_Click(object sender, EventArgs e)
		{
			// EhPonto picks the layout with Ponto's fields; any other module uses Folha's.
			if (EhPonto)
				Importa("ConvencaoPNImp", typeof(ImportacaoConvencaoPN), "Importação de Convenções Coletivas");
			else
				Importa("ConvencaoFPImp", typeof(ImportacaoConvencaoFP), "Importação de Convenções Coletivas");
		}

		private void exportarConvencoesMenuItem_Click(object sender, EventArgs e)
		{
			// Export follows the same rule as import, so files produced here match the layout the
			// same module imports.
			if (EhPonto)
				Exporta("ConvencaoPNExp", typeof(ExportacaoConvencaoPN), "Exportação de Convenções Coletivas");
			else
				Exporta("ConvencaoFPExp", typeof(ExportacaoConvencaoFP), "Exportação de Convenções Coletivas");
		}
	}
}
