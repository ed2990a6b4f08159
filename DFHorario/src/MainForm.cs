/*
 * Shows the company's timetables in a grid, with the selected or new timetable's fields and shifts
 * in the panel below it. HorarioRegistroEditor drives the form by raising MostraRegistros, to copy
 * records into the controls, and RecuperaRegistros, to copy them back. Each copy goes through
 * formDataBinder for the plain fields and through TurnoUserControl for the shifts. The marking
 * type chosen in the combo is passed on to the shift control, and the total-hours label is
 * recomputed whenever a record is shown or its shifts change. OK validates, recovers, saves and
 * starts a new inclusion, and the same inclusion starts each time a company is initialized.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace DFHorario
{
	/// <summary>
	/// The timetables of the company: the list, the timetable's fields and its shifts
	/// (TurnoUserControl), edited through HorarioRegistroEditor.
	/// </summary>
	internal sealed class MainForm : RadarDataForm
	{
		#region Atributos

		private RadarStatusBar radarStatusBar;
		private RadarCommandList radarCommandList;
		private RadarToolBar radarToolBar;
		private WKGrid wkGrid;
		private WKGridColumn codigoGridColumn;
		private WKGridColumn descricaoGridColumn;
		private WKGridColumn tipoMarcacaoGridColumn;
		private WKGridColumn diaBaseGridColumn;
		private WKGridColumn totalHorasGridColumn;
		private WKSplitter horzSplitter;
		private Panel dataPanel;
		private Label acaoLabel;
		private Label codigoLabel;
		private WKTextBox codigoTextBox;
		private Label descricaoLabel;
		private WKTextBox descricaoTextBox;
		private Label tipoMarcacaoLabel;
		/// <summary>
		/// Its selection is forwarded to the shift control both on change and after each record is
		/// shown.
		/// </summary>
		private ELDETEC.Windows.Forms.BaseEnumComboBox tipoMarcacaoComboBox;
		private Label diaBaseLabel;
		private ELDETEC.Windows.Forms.BaseEnumComboBox diaBaseComboBox;
		private Label totalHorasLabel;
		/// <summary>
		/// Written only by AtualizaTotalHoras; it has no binding of its own.
		/// </summary>
		private Label totalHorasValorLabel;
		/// <summary>
		/// Takes part in both the show and the recover steps, so the shifts travel with the record
		/// alongside the bound fields.
		/// </summary>
		private TurnoUserControl turnoUserControl;
		private Button okButton;
		private Button cancelarButton;
		private MainMenu mainMenu;
		private MenuItem arquivoMenuItem;
		private MenuItem arquivoAbrirEmpresaMenuItem;
		private MenuItem arquivoFecharEmpresaMenuItem;
		private MenuItem separator1MenuItem;
		private MenuItem arquivoImprimirMenuItem;
		private MenuItem separator2MenuItem;
		private MenuItem arquivoSairMenuItem;
		private MenuItem editarMenuItem;
		private MenuItem editarRecortarMenuItem;
		private MenuItem editarCopiarMenuItem;
		private MenuItem editarColarMenuItem;
		private MenuItem separator3MenuItem;
		private MenuItem editarIncluirMenuItem;
		private MenuItem editarExcluirMenuItem;
		private MenuItem editarLimparMenuItem;
		private MenuItem exibirMenuItem;
		private MenuItem exibirBarraFerramentasMenuItem;
		private MenuItem exibirBarraStatusMenuItem;
		private MenuItem separator4MenuItem;
		private MenuItem exibirAtualizarMenuItem;
		private MenuItem ajudaMenuItem;
		private MenuItem ajudaAjudaRadarMenuItem;
		private MenuItem ajudaConteudoIndiceMenuItem;
		private MenuItem separator5MenuItem;
		private MenuItem ajudaSobreMenuItem;
		private FormDataBinder formDataBinder;
		/// <summary>
		/// Checked only by okButton_Click; it holds the single required-description rule.
		/// </summary>
		private FormValidator formValidator;
		private RequiredFieldValidator descricaoRequiredFieldValidator;
		private System.ComponentModel.IContainer components;

		#endregion

		#region Construtor

		public MainForm()
		{
			// The editor exists before InitializeComponent, which wires controls to it.
			base.Editor = new HorarioRegistroEditor();
			InitializeComponent();
			// Needs the controls created by InitializeComponent, so it must run after it.
			WKInitializeForm();
		}

		#endregion

		/// <summary>
		/// Typed view of the base editor; it is null if the base editor is of another type.
		/// </summary>
		internal new HorarioRegistroEditor Editor
		{
			get { return base.Editor as HorarioRegistroEditor; }
		}

		private void WKInitializeForm()
		{
			// Set before any record is shown, since the binder puts values of these enums into the
			// combos.
			this.tipoMarcacaoComboBox.EnumType = typeof(TipoMarcacaoHorario);
			this.diaBaseComboBox.EnumType = typeof(TipoDiaBaseApuracao);

			this.Editor.StatusBar = this.radarStatusBar;
			this.wkGrid.Editor = this.Editor;
			this.Editor.MostraRegistros += OnMostraRegistros;
			this.Editor.RecuperaRegistros += OnRecuperaRegistros;
			// Any change to the shifts refreshes the total label, not only showing a record.
			this.turnoUserControl.AlterouTurnos += (s, e) => AtualizaTotalHoras();

			this.radarCommandList.Grid = this.wkGrid;
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, radarCommandList.SairCommand);
			// Cancelar runs the same command as Sair.
			this.radarCommandList.SetCommand(this.cancelarButton, radarCommandList.SairCommand);
			this.radarCommandList.SetCommand(this.editarRecortarMenuItem, radarCommandList.RecortarCommand);
			this.radarCommandList.SetCommand(this.editarCopiarMenuItem, radarCommandList.CopiarCommand);
			this.radarCommandList.SetCommand(this.editarColarMenuItem, radarCommandList.ColarCommand);
			this.radarCommandList.SetCommand(this.editarIncluirMenuItem, radarCommandList.IncluirCommand);
			this.radarCommandList.SetCommand(this.editarExcluirMenuItem, radarCommandList.ExcluirCommand);
			this.radarCommandList.SetCommand(this.editarLimparMenuItem, radarCommandList.LimparCommand);
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, radarCommandList.SobreCommand);
			this.radarCommandList.SetCommand(this.acaoLabel, radarCommandList.AlteracaoConsultaCommand);
			// The designer sets only "&Sobre", and the application name is appended here at run
			// time.
			this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

			// Runs on every company initialization, not only the first one.
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
		}

		/// <summary>
		/// Tolerances and pre-marked flags are edited only when the company holds time keeping;
		/// the shifts only by a user who may change records.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			this.turnoUserControl.Disable(e.Empresa.PossuiModulo(Modulo.Ponto));
			this.turnoUserControl.HabilitarItensEditors(PodeIncluirRegistros());
			// Reloads the list for the company just opened, then starts with an empty inclusion.
			this.wkGrid.Reload();
			this.Editor.OnInclusao();
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			this.formDataBinder.Mostra(e.Registros);
			this.turnoUserControl.OnMostraRegistros(e);
			// Reads the marking type that Mostra has just bound, so it must come after the binder
			// and the shift control have been filled.
			this.turnoUserControl.OnTipoMarcacaoAlterado(TipoMarcacaoSelecionado);
			AtualizaTotalHoras();
			// In inclusion no grid row should look like the one being edited, so the selection is
			// cleared and focus goes to the first field.
			if (this.Editor.EmInclusao)
			{
				this.wkGrid.Selections.Clear();
				this.SetFocusInPrimeiroControle();
			}
		}

		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			// Fields are copied first, then the shifts, into the same records.
			this.formDataBinder.Recupera(e.Registros);
			this.turnoUserControl.OnRecuperaRegistros(e);
		}

		private TipoMarcacaoHorario TipoMarcacaoSelecionado
		{
			// Falls back to PontoFixo when nothing is selected or the item is not a
			// TipoMarcacaoHorario.
			get { return this.tipoMarcacaoComboBox.SelectedItem is TipoMarcacaoHorario ? (TipoMarcacaoHorario)this.tipoMarcacaoComboBox.SelectedItem : TipoMarcacaoHorario.PontoFixo; }
		}

		/// <summary>The total shown is that of the shifts being edited.</summary>
		private void AtualizaTotalHoras()
		{
			Horario horario = this.turnoUserControl.HorarioEmEdicao;
			// An empty label means no timetable is being edited.
			this.totalHorasValorLabel.Text = horario == null ? string.Empty : horario.TotalHorasFormatado;
		}

		private void tipoMarcacaoComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.turnoUserControl.OnTipoMarcacaoAlterado(TipoMarcacaoSelecionado);
		}

		public override void Exclui()
		{
			// Answering No leaves the record untouched.
			if (MessageBox("Tem certeza que deseja excluir este horário?", MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.Yes)
				base.Exclui();
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// When validation fails, nothing is recovered or saved.
			if (this.formValidator.IsValid)
			{
				this.Cursor = Cursors.WaitCursor;
				try
				{
					// Recupera copies the fields and the shifts into the record before Grava saves it.
					this.Editor.Recupera();
					this.Editor.Grava();
					// After a save the form goes back to including a new timetable.
					this.Editor.OnInclusao();
				}
				finally
				{
					// Runs even if Grava throws, so the cursor is always restored.
					this.Cursor = Cursors.Arrow;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components owns radarCommandList and mainMenu.
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Código gerado pelo Designer

		/// <summary>
		/// Grid columns map the record properties Codigo, Descricao, TipoMarcacao,
		/// TipoDiaBaseApuracao and TotalHorasFormatado. The binder ties the code, description and
		/// both combos to the same names, except the total. The code field is numeric with at most
		/// 5 characters, and only the description is required. OK is AcceptButton and Cancelar is
		/// CancelButton.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
			this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
			this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
			this.wkGrid = new WK.Windows.Forms.WKGrid();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.tipoMarcacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.diaBaseGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.totalHorasGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.horzSplitter = new WK.Windows.Forms.WKSplitter();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.codigoLabel = new System.Windows.Forms.Label();
			this.codigoTextBox = new WK.Windows.Forms.WKTextBox();
			this.descricaoLabel = new System.Windows.Forms.Label();
			this.descricaoTextBox = new WK.Windows.Forms.WKTextBox();
			this.tipoMarcacaoLabel = new System.Windows.Forms.Label();
			this.tipoMarcacaoComboBox = new ELDETEC.Windows.Forms.BaseEnumComboBox();
			this.diaBaseLabel = new System.Windows.Forms.Label();
			this.diaBaseComboBox = new ELDETEC.Windows.Forms.BaseEnumComboBox();
			this.totalHorasLabel = new System.Windows.Forms.Label();
			this.totalHorasValorLabel = new System.Windows.Forms.Label();
			this.turnoUserControl = new DFHorario.TurnoUserControl();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
			this.separator1MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
			this.separator2MenuItem = new System.Windows.Forms.MenuItem();
			this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
			this.editarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarRecortarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarCopiarMenuItem = new System.Windows.Forms.MenuItem();
			this.editarColarMenuItem = new System.Windows.Forms.MenuItem();
			this.separator3MenuItem = new System.Windows.Forms.MenuItem();
			this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
			this.editarExcluirMenuItem = new System.Windows.Forms.MenuItem();
			this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
			this.separator4MenuItem = new System.Windows.Forms.MenuItem();
			this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.descricaoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
			this.dataPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// radarToolBar
			// 
			this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
			this.radarToolBar.DropDownArrows = true;
			this.radarToolBar.Location = new System.Drawing.Point(0, 0);
			this.radarToolBar.Name = "radarToolBar";
			this.radarToolBar.RadarCommandList = this.radarCommandList;
			this.radarToolBar.ShowToolTips = true;
			this.radarToolBar.Size = new System.Drawing.Size(640, 27);
			this.radarToolBar.TabIndex = 0;
			// 
			// radarCommandList
			// 
			this.radarCommandList.IdleStatusBarText = "Pronto";
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.ToolBar = this.radarToolBar;
			// 
			// radarStatusBar
			// 
			this.radarStatusBar.Location = new System.Drawing.Point(0, 598);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(640, 22);
			this.radarStatusBar.TabIndex = 4;
			// 
			// wkGrid
			// 
			this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
				this.codigoGridColumn,
				this.descricaoGridColumn,
				this.tipoMarcacaoGridColumn,
				this.diaBaseGridColumn,
				this.totalHorasGridColumn});
			this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkGrid.Location = new System.Drawing.Point(0, 27);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new System.Drawing.Size(640, 150);
			this.wkGrid.TabIndex = 1;
			this.wkGrid.TabStop = false;
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.DefaultWidth = 60;
			this.codigoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.codigoGridColumn.MappingName = "Codigo";
			this.codigoGridColumn.Text = "Código";
			// 
			// descricaoGridColumn
			// 
			this.descricaoGridColumn.DefaultWidth = 220;
			this.descricaoGridColumn.MappingName = "Descricao";
			this.descricaoGridColumn.Text = "Descrição";
			// 
			// tipoMarcacaoGridColumn
			// 
			this.tipoMarcacaoGridColumn.DefaultWidth = 110;
			this.tipoMarcacaoGridColumn.MappingName = "TipoMarcacao";
			this.tipoMarcacaoGridColumn.Text = "Marcação";
			// 
			// diaBaseGridColumn
			// 
			this.diaBaseGridColumn.DefaultWidth = 100;
			this.diaBaseGridColumn.MappingName = "TipoDiaBaseApuracao";
			this.diaBaseGridColumn.Text = "Dia Base";
			// 
			// totalHorasGridColumn
			// 
			this.totalHorasGridColumn.DefaultWidth = 80;
			this.totalHorasGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.totalHorasGridColumn.MappingName = "TotalHorasFormatado";
			this.totalHorasGridColumn.Text = "Total Horas";
			// 
			// horzSplitter
			// 
			this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.horzSplitter.Location = new System.Drawing.Point(0, 177);
			this.horzSplitter.Name = "horzSplitter";
			this.horzSplitter.Size = new System.Drawing.Size(640, 3);
			this.horzSplitter.TabIndex = 2;
			this.horzSplitter.TabStop = false;
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Controls.Add(this.acaoLabel);
			this.dataPanel.Controls.Add(this.codigoLabel);
			this.dataPanel.Controls.Add(this.codigoTextBox);
			this.dataPanel.Controls.Add(this.descricaoLabel);
			this.dataPanel.Controls.Add(this.descricaoTextBox);
			this.dataPanel.Controls.Add(this.tipoMarcacaoLabel);
			this.dataPanel.Controls.Add(this.tipoMarcacaoComboBox);
			this.dataPanel.Controls.Add(this.diaBaseLabel);
			this.dataPanel.Controls.Add(this.diaBaseComboBox);
			this.dataPanel.Controls.Add(this.totalHorasLabel);
			this.dataPanel.Controls.Add(this.totalHorasValorLabel);
			this.dataPanel.Controls.Add(this.turnoUserControl);
			this.dataPanel.Controls.Add(this.okButton);
			this.dataPanel.Controls.Add(this.cancelarButton);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(0, 180);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(640, 418);
			this.dataPanel.TabIndex = 3;
			// 
			// acaoLabel
			// 
			this.acaoLabel.Location = new System.Drawing.Point(8, 8);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(248, 16);
			this.acaoLabel.TabIndex = 0;
			this.acaoLabel.Text = "Inclusão";
			// 
			// codigoLabel
			// 
			this.codigoLabel.AutoSize = true;
			this.codigoLabel.Location = new System.Drawing.Point(11, 36);
			this.codigoLabel.Name = "codigoLabel";
			this.codigoLabel.TabIndex = 1;
			this.codigoLabel.Text = "Código:";
			// 
			// codigoTextBox
			// 
			this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Data);
			this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
			this.codigoTextBox.Location = new System.Drawing.Point(110, 33);
			this.codigoTextBox.MaxLength = 5;
			this.codigoTextBox.Name = "codigoTextBox";
			this.codigoTextBox.Numerico = true;
			this.codigoTextBox.Size = new System.Drawing.Size(51, 20);
			this.codigoTextBox.TabIndex = 2;
			// 
			// descricaoLabel
			// 
			this.descricaoLabel.AutoSize = true;
			this.descricaoLabel.Location = new System.Drawing.Point(11, 62);
			this.descricaoLabel.Name = "descricaoLabel";
			this.descricaoLabel.TabIndex = 3;
			this.descricaoLabel.Text = "Descrição:";
			// 
			// descricaoTextBox
			// 
			this.formDataBinder.SetBindActions(this.descricaoTextBox, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.descricaoTextBox, WK.Windows.Forms.DataBindFormat.Data);
			this.formDataBinder.SetBindProperty(this.descricaoTextBox, "Descricao");
			this.descricaoTextBox.Location = new System.Drawing.Point(110, 59);
			this.descricaoTextBox.MaxLength = 40;
			this.descricaoTextBox.Name = "descricaoTextBox";
			this.descricaoTextBox.Size = new System.Drawing.Size(300, 20);
			this.descricaoTextBox.TabIndex = 4;
			// 
			// tipoMarcacaoLabel
			// 
			this.tipoMarcacaoLabel.AutoSize = true;
			this.tipoMarcacaoLabel.Location = new System.Drawing.Point(11, 88);
			this.tipoMarcacaoLabel.Name = "tipoMarcacaoLabel";
			this.tipoMarcacaoLabel.TabIndex = 5;
			this.tipoMarcacaoLabel.Text = "Marcação:";
			// 
			// tipoMarcacaoComboBox
			// 
			this.formDataBinder.SetBindActions(this.tipoMarcacaoComboBox, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.tipoMarcacaoComboBox, WK.Windows.Forms.DataBindFormat.Data);
			this.formDataBinder.SetBindProperty(this.tipoMarcacaoComboBox, "TipoMarcacao");
			this.tipoMarcacaoComboBox.Location = new System.Drawing.Point(110, 85);
			this.tipoMarcacaoComboBox.Name = "tipoMarcacaoComboBox";
			this.tipoMarcacaoComboBox.Size = new System.Drawing.Size(150, 21);
			this.tipoMarcacaoComboBox.TabIndex = 6;
			this.tipoMarcacaoComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoMarcacaoComboBox_SelectedIndexChanged);
			// 
			// diaBaseLabel
			// 
			this.diaBaseLabel.AutoSize = true;
			this.diaBaseLabel.Location = new System.Drawing.Point(11, 115);
			this.diaBaseLabel.Name = "diaBaseLabel";
			this.diaBaseLabel.TabIndex = 7;
			this.diaBaseLabel.Text = "Dia base:";
			// 
			// diaBaseComboBox
			// 
			this.formDataBinder.SetBindActions(this.diaBaseComboBox, WK.Windows.Forms.DataBindActions.All);
			this.formDataBinder.SetBindFormat(this.diaBaseComboBox, WK.Windows.Forms.DataBindFormat.Data);
			this.formDataBinder.SetBindProperty(this.diaBaseComboBox, "TipoDiaBaseApuracao");
			this.diaBaseComboBox.Location = new System.Drawing.Point(110, 112);
			this.diaBaseComboBox.Name = "diaBaseComboBox";
			this.diaBaseComboBox.Size = new System.Drawing.Size(150, 21);
			this.diaBaseComboBox.TabIndex = 8;
			// 
			// totalHorasLabel
			// 
			this.totalHorasLabel.AutoSize = true;
			this.totalHorasLabel.Location = new System.Drawing.Point(11, 142);
			this.totalHorasLabel.Name = "totalHorasLabel";
			this.totalHorasLabel.TabIndex = 9;
			this.totalHorasLabel.Text = "Total de horas:";
			// 
			// totalHorasValorLabel
			// 
			this.totalHorasValorLabel.AutoSize = true;
			this.totalHorasValorLabel.Location = new System.Drawing.Point(110, 142);
			this.totalHorasValorLabel.Name = "totalHorasValorLabel";
			this.totalHorasValorLabel.TabIndex = 10;
			// 
			// turnoUserControl
			// 
			this.turnoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.turnoUserControl.Location = new System.Drawing.Point(8, 164);
			this.turnoUserControl.Name = "turnoUserControl";
			this.turnoUserControl.Size = new System.Drawing.Size(620, 222);
			this.turnoUserControl.TabIndex = 11;
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.Location = new System.Drawing.Point(472, 392);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 12;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelarButton.CausesValidation = false;
			this.cancelarButton.Location = new System.Drawing.Point(553, 392);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 13;
			this.cancelarButton.Text = "Cancelar";
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.arquivoMenuItem,
				this.editarMenuItem,
				this.exibirMenuItem,
				this.ajudaMenuItem});
			// 
			// arquivoMenuItem
			// 
			this.arquivoMenuItem.Index = 0;
			this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.arquivoAbrirEmpresaMenuItem,
				this.arquivoFecharEmpresaMenuItem,
				this.separator1MenuItem,
				this.arquivoImprimirMenuItem,
				this.separator2MenuItem,
				this.arquivoSairMenuItem});
			this.arquivoMenuItem.Text = "&Arquivo";
			this.arquivoAbrirEmpresaMenuItem.Index = 0;
			this.arquivoAbrirEmpresaMenuItem.Text = "&Abrir Empresa...";
			this.arquivoFecharEmpresaMenuItem.Index = 1;
			this.arquivoFecharEmpresaMenuItem.Text = "&Fechar Empresa";
			this.separator1MenuItem.Index = 2;
			this.separator1MenuItem.Text = "-";
			this.arquivoImprimirMenuItem.Index = 3;
			this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.arquivoImprimirMenuItem.Text = "&Imprimir...";
			this.separator2MenuItem.Index = 4;
			this.separator2MenuItem.Text = "-";
			this.arquivoSairMenuItem.Index = 5;
			this.arquivoSairMenuItem.Text = "&Sair";
			// 
			// editarMenuItem
			// 
			this.editarMenuItem.Index = 1;
			this.editarMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.editarRecortarMenuItem,
				this.editarCopiarMenuItem,
				this.editarColarMenuItem,
				this.separator3MenuItem,
				this.editarIncluirMenuItem,
				this.editarExcluirMenuItem,
				this.editarLimparMenuItem});
			this.editarMenuItem.Text = "&Editar";
			this.editarRecortarMenuItem.Index = 0;
			this.editarRecortarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			this.editarRecortarMenuItem.Text = "&Recortar";
			this.editarCopiarMenuItem.Index = 1;
			this.editarCopiarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			this.editarCopiarMenuItem.Text = "&Copiar";
			this.editarColarMenuItem.Index = 2;
			this.editarColarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			this.editarColarMenuItem.Text = "Co&lar";
			this.separator3MenuItem.Index = 3;
			this.separator3MenuItem.Text = "-";
			this.editarIncluirMenuItem.Index = 4;
			this.editarIncluirMenuItem.Text = "&Incluir";
			this.editarExcluirMenuItem.Index = 5;
			this.editarExcluirMenuItem.Text = "&Excluir";
			this.editarLimparMenuItem.Index = 6;
			this.editarLimparMenuItem.Text = "&Limpar";
			// 
			// exibirMenuItem
			// 
			this.exibirMenuItem.Index = 2;
			this.exibirMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.exibirBarraFerramentasMenuItem,
				this.exibirBarraStatusMenuItem,
				this.separator4MenuItem,
				this.exibirAtualizarMenuItem});
			this.exibirMenuItem.Text = "E&xibir";
			this.exibirBarraFerramentasMenuItem.Index = 0;
			this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
			this.exibirBarraStatusMenuItem.Index = 1;
			this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
			this.separator4MenuItem.Index = 2;
			this.separator4MenuItem.Text = "-";
			this.exibirAtualizarMenuItem.Index = 3;
			this.exibirAtualizarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F5;
			this.exibirAtualizarMenuItem.Text = "&Atualizar";
			// 
			// ajudaMenuItem
			// 
			this.ajudaMenuItem.Index = 3;
			this.ajudaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.ajudaAjudaRadarMenuItem,
				this.ajudaConteudoIndiceMenuItem,
				this.separator5MenuItem,
				this.ajudaSobreMenuItem});
			this.ajudaMenuItem.Text = "Aj&uda";
			this.ajudaAjudaRadarMenuItem.Index = 0;
			this.ajudaAjudaRadarMenuItem.Text = "&Ajuda do Radar";
			this.ajudaConteudoIndiceMenuItem.Index = 1;
			this.ajudaConteudoIndiceMenuItem.Text = "&Conteúdo e Índice";
			this.separator5MenuItem.Index = 2;
			this.separator5MenuItem.Text = "-";
			this.ajudaSobreMenuItem.Index = 3;
			this.ajudaSobreMenuItem.Text = "&Sobre";
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
				this.descricaoRequiredFieldValidator});
			// 
			// descricaoRequiredFieldValidator
			// 
			this.descricaoRequiredFieldValidator.ControlToValidate = this.descricaoTextBox;
			this.descricaoRequiredFieldValidator.Enabled = true;
			this.descricaoRequiredFieldValidator.ErrorMessage = "A descrição do horário deve ser informada.";
			// 
			// MainForm
			// 
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new System.Drawing.Size(640, 620);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.horzSplitter);
			this.Controls.Add(this.wkGrid);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.DataControlsParent = this.dataPanel;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.MinimumSize = new System.Drawing.Size(600, 560);
			this.Name = "MainForm";
			this.Text = "Horários";
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
			this.dataPanel.ResumeLayout(false);
			this.dataPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
