using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Syncfusion.Windows.Forms.Grid;

using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;

namespace DFEvento
{
	internal sealed partial class MainForm : RadarDataFormFiltro<Evento>
	{
		//Ocorre quando os comandos de tela estão sendo gerencidados
		//Permite a customização desses comandos
		protected override void OnPopupListHandlers(WKGrid gridFonte, MenuItem menu)
		{
			// Base items come first, so the separator, copy and sync items always end the popup.
			base.OnPopupListHandlers(gridFonte, menu);

			menu.MenuItems.Add("-");

			MenuItem menuItemCopiarEvento = new MenuItem();
			// Texts come from the command descriptions, so renaming a command also renames its
			// popup item.
			menuItemCopiarEvento.Text = copiarEventoCommand.Description;
			menuItemCopiarEvento.Click += new EventHandler(copiarEventoCommand_CommandExecute);
			menu.MenuItems.Add(menuItemCopiarEvento);
			
			MenuItem menuItemSincronizarEvento = new MenuItem();
			menuItemSincronizarEvento.Text = sincronizarTabelaEventosCommand.Description;
			menuItemSincronizarEvento.Click += new EventHandler(sincronizarTabelaEventosCommand_CommandExecute);
			menu.MenuItems.Add(menuItemSincronizarEvento);
		}

		protected override void OnInitializeForm()
		{
			base.OnInitializeForm ();

			// Runs after the base initialisation, so settings chosen from the dynamic URL are
			// applied last.
			ConfiguraTelaDependendoURLDinamica();
		}

		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
			codigoGridColumn = new WKGridColumn();
			gridIdPadraoColumn = new WKGridColumn();
			descricaoGridColumn = new WKGridColumn();
			regraGridColumn = new WKGridColumn();
			grupoGridColumn = new WKGridColumn();
			tipoGridColumn = new WKGridColumn();
			inativoGridColumn = new WKGridColumn();
			pisGridColumn = new WKGridColumn();
			irrfGridColumn = new WKGridColumn();
			inssGridColumn = new WKGridColumn();
			fgtsGridColumn = new WKGridColumn();
			divergenciaGridColumn = new WKGridColumn();
			exibirConfigurarListaMenuItem = new MenuItem();
			exibirConfigurarListaPlaceHolderMenuItem = new MenuItem();
			horzSplitter = new WKSplitter();
			radarToolBar = new RadarToolBar();
			radarCommandList = new RadarCommandList(components);
			sincronizarTabelaEventosCommand = new Command(components);
			copiarEventoCommand = new Command(components);
			radarStatusBar = new RadarStatusBar();
			okButton = new Button();
			cancelarButton = new Button();
			acaoLabel = new Label();
			arquivoMenuItem = new MenuItem();
			arquivoAbrirEmpresaMenuItem = new MenuItem();
			arquivoFecharEmpresaMenuItem = new MenuItem();
			separator1MenuItem = new MenuItem();
			arquivoImprimirMenuItem = new MenuItem();
			separador3MenuItem = new MenuItem();
			arquivoSincronizarTabelaMenuItem = new MenuItem();
			separator2MenuItem = new MenuItem();
			arquivoSairMenuItem = new MenuItem();
			editarMenuItem = new MenuItem();
			editarRecortarMenuItem = new MenuItem();
			editarCopiarMenuItem = new MenuItem();
			editarColarMenuItem = new MenuItem();
			separator3MenuItem = new MenuItem();
			editarIncluirMenuItem = new MenuItem();
			editarExcluirMenuItem = new MenuItem();
			editarLimparMenuItem = new MenuItem();
			separador6MenuItem = new MenuItem();
			editarCopiarCadastroEvtoMenuItem = new MenuItem();
			exibirMenuItem = new MenuItem();
			exibirBarraFerramentasMenuItem = new MenuItem();
			exibirBarraStatusMenuItem = new MenuItem();
			separadorMenuItem4 = new MenuItem();
			exibirAtualizarMenuItem = new MenuItem();
			menuItem2 = new MenuItem();
			exibirFiltroMenuItem = new MenuItem();
			ajudaMenuItem = new MenuItem();
			ajudaAjudaRadarMenuItem = new MenuItem();
			ajudaConteudoIndiceMenuItem = new MenuItem();
			separator5MenuItem = new MenuItem();
			ajudaSobreMenuItem = new MenuItem();
			tabControl = new WKTabControl();
			principalTabPage = new TabPage();
			buscaHistoricoEventosButton = new Button();
			desconsiderarRubricaReciboPagamentoCheckBox = new CheckBox();
			tipoHorasComboBox = new TipoHorasComboBox();
			label25 = new Label();
			inutilizadoCheckBox = new CheckBox();
			label20 = new Label();
			descMediaLabel = new WKToolTipLabel(components);
			label19 = new Label();
			label10 = new Label();
			descAdicionalLabel = new WKToolTipLabel(components);
			label7 = new Label();
			regraLabel = new Label();
			divergenciasButton = new Button();
			valorTextBox = new WKValorTextBox();
			reativarApartirTextBox = new DataTextBox();
			inativoDesdeTextBox = new DataTextBox();
			novoCodigoTextBox = new WKTextBox();
			tipoEventoComboBox = new TipoEventoComboBox();
			descricaoTextBox = new WKTextBox();
			codigoTextBox = new WKTextBox();
			labelValor = new Label();
			labelMediaAdicional = new Label();
			label4 = new Label();
			label3 = new Label();
			label2 = new Label();
			label1 = new Label();
			mediaEventoTextBox = new MediaEventoTextBox();
			adicionalTextBox = new AdicionalTextBox();
			desconsiderarEventoCheckBox = new CheckBox();
			filtroTabPage = new TabPage();
			wkTabControl = new WKTabControl();
			vinculosTabPage = new TabPage();
			remAllButton = new Button();
			remButton = new Button();
			addAllVinButton = new Button();
			addVinButton = new Button();
			vinCheckBox = new CheckBox();
			vinSelecListBox = new ListBox();
			vinDispoListBox = new ListBox();
			label12 = new Label();
			label16 = new Label();
			situacoesTabPage = new TabPage();
			remAllSitButton = new Button();
			remSitButton = new Button();
			addAllSitButton = new Button();
			addSitButton = new Button();
			sitCheckBox = new CheckBox();
			sitSelecListBox = new ListBox();
			sitDispoListBox = new ListBox();
			label11 = new Label();
			label15 = new Label();
			folhasTabPage = new TabPage();
			remAllFolButton = new Button();
			remFolButton = new Button();
			addAllFolButton = new Button();
			addFolButton = new Button();
			folCheckBox = new CheckBox();
			folSelecListBox = new ListBox();
			folDispoListBox = new ListBox();
			label13 = new Label();
			label17 = new Label();
			tiposSalarioTabPage = new TabPage();
			remAllSalButton = new Button();
			remSalButton = new Button();
			addAllSalButton = new Button();
			addSalButton = new Button();
			salCheckBox = new CheckBox();
			salSelecListBox = new ListBox();
			salDispoListBox = new ListBox();
			label14 = new Label();
			label18 = new Label();
			basesTabPage = new TabPage();
			baseCalculoEventoUserControl = new BaseCalculoEventoUserControl();
			propTabPage = new TabPage();
			remAllPropButton = new Button();
			remPropButton = new Button();
			addAllPropButton = new Button();
			addPropButton = new Button();
			propSelecListBox = new ListBox();
			propDispoListBox = new ListBox();
			label21 = new Label();
			label22 = new Label();
			acumulTabPage = new TabPage();
			adicionarAcumuladorButton = new Button();
			acumuladorOperacaoComboBox = new TipoOperacaoComboBox();
			removerAcumuladorButton = new Button();
			label5 = new Label();
			alterarAcumuladorButton = new Button();
			acumuladorTipoComboBox = new TipoAcumuladorComboBox();
			label6 = new Label();
			acumuladoresGrid = new WKGrid();
			acumuladorTipoGridColumn = new WKGridColumn();
			acumuladorOperacaoGridColumn = new WKGridColumn();
			acumuladoresTabPage = new TabPage();
			descAcumulPersonalizadoLabel = new WKToolTipLabel(components);
			adicionarAcumulPersonalizadoButton = new Button();
			acumulPersonalizadoTipoOperacaoComboBox = new TipoOperacaoComboBox();
			removerAcumulPersonalizadoButton = new Button();
			label8 = new Label();
			alterarAcumulPersonalizadoButton = new Button();
			label9 = new Label();
			acumulPersonalizadosGrid = new WKGrid();
			acumulCodigoGridColumn = new WKGridColumn();
			acumulDescricaoGridColumn = new WKGridColumn();
			acumulOperacaoGridColumn = new WKGridColumn();
			acumulPersonalizadoTextBox = new AcumuladorTextBox();
			situacPontoTabPage = new TabPage();
			descSituacaoLabel = new WKToolTipLabel(components);
			situacaoTextBox = new SituacaoTextBox();
			adicionarSituacoesButton = new Button();
			tipoOperacaoSituacoesComboBox = new TipoOperacaoComboBox();
			removerSituacoesButton = new Button();
			label23 = new Label();
			alterarSituacoesButton = new Button();
			label24 = new Label();
			situacoesGrid = new WKGrid();
			codigoSituacoesGridColumn = new WKGridColumn();
			descricaoSituacoesGridColumn = new WKGridColumn();
			operacaoSituacoesGridColumn = new WKGridColumn();
			copiarEventoToolBarButton = new ToolBarButton();
			wkGrid = new EventoGrid();
			dataPanel = new Panel();
			mainMenu = new MainMenu(components);
			formDataBinder = new FormDataBinder();
			formValidator = new FormValidator();
			codigoRequiredFieldValidator = new RequiredFieldValidator();
			novoCodigoRequiredFieldValidator = new RequiredFieldValidator();
			descricaoRequiredFieldValidator = new RequiredFieldValidator();
			regraRequiredFieldValidator = new RequiredFieldValidator();
			tipoEventoCompareValidator = new CompareValidator();
			tipoHorasCustomValidator = new CustomValidator();
			acumuladoresItensEditor = new ItensEditor();
			acumuladoresFormValidator = new FormValidator();
			acumuladorTipoCompareValidator = new CompareValidator();
			acumuladorOperacaoCompareValidator = new CompareValidator();
			acumulItensEditor = new ItensEditor();
			acumulFormValidator = new FormValidator();
			acumulAcumuladorRequiredFieldValidator = new RequiredFieldValidator();
			acumulOperacaoCompareValidator = new CompareValidator();
			imageList = new ImageList(components);
			situacoesBaseItensEditor = new ItensEditor();
			situacaoFormValidator = new FormValidator();
			situacaoBaseRequiredFieldValidator = new RequiredFieldValidator();
			tipoOperacaoSituacaoBaseCompareValidator = new CompareValidator();
			((ISupportInitialize)(radarCommandList)).BeginInit();
			tabControl.SuspendLayout();
			principalTabPage.SuspendLayout();
			filtroTabPage.SuspendLayout();
			wkTabControl.SuspendLayout();
			vinculosTabPage.SuspendLayout();
			situacoesTabPage.SuspendLayout();
			folhasTabPage.SuspendLayout();
			tiposSalarioTabPage.SuspendLayout();
			basesTabPage.SuspendLayout();
			propTabPage.SuspendLayout();
			acumulTabPage.SuspendLayout();
			((ISupportInitialize)(acumuladoresGrid)).BeginInit();
			acumuladoresTabPage.SuspendLayout();
			((ISupportInitialize)(acumulPersonalizadosGrid)).BeginInit();
			situacPontoTabPage.SuspendLayout();
			((ISupportInitialize)(situacoesGrid)).BeginInit();
			((ISupportInitialize)(wkGrid)).BeginInit();
			dataPanel.SuspendLayout();
			SuspendLayout();
			// 
			// codigoGridColumn
			// 
			codigoGridColumn.DefaultWidth = 55;
			codigoGridColumn.MappingName = null;
			codigoGridColumn.Text = "Código";
			// 
			// gridIdPadraoColumn
			// 
			gridIdPadraoColumn.DefaultVisible = false;
			gridIdPadraoColumn.DefaultWidth = 65;
			gridIdPadraoColumn.MappingName = "IdPadrao";
			gridIdPadraoColumn.Text = "Id Padrão";
			// 
			// descricaoGridColumn
			// 
			descricaoGridColumn.DefaultWidth = 250;
			descricaoGridColumn.MappingName = null;
			descricaoGridColumn.Text = "Descrição";
			// 
			// regraGridColumn
			// 
			regraGridColumn.DefaultWidth = 150;
			regraGridColumn.MappingName = null;
			regraGridColumn.Text = "Regra";
			// 
			// grupoGridColumn
			// 
			grupoGridColumn.DefaultWidth = 80;
			grupoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
			grupoGridColumn.MappingName = null;
			grupoGridColumn.Text = "Grupo Regra";
			// 
			// tipoGridColumn
			// 
			tipoGridColumn.DefaultWidth = 80;
			tipoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
			tipoGridColumn.MappingName = null;
			tipoGridColumn.Text = "Tipo";
			// 
			// inativoGridColumn
			// 
			inativoGridColumn.DefaultWidth = 50;
			inativoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
			inativoGridColumn.MappingName = null;
			inativoGridColumn.Text = "Inativo";
			// 
			// pisGridColumn
			// 
			pisGridColumn.DefaultWidth = 50;
			pisGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
			pisGridColumn.MappingName = null;
			pisGridColumn.Text = "PIS";
			// 
			// irrfGridColumn
			// 
			irrfGridColumn.DefaultVisible = false;
			irrfGridColumn.DefaultWidth = 50;
			irrfGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
			irrfGridColumn.MappingName = null;
			irrfGridColumn.Text = "IRRF";
			// 
			// inssGridColumn
			// 
			inssGridColumn.DefaultVisible = false;
			inssGridColumn.DefaultWidth = 50;
			inssGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
			inssGridColumn.MappingName = null;
			inssGridColumn.Text = "INSS";
			// 
			// fgtsGridColumn
			// 
			fgtsGridColumn.DefaultVisible = false;
			fgtsGridColumn.DefaultWidth = 50;
			fgtsGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
			fgtsGridColumn.MappingName = null;
			fgtsGridColumn.Text = "FGTS";
			// 
			// divergenciaGridColumn
			// 
			divergenciaGridColumn.DefaultWidth = 90;
			divergenciaGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
			divergenciaGridColumn.MappingName = null;
			divergenciaGridColumn.Text = "Rubr. Sistema";
			// 
			// exibirConfigurarListaMenuItem
			// 
			radarCommandList.SetCommand(exibirConfigurarListaMenuItem, null);
			exibirConfigurarListaMenuItem.Index = 6;
			exibirConfigurarListaMenuItem.MenuItems.AddRange(new MenuItem[] { exibirConfigurarListaPlaceHolderMenuItem });
			exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
			exibirConfigurarListaMenuItem.Select += new EventHandler(exibirConfigurarListaMenuItem_Select);
			// 
			// exibirConfigurarListaPlaceHolderMenuItem
			// 
			radarCommandList.SetCommand(exibirConfigurarListaPlaceHolderMenuItem, null);
			exibirConfigurarListaPlaceHolderMenuItem.Index = 0;
			exibirConfigurarListaPlaceHolderMenuItem.Text = "";
			// 
			// horzSplitter
			// 
			formDataBinder.SetBindActions(horzSplitter, DataBindActions.Enable);
			formDataBinder.SetBindFormat(horzSplitter, DataBindFormat.None);
			formDataBinder.SetBindProperty(horzSplitter, null);
			radarCommandList.SetCommand(horzSplitter, null);
			horzSplitter.Dock = DockStyle.Top;
			horzSplitter.Location = new Point(0, 144);
			horzSplitter.Name = "horzSplitter";
			horzSplitter.Size = new Size(674, 3);
			horzSplitter.TabIndex = 4;
			horzSplitter.TabStop = false;
			// 
			// radarToolBar
			// 
			radarToolBar.Appearance = ToolBarAppearance.Flat;
			formDataBinder.SetBindActions(radarToolBar, DataBindActions.Enable);
			formDataBinder.SetBindFormat(radarToolBar, DataBindFormat.None);
			formDataBinder.SetBindProperty(radarToolBar, null);
			radarToolBar.ButtonSize = new Size(16, 15);
			radarToolBar.DropDownArrows = true;
			radarToolBar.Location = new Point(0, 0);
			radarToolBar.Name = "radarToolBar";
			radarToolBar.RadarCommandList = radarCommandList;
			radarToolBar.ShowToolTips = true;
			radarToolBar.Size = new Size(674, 27);
			radarToolBar.TabIndex = 2;
			// 
			// radarCommandList
			// 
			radarCommandList.Commands.AddRange(new Command[] { sincronizarTabelaEventosCommand, copiarEventoCommand });
			radarCommandList.StatusBar = radarStatusBar;
			radarCommandList.ToolBar = radarToolBar;
			// 
			// sincronizarTabelaEventosCommand
			// 
			sincronizarTabelaEventosCommand.Description = "Sincronizar tabela de rubricas";
			sincronizarTabelaEventosCommand.ToolTipText = "Sincronizar tabela";
			sincronizarTabelaEventosCommand.UpdateOnly = false;
			sincronizarTabelaEventosCommand.CommandExecute += new EventHandler(sincronizarTabelaEventosCommand_CommandExecute);
			// 
			// copiarEventoCommand
			// 
			copiarEventoCommand.Description = "Copiar Cadastro de Rubrica";
			copiarEventoCommand.ToolTipText = "Copia o cadastro de rubrica";
			copiarEventoCommand.UpdateOnly = false;
			copiarEventoCommand.CommandExecute += new EventHandler(copiarEventoCommand_CommandExecute);
			copiarEventoCommand.CommandUpdate += new CommandUpdateEventHandler(copiarEventoCommand_CommandUpdate);
			// 
			// radarStatusBar
			// 
			formDataBinder.SetBindActions(radarStatusBar, DataBindActions.Enable);
			formDataBinder.SetBindFormat(radarStatusBar, DataBindFormat.None);
			formDataBinder.SetBindProperty(radarStatusBar, null);
			radarCommandList.SetCommand(radarStatusBar, null);
			radarStatusBar.ExibirFiltro = true;
			radarStatusBar.Location = new Point(0, 590);
			radarStatusBar.MinimumSize = new Size(676, 22);
			radarStatusBar.Name = "radarStatusBar";
			radarStatusBar.ShowPanels = true;
			radarStatusBar.Size = new Size(676, 22);
			radarStatusBar.TabIndex = 1;
			// 
			// okButton
			// 
			okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			formDataBinder.SetBindActions(okButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(okButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(okButton, null);
			radarCommandList.SetCommand(okButton, null);
			okButton.Location = new Point(507, 406);
			okButton.Name = "okButton";
			okButton.Size = new Size(75, 23);
			okButton.TabIndex = 1;
			okButton.Text = "OK";
			okButton.Click += new EventHandler(okButton_Click);
			// 
			// cancelarButton
			// 
			cancelarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			formDataBinder.SetBindActions(cancelarButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(cancelarButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(cancelarButton, null);
			cancelarButton.CausesValidation = false;
			radarCommandList.SetCommand(cancelarButton, null);
			cancelarButton.DialogResult = DialogResult.Cancel;
			cancelarButton.Location = new Point(587, 406);
			cancelarButton.Name = "cancelarButton";
			cancelarButton.Size = new Size(75, 23);
			cancelarButton.TabIndex = 2;
			cancelarButton.Text = "Cancelar";
			cancelarButton.Click += new EventHandler(OnSair);
			// 
			// acaoLabel
			// 
			formDataBinder.SetBindActions(acaoLabel, DataBindActions.Enable);
			formDataBinder.SetBindFormat(acaoLabel, DataBindFormat.None);
			formDataBinder.SetBindProperty(acaoLabel, null);
			radarCommandList.SetCommand(acaoLabel, null);
			acaoLabel.Location = new Point(12, 8);
			acaoLabel.Name = "acaoLabel";
			acaoLabel.Size = new Size(248, 16);
			acaoLabel.TabIndex = 3;
			acaoLabel.Text = "Inclusão";
			// 
			// arquivoMenuItem
			// 
			radarCommandList.SetCommand(arquivoMenuItem, null);
			arquivoMenuItem.Index = 0;
			arquivoMenuItem.MenuItems.AddRange(new MenuItem[] { arquivoAbrirEmpresaMenuItem, arquivoFecharEmpresaMenuItem, separator1MenuItem, arquivoImprimirMenuItem, separador3MenuItem, arquivoSincronizarTabelaMenuItem, separator2MenuItem, arquivoSairMenuItem });
			arquivoMenuItem.Text = "&Arquivo";
			// 
			// arquivoAbrirEmpresaMenuItem
			// 
			radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, null);
			arquivoAbrirEmpresaMenuItem.Index = 0;
			arquivoAbrirEmpresaMenuItem.Text = "&Abrir Empresa...";
			// 
			// arquivoFecharEmpresaMenuItem
			// 
			radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, null);
			arquivoFecharEmpresaMenuItem.Index = 1;
			arquivoFecharEmpresaMenuItem.Text = "&Fechar Empresa";
			// 
			// separator1MenuItem
			// 
			radarCommandList.SetCommand(separator1MenuItem, null);
			separator1MenuItem.Index = 2;
			separator1MenuItem.Text = "-";
			// 
			// arquivoImprimirMenuItem
			// 
			radarCommandList.SetCommand(arquivoImprimirMenuItem, null);
			arquivoImprimirMenuItem.Index = 3;
			arquivoImprimirMenuItem.Shortcut = Shortcut.CtrlP;
			arquivoImprimirMenuItem.Text = "&Imprimir...";
			// 
			// separador3MenuItem
			// 
			radarCommandList.SetCommand(separador3MenuItem, null);
			separador3MenuItem.Index = 4;
			separador3MenuItem.Text = "-";
			// 
			// arquivoSincronizarTabelaMenuItem
			// 
			radarCommandList.SetCommand(arquivoSincronizarTabelaMenuItem, sincronizarTabelaEventosCommand);
			arquivoSincronizarTabelaMenuItem.Index = 5;
			arquivoSincronizarTabelaMenuItem.Text = "Sincronizar &Tabela...";
			// 
			// separator2MenuItem
			// 
			radarCommandList.SetCommand(separator2MenuItem, null);
			separator2MenuItem.Index = 6;
			separator2MenuItem.Text = "-";
			// 
			// arquivoSairMenuItem
			// 
			radarCommandList.SetCommand(arquivoSairMenuItem, null);
			arquivoSairMenuItem.Index = 7;
			arquivoSairMenuItem.Text = "&Sair";
			arquivoSairMenuItem.Click += new EventHandler(OnSair);
			// 
			// editarMenuItem
			// 
			radarCommandList.SetCommand(editarMenuItem, null);
			editarMenuItem.Index = 1;
			editarMenuItem.MenuItems.AddRange(new MenuItem[] { editarRecortarMenuItem, editarCopiarMenuItem, editarColarMenuItem, separator3MenuItem, editarIncluirMenuItem, editarExcluirMenuItem, editarLimparMenuItem, separador6MenuItem, editarCopiarCadastroEvtoMenuItem });
			editarMenuItem.Text = "&Editar";
			// 
			// editarRecortarMenuItem
			// 
			radarCommandList.SetCommand(editarRecortarMenuItem, null);
			editarRecortarMenuItem.Index = 0;
			editarRecortarMenuItem.Shortcut = Shortcut.CtrlX;
			editarRecortarMenuItem.Text = "&Recortar";
			// 
			// editarCopiarMenuItem
			// 
			radarCommandList.SetCommand(editarCopiarMenuItem, null);
			editarCopiarMenuItem.Index = 1;
			editarCopiarMenuItem.Shortcut = Shortcut.CtrlC;
			editarCopiarMenuItem.Text = "&Copiar";
			// 
			// editarColarMenuItem
			// 
			radarCommandList.SetCommand(editarColarMenuItem, null);
			editarColarMenuItem.Index = 2;
			editarColarMenuItem.Shortcut = Shortcut.CtrlV;
			editarColarMenuItem.Text = "Co&lar";
			// 
			// separator3MenuItem
			// 
			radarCommandList.SetCommand(separator3MenuItem, null);
			separator3MenuItem.Index = 3;
			separator3MenuItem.Text = "-";
			// 
			// editarIncluirMenuItem
			// 
			radarCommandList.SetCommand(editarIncluirMenuItem, null);
			editarIncluirMenuItem.Index = 4;
			editarIncluirMenuItem.Text = "&Incluir";
			// 
			// editarExcluirMenuItem
			// 
			radarCommandList.SetCommand(editarExcluirMenuItem, null);
			editarExcluirMenuItem.Index = 5;
			editarExcluirMenuItem.Text = "&Excluir";
			// 
			// editarLimparMenuItem
			// 
			radarCommandList.SetCommand(editarLimparMenuItem, null);
			editarLimparMenuItem.Index = 6;
			editarLimparMenuItem.Text = "&Limpar";
			// 
			// separador6MenuItem
			// 
			radarCommandList.SetCommand(separador6MenuItem, null);
			separador6MenuItem.Index = 7;
			separador6MenuItem.Text = "-";
			// 
			// editarCopiarCadastroEvtoMenuItem
			// 
			radarCommandList.SetCommand(editarCopiarCadastroEvtoMenuItem, copiarEventoCommand);
			editarCopiarCadastroEvtoMenuItem.Index = 8;
			editarCopiarCadastroEvtoMenuItem.Text = "C&opiar Cadastro de Rubrica";
			// 
			// exibirMenuItem
			// 
			radarCommandList.SetCommand(exibirMenuItem, null);
			exibirMenuItem.Index = 2;
			exibirMenuItem.MenuItems.AddRange(new MenuItem[] { exibirBarraFerramentasMenuItem, exibirBarraStatusMenuItem, separadorMenuItem4, exibirAtualizarMenuItem, menuItem2, exibirFiltroMenuItem, exibirConfigurarListaMenuItem });
			exibirMenuItem.Text = "E&xibir";
			// 
			// exibirBarraFerramentasMenuItem
			// 
			radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, null);
			exibirBarraFerramentasMenuItem.Index = 0;
			exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
			// 
			// exibirBarraStatusMenuItem
			// 
			radarCommandList.SetCommand(exibirBarraStatusMenuItem, null);
			exibirBarraStatusMenuItem.Index = 1;
			exibirBarraStatusMenuItem.Text = "Barra de &Status";
			// 
			// separadorMenuItem4
			// 
			radarCommandList.SetCommand(separadorMenuItem4, null);
			separadorMenuItem4.Index = 2;
			separadorMenuItem4.Text = "-";
			// 
			// exibirAtualizarMenuItem
			// 
			radarCommandList.SetCommand(exibirAtualizarMenuItem, null);
			exibirAtualizarMenuItem.Index = 3;
			exibirAtualizarMenuItem.Shortcut = Shortcut.F5;
			exibirAtualizarMenuItem.Text = "&Atualizar";
			// 
			// menuItem2
			// 
			radarCommandList.SetCommand(menuItem2, null);
			menuItem2.Index = 4;
			menuItem2.Text = "-";
			// 
			// exibirFiltroMenuItem
			// 
			radarCommandList.SetCommand(exibirFiltroMenuItem, null);
			exibirFiltroMenuItem.Index = 5;
			exibirFiltroMenuItem.Shortcut = Shortcut.F9;
			exibirFiltroMenuItem.Text = "F&iltro...";
			// 
			// ajudaMenuItem
			// 
			radarCommandList.SetCommand(ajudaMenuItem, null);
			ajudaMenuItem.Index = 3;
			ajudaMenuItem.MenuItems.AddRange(new MenuItem[] { ajudaAjudaRadarMenuItem, ajudaConteudoIndiceMenuItem, separator5MenuItem, ajudaSobreMenuItem });
			ajudaMenuItem.Text = "Aj&uda";
			// 
			// ajudaAjudaRadarMenuItem
			// 
			radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, null);
			ajudaAjudaRadarMenuItem.Index = 0;
			ajudaAjudaRadarMenuItem.Text = "&Ajuda do Radar";
			// 
			// ajudaConteudoIndiceMenuItem
			// 
			radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, null);
			ajudaConteudoIndiceMenuItem.Index = 1;
			ajudaConteudoIndiceMenuItem.Text = "&Conteúdo e Índice";
			// 
			// separator5MenuItem
			// 
			radarCommandList.SetCommand(separator5MenuItem, null);
			separator5MenuItem.Index = 2;
			separator5MenuItem.Text = "-";
			// 
			// ajudaSobreMenuItem
			// 
			radarCommandList.SetCommand(ajudaSobreMenuItem, null);
			ajudaSobreMenuItem.Index = 3;
			ajudaSobreMenuItem.Text = "&Sobre";
			// 
			// tabControl
			// 
			tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			formDataBinder.SetBindActions(tabControl, DataBindActions.Enable);
			formDataBinder.SetBindFormat(tabControl, DataBindFormat.None);
			formDataBinder.SetBindProperty(tabControl, null);
			radarCommandList.SetCommand(tabControl, null);
			tabControl.Controls.Add(principalTabPage);
			tabControl.Controls.Add(filtroTabPage);
			tabControl.Controls.Add(basesTabPage);
			tabControl.Controls.Add(propTabPage);
			tabControl.Controls.Add(acumulTabPage);
			tabControl.Controls.Add(acumuladoresTabPage);
			tabControl.Controls.Add(situacPontoTabPage);
			tabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
			tabControl.Location = new Point(10, 27);
			tabControl.Name = "tabControl";
			tabControl.SelectedIndex = 0;
			tabControl.Size = new Size(652, 369);
			tabControl.TabIndex = 0;
			tabControl.TabStop = false;
			// 
			// principalTabPage
			// 
			principalTabPage.Controls.Add(buscaHistoricoEventosButton);
			principalTabPage.Controls.Add(desconsiderarRubricaReciboPagamentoCheckBox);
			principalTabPage.Controls.Add(tipoHorasComboBox);
			principalTabPage.Controls.Add(label25);
			principalTabPage.Controls.Add(inutilizadoCheckBox);
			principalTabPage.Controls.Add(label20);
			principalTabPage.Controls.Add(descMediaLabel);
			principalTabPage.Controls.Add(label19);
			principalTabPage.Controls.Add(label10);
			principalTabPage.Controls.Add(descAdicionalLabel);
			principalTabPage.Controls.Add(label7);
			principalTabPage.Controls.Add(regraLabel);
			principalTabPage.Controls.Add(divergenciasButton);
			principalTabPage.Controls.Add(valorTextBox);
			principalTabPage.Controls.Add(reativarApartirTextBox);
			principalTabPage.Controls.Add(inativoDesdeTextBox);
			principalTabPage.Controls.Add(novoCodigoTextBox);
			principalTabPage.Controls.Add(tipoEventoComboBox);
			principalTabPage.Controls.Add(descricaoTextBox);
			principalTabPage.Controls.Add(codigoTextBox);
			principalTabPage.Controls.Add(labelValor);
			principalTabPage.Controls.Add(labelMediaAdicional);
			principalTabPage.Controls.Add(label4);
			principalTabPage.Controls.Add(label3);
			principalTabPage.Controls.Add(label2);
			principalTabPage.Controls.Add(label1);
			principalTabPage.Controls.Add(mediaEventoTextBox);
			principalTabPage.Controls.Add(adicionalTextBox);
			principalTabPage.Controls.Add(desconsiderarEventoCheckBox);
			principalTabPage.Location = new Point(4, 22);
			principalTabPage.Name = "principalTabPage";
			principalTabPage.Padding = new Padding(3);
			principalTabPage.Size = new Size(644, 343);
			principalTabPage.TabIndex = 0;
			principalTabPage.Text = "Principal";
			principalTabPage.UseVisualStyleBackColor = true;
			// 
			// buscaHistoricoEventosButton
			// 
			formDataBinder.SetBindActions(buscaHistoricoEventosButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(buscaHistoricoEventosButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(buscaHistoricoEventosButton, null);
			radarCommandList.SetCommand(buscaHistoricoEventosButton, null);
			buscaHistoricoEventosButton.Location = new Point(434, 205);
			buscaHistoricoEventosButton.Name = "buscaHistoricoEventosButton";
			buscaHistoricoEventosButton.Size = new Size(88, 23);
			buscaHistoricoEventosButton.TabIndex = 11;
			buscaHistoricoEventosButton.Text = "Histórico...";
			buscaHistoricoEventosButton.Click += new EventHandler(buscaHistoricoEventosButton_Click);
			// 
			// desconsiderarRubricaReciboPagamentoCheckBox
			// 
			desconsiderarRubricaReciboPagamentoCheckBox.AutoSize = true;
			formDataBinder.SetBindActions(desconsiderarRubricaReciboPagamentoCheckBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(desconsiderarRubricaReciboPagamentoCheckBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(desconsiderarRubricaReciboPagamentoCheckBox, "DesconsiderarRubricaReciboPagamento");
			radarCommandList.SetCommand(desconsiderarRubricaReciboPagamentoCheckBox, null);
			desconsiderarRubricaReciboPagamentoCheckBox.Enabled = false;
			desconsiderarRubricaReciboPagamentoCheckBox.Location = new Point(6, 286);
			desconsiderarRubricaReciboPagamentoCheckBox.Name = "desconsiderarRubricaReciboPagamentoCheckBox";
			desconsiderarRubricaReciboPagamentoCheckBox.Size = new Size(280, 17);
			desconsiderarRubricaReciboPagamentoCheckBox.TabIndex = 30;
			desconsiderarRubricaReciboPagamentoCheckBox.Text = "Desconsiderar esta rubrica nos recibos de pagamento";
			desconsiderarRubricaReciboPagamentoCheckBox.UseVisualStyleBackColor = true;
			// 
			// tipoHorasComboBox
			// 
			tipoHorasComboBox.AutoCompleteMode = AutoCompleteMode.Append;
			tipoHorasComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			formDataBinder.SetBindActions(tipoHorasComboBox, DataBindActions.Enable | DataBindActions.Clear);
			formDataBinder.SetBindFormat(tipoHorasComboBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(tipoHorasComboBox, "TipoHoras");
			radarCommandList.SetCommand(tipoHorasComboBox, null);
			tipoHorasComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			tipoHorasComboBox.Filtro = new string[0];
			tipoHorasComboBox.Location = new Point(262, 128);
			tipoHorasComboBox.Name = "tipoHorasComboBox";
			tipoHorasComboBox.Size = new Size(147, 21);
			tipoHorasComboBox.TabIndex = 5;
			// 
			// label25
			// 
			label25.AutoSize = true;
			formDataBinder.SetBindActions(label25, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label25, DataBindFormat.None);
			formDataBinder.SetBindProperty(label25, null);
			radarCommandList.SetCommand(label25, null);
			label25.Location = new Point(213, 136);
			label25.Name = "label25";
			label25.Size = new Size(38, 13);
			label25.TabIndex = 29;
			label25.Text = "Horas:";
			// 
			// inutilizadoCheckBox
			// 
			inutilizadoCheckBox.AutoSize = true;
			formDataBinder.SetBindActions(inutilizadoCheckBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(inutilizadoCheckBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(inutilizadoCheckBox, "Inutilizado");
			radarCommandList.SetCommand(inutilizadoCheckBox, null);
			inutilizadoCheckBox.Location = new Point(208, 239);
			inutilizadoCheckBox.Name = "inutilizadoCheckBox";
			inutilizadoCheckBox.Size = new Size(73, 17);
			inutilizadoCheckBox.TabIndex = 27;
			inutilizadoCheckBox.Text = "Inutilizado";
			inutilizadoCheckBox.UseVisualStyleBackColor = true;
			// 
			// label20
			// 
			label20.AutoSize = true;
			formDataBinder.SetBindActions(label20, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label20, DataBindFormat.None);
			formDataBinder.SetBindProperty(label20, null);
			radarCommandList.SetCommand(label20, null);
			label20.Location = new Point(10, 240);
			label20.Name = "label20";
			label20.Size = new Size(76, 13);
			label20.TabIndex = 26;
			label20.Text = "Rubr. Sistema:";
			// 
			// descMediaLabel
			// 
			formDataBinder.SetBindActions(descMediaLabel, DataBindActions.Enable);
			formDataBinder.SetBindFormat(descMediaLabel, DataBindFormat.None);
			formDataBinder.SetBindProperty(descMediaLabel, null);
			radarCommandList.SetCommand(descMediaLabel, null);
			descMediaLabel.ForeColor = SystemColors.ControlText;
			descMediaLabel.Location = new Point(207, 188);
			descMediaLabel.Name = "descMediaLabel";
			descMediaLabel.Size = new Size(431, 18);
			descMediaLabel.TabIndex = 21;
			// 
			// label19
			// 
			label19.AutoSize = true;
			formDataBinder.SetBindActions(label19, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label19, DataBindFormat.None);
			formDataBinder.SetBindProperty(label19, null);
			radarCommandList.SetCommand(label19, null);
			label19.Location = new Point(205, 214);
			label19.Name = "label19";
			label19.Size = new Size(100, 13);
			label19.TabIndex = 25;
			label19.Text = "Reativar a partir de:";
			// 
			// label10
			// 
			label10.AutoSize = true;
			formDataBinder.SetBindActions(label10, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label10, DataBindFormat.None);
			formDataBinder.SetBindProperty(label10, null);
			radarCommandList.SetCommand(label10, null);
			label10.Location = new Point(10, 214);
			label10.Name = "label10";
			label10.Size = new Size(74, 13);
			label10.TabIndex = 24;
			label10.Text = "Inativo desde:";
			// 
			// descAdicionalLabel
			// 
			formDataBinder.SetBindActions(descAdicionalLabel, DataBindActions.Enable);
			formDataBinder.SetBindFormat(descAdicionalLabel, DataBindFormat.None);
			formDataBinder.SetBindProperty(descAdicionalLabel, null);
			radarCommandList.SetCommand(descAdicionalLabel, null);
			descAdicionalLabel.ForeColor = SystemColors.ControlText;
			descAdicionalLabel.Location = new Point(212, 188);
			descAdicionalLabel.Name = "descAdicionalLabel";
			descAdicionalLabel.Size = new Size(429, 18);
			descAdicionalLabel.TabIndex = 22;
			// 
			// label7
			// 
			label7.AutoSize = true;
			formDataBinder.SetBindActions(label7, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label7, DataBindFormat.None);
			formDataBinder.SetBindProperty(label7, null);
			radarCommandList.SetCommand(label7, null);
			label7.Location = new Point(205, 15);
			label7.Name = "label7";
			label7.Size = new Size(72, 13);
			label7.TabIndex = 14;
			label7.Text = "Novo Código:";
			// 
			// regraLabel
			// 
			regraLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			formDataBinder.SetBindActions(regraLabel, DataBindActions.Enable | DataBindActions.Clear);
			formDataBinder.SetBindFormat(regraLabel, DataBindFormat.None);
			formDataBinder.SetBindProperty(regraLabel, "");
			radarCommandList.SetCommand(regraLabel, null);
			regraLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			regraLabel.ForeColor = SystemColors.ControlText;
			regraLabel.Location = new Point(106, 85);
			regraLabel.Name = "regraLabel";
			regraLabel.Size = new Size(535, 40);
			regraLabel.TabIndex = 17;
			// 
			// divergenciasButton
			// 
			formDataBinder.SetBindActions(divergenciasButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(divergenciasButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(divergenciasButton, null);
			radarCommandList.SetCommand(divergenciasButton, null);
			divergenciasButton.Location = new Point(106, 233);
			divergenciasButton.Name = "divergenciasButton";
			divergenciasButton.Size = new Size(88, 23);
			divergenciasButton.TabIndex = 12;
			divergenciasButton.Text = "Divergências...";
			divergenciasButton.Click += new EventHandler(diferencasButton_Click);
			// 
			// valorTextBox
			// 
			formDataBinder.SetBindActions(valorTextBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(valorTextBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(valorTextBox, "ValorParaCalculo");
			valorTextBox.CasasDecimais = ((byte)(2));
			radarCommandList.SetCommand(valorTextBox, null);
			valorTextBox.Location = new Point(106, 155);
			valorTextBox.MaximoInteiros = 14;
			valorTextBox.Name = "valorTextBox";
			valorTextBox.Size = new Size(95, 20);
			valorTextBox.TabIndex = 6;
			valorTextBox.TextAlign = HorizontalAlignment.Right;
			// 
			// reativarApartirTextBox
			// 
			formDataBinder.SetBindActions(reativarApartirTextBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(reativarApartirTextBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(reativarApartirTextBox, null);
			radarCommandList.SetCommand(reativarApartirTextBox, null);
			reativarApartirTextBox.Location = new Point(337, 207);
			reativarApartirTextBox.MaxLength = 24;
			reativarApartirTextBox.Name = "reativarApartirTextBox";
			reativarApartirTextBox.Size = new Size(88, 20);
			reativarApartirTextBox.TabIndex = 10;
			reativarApartirTextBox.Text = "00/00/0000";
			// 
			// inativoDesdeTextBox
			// 
			formDataBinder.SetBindActions(inativoDesdeTextBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(inativoDesdeTextBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(inativoDesdeTextBox, "InativoDesde");
			radarCommandList.SetCommand(inativoDesdeTextBox, null);
			inativoDesdeTextBox.Location = new Point(106, 207);
			inativoDesdeTextBox.MaxLength = 24;
			inativoDesdeTextBox.Name = "inativoDesdeTextBox";
			inativoDesdeTextBox.Size = new Size(88, 20);
			inativoDesdeTextBox.TabIndex = 9;
			inativoDesdeTextBox.Text = "00/00/0000";
			// 
			// novoCodigoTextBox
			// 
			formDataBinder.SetBindActions(novoCodigoTextBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(novoCodigoTextBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(novoCodigoTextBox, "Codigo");
			radarCommandList.SetCommand(novoCodigoTextBox, null);
			novoCodigoTextBox.Location = new Point(311, 8);
			novoCodigoTextBox.MaxLength = 4;
			novoCodigoTextBox.Name = "novoCodigoTextBox";
			novoCodigoTextBox.Numerico = true;
			novoCodigoTextBox.Size = new Size(85, 20);
			novoCodigoTextBox.TabIndex = 1;
			// 
			// tipoEventoComboBox
			// 
			tipoEventoComboBox.AutoCompleteMode = AutoCompleteMode.Append;
			tipoEventoComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			formDataBinder.SetBindActions(tipoEventoComboBox, DataBindActions.Enable | DataBindActions.Clear);
			formDataBinder.SetBindFormat(tipoEventoComboBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(tipoEventoComboBox, "Tipo");
			radarCommandList.SetCommand(tipoEventoComboBox, null);
			tipoEventoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			tipoEventoComboBox.Filtro = new string[] { "Provisão", "Transitório", "Encargo", "Líquido" };
			tipoEventoComboBox.Location = new Point(106, 128);
			tipoEventoComboBox.Name = "tipoEventoComboBox";
			tipoEventoComboBox.Size = new Size(95, 21);
			tipoEventoComboBox.TabIndex = 4;
			tipoEventoComboBox.SelectedValueChanged += new EventHandler(tipoEventoComboBox_SelectedValueChanged);
			// 
			// descricaoTextBox
			// 
			descricaoTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			formDataBinder.SetBindActions(descricaoTextBox, DataBindActions.Enable | DataBindActions.Clear);
			formDataBinder.SetBindFormat(descricaoTextBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(descricaoTextBox, "Descricao");
			radarCommandList.SetCommand(descricaoTextBox, null);
			descricaoTextBox.Location = new Point(106, 36);
			descricaoTextBox.MaxLength = 120;
			descricaoTextBox.Name = "descricaoTextBox";
			descricaoTextBox.Size = new Size(535, 20);
			descricaoTextBox.TabIndex = 2;
			// 
			// codigoTextBox
			// 
			formDataBinder.SetBindActions(codigoTextBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(codigoTextBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(codigoTextBox, "Codigo");
			radarCommandList.SetCommand(codigoTextBox, null);
			codigoTextBox.Location = new Point(106, 8);
			codigoTextBox.MaxLength = 4;
			codigoTextBox.Name = "codigoTextBox";
			codigoTextBox.Numerico = true;
			codigoTextBox.Size = new Size(88, 20);
			codigoTextBox.TabIndex = 0;
			codigoTextBox.Validating += new CancelEventHandler(codigoTextBox_Validating);
			// 
			// labelValor
			// 
			labelValor.AutoSize = true;
			formDataBinder.SetBindActions(labelValor, DataBindActions.Enable);
			formDataBinder.SetBindFormat(labelValor, DataBindFormat.None);
			formDataBinder.SetBindProperty(labelValor, null);
			radarCommandList.SetCommand(labelValor, null);
			labelValor.Location = new Point(10, 162);
			labelValor.Name = "labelValor";
			labelValor.Size = new Size(34, 13);
			labelValor.TabIndex = 19;
			labelValor.Text = "Valor:";
			// 
			// labelMediaAdicional
			// 
			labelMediaAdicional.AutoSize = true;
			formDataBinder.SetBindActions(labelMediaAdicional, DataBindActions.Enable);
			formDataBinder.SetBindFormat(labelMediaAdicional, DataBindFormat.None);
			formDataBinder.SetBindProperty(labelMediaAdicional, null);
			radarCommandList.SetCommand(labelMediaAdicional, null);
			labelMediaAdicional.Location = new Point(10, 188);
			labelMediaAdicional.Name = "labelMediaAdicional";
			labelMediaAdicional.Size = new Size(39, 13);
			labelMediaAdicional.TabIndex = 20;
			labelMediaAdicional.Text = "Média:";
			// 
			// label4
			// 
			label4.AutoSize = true;
			formDataBinder.SetBindActions(label4, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label4, DataBindFormat.None);
			formDataBinder.SetBindProperty(label4, null);
			radarCommandList.SetCommand(label4, null);
			label4.Location = new Point(10, 69);
			label4.Name = "label4";
			label4.Size = new Size(39, 13);
			label4.TabIndex = 16;
			label4.Text = "Regra:";
			// 
			// label3
			// 
			label3.AutoSize = true;
			formDataBinder.SetBindActions(label3, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label3, DataBindFormat.None);
			formDataBinder.SetBindProperty(label3, null);
			radarCommandList.SetCommand(label3, null);
			label3.Location = new Point(10, 136);
			label3.Name = "label3";
			label3.Size = new Size(31, 13);
			label3.TabIndex = 18;
			label3.Text = "Tipo:";
			// 
			// label2
			// 
			label2.AutoSize = true;
			formDataBinder.SetBindActions(label2, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label2, DataBindFormat.None);
			formDataBinder.SetBindProperty(label2, null);
			radarCommandList.SetCommand(label2, null);
			label2.Location = new Point(10, 43);
			label2.Name = "label2";
			label2.Size = new Size(58, 13);
			label2.TabIndex = 15;
			label2.Text = "Descrição:";
			// 
			// label1
			// 
			label1.AutoSize = true;
			formDataBinder.SetBindActions(label1, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label1, DataBindFormat.None);
			formDataBinder.SetBindProperty(label1, null);
			radarCommandList.SetCommand(label1, null);
			label1.Location = new Point(10, 17);
			label1.Name = "label1";
			label1.Size = new Size(43, 13);
			label1.TabIndex = 13;
			label1.Text = "Código:";
			// 
			// mediaEventoTextBox
			// 
			formDataBinder.SetBindActions(mediaEventoTextBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(mediaEventoTextBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(mediaEventoTextBox, "IdMediaEvento");
			radarCommandList.SetCommand(mediaEventoTextBox, null);
			mediaEventoTextBox.DescricaoLabel = descMediaLabel;
			mediaEventoTextBox.GeneroMasculino = false;
			mediaEventoTextBox.Location = new Point(106, 181);
			mediaEventoTextBox.Name = "mediaEventoTextBox";
			mediaEventoTextBox.Numerico = true;
			mediaEventoTextBox.Size = new Size(95, 20);
			mediaEventoTextBox.TabIndex = 7;
			// 
			// adicionalTextBox
			// 
			formDataBinder.SetBindActions(adicionalTextBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(adicionalTextBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(adicionalTextBox, null);
			radarCommandList.SetCommand(adicionalTextBox, null);
			adicionalTextBox.DescricaoLabel = descAdicionalLabel;
			adicionalTextBox.GeneroMasculino = true;
			adicionalTextBox.Location = new Point(106, 181);
			adicionalTextBox.Name = "adicionalTextBox";
			adicionalTextBox.Size = new Size(85, 20);
			adicionalTextBox.TabIndex = 7;
			adicionalTextBox.UtilizarIdPadrao = true;
			adicionalTextBox.RegistroChanged += new EventHandler(adicionalTextBox_RegistroChanged);
			// 
			// desconsiderarEventoCheckBox
			// 
			desconsiderarEventoCheckBox.AutoSize = true;
			formDataBinder.SetBindActions(desconsiderarEventoCheckBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(desconsiderarEventoCheckBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(desconsiderarEventoCheckBox, "DesconsiderarEventoProvisao");
			radarCommandList.SetCommand(desconsiderarEventoCheckBox, null);
			desconsiderarEventoCheckBox.Enabled = false;
			desconsiderarEventoCheckBox.Location = new Point(6, 262);
			desconsiderarEventoCheckBox.Name = "desconsiderarEventoCheckBox";
			desconsiderarEventoCheckBox.Size = new Size(262, 17);
			desconsiderarEventoCheckBox.TabIndex = 8;
			desconsiderarEventoCheckBox.Text = "Desconsiderar esta rubrica no cálculo da provisão";
			desconsiderarEventoCheckBox.UseVisualStyleBackColor = true;
			// 
			// filtroTabPage
			// 
			filtroTabPage.Controls.Add(wkTabControl);
			filtroTabPage.Location = new Point(4, 22);
			filtroTabPage.Name = "filtroTabPage";
			filtroTabPage.Size = new Size(644, 343);
			filtroTabPage.TabIndex = 1;
			filtroTabPage.Text = "Filtro";
			filtroTabPage.UseVisualStyleBackColor = true;
			// 
			// wkTabControl
			// 
			wkTabControl.Alignment = TabAlignment.Bottom;
			wkTabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			formDataBinder.SetBindActions(wkTabControl, DataBindActions.Enable);
			formDataBinder.SetBindFormat(wkTabControl, DataBindFormat.None);
			formDataBinder.SetBindProperty(wkTabControl, "");
			radarCommandList.SetCommand(wkTabControl, null);
			wkTabControl.Controls.Add(vinculosTabPage);
			wkTabControl.Controls.Add(situacoesTabPage);
			wkTabControl.Controls.Add(folhasTabPage);
			wkTabControl.Controls.Add(tiposSalarioTabPage);
			wkTabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
			wkTabControl.Location = new Point(3, 3);
			wkTabControl.Name = "wkTabControl";
			wkTabControl.SelectedIndex = 0;
			wkTabControl.Size = new Size(638, 327);
			wkTabControl.TabIndex = 0;
			// 
			// vinculosTabPage
			// 
			vinculosTabPage.AutoScroll = true;
			vinculosTabPage.Controls.Add(remAllButton);
			vinculosTabPage.Controls.Add(remButton);
			vinculosTabPage.Controls.Add(addAllVinButton);
			vinculosTabPage.Controls.Add(addVinButton);
			vinculosTabPage.Controls.Add(vinCheckBox);
			vinculosTabPage.Controls.Add(vinSelecListBox);
			vinculosTabPage.Controls.Add(vinDispoListBox);
			vinculosTabPage.Controls.Add(label12);
			vinculosTabPage.Controls.Add(label16);
			vinculosTabPage.Location = new Point(4, 4);
			vinculosTabPage.Name = "vinculosTabPage";
			vinculosTabPage.Size = new Size(630, 301);
			vinculosTabPage.TabIndex = 0;
			vinculosTabPage.Text = "Vínculos";
			vinculosTabPage.UseVisualStyleBackColor = true;
			// 
			// remAllButton
			// 
			remAllButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			formDataBinder.SetBindActions(remAllButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(remAllButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(remAllButton, null);
			radarCommandList.SetCommand(remAllButton, null);
			remAllButton.Location = new Point(300, 176);
			remAllButton.Name = "remAllButton";
			remAllButton.Size = new Size(32, 23);
			remAllButton.TabIndex = 4;
			remAllButton.Text = "<<";
			remAllButton.Click += new EventHandler(remAllButton_Click);
			// 
			// remButton
			// 
			remButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			formDataBinder.SetBindActions(remButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(remButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(remButton, null);
			radarCommandList.SetCommand(remButton, null);
			remButton.Location = new Point(300, 144);
			remButton.Name = "remButton";
			remButton.Size = new Size(32, 23);
			remButton.TabIndex = 3;
			remButton.Text = "<";
			remButton.Click += new EventHandler(remButton_Click);
			// 
			// addAllVinButton
			// 
			addAllVinButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			formDataBinder.SetBindActions(addAllVinButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(addAllVinButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(addAllVinButton, null);
			radarCommandList.SetCommand(addAllVinButton, null);
			addAllVinButton.Location = new Point(300, 112);
			addAllVinButton.Name = "addAllVinButton";
			addAllVinButton.Size = new Size(32, 23);
			addAllVinButton.TabIndex = 2;
			addAllVinButton.Text = ">>";
			addAllVinButton.Click += new EventHandler(addAllVinButton_Click);
			// 
			// addVinButton
			// 
			addVinButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			formDataBinder.SetBindActions(addVinButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(addVinButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(addVinButton, null);
			radarCommandList.SetCommand(addVinButton, null);
			addVinButton.Location = new Point(300, 80);
			addVinButton.Name = "addVinButton";
			addVinButton.Size = new Size(32, 23);
			addVinButton.TabIndex = 1;
			addVinButton.Text = ">";
			addVinButton.Click += new EventHandler(addVinButton_Click);
			// 
			// vinCheckBox
			// 
			vinCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			formDataBinder.SetBindActions(vinCheckBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(vinCheckBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(vinCheckBox, "DesconsideraVinculo");
			radarCommandList.SetCommand(vinCheckBox, null);
			vinCheckBox.Location = new Point(339, 271);
			vinCheckBox.Name = "vinCheckBox";
			vinCheckBox.Size = new Size(200, 24);
			vinCheckBox.TabIndex = 6;
			vinCheckBox.Text = "Desconsiderar Selecionados";
			// 
			// vinSelecListBox
			// 
			vinSelecListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			formDataBinder.SetBindActions(vinSelecListBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(vinSelecListBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(vinSelecListBox, null);
			radarCommandList.SetCommand(vinSelecListBox, null);
			vinSelecListBox.DrawMode = DrawMode.OwnerDrawFixed;
			vinSelecListBox.HorizontalScrollbar = true;
			vinSelecListBox.ItemHeight = 40;
			vinSelecListBox.Location = new Point(339, 18);
			vinSelecListBox.Name = "vinSelecListBox";
			vinSelecListBox.SelectionMode = SelectionMode.MultiExtended;
			vinSelecListBox.Size = new Size(271, 244);
			vinSelecListBox.TabIndex = 5;
			vinSelecListBox.DrawItem += new DrawItemEventHandler(DesenhaItemsDoListBox);
			vinSelecListBox.DoubleClick += new EventHandler(remButton_Click);
			// 
			// vinDispoListBox
			// 
			vinDispoListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			formDataBinder.SetBindActions(vinDispoListBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(vinDispoListBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(vinDispoListBox, null);
			radarCommandList.SetCommand(vinDispoListBox, null);
			vinDispoListBox.DrawMode = DrawMode.OwnerDrawFixed;
			vinDispoListBox.HorizontalScrollbar = true;
			vinDispoListBox.ItemHeight = 40;
			vinDispoListBox.Location = new Point(20, 18);
			vinDispoListBox.Name = "vinDispoListBox";
			vinDispoListBox.SelectionMode = SelectionMode.MultiExtended;
			vinDispoListBox.Size = new Size(271, 244);
			vinDispoListBox.TabIndex = 0;
			vinDispoListBox.DrawItem += new DrawItemEventHandler(DesenhaItemsDoListBox);
			vinDispoListBox.DoubleClick += new EventHandler(addVinButton_Click);
			// 
			// label12
			// 
			label12.AutoSize = true;
			formDataBinder.SetBindActions(label12, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label12, DataBindFormat.None);
			formDataBinder.SetBindProperty(label12, null);
			radarCommandList.SetCommand(label12, null);
			label12.Location = new Point(20, 2);
			label12.Name = "label12";
			label12.Size = new Size(111, 13);
			label12.TabIndex = 7;
			label12.Text = "Vínculos Disponíveis:";
			// 
			// label16
			// 
			label16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			label16.AutoSize = true;
			formDataBinder.SetBindActions(label16, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label16, DataBindFormat.None);
			formDataBinder.SetBindProperty(label16, null);
			radarCommandList.SetCommand(label16, null);
			label16.Location = new Point(339, 2);
			label16.Name = "label16";
			label16.Size = new Size(119, 13);
			label16.TabIndex = 8;
			label16.Text = "Vínculos Selecionados:";
			// 
			// situacoesTabPage
			// 
			situacoesTabPage.AutoScroll = true;
			situacoesTabPage.Controls.Add(remAllSitButton);
			situacoesTabPage.Controls.Add(remSitButton);
			situacoesTabPage.Controls.Add(addAllSitButton);
			situacoesTabPage.Controls.Add(addSitButton);
			situacoesTabPage.Controls.Add(sitCheckBox);
			situacoesTabPage.Controls.Add(sitSelecListBox);
			situacoesTabPage.Controls.Add(sitDispoListBox);
			situacoesTabPage.Controls.Add(label11);
			situacoesTabPage.Controls.Add(label15);
			situacoesTabPage.Location = new Point(4, 4);
			situacoesTabPage.Name = "situacoesTabPage";
			situacoesTabPage.Size = new Size(630, 301);
			situacoesTabPage.TabIndex = 1;
			situacoesTabPage.Text = "Situações";
			situacoesTabPage.UseVisualStyleBackColor = true;
			// 
			// remAllSitButton
			// 
			remAllSitButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			formDataBinder.SetBindActions(remAllSitButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(remAllSitButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(remAllSitButton, null);
			radarCommandList.SetCommand(remAllSitButton, null);
			remAllSitButton.Location = new Point(300, 176);
			remAllSitButton.Name = "remAllSitButton";
			remAllSitButton.Size = new Size(32, 23);
			remAllSitButton.TabIndex = 4;
			remAllSitButton.Text = "<<";
			remAllSitButton.Click += new EventHandler(remAllSitButton_Click);
			// 
			// remSitButton
			// 
			remSitButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			formDataBinder.SetBindActions(remSitButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(remSitButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(remSitButton, null);
			radarCommandList.SetCommand(remSitButton, null);
			remSitButton.Location = new Point(300, 144);
			remSitButton.Name = "remSitButton";
			remSitButton.Size = new Size(32, 23);
			remSitButton.TabIndex = 3;
			remSitButton.Text = "<";
			remSitButton.Click += new EventHandler(remSitButton_Click);
			// 
			// addAllSitButton
			// 
			addAllSitButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			formDataBinder.SetBindActions(addAllSitButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(addAllSitButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(addAllSitButton, null);
			radarCommandList.SetCommand(addAllSitButton, null);
			addAllSitButton.Location = new Point(300, 112);
			addAllSitButton.Name = "addAllSitButton";
			addAllSitButton.Size = new Size(32, 23);
			addAllSitButton.TabIndex = 2;
			addAllSitButton.Text = ">>";
			addAllSitButton.Click += new EventHandler(addAllSitButton_Click);
			// 
			// addSitButton
			// 
			addSitButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			formDataBinder.SetBindActions(addSitButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(addSitButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(addSitButton, null);
			radarCommandList.SetCommand(addSitButton, null);
			addSitButton.Location = new Point(300, 80);
			addSitButton.Name = "addSitButton";
			addSitButton.Size = new Size(32, 23);
			addSitButton.TabIndex = 1;
			addSitButton.Text = ">";
			addSitButton.Click += new EventHandler(addSitButton_Click);
			// 
			// sitCheckBox
			// 
			sitCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			formDataBinder.SetBindActions(sitCheckBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(sitCheckBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(sitCheckBox, "DesconsideraSituacao");
			radarCommandList.SetCommand(sitCheckBox, null);
			sitCheckBox.Location = new Point(339, 271);
			sitCheckBox.Name = "sitCheckBox";
			sitCheckBox.Size = new Size(200, 24);
			sitCheckBox.TabIndex = 6;
			sitCheckBox.Text = "Desconsiderar Selecionados";
			// 
			// sitSelecListBox
			// 
			sitSelecListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			formDataBinder.SetBindActions(sitSelecListBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(sitSelecListBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(sitSelecListBox, null);
			radarCommandList.SetCommand(sitSelecListBox, null);
			sitSelecListBox.HorizontalScrollbar = true;
			sitSelecListBox.Location = new Point(339, 18);
			sitSelecListBox.Name = "sitSelecListBox";
			sitSelecListBox.SelectionMode = SelectionMode.MultiExtended;
			sitSelecListBox.Size = new Size(271, 238);
			sitSelecListBox.TabIndex = 5;
			sitSelecListBox.DoubleClick += new EventHandler(remSitButton_Click);
			// 
			// sitDispoListBox
			// 
			sitDispoListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			formDataBinder.SetBindActions(sitDispoListBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(sitDispoListBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(sitDispoListBox, null);
			radarCommandList.SetCommand(sitDispoListBox, null);
			sitDispoListBox.HorizontalScrollbar = true;
			sitDispoListBox.Location = new Point(20, 18);
			sitDispoListBox.Name = "sitDispoListBox";
			sitDispoListBox.SelectionMode = SelectionMode.MultiExtended;
			sitDispoListBox.Size = new Size(271, 238);
			sitDispoListBox.TabIndex = 0;
			sitDispoListBox.DoubleClick += new EventHandler(addSitButton_Click);
			// 
			// label11
			// 
			label11.AutoSize = true;
			formDataBinder.SetBindActions(label11, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label11, DataBindFormat.None);
			formDataBinder.SetBindProperty(label11, null);
			radarCommandList.SetCommand(label11, null);
			label11.Location = new Point(20, 2);
			label11.Name = "label11";
			label11.Size = new Size(116, 13);
			label11.TabIndex = 7;
			label11.Text = "Situações Disponíveis:";
			// 
			// label15
			// 
			label15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			label15.AutoSize = true;
			formDataBinder.SetBindActions(label15, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label15, DataBindFormat.None);
			formDataBinder.SetBindProperty(label15, null);
			radarCommandList.SetCommand(label15, null);
			label15.Location = new Point(339, 2);
			label15.Name = "label15";
			label15.Size = new Size(124, 13);
			label15.TabIndex = 8;
			label15.Text = "Situações Selecionadas:";
			// 
			// folhasTabPage
			// 
			folhasTabPage.AutoScroll = true;
			folhasTabPage.Controls.Add(remAllFolButton);
			folhasTabPage.Controls.Add(remFolButton);
			folhasTabPage.Controls.Add(addAllFolButton);
			folhasTabPage.Controls.Add(addFolButton);
			folhasTabPage.Controls.Add(folCheckBox);
			folhasTabPage.Controls.Add(folSelecListBox);
			folhasTabPage.Controls.Add(folDispoListBox);
			folhasTabPage.Controls.Add(label13);
			folhasTabPage.Controls.Add(label17);
			folhasTabPage.Location = new Point(4, 4);
			folhasTabPage.Name = "folhasTabPage";
			folhasTabPage.Size = new Size(630, 301);
			folhasTabPage.TabIndex = 2;
			folhasTabPage.Text = "Folhas";
			folhasTabPage.UseVisualStyleBackColor = true;
			// 
			// remAllFolButton
			// 
			remAllFolButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			formDataBinder.SetBindActions(remAllFolButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(remAllFolButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(remAllFolButton, null);
			radarCommandList.SetCommand(remAllFolButton, null);
			remAllFolButton.Location = new Point(300, 176);
			remAllFolButton.Name = "remAllFolButton";
			remAllFolButton.Size = new Size(32, 23);
			remAllFolButton.TabIndex = 4;
			remAllFolButton.Text = "<<";
			remAllFolButton.Click += new EventHandler(remAllFolButton_Click);
			// 
			// remFolButton
			// 
			remFolButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			formDataBinder.SetBindActions(remFolButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(remFolButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(remFolButton, null);
			radarCommandList.SetCommand(remFolButton, null);
			remFolButton.Location = new Point(300, 144);
			remFolButton.Name = "remFolButton";
			remFolButton.Size = new Size(32, 23);
			remFolButton.TabIndex = 3;
			remFolButton.Text = "<";
			remFolButton.Click += new EventHandler(remFolButton_Click);
			// 
			// addAllFolButton
			// 
			addAllFolButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			formDataBinder.SetBindActions(addAllFolButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(addAllFolButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(addAllFolButton, null);
			radarCommandList.SetCommand(addAllFolButton, null);
			addAllFolButton.Location = new Point(300, 112);
			addAllFolButton.Name = "addAllFolButton";
			addAllFolButton.Size = new Size(32, 23);
			addAllFolButton.TabIndex = 2;
			addAllFolButton.Text = ">>";
			addAllFolButton.Click += new EventHandler(addAllFolButton_Click);
			// 
			// addFolButton
			// 
			addFolButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			formDataBinder.SetBindActions(addFolButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(addFolButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(addFolButton, null);
			radarCommandList.SetCommand(addFolButton, null);
			addFolButton.Location = new Point(300, 80);
			addFolButton.Name = "addFolButton";
			addFolButton.Size = new Size(32, 23);
			addFolButton.TabIndex = 1;
			addFolButton.Text = ">";
			addFolButton.Click += new EventHandler(addFolButton_Click);
			// 
			// folCheckBox
			// 
			folCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			formDataBinder.SetBindActions(folCheckBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(folCheckBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(folCheckBox, "DesconsideraTipoFolha");
			radarCommandList.SetCommand(folCheckBox, null);
			folCheckBox.Location = new Point(339, 271);
			folCheckBox.Name = "folCheckBox";
			folCheckBox.Size = new Size(200, 24);
			folCheckBox.TabIndex = 6;
			folCheckBox.Text = "Desconsiderar Selecionados";
			// 
			// folSelecListBox
			// 
			folSelecListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			formDataBinder.SetBindActions(folSelecListBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(folSelecListBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(folSelecListBox, null);
			radarCommandList.SetCommand(folSelecListBox, null);
			folSelecListBox.HorizontalScrollbar = true;
			folSelecListBox.Location = new Point(339, 18);
			folSelecListBox.Name = "folSelecListBox";
			folSelecListBox.SelectionMode = SelectionMode.MultiExtended;
			folSelecListBox.Size = new Size(271, 238);
			folSelecListBox.TabIndex = 5;
			folSelecListBox.DoubleClick += new EventHandler(remFolButton_Click);
			// 
			// folDispoListBox
			// 
			folDispoListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			formDataBinder.SetBindActions(folDispoListBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(folDispoListBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(folDispoListBox, null);
			radarCommandList.SetCommand(folDispoListBox, null);
			folDispoListBox.HorizontalScrollbar = true;
			folDispoListBox.Location = new Point(20, 18);
			folDispoListBox.Name = "folDispoListBox";
			folDispoListBox.SelectionMode = SelectionMode.MultiExtended;
			folDispoListBox.Size = new Size(271, 238);
			folDispoListBox.TabIndex = 0;
			folDispoListBox.DoubleClick += new EventHandler(addFolButton_Click);
			// 
			// label13
			// 
			label13.AutoSize = true;
			formDataBinder.SetBindActions(label13, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label13, DataBindFormat.None);
			formDataBinder.SetBindProperty(label13, null);
			radarCommandList.SetCommand(label13, null);
			label13.Location = new Point(20, 2);
			label13.Name = "label13";
			label13.Size = new Size(100, 13);
			label13.TabIndex = 7;
			label13.Text = "Folhas Disponíveis:";
			// 
			// label17
			// 
			label17.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			label17.AutoSize = true;
			formDataBinder.SetBindActions(label17, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label17, DataBindFormat.None);
			formDataBinder.SetBindProperty(label17, null);
			radarCommandList.SetCommand(label17, null);
			label17.Location = new Point(339, 2);
			label17.Name = "label17";
			label17.Size = new Size(108, 13);
			label17.TabIndex = 8;
			label17.Text = "Folhas Selecionadas:";
			// 
			// tiposSalarioTabPage
			// 
			tiposSalarioTabPage.AutoScroll = true;
			tiposSalarioTabPage.Controls.Add(remAllSalButton);
			tiposSalarioTabPage.Controls.Add(remSalButton);
			tiposSalarioTabPage.Controls.Add(addAllSalButton);
			tiposSalarioTabPage.Controls.Add(addSalButton);
			tiposSalarioTabPage.Controls.Add(salCheckBox);
			tiposSalarioTabPage.Controls.Add(salSelecListBox);
			tiposSalarioTabPage.Controls.Add(salDispoListBox);
			tiposSalarioTabPage.Controls.Add(label14);
			tiposSalarioTabPage.Controls.Add(label18);
			tiposSalarioTabPage.Location = new Point(4, 4);
			tiposSalarioTabPage.Name = "tiposSalarioTabPage";
			tiposSalarioTabPage.Size = new Size(630, 301);
			tiposSalarioTabPage.TabIndex = 3;
			tiposSalarioTabPage.Text = "Tipos Salário";
			tiposSalarioTabPage.UseVisualStyleBackColor = true;
			// 
			// remAllSalButton
			// 
			remAllSalButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			formDataBinder.SetBindActions(remAllSalButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(remAllSalButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(remAllSalButton, null);
			radarCommandList.SetCommand(remAllSalButton, null);
			remAllSalButton.Location = new Point(300, 176);
			remAllSalButton.Name = "remAllSalButton";
			remAllSalButton.Size = new Size(32, 23);
			remAllSalButton.TabIndex = 4;
			remAllSalButton.Text = "<<";
			remAllSalButton.Click += new EventHandler(remAllSalButton_Click);
			// 
			// remSalButton
			// 
			remSalButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			formDataBinder.SetBindActions(remSalButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(remSalButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(remSalButton, null);
			radarCommandList.SetCommand(remSalButton, null);
			remSalButton.Location = new Point(300, 144);
			remSalButton.Name = "remSalButton";
			remSalButton.Size = new Size(32, 23);
			remSalButton.TabIndex = 3;
			remSalButton.Text = "<";
			remSalButton.Click += new EventHandler(remSalButton_Click);
			// 
			// addAllSalButton
			// 
			addAllSalButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			formDataBinder.SetBindActions(addAllSalButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(addAllSalButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(addAllSalButton, null);
			radarCommandList.SetCommand(addAllSalButton, null);
			addAllSalButton.Location = new Point(300, 112);
			addAllSalButton.Name = "addAllSalButton";
			addAllSalButton.Size = new Size(32, 23);
			addAllSalButton.TabIndex = 2;
			addAllSalButton.Text = ">>";
			addAllSalButton.Click += new EventHandler(addAllSalButton_Click);
			// 
			// addSalButton
			// 
			addSalButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			formDataBinder.SetBindActions(addSalButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(addSalButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(addSalButton, null);
			radarCommandList.SetCommand(addSalButton, null);
			addSalButton.Location = new Point(300, 80);
			addSalButton.Name = "addSalButton";
			addSalButton.Size = new Size(32, 23);
			addSalButton.TabIndex = 1;
			addSalButton.Text = ">";
			addSalButton.Click += new EventHandler(addSalButton_Click);
			// 
			// salCheckBox
			// 
			salCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			formDataBinder.SetBindActions(salCheckBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(salCheckBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(salCheckBox, "DesconsideraTipoSalario");
			radarCommandList.SetCommand(salCheckBox, null);
			salCheckBox.Location = new Point(339, 271);
			salCheckBox.Name = "salCheckBox";
			salCheckBox.Size = new Size(200, 24);
			salCheckBox.TabIndex = 6;
			salCheckBox.Text = "Desconsiderar Selecionados";
			// 
			// salSelecListBox
			// 
			salSelecListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			formDataBinder.SetBindActions(salSelecListBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(salSelecListBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(salSelecListBox, null);
			radarCommandList.SetCommand(salSelecListBox, null);
			salSelecListBox.HorizontalScrollbar = true;
			salSelecListBox.Location = new Point(339, 18);
			salSelecListBox.Name = "salSelecListBox";
			salSelecListBox.SelectionMode = SelectionMode.MultiExtended;
			salSelecListBox.Size = new Size(271, 238);
			salSelecListBox.TabIndex = 5;
			salSelecListBox.DoubleClick += new EventHandler(remSalButton_Click);
			// 
			// salDispoListBox
			// 
			salDispoListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			formDataBinder.SetBindActions(salDispoListBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(salDispoListBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(salDispoListBox, null);
			radarCommandList.SetCommand(salDispoListBox, null);
			salDispoListBox.HorizontalScrollbar = true;
			salDispoListBox.Location = new Point(20, 18);
			salDispoListBox.Name = "salDispoListBox";
			salDispoListBox.SelectionMode = SelectionMode.MultiExtended;
			salDispoListBox.Size = new Size(271, 238);
			salDispoListBox.TabIndex = 0;
			salDispoListBox.DoubleClick += new EventHandler(addSalButton_Click);
			// 
			// label14
			// 
			label14.AutoSize = true;
			formDataBinder.SetBindActions(label14, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label14, DataBindFormat.None);
			formDataBinder.SetBindProperty(label14, null);
			radarCommandList.SetCommand(label14, null);
			label14.Location = new Point(20, 2);
			label14.Name = "label14";
			label14.Size = new Size(106, 13);
			label14.TabIndex = 7;
			label14.Text = "Salários Disponíveis:";
			// 
			// label18
			// 
			label18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			label18.AutoSize = true;
			formDataBinder.SetBindActions(label18, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label18, DataBindFormat.None);
			formDataBinder.SetBindProperty(label18, null);
			radarCommandList.SetCommand(label18, null);
			label18.Location = new Point(339, 2);
			label18.Name = "label18";
			label18.Size = new Size(114, 13);
			label18.TabIndex = 8;
			label18.Text = "Salários Selecionados:";
			// 
			// basesTabPage
			// 
			basesTabPage.Controls.Add(baseCalculoEventoUserControl);
			basesTabPage.Location = new Point(4, 22);
			basesTabPage.Name = "basesTabPage";
			basesTabPage.Size = new Size(644, 343);
			basesTabPage.TabIndex = 2;
			basesTabPage.Text = "Bases";
			basesTabPage.UseVisualStyleBackColor = true;
			// 
			// baseCalculoEventoUserControl
			// 
			baseCalculoEventoUserControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			baseCalculoEventoUserControl.BasesCalculoEvento = new BaseCalculoEvento[0];
			formDataBinder.SetBindActions(baseCalculoEventoUserControl, DataBindActions.Enable);
			formDataBinder.SetBindFormat(baseCalculoEventoUserControl, DataBindFormat.None);
			formDataBinder.SetBindProperty(baseCalculoEventoUserControl, null);
			radarCommandList.SetCommand(baseCalculoEventoUserControl, null);
			baseCalculoEventoUserControl.Editavel = true;
			baseCalculoEventoUserControl.Location = new Point(9, 9);
			baseCalculoEventoUserControl.Name = "baseCalculoEventoUserControl";
			baseCalculoEventoUserControl.Size = new Size(626, 330);
			baseCalculoEventoUserControl.TabIndex = 0;
			// 
			// propTabPage
			// 
			propTabPage.Controls.Add(remAllPropButton);
			propTabPage.Controls.Add(remPropButton);
			propTabPage.Controls.Add(addAllPropButton);
			propTabPage.Controls.Add(addPropButton);
			propTabPage.Controls.Add(propSelecListBox);
			propTabPage.Controls.Add(propDispoListBox);
			propTabPage.Controls.Add(label21);
			propTabPage.Controls.Add(label22);
			propTabPage.Location = new Point(4, 22);
			propTabPage.Name = "propTabPage";
			propTabPage.Size = new Size(644, 343);
			propTabPage.TabIndex = 3;
			propTabPage.Text = "Proporcionalidade";
			propTabPage.UseVisualStyleBackColor = true;
			// 
			// remAllPropButton
			// 
			remAllPropButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			formDataBinder.SetBindActions(remAllPropButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(remAllPropButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(remAllPropButton, null);
			radarCommandList.SetCommand(remAllPropButton, null);
			remAllPropButton.Location = new Point(307, 183);
			remAllPropButton.Name = "remAllPropButton";
			remAllPropButton.Size = new Size(32, 23);
			remAllPropButton.TabIndex = 4;
			remAllPropButton.Text = "<<";
			remAllPropButton.Click += new EventHandler(remAllPropButton_Click);
			// 
			// remPropButton
			// 
			remPropButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			formDataBinder.SetBindActions(remPropButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(remPropButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(remPropButton, null);
			radarCommandList.SetCommand(remPropButton, null);
			remPropButton.Location = new Point(307, 151);
			remPropButton.Name = "remPropButton";
			remPropButton.Size = new Size(32, 23);
			remPropButton.TabIndex = 3;
			remPropButton.Text = "<";
			remPropButton.Click += new EventHandler(remPropButton_Click);
			// 
			// addAllPropButton
			// 
			addAllPropButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			formDataBinder.SetBindActions(addAllPropButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(addAllPropButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(addAllPropButton, null);
			radarCommandList.SetCommand(addAllPropButton, null);
			addAllPropButton.Location = new Point(307, 119);
			addAllPropButton.Name = "addAllPropButton";
			addAllPropButton.Size = new Size(32, 23);
			addAllPropButton.TabIndex = 2;
			addAllPropButton.Text = ">>";
			addAllPropButton.Click += new EventHandler(addAllPropButton_Click);
			// 
			// addPropButton
			// 
			addPropButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			formDataBinder.SetBindActions(addPropButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(addPropButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(addPropButton, null);
			radarCommandList.SetCommand(addPropButton, null);
			addPropButton.Location = new Point(307, 87);
			addPropButton.Name = "addPropButton";
			addPropButton.Size = new Size(32, 23);
			addPropButton.TabIndex = 1;
			addPropButton.Text = ">";
			addPropButton.Click += new EventHandler(addPropButton_Click);
			// 
			// propSelecListBox
			// 
			propSelecListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			formDataBinder.SetBindActions(propSelecListBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(propSelecListBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(propSelecListBox, null);
			radarCommandList.SetCommand(propSelecListBox, null);
			propSelecListBox.HorizontalScrollbar = true;
			propSelecListBox.Location = new Point(346, 25);
			propSelecListBox.Name = "propSelecListBox";
			propSelecListBox.SelectionMode = SelectionMode.MultiExtended;
			propSelecListBox.Size = new Size(271, 303);
			propSelecListBox.TabIndex = 5;
			propSelecListBox.DoubleClick += new EventHandler(remPropButton_Click);
			// 
			// propDispoListBox
			// 
			propDispoListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			formDataBinder.SetBindActions(propDispoListBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(propDispoListBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(propDispoListBox, null);
			radarCommandList.SetCommand(propDispoListBox, null);
			propDispoListBox.HorizontalScrollbar = true;
			propDispoListBox.Location = new Point(27, 25);
			propDispoListBox.Name = "propDispoListBox";
			propDispoListBox.SelectionMode = SelectionMode.MultiExtended;
			propDispoListBox.Size = new Size(271, 303);
			propDispoListBox.TabIndex = 0;
			propDispoListBox.DoubleClick += new EventHandler(addPropButton_Click);
			// 
			// label21
			// 
			label21.AutoSize = true;
			formDataBinder.SetBindActions(label21, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label21, DataBindFormat.None);
			formDataBinder.SetBindProperty(label21, null);
			radarCommandList.SetCommand(label21, null);
			label21.Location = new Point(27, 9);
			label21.Name = "label21";
			label21.Size = new Size(116, 13);
			label21.TabIndex = 6;
			label21.Text = "Situações Disponíveis:";
			// 
			// label22
			// 
			label22.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			label22.AutoSize = true;
			formDataBinder.SetBindActions(label22, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label22, DataBindFormat.None);
			formDataBinder.SetBindProperty(label22, null);
			radarCommandList.SetCommand(label22, null);
			label22.Location = new Point(346, 9);
			label22.Name = "label22";
			label22.Size = new Size(124, 13);
			label22.TabIndex = 7;
			label22.Text = "Situações Selecionadas:";
			// 
			// acumulTabPage
			// 
			acumulTabPage.Controls.Add(adicionarAcumuladorButton);
			acumulTabPage.Controls.Add(acumuladorOperacaoComboBox);
			acumulTabPage.Controls.Add(removerAcumuladorButton);
			acumulTabPage.Controls.Add(label5);
			acumulTabPage.Controls.Add(alterarAcumuladorButton);
			acumulTabPage.Controls.Add(acumuladorTipoComboBox);
			acumulTabPage.Controls.Add(label6);
			acumulTabPage.Controls.Add(acumuladoresGrid);
			acumulTabPage.Location = new Point(4, 22);
			acumulTabPage.Name = "acumulTabPage";
			acumulTabPage.Padding = new Padding(3);
			acumulTabPage.Size = new Size(644, 343);
			acumulTabPage.TabIndex = 4;
			acumulTabPage.Text = "Acumuladores";
			acumulTabPage.UseVisualStyleBackColor = true;
			// 
			// adicionarAcumuladorButton
			// 
			adicionarAcumuladorButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			formDataBinder.SetBindActions(adicionarAcumuladorButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(adicionarAcumuladorButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(adicionarAcumuladorButton, null);
			radarCommandList.SetCommand(adicionarAcumuladorButton, null);
			adicionarAcumuladorButton.Location = new Point(395, 313);
			adicionarAcumuladorButton.Name = "adicionarAcumuladorButton";
			adicionarAcumuladorButton.Size = new Size(75, 23);
			adicionarAcumuladorButton.TabIndex = 2;
			adicionarAcumuladorButton.Text = "Adicionar";
			// 
			// acumuladorOperacaoComboBox
			// 
			acumuladorOperacaoComboBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			acumuladorOperacaoComboBox.AutoCompleteMode = AutoCompleteMode.Append;
			acumuladorOperacaoComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			formDataBinder.SetBindActions(acumuladorOperacaoComboBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(acumuladorOperacaoComboBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(acumuladorOperacaoComboBox, null);
			radarCommandList.SetCommand(acumuladorOperacaoComboBox, null);
			acumuladorOperacaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			acumuladorOperacaoComboBox.Filtro = new string[0];
			acumuladorOperacaoComboBox.Location = new Point(446, 286);
			acumuladorOperacaoComboBox.Name = "acumuladorOperacaoComboBox";
			acumuladorOperacaoComboBox.Size = new Size(100, 21);
			acumuladorOperacaoComboBox.TabIndex = 1;
			// 
			// removerAcumuladorButton
			// 
			removerAcumuladorButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			formDataBinder.SetBindActions(removerAcumuladorButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(removerAcumuladorButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(removerAcumuladorButton, null);
			radarCommandList.SetCommand(removerAcumuladorButton, null);
			removerAcumuladorButton.Location = new Point(557, 313);
			removerAcumuladorButton.Name = "removerAcumuladorButton";
			removerAcumuladorButton.Size = new Size(75, 23);
			removerAcumuladorButton.TabIndex = 4;
			removerAcumuladorButton.Text = "&Remover";
			// 
			// label5
			// 
			label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			label5.AutoSize = true;
			formDataBinder.SetBindActions(label5, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label5, DataBindFormat.None);
			formDataBinder.SetBindProperty(label5, null);
			radarCommandList.SetCommand(label5, null);
			label5.Location = new Point(9, 294);
			label5.Name = "label5";
			label5.Size = new Size(77, 13);
			label5.TabIndex = 6;
			label5.Text = "Acumuladores:";
			// 
			// alterarAcumuladorButton
			// 
			alterarAcumuladorButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			formDataBinder.SetBindActions(alterarAcumuladorButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(alterarAcumuladorButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(alterarAcumuladorButton, null);
			radarCommandList.SetCommand(alterarAcumuladorButton, null);
			alterarAcumuladorButton.Location = new Point(476, 313);
			alterarAcumuladorButton.Name = "alterarAcumuladorButton";
			alterarAcumuladorButton.Size = new Size(75, 23);
			alterarAcumuladorButton.TabIndex = 3;
			alterarAcumuladorButton.Text = "A&lterar";
			// 
			// acumuladorTipoComboBox
			// 
			acumuladorTipoComboBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			acumuladorTipoComboBox.AutoCompleteMode = AutoCompleteMode.Append;
			acumuladorTipoComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			formDataBinder.SetBindActions(acumuladorTipoComboBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(acumuladorTipoComboBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(acumuladorTipoComboBox, null);
			radarCommandList.SetCommand(acumuladorTipoComboBox, null);
			acumuladorTipoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			acumuladorTipoComboBox.Filtro = new string[0];
			acumuladorTipoComboBox.Location = new Point(103, 286);
			acumuladorTipoComboBox.Name = "acumuladorTipoComboBox";
			acumuladorTipoComboBox.OrdenacaoAlfabetica = true;
			acumuladorTipoComboBox.Size = new Size(233, 21);
			acumuladorTipoComboBox.TabIndex = 0;
			// 
			// label6
			// 
			label6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			label6.AutoSize = true;
			formDataBinder.SetBindActions(label6, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label6, DataBindFormat.None);
			formDataBinder.SetBindProperty(label6, null);
			radarCommandList.SetCommand(label6, null);
			label6.Location = new Point(378, 294);
			label6.Name = "label6";
			label6.Size = new Size(57, 13);
			label6.TabIndex = 7;
			label6.Text = "Operação:";
			// 
			// acumuladoresGrid
			// 
			acumuladoresGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			formDataBinder.SetBindActions(acumuladoresGrid, DataBindActions.Enable);
			formDataBinder.SetBindFormat(acumuladoresGrid, DataBindFormat.None);
			formDataBinder.SetBindProperty(acumuladoresGrid, null);
			acumuladoresGrid.Columns.AddRange(new WKGridColumn[] { acumuladorTipoGridColumn, acumuladorOperacaoGridColumn });
			radarCommandList.SetCommand(acumuladoresGrid, null);
			acumuladoresGrid.Location = new Point(12, 12);
			acumuladoresGrid.Name = "acumuladoresGrid";
			acumuladoresGrid.Size = new Size(620, 268);
			acumuladoresGrid.TabIndex = 5;
			acumuladoresGrid.TabStop = false;
			// 
			// acumuladorTipoGridColumn
			// 
			acumuladorTipoGridColumn.DefaultWidth = 250;
			acumuladorTipoGridColumn.MappingName = "Tipo";
			acumuladorTipoGridColumn.Text = "Acumulador";
			// 
			// acumuladorOperacaoGridColumn
			// 
			acumuladorOperacaoGridColumn.DefaultWidth = 75;
			acumuladorOperacaoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
			acumuladorOperacaoGridColumn.MappingName = "Operacao";
			acumuladorOperacaoGridColumn.Text = "Operação";
			// 
			// acumuladoresTabPage
			// 
			acumuladoresTabPage.Controls.Add(descAcumulPersonalizadoLabel);
			acumuladoresTabPage.Controls.Add(adicionarAcumulPersonalizadoButton);
			acumuladoresTabPage.Controls.Add(acumulPersonalizadoTipoOperacaoComboBox);
			acumuladoresTabPage.Controls.Add(removerAcumulPersonalizadoButton);
			acumuladoresTabPage.Controls.Add(label8);
			acumuladoresTabPage.Controls.Add(alterarAcumulPersonalizadoButton);
			acumuladoresTabPage.Controls.Add(label9);
			acumuladoresTabPage.Controls.Add(acumulPersonalizadosGrid);
			acumuladoresTabPage.Controls.Add(acumulPersonalizadoTextBox);
			acumuladoresTabPage.Location = new Point(4, 22);
			acumuladoresTabPage.Name = "acumuladoresTabPage";
			acumuladoresTabPage.Size = new Size(644, 343);
			acumuladoresTabPage.TabIndex = 5;
			acumuladoresTabPage.Text = "Acumuladores Personalizados";
			acumuladoresTabPage.UseVisualStyleBackColor = true;
			// 
			// descAcumulPersonalizadoLabel
			// 
			descAcumulPersonalizadoLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			descAcumulPersonalizadoLabel.AutoSize = true;
			formDataBinder.SetBindActions(descAcumulPersonalizadoLabel, DataBindActions.Enable);
			formDataBinder.SetBindFormat(descAcumulPersonalizadoLabel, DataBindFormat.None);
			formDataBinder.SetBindProperty(descAcumulPersonalizadoLabel, null);
			radarCommandList.SetCommand(descAcumulPersonalizadoLabel, null);
			descAcumulPersonalizadoLabel.ForeColor = SystemColors.ControlText;
			descAcumulPersonalizadoLabel.Location = new Point(167, 294);
			descAcumulPersonalizadoLabel.Name = "descAcumulPersonalizadoLabel";
			descAcumulPersonalizadoLabel.Size = new Size(0, 13);
			descAcumulPersonalizadoLabel.TabIndex = 6;
			// 
			// adicionarAcumulPersonalizadoButton
			// 
			adicionarAcumulPersonalizadoButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			formDataBinder.SetBindActions(adicionarAcumulPersonalizadoButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(adicionarAcumulPersonalizadoButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(adicionarAcumulPersonalizadoButton, null);
			radarCommandList.SetCommand(adicionarAcumulPersonalizadoButton, null);
			adicionarAcumulPersonalizadoButton.Location = new Point(395, 313);
			adicionarAcumulPersonalizadoButton.Name = "adicionarAcumulPersonalizadoButton";
			adicionarAcumulPersonalizadoButton.Size = new Size(75, 23);
			adicionarAcumulPersonalizadoButton.TabIndex = 2;
			adicionarAcumulPersonalizadoButton.Text = "Adicionar";
			// 
			// acumulPersonalizadoTipoOperacaoComboBox
			// 
			acumulPersonalizadoTipoOperacaoComboBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			acumulPersonalizadoTipoOperacaoComboBox.AutoCompleteMode = AutoCompleteMode.Append;
			acumulPersonalizadoTipoOperacaoComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			formDataBinder.SetBindActions(acumulPersonalizadoTipoOperacaoComboBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(acumulPersonalizadoTipoOperacaoComboBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(acumulPersonalizadoTipoOperacaoComboBox, null);
			radarCommandList.SetCommand(acumulPersonalizadoTipoOperacaoComboBox, null);
			acumulPersonalizadoTipoOperacaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			acumulPersonalizadoTipoOperacaoComboBox.Filtro = new string[0];
			acumulPersonalizadoTipoOperacaoComboBox.Location = new Point(532, 287);
			acumulPersonalizadoTipoOperacaoComboBox.Name = "acumulPersonalizadoTipoOperacaoComboBox";
			acumulPersonalizadoTipoOperacaoComboBox.Size = new Size(100, 21);
			acumulPersonalizadoTipoOperacaoComboBox.TabIndex = 1;
			// 
			// removerAcumulPersonalizadoButton
			// 
			removerAcumulPersonalizadoButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			formDataBinder.SetBindActions(removerAcumulPersonalizadoButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(removerAcumulPersonalizadoButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(removerAcumulPersonalizadoButton, null);
			radarCommandList.SetCommand(removerAcumulPersonalizadoButton, null);
			removerAcumulPersonalizadoButton.Location = new Point(557, 313);
			removerAcumulPersonalizadoButton.Name = "removerAcumulPersonalizadoButton";
			removerAcumulPersonalizadoButton.Size = new Size(75, 23);
			removerAcumulPersonalizadoButton.TabIndex = 4;
			removerAcumulPersonalizadoButton.Text = "&Remover";
			// 
			// label8
			// 
			label8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			label8.AutoSize = true;
			formDataBinder.SetBindActions(label8, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label8, DataBindFormat.None);
			formDataBinder.SetBindProperty(label8, null);
			radarCommandList.SetCommand(label8, null);
			label8.Location = new Point(9, 294);
			label8.Name = "label8";
			label8.Size = new Size(66, 13);
			label8.TabIndex = 8;
			label8.Text = "Acumulador:";
			// 
			// alterarAcumulPersonalizadoButton
			// 
			alterarAcumulPersonalizadoButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			formDataBinder.SetBindActions(alterarAcumulPersonalizadoButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(alterarAcumulPersonalizadoButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(alterarAcumulPersonalizadoButton, null);
			radarCommandList.SetCommand(alterarAcumulPersonalizadoButton, null);
			alterarAcumulPersonalizadoButton.Location = new Point(476, 313);
			alterarAcumulPersonalizadoButton.Name = "alterarAcumulPersonalizadoButton";
			alterarAcumulPersonalizadoButton.Size = new Size(75, 23);
			alterarAcumulPersonalizadoButton.TabIndex = 3;
			alterarAcumulPersonalizadoButton.Text = "A&lterar";
			// 
			// label9
			// 
			label9.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			label9.AutoSize = true;
			formDataBinder.SetBindActions(label9, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label9, DataBindFormat.None);
			formDataBinder.SetBindProperty(label9, null);
			radarCommandList.SetCommand(label9, null);
			label9.Location = new Point(461, 294);
			label9.Name = "label9";
			label9.Size = new Size(57, 13);
			label9.TabIndex = 7;
			label9.Text = "Operação:";
			// 
			// acumulPersonalizadosGrid
			// 
			acumulPersonalizadosGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			formDataBinder.SetBindActions(acumulPersonalizadosGrid, DataBindActions.Enable);
			formDataBinder.SetBindFormat(acumulPersonalizadosGrid, DataBindFormat.None);
			formDataBinder.SetBindProperty(acumulPersonalizadosGrid, null);
			acumulPersonalizadosGrid.Columns.AddRange(new WKGridColumn[] { acumulCodigoGridColumn, acumulDescricaoGridColumn, acumulOperacaoGridColumn });
			radarCommandList.SetCommand(acumulPersonalizadosGrid, null);
			acumulPersonalizadosGrid.Location = new Point(12, 12);
			acumulPersonalizadosGrid.Name = "acumulPersonalizadosGrid";
			acumulPersonalizadosGrid.Size = new Size(620, 268);
			acumulPersonalizadosGrid.TabIndex = 5;
			acumulPersonalizadosGrid.TabStop = false;
			acumulPersonalizadosGrid.LoadCellStyle += new LoadCellStyleEventHandler(acumulPersonalizadosGrid_LoadCellStyle);
			// 
			// acumulCodigoGridColumn
			// 
			acumulCodigoGridColumn.DefaultWidth = 55;
			acumulCodigoGridColumn.MappingName = null;
			acumulCodigoGridColumn.Text = "Código";
			// 
			// acumulDescricaoGridColumn
			// 
			acumulDescricaoGridColumn.DefaultWidth = 300;
			acumulDescricaoGridColumn.MappingName = null;
			acumulDescricaoGridColumn.Text = "Descrição";
			// 
			// acumulOperacaoGridColumn
			// 
			acumulOperacaoGridColumn.DefaultWidth = 70;
			acumulOperacaoGridColumn.HorizontalAlignment = GridHorizontalAlignment.Center;
			acumulOperacaoGridColumn.MappingName = null;
			acumulOperacaoGridColumn.Text = "Operação";
			// 
			// acumulPersonalizadoTextBox
			// 
			acumulPersonalizadoTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			formDataBinder.SetBindActions(acumulPersonalizadoTextBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(acumulPersonalizadoTextBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(acumulPersonalizadoTextBox, null);
			radarCommandList.SetCommand(acumulPersonalizadoTextBox, null);
			acumulPersonalizadoTextBox.DescricaoLabel = descAcumulPersonalizadoLabel;
			acumulPersonalizadoTextBox.GeneroMasculino = true;
			acumulPersonalizadoTextBox.Location = new Point(88, 287);
			acumulPersonalizadoTextBox.Name = "acumulPersonalizadoTextBox";
			acumulPersonalizadoTextBox.Size = new Size(80, 20);
			acumulPersonalizadoTextBox.TabIndex = 0;
			// 
			// situacPontoTabPage
			// 
			situacPontoTabPage.Controls.Add(descSituacaoLabel);
			situacPontoTabPage.Controls.Add(situacaoTextBox);
			situacPontoTabPage.Controls.Add(adicionarSituacoesButton);
			situacPontoTabPage.Controls.Add(tipoOperacaoSituacoesComboBox);
			situacPontoTabPage.Controls.Add(removerSituacoesButton);
			situacPontoTabPage.Controls.Add(label23);
			situacPontoTabPage.Controls.Add(alterarSituacoesButton);
			situacPontoTabPage.Controls.Add(label24);
			situacPontoTabPage.Controls.Add(situacoesGrid);
			situacPontoTabPage.Location = new Point(4, 22);
			situacPontoTabPage.Name = "situacPontoTabPage";
			situacPontoTabPage.Size = new Size(644, 343);
			situacPontoTabPage.TabIndex = 6;
			situacPontoTabPage.Text = "Bases";
			situacPontoTabPage.UseVisualStyleBackColor = true;
			// 
			// descSituacaoLabel
			// 
			descSituacaoLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			descSituacaoLabel.AutoSize = true;
			formDataBinder.SetBindActions(descSituacaoLabel, DataBindActions.Enable);
			formDataBinder.SetBindFormat(descSituacaoLabel, DataBindFormat.None);
			formDataBinder.SetBindProperty(descSituacaoLabel, null);
			radarCommandList.SetCommand(descSituacaoLabel, null);
			descSituacaoLabel.ForeColor = SystemColors.ControlText;
			descSituacaoLabel.Location = new Point(170, 293);
			descSituacaoLabel.Name = "descSituacaoLabel";
			descSituacaoLabel.Size = new Size(0, 13);
			descSituacaoLabel.TabIndex = 8;
			// 
			// situacaoTextBox
			// 
			situacaoTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			formDataBinder.SetBindActions(situacaoTextBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(situacaoTextBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(situacaoTextBox, null);
			radarCommandList.SetCommand(situacaoTextBox, null);
			situacaoTextBox.DescricaoLabel = descSituacaoLabel;
			situacaoTextBox.GeneroMasculino = true;
			situacaoTextBox.Location = new Point(83, 287);
			situacaoTextBox.Name = "situacaoTextBox";
			situacaoTextBox.Size = new Size(80, 20);
			situacaoTextBox.TabIndex = 0;
			// 
			// adicionarSituacoesButton
			// 
			adicionarSituacoesButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			formDataBinder.SetBindActions(adicionarSituacoesButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(adicionarSituacoesButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(adicionarSituacoesButton, null);
			radarCommandList.SetCommand(adicionarSituacoesButton, null);
			adicionarSituacoesButton.Location = new Point(395, 313);
			adicionarSituacoesButton.Name = "adicionarSituacoesButton";
			adicionarSituacoesButton.Size = new Size(75, 23);
			adicionarSituacoesButton.TabIndex = 2;
			adicionarSituacoesButton.Text = "Adicionar";
			// 
			// tipoOperacaoSituacoesComboBox
			// 
			tipoOperacaoSituacoesComboBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			tipoOperacaoSituacoesComboBox.AutoCompleteMode = AutoCompleteMode.Append;
			tipoOperacaoSituacoesComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			formDataBinder.SetBindActions(tipoOperacaoSituacoesComboBox, DataBindActions.Enable);
			formDataBinder.SetBindFormat(tipoOperacaoSituacoesComboBox, DataBindFormat.None);
			formDataBinder.SetBindProperty(tipoOperacaoSituacoesComboBox, null);
			radarCommandList.SetCommand(tipoOperacaoSituacoesComboBox, null);
			tipoOperacaoSituacoesComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			tipoOperacaoSituacoesComboBox.Filtro = new string[0];
			tipoOperacaoSituacoesComboBox.Location = new Point(532, 287);
			tipoOperacaoSituacoesComboBox.Name = "tipoOperacaoSituacoesComboBox";
			tipoOperacaoSituacoesComboBox.Size = new Size(100, 21);
			tipoOperacaoSituacoesComboBox.TabIndex = 1;
			// 
			// removerSituacoesButton
			// 
			removerSituacoesButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			formDataBinder.SetBindActions(removerSituacoesButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(removerSituacoesButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(removerSituacoesButton, null);
			radarCommandList.SetCommand(removerSituacoesButton, null);
			removerSituacoesButton.Location = new Point(557, 313);
			removerSituacoesButton.Name = "removerSituacoesButton";
			removerSituacoesButton.Size = new Size(75, 23);
			removerSituacoesButton.TabIndex = 4;
			removerSituacoesButton.Text = "&Remover";
			// 
			// label23
			// 
			label23.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			label23.AutoSize = true;
			formDataBinder.SetBindActions(label23, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label23, DataBindFormat.None);
			formDataBinder.SetBindProperty(label23, null);
			radarCommandList.SetCommand(label23, null);
			label23.Location = new Point(9, 293);
			label23.Name = "label23";
			label23.Size = new Size(52, 13);
			label23.TabIndex = 6;
			label23.Text = "Situação:";
			// 
			// alterarSituacoesButton
			// 
			alterarSituacoesButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			formDataBinder.SetBindActions(alterarSituacoesButton, DataBindActions.Enable);
			formDataBinder.SetBindFormat(alterarSituacoesButton, DataBindFormat.None);
			formDataBinder.SetBindProperty(alterarSituacoesButton, null);
			radarCommandList.SetCommand(alterarSituacoesButton, null);
			alterarSituacoesButton.Location = new Point(476, 313);
			alterarSituacoesButton.Name = "alterarSituacoesButton";
			alterarSituacoesButton.Size = new Size(75, 23);
			alterarSituacoesButton.TabIndex = 3;
			alterarSituacoesButton.Text = "A&lterar";
			// 
			// label24
			// 
			label24.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			label24.AutoSize = true;
			formDataBinder.SetBindActions(label24, DataBindActions.Enable);
			formDataBinder.SetBindFormat(label24, DataBindFormat.None);
			formDataBinder.SetBindProperty(label24, null);
			radarCommandList.SetCommand(label24, null);
			label24.Location = new Point(461, 294);
			label24.Name = "label24";
			label24.Size = new Size(57, 13);
			label24.TabIndex = 7;
			label24.Text = "Operação:";
			// 
			// situacoesGrid
			// 
			situacoesGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			formDataBinder.SetBindActions(situacoesGrid, DataBindActions.Enable);
			formDataBinder.SetBindFormat(situacoesGrid, DataBindFormat.None);
			formDataBinder.SetBindProperty(situacoesGrid, null);
			situacoesGrid.Columns.AddRange(new WKGridColumn[] { codigoSituacoesGridColumn, descricaoSituacoesGridColumn, operacaoSituacoesGridColumn });
			radarCommandList.SetCommand(situacoesGrid, null);
			situacoesGrid.Location = new Point(12, 12);
			situacoesGrid.Name = "situacoesGrid";
			situacoesGrid.Size = new Size(620, 268);
			situacoesGrid.TabIndex = 5;
			situacoesGrid.LoadCellStyle += new LoadCellStyleEventHandler(situacoesGrid_LoadCellStyle);
			// 
			// codigoSituacoesGridColumn
			// 
			codigoSituacoesGridColumn.DefaultWidth = 55;
			codigoSituacoesGridColumn.MappingName = null;
			codigoSituacoesGridColumn.Text = "Código";
			// 
			// descricaoSituacoesGridColumn
			// 
			descricaoSituacoesGridColumn.DefaultWidth = 300;
			descricaoSituacoesGridColumn.MappingName = null;
			descricaoSituacoesGridColumn.Text = "Descrição";
			// 
			// operacaoSituacoesGridColumn
			// 
			operacaoSituacoesGridColumn.DefaultWidth = 70;
			operacaoSituacoesGridColumn.MappingName = null;
			operacaoSituacoesGridColumn.Text = "Operação";
			// 
			// copiarEventoToolBarButton
			// 
			radarCommandList.SetCommand(copiarEventoToolBarButton, null);
			copiarEventoToolBarButton.Name = "copiarEventoToolBarButton";
			copiarEventoToolBarButton.ToolTipText = "Copiar Cadastro de Rubrica";
			// 
			// wkGrid
			// 
			formDataBinder.SetBindActions(wkGrid, DataBindActions.Enable);
			formDataBinder.SetBindFormat(wkGrid, DataBindFormat.None);
			formDataBinder.SetBindProperty(wkGrid, null);
			wkGrid.Columns.AddRange(new WKGridColumn[] { codigoGridColumn, gridIdPadraoColumn, descricaoGridColumn, regraGridColumn, grupoGridColumn, tipoGridColumn, inativoGridColumn, pisGridColumn, irrfGridColumn, inssGridColumn, fgtsGridColumn, divergenciaGridColumn });
			radarCommandList.SetCommand(wkGrid, null);
			wkGrid.Dock = DockStyle.Top;
			wkGrid.Location = new Point(0, 27);
			wkGrid.Name = "wkGrid";
			wkGrid.Size = new Size(674, 117);
			wkGrid.TabIndex = 3;
			wkGrid.TabStop = false;
			wkGrid.LoadCellStyle += new LoadCellStyleEventHandler(wkGrid_LoadCellStyle);
			// 
			// dataPanel
			// 
			dataPanel.AutoScroll = true;
			dataPanel.BorderStyle = BorderStyle.Fixed3D;
			dataPanel.Controls.Add(tabControl);
			dataPanel.Controls.Add(acaoLabel);
			dataPanel.Controls.Add(cancelarButton);
			dataPanel.Controls.Add(okButton);
			dataPanel.Dock = DockStyle.Fill;
			dataPanel.Location = new Point(0, 147);
			dataPanel.MinimumSize = new Size(676, 395);
			dataPanel.Name = "dataPanel";
			dataPanel.Size = new Size(676, 443);
			dataPanel.TabIndex = 0;
			// 
			// mainMenu
			// 
			mainMenu.MenuItems.AddRange(new MenuItem[] { arquivoMenuItem, editarMenuItem, exibirMenuItem, ajudaMenuItem });
			// 
			// formValidator
			// 
			formValidator.Validators.AddRange(new BaseValidator[] { codigoRequiredFieldValidator, novoCodigoRequiredFieldValidator, descricaoRequiredFieldValidator, regraRequiredFieldValidator, tipoEventoCompareValidator, tipoHorasCustomValidator });
			// 
			// codigoRequiredFieldValidator
			// 
			codigoRequiredFieldValidator.ControlToValidate = codigoTextBox;
			codigoRequiredFieldValidator.CustomMessage = false;
			codigoRequiredFieldValidator.Enabled = true;
			codigoRequiredFieldValidator.ErrorMessage = "O código deve ser informado.";
			// 
			// novoCodigoRequiredFieldValidator
			// 
			novoCodigoRequiredFieldValidator.ControlToValidate = novoCodigoTextBox;
			novoCodigoRequiredFieldValidator.CustomMessage = false;
			novoCodigoRequiredFieldValidator.Enabled = true;
			novoCodigoRequiredFieldValidator.ErrorMessage = "O novo código deve ser informado.";
			// 
			// descricaoRequiredFieldValidator
			// 
			descricaoRequiredFieldValidator.ControlToValidate = descricaoTextBox;
			descricaoRequiredFieldValidator.CustomMessage = false;
			descricaoRequiredFieldValidator.Enabled = true;
			descricaoRequiredFieldValidator.ErrorMessage = "A descrição deve ser informada.";
			// 
			// regraRequiredFieldValidator
			// 
			regraRequiredFieldValidator.ControlToValidate = null;
			regraRequiredFieldValidator.CustomMessage = false;
			regraRequiredFieldValidator.Enabled = true;
			regraRequiredFieldValidator.ErrorMessage = "A regra deve ser informada.";
			// 
			// tipoEventoCompareValidator
			// 
			tipoEventoCompareValidator.ControlToValidate = tipoEventoComboBox;
			tipoEventoCompareValidator.CustomMessage = false;
			tipoEventoCompareValidator.Enabled = true;
			tipoEventoCompareValidator.ErrorMessage = "O tipo da rubrica deve ser informado.";
			tipoEventoCompareValidator.ValorComparacao = "(Nenhum)";
			// 
			// tipoHorasCustomValidator
			// 
			tipoHorasCustomValidator.ControlToValidate = tipoHorasComboBox;
			tipoHorasCustomValidator.CustomMessage = false;
			tipoHorasCustomValidator.Enabled = true;
			tipoHorasCustomValidator.ErrorMessage = "O tipo de horas deve ser informado.";
			tipoHorasCustomValidator.CustomValidation += new CustomValidationEventHandler(tipoHorasCustomValidator_CustomValidation);
			// 
			// acumuladoresItensEditor
			// 
			acumuladoresItensEditor.AdicionarButton = adicionarAcumuladorButton;
			acumuladoresItensEditor.AlterarButton = alterarAcumuladorButton;
			acumuladoresItensEditor.Grid = acumuladoresGrid;
			acumuladoresItensEditor.RemoverButton = removerAcumuladorButton;
			acumuladoresItensEditor.TipoDadoEdicao = null;
			acumuladoresItensEditor.Acao += new ItensEditorEventHandler(acumuladoresItensEditor_Acao);
			// 
			// acumuladoresFormValidator
			// 
			acumuladoresFormValidator.Validators.AddRange(new BaseValidator[] { acumuladorTipoCompareValidator, acumuladorOperacaoCompareValidator });
			// 
			// acumuladorTipoCompareValidator
			// 
			acumuladorTipoCompareValidator.ControlToValidate = acumuladorTipoComboBox;
			acumuladorTipoCompareValidator.CustomMessage = false;
			acumuladorTipoCompareValidator.Enabled = true;
			acumuladorTipoCompareValidator.ErrorMessage = "O acumulador deve ser informado.";
			acumuladorTipoCompareValidator.ValorComparacao = "(Nenhum)";
			// 
			// acumuladorOperacaoCompareValidator
			// 
			acumuladorOperacaoCompareValidator.ControlToValidate = acumuladorOperacaoComboBox;
			acumuladorOperacaoCompareValidator.CustomMessage = false;
			acumuladorOperacaoCompareValidator.Enabled = true;
			acumuladorOperacaoCompareValidator.ErrorMessage = "A operação deve ser informada.";
			acumuladorOperacaoCompareValidator.ValorComparacao = "(Nenhum)";
			// 
			// acumulItensEditor
			// 
			acumulItensEditor.AdicionarButton = adicionarAcumulPersonalizadoButton;
			acumulItensEditor.AlterarButton = alterarAcumulPersonalizadoButton;
			acumulItensEditor.Grid = acumulPersonalizadosGrid;
			acumulItensEditor.RemoverButton = removerAcumulPersonalizadoButton;
			acumulItensEditor.TipoDadoEdicao = null;
			acumulItensEditor.Acao += new ItensEditorEventHandler(acumulItensEditor_Acao);
			// 
			// acumulFormValidator
			// 
			acumulFormValidator.Validators.AddRange(new BaseValidator[] { acumulAcumuladorRequiredFieldValidator, acumulOperacaoCompareValidator });
			// 
			// acumulAcumuladorRequiredFieldValidator
			// 
			acumulAcumuladorRequiredFieldValidator.ControlToValidate = acumulPersonalizadoTextBox;
			acumulAcumuladorRequiredFieldValidator.CustomMessage = false;
			acumulAcumuladorRequiredFieldValidator.Enabled = true;
			acumulAcumuladorRequiredFieldValidator.ErrorMessage = "O acumulador deve ser informado.";
			// 
			// acumulOperacaoCompareValidator
			// 
			acumulOperacaoCompareValidator.ControlToValidate = acumulPersonalizadoTipoOperacaoComboBox;
			acumulOperacaoCompareValidator.CustomMessage = false;
			acumulOperacaoCompareValidator.Enabled = true;
			acumulOperacaoCompareValidator.ErrorMessage = "A operação deve ser informada.";
			acumulOperacaoCompareValidator.ValorComparacao = "(Nenhum)";
			// 
			// imageList
			// 
			imageList.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			imageList.TransparentColor = Color.Magenta;
			imageList.Images.SetKeyName(0, "copiarEvento");
			// 
			// situacoesBaseItensEditor
			// 
			situacoesBaseItensEditor.AdicionarButton = adicionarSituacoesButton;
			situacoesBaseItensEditor.AlterarButton = alterarSituacoesButton;
			situacoesBaseItensEditor.Grid = situacoesGrid;
			situacoesBaseItensEditor.RemoverButton = removerSituacoesButton;
			situacoesBaseItensEditor.TipoDadoEdicao = null;
			situacoesBaseItensEditor.Acao += new ItensEditorEventHandler(situacoesBaseItensEditor_Acao);
			// 
			// situacaoFormValidator
			// 
			situacaoFormValidator.Validators.AddRange(new BaseValidator[] { situacaoBaseRequiredFieldValidator, tipoOperacaoSituacaoBaseCompareValidator });
			// 
			// situacaoBaseRequiredFieldValidator
			// 
			situacaoBaseRequiredFieldValidator.ControlToValidate = situacaoTextBox;
			situacaoBaseRequiredFieldValidator.CustomMessage = false;
			situacaoBaseRequiredFieldValidator.Enabled = true;
			situacaoBaseRequiredFieldValidator.ErrorMessage = "A situação deve ser informada.";
			// 
			// tipoOperacaoSituacaoBaseCompareValidator
			// 
			tipoOperacaoSituacaoBaseCompareValidator.ControlToValidate = tipoOperacaoSituacoesComboBox;
			tipoOperacaoSituacaoBaseCompareValidator.CustomMessage = false;
			tipoOperacaoSituacaoBaseCompareValidator.Enabled = true;
			tipoOperacaoSituacaoBaseCompareValidator.ErrorMessage = "A operação deve ser informada.";
			tipoOperacaoSituacaoBaseCompareValidator.ValorComparacao = "(Nenhum)";
			// 
			// MainForm
			// 
			AcceptButton = okButton;
			formDataBinder.SetBindActions(this, DataBindActions.Enable);
			formDataBinder.SetBindFormat(this, DataBindFormat.None);
			formDataBinder.SetBindProperty(this, null);
			CancelButton = cancelarButton;
			ClientSize = new Size(674, 612);
			radarCommandList.SetCommand(this, null);
			Controls.Add(dataPanel);
			Controls.Add(radarStatusBar);
			Controls.Add(horzSplitter);
			Controls.Add(wkGrid);
			Controls.Add(radarToolBar);
			DataControlsParent = dataPanel;
			Icon = ((Icon)(resources.GetObject("$this.Icon")));
			KeyPreview = true;
			Menu = mainMenu;
			Name = "MainForm";
			Text = "MainForm";
			Load += new EventHandler(MainForm_Load);
			((ISupportInitialize)(radarCommandList)).EndInit();
			tabControl.ResumeLayout(false);
			principalTabPage.ResumeLayout(false);
			principalTabPage.PerformLayout();
			filtroTabPage.ResumeLayout(false);
			wkTabControl.ResumeLayout(false);
			vinculosTabPage.ResumeLayout(false);
			vinculosTabPage.PerformLayout();
			situacoesTabPage.ResumeLayout(false);
			situacoesTabPage.PerformLayout();
			folhasTabPage.ResumeLayout(false);
			folhasTabPage.PerformLayout();
			tiposSalarioTabPage.ResumeLayout(false);
			tiposSalarioTabPage.PerformLayout();
			basesTabPage.ResumeLayout(false);
			propTabPage.ResumeLayout(false);
			propTabPage.PerformLayout();
			acumulTabPage.ResumeLayout(false);
			acumulTabPage.PerformLayout();
			((ISupportInitialize)(acumuladoresGrid)).EndInit();
			acumuladoresTabPage.ResumeLayout(false);
			acumuladoresTabPage.PerformLayout();
			((ISupportInitialize)(acumulPersonalizadosGrid)).EndInit();
			situacPontoTabPage.ResumeLayout(false);
			situacPontoTabPage.PerformLayout();
			((ISupportInitialize)(situacoesGrid)).EndInit();
			((ISupportInitialize)(wkGrid)).EndInit();
			dataPanel.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
