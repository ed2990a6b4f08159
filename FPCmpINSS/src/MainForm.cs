/*
 * Edits INSS offset credits (CmpINSS). A competence tree picks a year, one competence or the whole
 * visualization period, and the CmpINSSRegistroEditor loads the matching credits into the upper
 * grid. The editor's MostraRegistros and RecuperaRegistros events move the selected credit between
 * the record and the bound controls through formDataBinder. The credit's offset lines live in a
 * separate grid, driven by consumoItensEditor, whose include, alter and remove steps pass through
 * VerificaCompensacao. OK runs the form validators, then reads the controls, saves and starts a
 * new record. Setup that depends on the company waits for RadarInstance.InicializouEmpresa.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPCmpINSS
{
    /// <summary>
    /// RadarDataForm holds the editor in its Editor property, which this class exposes again below
    /// with the concrete type.
    /// </summary>
    internal sealed class MainForm : RadarDataForm
    {
        #region Campos

        /// <summary>
        /// Shared by the editor, which gets it in WKInitializeForm, and by radarCommandList, which
        /// gets it in InitializeComponent.
        /// </summary>
        private ELDETEC.Radar.Windows.RadarStatusBar radarStatusBar;
        /// <summary>
        /// InitializeComponent calls SetCommand with null for every control; WKInitializeForm then
        /// gives the menu items and acaoLabel their real commands.
        /// </summary>
        private ELDETEC.Radar.Windows.RadarCommandList radarCommandList;
        private ELDETEC.Radar.Windows.RadarToolBar radarToolBar;
        /// <summary>
        /// The list of credits. The filial and cost-center columns have no mapping name, so
        /// wkGrid_LoadCellStyle writes their text.
        /// </summary>
        private WK.Windows.Forms.WKGrid wkGrid;
        private WK.Windows.Forms.WKSplitter horzSplitter;
        /// <summary>
        /// The submenu's only child at design time. exibirConfigurarListaMenuItem_Select clears it
        /// and adds the grid's configuration items.
        /// </summary>
        private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
        private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
        private System.Windows.Forms.Panel dataPanel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelarButton;
        /// <summary>
        /// Starts with the text "Inclusão" and is tied to AlteracaoConsultaCommand in
        /// WKInitializeForm.
        /// </summary>
        private System.Windows.Forms.Label acaoLabel;
        private System.Windows.Forms.MainMenu mainMenu;
        private System.Windows.Forms.MenuItem arquivoMenuItem;
        private System.Windows.Forms.MenuItem arquivoAbrirEmpresaMenuItem;
        private System.Windows.Forms.MenuItem arquivoFecharEmpresaMenuItem;
        private System.Windows.Forms.MenuItem arquivoImprimirMenuItem;
        private System.Windows.Forms.MenuItem arquivoSairMenuItem;
        private System.Windows.Forms.MenuItem editarMenuItem;
        private System.Windows.Forms.MenuItem editarRecortarMenuItem;
        private System.Windows.Forms.MenuItem editarCopiarMenuItem;
        private System.Windows.Forms.MenuItem editarColarMenuItem;
        private System.Windows.Forms.MenuItem editarIncluirMenuItem;
        private System.Windows.Forms.MenuItem exibirMenuItem;
        private System.Windows.Forms.MenuItem exibirBarraStatusMenuItem;
        private System.Windows.Forms.MenuItem exibirFiltroMenuItem;
        private System.Windows.Forms.MenuItem separator1MenuItem;
        private System.Windows.Forms.MenuItem separator2MenuItem;
        private System.Windows.Forms.MenuItem separator3MenuItem;
        private System.Windows.Forms.MenuItem separadorMenuItem4;
        private System.Windows.Forms.MenuItem ajudaMenuItem;
        private System.Windows.Forms.MenuItem ajudaAjudaRadarMenuItem;
        private System.Windows.Forms.MenuItem ajudaConteudoIndiceMenuItem;
        private System.Windows.Forms.MenuItem separator5MenuItem;
        private System.Windows.Forms.MenuItem ajudaSobreMenuItem;
        private System.Windows.Forms.MenuItem exibirAtualizarMenuItem;
        private System.Windows.Forms.MenuItem menuItem2;
        /// <summary>
        /// Maps each data control to a CmpINSS property named in InitializeComponent, such as
        /// IdFilial, CompetenciaOrigem or ValorOriginal. Mostra and Recupera copy the values in
        /// each direction.
        /// </summary>
        private WK.Windows.Forms.FormDataBinder formDataBinder;
        /// <summary>
        /// Holds valorSaldoCustomValidator and compensacaoCustomValidator. okButton_Click reads and
        /// saves only while both pass.
        /// </summary>
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private System.Windows.Forms.MenuItem editarExcluirMenuItem;
        private System.Windows.Forms.MenuItem editarLimparMenuItem;
        private WK.Windows.Forms.WKSplitter vertSplitter;
        /// <summary>
        /// Each of its three selection events calls MostraCompensacoes with a range of competences
        /// and then reloads wkGrid.
        /// </summary>
        private ELDETEC.Radar.Windows.CompetenciaTreeView treeView;
        private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
        private ELDETEC.Radar.Windows.FilialTextBox filialTextBox;
        private ELDETEC.Radar.Windows.MascaraTextBox codigoTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private WK.Windows.Forms.DataTextBox pagamentoTextBox;
        private ELDETEC.Radar.Folha.Windows.TipoOrigemCmpINSSComboBox tipoOrigemCmpINSSComboBox;
        /// <summary>
        /// Bound to CompetenciaOrigem. compensacaoCustomValidator checks it against the movement
        /// period for a new record, and against the stored value while the credit is locked.
        /// </summary>
        private WK.Windows.Forms.CompetenciaTextBox competenciaTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox compensacoesGroupBox;
        /// <summary>
        /// Holds an array copy of the selected credit's Consumos. Its two columns have no mapping,
        /// so consumosGrid_LoadCellStyle writes both cells.
        /// </summary>
        private WK.Windows.Forms.WKGrid consumosGrid;
        private WK.Windows.Forms.WKToolTipLabel descFilialLabel;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Not bound to any property. consumoItensEditor_Acao loads it from ValorUsuario and writes
        /// it back when a line is left.
        /// </summary>
        private WK.Windows.Forms.WKValorTextBox valorTextBox;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Not bound to any property, like valorTextBox. It is read-only for any line that already
        /// has a competence.
        /// </summary>
        private WK.Windows.Forms.CompetenciaTextBox competConsumoTextBox;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Bound to Restituicao, but OnMostraRegistros also sets its Data directly after the binder
        /// runs.
        /// </summary>
        private WK.Windows.Forms.DataTextBox restituicaoTextBox;
        private System.Windows.Forms.Button alterarConsumoButton;
        private WK.Windows.Forms.WKGridColumn filialGridColumn;
        private WK.Windows.Forms.WKGridColumn competenciaGridColumn;
        private WK.Windows.Forms.WKGridColumn origemGridColumn;
        private WK.Windows.Forms.WKGridColumn valorCompensarGridColumn;
        private WK.Windows.Forms.WKGridColumn pagamentoGridColumn;
        private WK.Windows.Forms.WKGridColumn competCompGridColumn;
        private WK.Windows.Forms.WKGridColumn valorCompensacaoGridColumn;
        private WK.Windows.Forms.WKValorTextBox valorCompensarTextBox;
        private WK.Windows.Forms.WKToolTipLabel descPagamentoLabel;
        private System.Windows.Forms.Button adicionarConsumoButton;
        private System.Windows.Forms.Button removerConsumoButton;
        /// <summary>
        /// Links the three line buttons and consumosGrid to Consumo objects and reports each step
        /// through its Acao event.
        /// </summary>
        private WK.Windows.Forms.ItensEditor consumoItensEditor;
        /// <summary>
        /// Line rules: a competence is required and the value must be at least 0,01. The handler
        /// checks them on include, alter and remove, and the OK button does not.
        /// </summary>
        private WK.Windows.Forms.Validators.FormValidator consumoFormValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator competenciaConsumoRequiredFieldValidator;
        private WK.Windows.Forms.Validators.NumericValidator valorCompensadoConsumoNumericValidator;
        /// <summary>
        /// Read-only view of ValorAtualizado, the limit that valorSaldoCustomValidator compares the
        /// offsets against.
        /// </summary>
        private WK.Windows.Forms.WKValorTextBox valorAtualizadoTextBox;
        private System.Windows.Forms.Label label11;
        private WK.Windows.Forms.WKGridColumn codigoGridColumn;
        private System.Windows.Forms.Label label13;
        private ELDETEC.Radar.Windows.CentroCustoTextBox centroDeCustoTextBox;
        private WK.Windows.Forms.WKToolTipLabel descCentroDeCustoLabel;
        private WK.Windows.Forms.WKGridColumn centroCustoGridColumn;
        /// <summary>
        /// Has no control at design time. Its handler points it at whichever field failed.
        /// </summary>
        private WK.Windows.Forms.Validators.CustomValidator compensacaoCustomValidator;
        private WK.Windows.Forms.WKValorTextBox valorCompensadoTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label16;
        private WK.Windows.Forms.WKValorTextBox saldoFinalTextBox;
        private WK.Windows.Forms.WKGridColumn restituicaoGridColumn;
        /// <summary>
        /// Attached to competConsumoTextBox, but its rule concerns the credit's total offsets, not
        /// that field.
        /// </summary>
        private WK.Windows.Forms.Validators.CustomValidator valorSaldoCustomValidator;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Construtores

        public MainForm()
            : base()
        {
            // The editor must exist before WKInitializeForm, which reads it through the Editor
            // property.
            base.Editor = new CmpINSSRegistroEditor();

            // The line buttons are created in InitializeComponent, so disabling them must come
            // after this call.
            this.InitializeComponent();

            // The line buttons start disabled; the item editor enables them as lines are entered.
            this.adicionarConsumoButton.Enabled = false;
            this.alterarConsumoButton.Enabled = false;
            this.removerConsumoButton.Enabled = false;

            // Needs both the editor and the controls, so it runs last.
            this.WKInitializeForm();
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Returns null if the base editor is not a CmpINSSRegistroEditor.
        /// </summary>
        internal CmpINSSRegistroEditor Editor
        {
            get
            {
                return base.Editor as CmpINSSRegistroEditor;
            }
        }

        #endregion

        #region Métodos Públicos

        public override bool PossuiPermissao()
        {
            // Access needs the Folha module's Compensacao permission in the open company.
            return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(ELDETEC.Radar.Modulo.Folha, TipoPermissaoFolha.Compensacao));
        }

        #endregion

        #region Métodos Privados

        private void WKInitializeForm()
        {
            // Printing is removed from the Arquivo menu: its separator and item are hidden, and
            // the CtrlP shortcut from the designer is cleared.
            this.separator1MenuItem.Visible = false;
            this.arquivoImprimirMenuItem.Shortcut = Shortcut.None;
            this.arquivoImprimirMenuItem.Visible = false;

            //
            //radarToolBar
            //
            this.radarToolBar.FiltroToolBarButton.Visible = false;
            // The filter is hidden in both places, the toolbar button above and this menu item.
            this.exibirFiltroMenuItem.Visible = false;

            //
            // radarStatusBar
            //
            this.Editor.StatusBar = this.radarStatusBar;

            //
            // wkGrid
            //
            this.wkGrid.Editor = this.Editor;
            // The editor raises these events to copy records to the form controls and back.
            this.Editor.MostraRegistros += new WK.Windows.Forms.RegistroEventHandler(this.OnMostraRegistros);
            this.Editor.RecuperaRegistros += new WK.Windows.Forms.RegistroEventHandler(this.OnRecuperaRegistros);

            //
            // radarCommandList.Configure
            //
            this.radarCommandList.Grid = this.wkGrid;
            // Each menu item gets a command from the list, replacing the null that
            // InitializeComponent set. The toolbar follows the same list through its
            // RadarCommandList property.
            this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
            this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);
            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
            this.radarCommandList.SetCommand(this.acaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
            this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
            this.radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
            this.radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
            this.radarCommandList.SetCommand(arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
            this.radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);
            this.radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
            this.radarCommandList.SetCommand(ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
            this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
            this.radarCommandList.SetCommand(this.editarCopiarMenuItem, this.radarCommandList.CopiarCommand);
            this.radarCommandList.SetCommand(this.editarColarMenuItem, this.radarCommandList.ColarCommand);
            this.radarCommandList.SetCommand(this.editarRecortarMenuItem, this.radarCommandList.RecortarCommand);

            // The About item takes the running application's name.
            this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

            // Toolbar, Menu and StatusBar configuration
            //
            // Ajuste através de propriedades
            this.radarToolBar.LocalizarToolBarButton.Visible = false;
            this.radarToolBar.SobreToolBarButton.Visible = false;
            this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;

            // Ajuste através de código
            this.radarToolBar.ExcluirToolBarButton.Visible = true;

            // The item editor works on CmpINSS.Consumo objects. Its designer value is null, so the
            // type is set here.
            this.consumoItensEditor.TipoDadoEdicao = typeof(ELDETEC.Radar.Folha.Objetos.CmpINSS.Consumo);

            // The tree and the starting record are set up only once a company is initialized.
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
        }

        /// <summary>
        /// Runs when a company is opened. The form starts on a new record, and the tree is limited
        /// to the company's visualization period.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Puts the editor on a new blank record before the tree is rebuilt for the new
            // company.
            this.Editor.OnInclusao();

            // The same block period supplies the tree's range here and the lock month used by the
            // validators and VerificaCompensacao.
            PeriodoMovimentacaoBloqueio p = this.Editor.CmpINSSBiz.LePeriodoMovimentacaoBloqueio();

            // The tree covers only the visualization months. PeriodosEmpresarial, set next, comes
            // from the same business object.
            this.treeView.SetPeriodo(new Competencia(p.InicioVisualizacao), new Competencia(p.TerminoVisualizacao));
            PeriodosEmpresarial periodos = this.Editor.CmpINSSBiz.GetPeriodosEmpresarial();
            this.treeView.PeriodosEmpresarial = periodos;

            // The tree may have no nodes; only the first node is expanded when one exists.
            if (this.treeView.Nodes != null && this.treeView.Nodes.Count > 0)
            {
                this.treeView.Nodes[0].Expand();
            }
        
            // Focus starts on the tree, where picking a node loads the credits.
            this.treeView.Select();
        }
        #endregion

        #region Métodos Protected

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                // Frees what was created with this.components: the command list, the main menu and
                // the three description labels.
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Métodos da Classe Windows
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.horzSplitter = new WK.Windows.Forms.WKSplitter();
            this.vertSplitter = new WK.Windows.Forms.WKSplitter();
            this.treeView = new ELDETEC.Radar.Windows.CompetenciaTreeView();
            this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
            this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
            this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.acaoLabel = new System.Windows.Forms.Label();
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
            this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
            this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            this.codigoTextBox = new ELDETEC.Radar.Windows.MascaraTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.filialTextBox = new ELDETEC.Radar.Windows.FilialTextBox();
            this.descFilialLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.pagamentoTextBox = new WK.Windows.Forms.DataTextBox();
            this.descPagamentoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.compensacoesGroupBox = new System.Windows.Forms.GroupBox();
            this.consumosGrid = new WK.Windows.Forms.WKGrid();
            this.competCompGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorCompensacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorCompensadoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.saldoFinalTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.valorAtualizadoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.adicionarConsumoButton = new System.Windows.Forms.Button();
            this.removerConsumoButton = new System.Windows.Forms.Button();
            this.alterarConsumoButton = new System.Windows.Forms.Button();
            this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.competConsumoTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.restituicaoTextBox = new WK.Windows.Forms.DataTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.competenciaTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.valorCompensarTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.centroDeCustoTextBox = new ELDETEC.Radar.Windows.CentroCustoTextBox();
            this.descCentroDeCustoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.wkGrid = new WK.Windows.Forms.WKGrid();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.filialGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.centroCustoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.competenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.origemGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorCompensarGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.pagamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.restituicaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoOrigemCmpINSSComboBox = new ELDETEC.Radar.Folha.Windows.TipoOrigemCmpINSSComboBox();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.valorSaldoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.compensacaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.consumoItensEditor = new WK.Windows.Forms.ItensEditor();
            this.consumoFormValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.competenciaConsumoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.valorCompensadoConsumoNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.compensacoesGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.consumosGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // exibirConfigurarListaMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
            this.exibirConfigurarListaMenuItem.Index = 6;
            this.exibirConfigurarListaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exibirConfigurarListaPlaceHolderMenuItem});
            this.exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
            this.exibirConfigurarListaMenuItem.Select += new System.EventHandler(this.exibirConfigurarListaMenuItem_Select);
            // 
            // exibirConfigurarListaPlaceHolderMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirConfigurarListaPlaceHolderMenuItem, null);
            this.exibirConfigurarListaPlaceHolderMenuItem.Index = 0;
            this.exibirConfigurarListaPlaceHolderMenuItem.Text = "";
            // 
            // horzSplitter
            // 
            this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.horzSplitter, null);
            this.radarCommandList.SetCommand(this.horzSplitter, null);
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horzSplitter.Location = new System.Drawing.Point(124, 117);
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size(709, 3);
            this.horzSplitter.TabIndex = 2;
            this.horzSplitter.TabStop = false;
            // 
            // vertSplitter
            // 
            this.formDataBinder.SetBindActions(this.vertSplitter, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.vertSplitter, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.vertSplitter, null);
            this.radarCommandList.SetCommand(this.vertSplitter, null);
            this.vertSplitter.Location = new System.Drawing.Point(121, 27);
            this.vertSplitter.Name = "vertSplitter";
            this.vertSplitter.Size = new System.Drawing.Size(3, 514);
            this.vertSplitter.TabIndex = 4;
            this.vertSplitter.TabStop = false;
            // 
            // treeView
            // 
            this.formDataBinder.SetBindActions(this.treeView, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.treeView, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.treeView, null);
            this.radarCommandList.SetCommand(this.treeView, null);
            this.treeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView.HideSelection = false;
            this.treeView.Location = new System.Drawing.Point(0, 27);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(121, 514);
            this.treeView.TabIndex = 1;
            this.treeView.SelecionouCompetencia += new ELDETEC.Radar.Windows.CompetenciaTreeViewEventHandler(this.treeView_SelecionouCompetencia);
            this.treeView.SelecionouAno += new WK.Windows.Forms.DataTreeViewAnoEventHandler(this.treeView_SelecionouAno);
            this.treeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.treeView_SelecionouElementoRaiz);

            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(833, 27);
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
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.ExibirFiltro = false;
            this.radarStatusBar.Location = new System.Drawing.Point(0, 541);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(833, 22);
            this.radarStatusBar.TabIndex = 4;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(539, 390);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 21;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(620, 390);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 22;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.radarCommandList.SetCommand(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(8, 8);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(248, 16);
            this.acaoLabel.TabIndex = 0;
            this.acaoLabel.Text = "Inclusão";
            // 
            // arquivoMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
            this.arquivoMenuItem.Index = 0;
            this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoAbrirEmpresaMenuItem,
            this.arquivoFecharEmpresaMenuItem,
            this.separator1MenuItem,
            this.arquivoImprimirMenuItem,
            this.separator2MenuItem,
            this.arquivoSairMenuItem});
            this.arquivoMenuItem.Text = "&Arquivo";
            // 
            // arquivoAbrirEmpresaMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, null);
            this.arquivoAbrirEmpresaMenuItem.Index = 0;
            this.arquivoAbrirEmpresaMenuItem.Text = "&Abrir Empresa...";
            // 
            // arquivoFecharEmpresaMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, null);
            this.arquivoFecharEmpresaMenuItem.Index = 1;
            this.arquivoFecharEmpresaMenuItem.Text = "&Fechar Empresa";
            // 
            // separator1MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator1MenuItem, null);
            this.separator1MenuItem.Index = 2;
            this.separator1MenuItem.Text = "-";
            // 
            // arquivoImprimirMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
            this.arquivoImprimirMenuItem.Index = 3;
            this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.arquivoImprimirMenuItem.Text = "&Imprimir...";
            // 
            // separator2MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator2MenuItem, null);
            this.separator2MenuItem.Index = 4;
            this.separator2MenuItem.Text = "-";
            // 
            // arquivoSairMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
            this.arquivoSairMenuItem.Index = 5;
            this.arquivoSairMenuItem.Text = "&Sair";
            this.arquivoSairMenuItem.Click += new System.EventHandler(this.OnSair);
            // 
            // editarMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarMenuItem, null);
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
            // 
            // editarRecortarMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarRecortarMenuItem, null);
            this.editarRecortarMenuItem.Index = 0;
            this.editarRecortarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            this.editarRecortarMenuItem.Text = "&Recortar";
            // 
            // editarCopiarMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarCopiarMenuItem, null);
            this.editarCopiarMenuItem.Index = 1;
            this.editarCopiarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            this.editarCopiarMenuItem.Text = "&Copiar";
            // 
            // editarColarMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarColarMenuItem, null);
            this.editarColarMenuItem.Index = 2;
            this.editarColarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            this.editarColarMenuItem.Text = "Co&lar";
            // 
            // separator3MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator3MenuItem, null);
            this.separator3MenuItem.Index = 3;
            this.separator3MenuItem.Text = "-";
            // 
            // editarIncluirMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem, null);
            this.editarIncluirMenuItem.Index = 4;
            this.editarIncluirMenuItem.Text = "&Incluir";
            // 
            // editarExcluirMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarExcluirMenuItem, null);
            this.editarExcluirMenuItem.Index = 5;
            this.editarExcluirMenuItem.Text = "&Excluir";
            // 
            // editarLimparMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, null);
            this.editarLimparMenuItem.Index = 6;
            this.editarLimparMenuItem.Text = "&Limpar";
            // 
            // exibirMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirMenuItem, null);
            this.exibirMenuItem.Index = 2;
            this.exibirMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exibirBarraFerramentasMenuItem,
            this.exibirBarraStatusMenuItem,
            this.separadorMenuItem4,
            this.exibirAtualizarMenuItem,
            this.menuItem2,
            this.exibirFiltroMenuItem,
            this.exibirConfigurarListaMenuItem});
            this.exibirMenuItem.Text = "E&xibir";
            // 
            // exibirBarraFerramentasMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, null);
            this.exibirBarraFerramentasMenuItem.Index = 0;
            this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
            // 
            // exibirBarraStatusMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, null);
            this.exibirBarraStatusMenuItem.Index = 1;
            this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
            // 
            // separadorMenuItem4
            // 
            this.radarCommandList.SetCommand(this.separadorMenuItem4, null);
            this.separadorMenuItem4.Index = 2;
            this.separadorMenuItem4.Text = "-";
            // 
            // exibirAtualizarMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, null);
            this.exibirAtualizarMenuItem.Index = 3;
            this.exibirAtualizarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F5;
            this.exibirAtualizarMenuItem.Text = "&Atualizar";
            // 
            // menuItem2
            // 
            this.radarCommandList.SetCommand(this.menuItem2, null);
            this.menuItem2.Index = 4;
            this.menuItem2.Text = "-";
            // 
            // exibirFiltroMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirFiltroMenuItem, null);
            this.exibirFiltroMenuItem.Index = 5;
            this.exibirFiltroMenuItem.Text = "&Filtro...";
            // 
            // ajudaMenuItem
            // 
            this.radarCommandList.SetCommand(this.ajudaMenuItem, null);
            this.ajudaMenuItem.Index = 3;
            this.ajudaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.ajudaAjudaRadarMenuItem,
            this.ajudaConteudoIndiceMenuItem,
            this.separator5MenuItem,
            this.ajudaSobreMenuItem});
            this.ajudaMenuItem.Text = "Aj&uda";
            // 
            // ajudaAjudaRadarMenuItem
            // 
            this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, null);
            this.ajudaAjudaRadarMenuItem.Index = 0;
            this.ajudaAjudaRadarMenuItem.Text = "&Ajuda do Radar";
            // 
            // ajudaConteudoIndiceMenuItem
            // 
            this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, null);
            this.ajudaConteudoIndiceMenuItem.Index = 1;
            this.ajudaConteudoIndiceMenuItem.Text = "&Conteúdo e Índice";
            // 
            // separator5MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator5MenuItem, null);
            this.separator5MenuItem.Index = 2;
            this.separator5MenuItem.Text = "-";
            // 
            // ajudaSobreMenuItem
            // 
            this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, null);
            this.ajudaSobreMenuItem.Index = 3;
            this.ajudaSobreMenuItem.Text = "&Sobre";
            // 
            // codigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.TwoWayAll);
            this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.codigoTextBox, "Id");
            this.radarCommandList.SetCommand(this.codigoTextBox, null);
            this.codigoTextBox.Location = new System.Drawing.Point(113, 27);
            this.codigoTextBox.Mascara = "####";
            this.codigoTextBox.MensagemErro = "";
            this.codigoTextBox.MostrarMascaraSempre = true;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.ReadOnly = true;
            this.codigoTextBox.Size = new System.Drawing.Size(80, 20);
            this.codigoTextBox.TabIndex = 2;
            this.codigoTextBox.TabStop = false;
            this.codigoTextBox.TextoNaoFormatado = "";
            this.codigoTextBox.TipoDigito = ELDETEC.Radar.Windows.TipoDigito.NumeroSemZeroAEsquerda;
            this.codigoTextBox.ValidaZero = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.radarCommandList.SetCommand(this.label1, null);
            this.label1.Location = new System.Drawing.Point(8, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Código:";
            // 
            // filialTextBox
            // 
            this.formDataBinder.SetBindActions(this.filialTextBox, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.filialTextBox, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.filialTextBox, "IdFilial");
            this.radarCommandList.SetCommand(this.filialTextBox, null);
            this.filialTextBox.DescricaoLabel = this.descFilialLabel;
            this.filialTextBox.GeneroMasculino = true;
            this.filialTextBox.Location = new System.Drawing.Point(113, 54);
            this.filialTextBox.Name = "filialTextBox";
            this.filialTextBox.Size = new System.Drawing.Size(80, 20);
            this.filialTextBox.TabIndex = 4;
            // 
            // descFilialLabel
            // 
            this.descFilialLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.descFilialLabel, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.descFilialLabel, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.descFilialLabel, null);
            this.radarCommandList.SetCommand(this.descFilialLabel, null);
            this.descFilialLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descFilialLabel.Location = new System.Drawing.Point(200, 61);
            this.descFilialLabel.Name = "descFilialLabel";
            this.descFilialLabel.Size = new System.Drawing.Size(495, 16);
            this.descFilialLabel.TabIndex = 5;
            // 
            // pagamentoTextBox
            // 
            this.formDataBinder.SetBindActions(this.pagamentoTextBox, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.pagamentoTextBox, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.pagamentoTextBox, "DataPagamento");
            this.radarCommandList.SetCommand(this.pagamentoTextBox, null);
            this.pagamentoTextBox.DescricaoLabel = this.descPagamentoLabel;
            this.pagamentoTextBox.Location = new System.Drawing.Point(345, 131);
            this.pagamentoTextBox.Name = "pagamentoTextBox";
            this.pagamentoTextBox.Size = new System.Drawing.Size(88, 20);
            this.pagamentoTextBox.TabIndex = 14;
            this.pagamentoTextBox.Text = "00/00/0000";
            // 
            // descPagamentoLabel
            // 
            this.descPagamentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.descPagamentoLabel, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.descPagamentoLabel, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.descPagamentoLabel, null);
            this.radarCommandList.SetCommand(this.descPagamentoLabel, null);
            this.descPagamentoLabel.Location = new System.Drawing.Point(442, 138);
            this.descPagamentoLabel.Name = "descPagamentoLabel";
            this.descPagamentoLabel.Size = new System.Drawing.Size(252, 16);
            this.descPagamentoLabel.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.radarCommandList.SetCommand(this.label2, null);
            this.label2.Location = new System.Drawing.Point(8, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Filial:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.label3, null);
            this.radarCommandList.SetCommand(this.label3, null);
            this.label3.Location = new System.Drawing.Point(8, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Competência:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.label4, null);
            this.radarCommandList.SetCommand(this.label4, null);
            this.label4.Location = new System.Drawing.Point(8, 139);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Origem:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.radarCommandList.SetCommand(this.label5, null);
            this.label5.Location = new System.Drawing.Point(8, 162);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Valor Original:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.label6, null);
            this.radarCommandList.SetCommand(this.label6, null);
            this.label6.Location = new System.Drawing.Point(260, 138);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Pagamento:";
            // 
            // compensacoesGroupBox
            // 
            this.compensacoesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.compensacoesGroupBox, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.compensacoesGroupBox, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.compensacoesGroupBox, null);
            this.radarCommandList.SetCommand(this.compensacoesGroupBox, null);
            this.compensacoesGroupBox.Controls.Add(this.consumosGrid);
            this.compensacoesGroupBox.Controls.Add(this.valorCompensadoTextBox);
            this.compensacoesGroupBox.Controls.Add(this.label7);
            this.compensacoesGroupBox.Controls.Add(this.label16);
            this.compensacoesGroupBox.Controls.Add(this.saldoFinalTextBox);
            this.compensacoesGroupBox.Controls.Add(this.valorAtualizadoTextBox);
            this.compensacoesGroupBox.Controls.Add(this.label11);
            this.compensacoesGroupBox.Controls.Add(this.adicionarConsumoButton);
            this.compensacoesGroupBox.Controls.Add(this.removerConsumoButton);
            this.compensacoesGroupBox.Controls.Add(this.alterarConsumoButton);
            this.compensacoesGroupBox.Controls.Add(this.valorTextBox);
            this.compensacoesGroupBox.Controls.Add(this.competConsumoTextBox);
            this.compensacoesGroupBox.Controls.Add(this.label10);
            this.compensacoesGroupBox.Controls.Add(this.label12);
            this.compensacoesGroupBox.Location = new System.Drawing.Point(11, 185);
            this.compensacoesGroupBox.Name = "compensacoesGroupBox";
            this.compensacoesGroupBox.Size = new System.Drawing.Size(684, 197);
            this.compensacoesGroupBox.TabIndex = 20;
            this.compensacoesGroupBox.TabStop = false;
            this.compensacoesGroupBox.Text = "Compensações";
            // 
            // consumosGrid
            // 
            this.consumosGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.consumosGrid, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.consumosGrid, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.consumosGrid, null);
            this.radarCommandList.SetCommand(this.consumosGrid, null);
            this.consumosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.competCompGridColumn,
            this.valorCompensacaoGridColumn});
            this.consumosGrid.Location = new System.Drawing.Point(6, 47);
            this.consumosGrid.Name = "consumosGrid";
            this.consumosGrid.Size = new System.Drawing.Size(672, 114);
            this.consumosGrid.TabIndex = 6;
            this.consumosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.consumosGrid_LoadCellStyle);
            // 
            // competCompGridColumn
            // 
            this.competCompGridColumn.DefaultWidth = 80;
            this.competCompGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.competCompGridColumn.MappingName = null;
            this.competCompGridColumn.Text = "Competência";
            // 
            // valorCompensacaoGridColumn
            // 
            this.valorCompensacaoGridColumn.DefaultWidth = 110;
            this.valorCompensacaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorCompensacaoGridColumn.MappingName = null;
            this.valorCompensacaoGridColumn.Text = "Valor Compensado";
            // 
            // valorCompensadoTextBox
            // 
            this.formDataBinder.SetBindActions(this.valorCompensadoTextBox, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.valorCompensadoTextBox, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.valorCompensadoTextBox, "ValorCompensado");
            this.valorCompensadoTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.valorCompensadoTextBox, null);
            this.valorCompensadoTextBox.Location = new System.Drawing.Point(332, 18);
            this.valorCompensadoTextBox.MaximoInteiros = 14;
            this.valorCompensadoTextBox.Name = "valorCompensadoTextBox";
            this.valorCompensadoTextBox.ReadOnly = true;
            this.valorCompensadoTextBox.Size = new System.Drawing.Size(80, 20);
            this.valorCompensadoTextBox.TabIndex = 3;
            this.valorCompensadoTextBox.TabStop = false;
            this.valorCompensadoTextBox.Text = "0,00";
            this.valorCompensadoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.label7, null);
            this.radarCommandList.SetCommand(this.label7, null);
            this.label7.Location = new System.Drawing.Point(216, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Valor Compensado:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label16, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.label16, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.label16, null);
            this.radarCommandList.SetCommand(this.label16, null);
            this.label16.Location = new System.Drawing.Point(483, 25);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(37, 13);
            this.label16.TabIndex = 4;
            this.label16.Text = "Saldo:";
            // 
            // saldoFinalTextBox
            // 
            this.formDataBinder.SetBindActions(this.saldoFinalTextBox, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.saldoFinalTextBox, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.saldoFinalTextBox, "Saldo");
            this.saldoFinalTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.saldoFinalTextBox, null);
            this.saldoFinalTextBox.Location = new System.Drawing.Point(548, 18);
            this.saldoFinalTextBox.MaximoInteiros = 14;
            this.saldoFinalTextBox.Name = "saldoFinalTextBox";
            this.saldoFinalTextBox.ReadOnly = true;
            this.saldoFinalTextBox.Size = new System.Drawing.Size(80, 20);
            this.saldoFinalTextBox.TabIndex = 5;
            this.saldoFinalTextBox.TabStop = false;
            this.saldoFinalTextBox.Text = "0,00";
            this.saldoFinalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // valorAtualizadoTextBox
            // 
            this.formDataBinder.SetBindActions(this.valorAtualizadoTextBox, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.valorAtualizadoTextBox, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.valorAtualizadoTextBox, "ValorAtualizado");
            this.valorAtualizadoTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.valorAtualizadoTextBox, null);
            this.valorAtualizadoTextBox.Location = new System.Drawing.Point(115, 18);
            this.valorAtualizadoTextBox.MaximoInteiros = 14;
            this.valorAtualizadoTextBox.Name = "valorAtualizadoTextBox";
            this.valorAtualizadoTextBox.ReadOnly = true;
            this.valorAtualizadoTextBox.Size = new System.Drawing.Size(80, 20);
            this.valorAtualizadoTextBox.TabIndex = 1;
            this.valorAtualizadoTextBox.TabStop = false;
            this.valorAtualizadoTextBox.Text = "0,00";
            this.valorAtualizadoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.label11, null);
            this.radarCommandList.SetCommand(this.label11, null);
            this.label11.Location = new System.Drawing.Point(12, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(86, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Valor Atualizado:";
            // 
            // adicionarConsumoButton
            // 
            this.adicionarConsumoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.adicionarConsumoButton, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.adicionarConsumoButton, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.adicionarConsumoButton, null);
            this.radarCommandList.SetCommand(this.adicionarConsumoButton, null);
            this.adicionarConsumoButton.Location = new System.Drawing.Point(441, 168);
            this.adicionarConsumoButton.Name = "adicionarConsumoButton";
            this.adicionarConsumoButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarConsumoButton.TabIndex = 11;
            this.adicionarConsumoButton.Text = "&Adicionar";
            this.adicionarConsumoButton.UseVisualStyleBackColor = true;
            // 
            // removerConsumoButton
            // 
            this.removerConsumoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.removerConsumoButton, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.removerConsumoButton, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.removerConsumoButton, null);
            this.radarCommandList.SetCommand(this.removerConsumoButton, null);
            this.removerConsumoButton.Location = new System.Drawing.Point(603, 168);
            this.removerConsumoButton.Name = "removerConsumoButton";
            this.removerConsumoButton.Size = new System.Drawing.Size(75, 23);
            this.removerConsumoButton.TabIndex = 13;
            this.removerConsumoButton.Text = "&Remover";
            this.removerConsumoButton.UseVisualStyleBackColor = true;
            // 
            // alterarConsumoButton
            // 
            this.alterarConsumoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.alterarConsumoButton, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.alterarConsumoButton, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.alterarConsumoButton, null);
            this.radarCommandList.SetCommand(this.alterarConsumoButton, null);
            this.alterarConsumoButton.Location = new System.Drawing.Point(522, 168);
            this.alterarConsumoButton.Name = "alterarConsumoButton";
            this.alterarConsumoButton.Size = new System.Drawing.Size(75, 23);
            this.alterarConsumoButton.TabIndex = 12;
            this.alterarConsumoButton.Text = "A&lterar";
            this.alterarConsumoButton.UseVisualStyleBackColor = true;
            // 
            // valorTextBox
            // 
            this.valorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.valorTextBox, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.valorTextBox, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.valorTextBox, null);
            this.valorTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.valorTextBox, null);
            this.valorTextBox.Location = new System.Drawing.Point(201, 167);
            this.valorTextBox.MaximoInteiros = 14;
            this.valorTextBox.Name = "valorTextBox";
            this.valorTextBox.Size = new System.Drawing.Size(80, 20);
            this.valorTextBox.TabIndex = 10;
            this.valorTextBox.Text = "0,00";
            this.valorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // competConsumoTextBox
            // 
            this.competConsumoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinder.SetBindActions(this.competConsumoTextBox, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.competConsumoTextBox, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.competConsumoTextBox, null);
            this.radarCommandList.SetCommand(this.competConsumoTextBox, null);
            this.competConsumoTextBox.Location = new System.Drawing.Point(88, 167);
            this.competConsumoTextBox.Name = "competConsumoTextBox";
            this.competConsumoTextBox.Size = new System.Drawing.Size(62, 20);
            this.competConsumoTextBox.TabIndex = 8;
            this.competConsumoTextBox.Text = "00/0000";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.label10, null);
            this.radarCommandList.SetCommand(this.label10, null);
            this.label10.Location = new System.Drawing.Point(3, 174);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 13);
            this.label10.TabIndex = 7;
            this.label10.Text = "Competência:";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label12.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label12, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.label12, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.label12, null);
            this.radarCommandList.SetCommand(this.label12, null);
            this.label12.Location = new System.Drawing.Point(161, 174);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 13);
            this.label12.TabIndex = 9;
            this.label12.Text = "Valor:";
            // 
            // restituicaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.restituicaoTextBox, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.restituicaoTextBox, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.restituicaoTextBox, "Restituicao");
            this.radarCommandList.SetCommand(this.restituicaoTextBox, null);
            this.restituicaoTextBox.Location = new System.Drawing.Point(345, 158);
            this.restituicaoTextBox.Name = "restituicaoTextBox";
            this.restituicaoTextBox.Size = new System.Drawing.Size(88, 20);
            this.restituicaoTextBox.TabIndex = 19;
            this.restituicaoTextBox.Text = "00/00/0000";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label14, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.label14, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.label14, null);
            this.radarCommandList.SetCommand(this.label14, null);
            this.label14.Location = new System.Drawing.Point(261, 165);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 13);
            this.label14.TabIndex = 18;
            this.label14.Text = "Restituição:";
            // 
            // competenciaTextBox
            // 
            this.formDataBinder.SetBindActions(this.competenciaTextBox, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.competenciaTextBox, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.competenciaTextBox, "CompetenciaOrigem");
            this.radarCommandList.SetCommand(this.competenciaTextBox, null);
            this.competenciaTextBox.Location = new System.Drawing.Point(113, 105);
            this.competenciaTextBox.Name = "competenciaTextBox";
            this.competenciaTextBox.Size = new System.Drawing.Size(63, 20);
            this.competenciaTextBox.TabIndex = 10;
            this.competenciaTextBox.Text = "00/0000";
            // 
            // valorCompensarTextBox
            // 
            this.formDataBinder.SetBindActions(this.valorCompensarTextBox, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.valorCompensarTextBox, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.valorCompensarTextBox, "ValorOriginal");
            this.valorCompensarTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.valorCompensarTextBox, null);
            this.valorCompensarTextBox.Location = new System.Drawing.Point(113, 158);
            this.valorCompensarTextBox.MaximoInteiros = 14;
            this.valorCompensarTextBox.Name = "valorCompensarTextBox";
            this.valorCompensarTextBox.Size = new System.Drawing.Size(80, 20);
            this.valorCompensarTextBox.TabIndex = 17;
            this.valorCompensarTextBox.Text = "0,00";
            this.valorCompensarTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label13, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.label13, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.label13, null);
            this.radarCommandList.SetCommand(this.label13, null);
            this.label13.Location = new System.Drawing.Point(8, 86);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(86, 13);
            this.label13.TabIndex = 6;
            this.label13.Text = "Centro de Custo:";
            // 
            // centroDeCustoTextBox
            // 
            this.formDataBinder.SetBindActions(this.centroDeCustoTextBox, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.centroDeCustoTextBox, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.centroDeCustoTextBox, "IdCentroDeCusto");
            this.radarCommandList.SetCommand(this.centroDeCustoTextBox, null);
            this.centroDeCustoTextBox.DescricaoLabel = this.descCentroDeCustoLabel;
            this.centroDeCustoTextBox.GeneroMasculino = true;
            this.centroDeCustoTextBox.Location = new System.Drawing.Point(113, 80);
            this.centroDeCustoTextBox.Name = "centroDeCustoTextBox";
            this.centroDeCustoTextBox.Size = new System.Drawing.Size(80, 20);
            this.centroDeCustoTextBox.TabIndex = 7;
            // 
            // descCentroDeCustoLabel
            // 
            this.descCentroDeCustoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.descCentroDeCustoLabel, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.descCentroDeCustoLabel, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.descCentroDeCustoLabel, null);
            this.radarCommandList.SetCommand(this.descCentroDeCustoLabel, null);
            this.descCentroDeCustoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descCentroDeCustoLabel.Location = new System.Drawing.Point(200, 83);
            this.descCentroDeCustoLabel.Name = "descCentroDeCustoLabel";
            this.descCentroDeCustoLabel.Size = new System.Drawing.Size(495, 16);
            this.descCentroDeCustoLabel.TabIndex = 8;
            // 
            // wkGrid
            // 
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            this.radarCommandList.SetCommand(this.wkGrid, null);
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.filialGridColumn,
            this.centroCustoGridColumn,
            this.competenciaGridColumn,
            this.origemGridColumn,
            this.valorCompensarGridColumn,
            this.pagamentoGridColumn,
            this.restituicaoGridColumn});
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point(124, 27);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(709, 90);
            this.wkGrid.TabIndex = 2;
            this.wkGrid.TabStop = false;
            this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.MappingName = "Id";
            this.codigoGridColumn.Text = "Código";
            // 
            // filialGridColumn
            // 
            this.filialGridColumn.DefaultWidth = 150;
            this.filialGridColumn.MappingName = null;
            this.filialGridColumn.Text = "Filial";
            // 
            // centroCustoGridColumn
            // 
            this.centroCustoGridColumn.MappingName = null;
            this.centroCustoGridColumn.Text = "Centro de Custo";
            // 
            // competenciaGridColumn
            // 
            this.competenciaGridColumn.DefaultWidth = 80;
            this.competenciaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.competenciaGridColumn.MappingName = "CompetenciaOrigem";
            this.competenciaGridColumn.Text = "Competência";
            // 
            // origemGridColumn
            // 
            this.origemGridColumn.DefaultWidth = 130;
            this.origemGridColumn.MappingName = "TipoOrigem";
            this.origemGridColumn.Text = "Origem";
            // 
            // valorCompensarGridColumn
            // 
            this.valorCompensarGridColumn.DefaultWidth = 80;
            this.valorCompensarGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorCompensarGridColumn.MappingName = "ValorOriginal";
            this.valorCompensarGridColumn.Text = "Valor Original";
            // 
            // pagamentoGridColumn
            // 
            this.pagamentoGridColumn.DefaultWidth = 80;
            this.pagamentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.pagamentoGridColumn.MappingName = "DataPagamento";
            this.pagamentoGridColumn.Text = "Pagamento";
            // 
            // restituicaoGridColumn
            // 
            this.restituicaoGridColumn.MappingName = "Restituicao";
            this.restituicaoGridColumn.Text = "Restituição";
            // 
            // tipoOrigemCmpINSSComboBox
            // 
            this.tipoOrigemCmpINSSComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoOrigemCmpINSSComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoOrigemCmpINSSComboBox, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this.tipoOrigemCmpINSSComboBox, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.tipoOrigemCmpINSSComboBox, "TipoOrigem");
            this.radarCommandList.SetCommand(this.tipoOrigemCmpINSSComboBox, null);
            this.tipoOrigemCmpINSSComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoOrigemCmpINSSComboBox.Filtro = new string[0];
            this.tipoOrigemCmpINSSComboBox.FormattingEnabled = true;
            this.tipoOrigemCmpINSSComboBox.Location = new System.Drawing.Point(113, 131);
            this.tipoOrigemCmpINSSComboBox.Name = "tipoOrigemCmpINSSComboBox";
            this.tipoOrigemCmpINSSComboBox.Size = new System.Drawing.Size(134, 21);
            this.tipoOrigemCmpINSSComboBox.TabIndex = 12;
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(654, 389);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.label13);
            this.dataPanel.Controls.Add(this.descPagamentoLabel);
            this.dataPanel.Controls.Add(this.valorCompensarTextBox);
            this.dataPanel.Controls.Add(this.descCentroDeCustoLabel);
            this.dataPanel.Controls.Add(this.descFilialLabel);
            this.dataPanel.Controls.Add(this.restituicaoTextBox);
            this.dataPanel.Controls.Add(this.compensacoesGroupBox);
            this.dataPanel.Controls.Add(this.label6);
            this.dataPanel.Controls.Add(this.label5);
            this.dataPanel.Controls.Add(this.label4);
            this.dataPanel.Controls.Add(this.label3);
            this.dataPanel.Controls.Add(this.label2);
            this.dataPanel.Controls.Add(this.label14);
            this.dataPanel.Controls.Add(this.pagamentoTextBox);
            this.dataPanel.Controls.Add(this.tipoOrigemCmpINSSComboBox);
            this.dataPanel.Controls.Add(this.competenciaTextBox);
            this.dataPanel.Controls.Add(this.label1);
            this.dataPanel.Controls.Add(this.codigoTextBox);
            this.dataPanel.Controls.Add(this.centroDeCustoTextBox);
            this.dataPanel.Controls.Add(this.filialTextBox);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(124, 120);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(709, 421);
            this.dataPanel.TabIndex = 3;
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoMenuItem,
            this.editarMenuItem,
            this.exibirMenuItem,
            this.ajudaMenuItem});
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.valorSaldoCustomValidator,
            this.compensacaoCustomValidator});
            // 
            // valorSaldoCustomValidator
            // 
            this.valorSaldoCustomValidator.ControlToValidate = this.competConsumoTextBox;
            this.valorSaldoCustomValidator.CustomMessage = false;
            this.valorSaldoCustomValidator.Enabled = true;
            this.valorSaldoCustomValidator.ErrorMessage = null;
            this.valorSaldoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.valorSaldoCustomValidator_CustomValidation);
            // 
            // compensacaoCustomValidator
            // 
            this.compensacaoCustomValidator.ControlToValidate = null;
            this.compensacaoCustomValidator.CustomMessage = false;
            this.compensacaoCustomValidator.Enabled = true;
            this.compensacaoCustomValidator.ErrorMessage = null;
            this.compensacaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.compensacaoCustomValidator_CustomValidation);
            // 
            // consumoItensEditor
            // 
            this.consumoItensEditor.AdicionarButton = this.adicionarConsumoButton;
            this.consumoItensEditor.AlterarButton = this.alterarConsumoButton;
            this.consumoItensEditor.Grid = this.consumosGrid;
            this.consumoItensEditor.RemoverButton = this.removerConsumoButton;
            this.consumoItensEditor.TipoDadoEdicao = null;
            this.consumoItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.consumoItensEditor_Acao);
            // 
            // consumoFormValidator
            // 
            this.consumoFormValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.competenciaConsumoRequiredFieldValidator,
            this.valorCompensadoConsumoNumericValidator});
            // 
            // competenciaConsumoRequiredFieldValidator
            // 
            this.competenciaConsumoRequiredFieldValidator.ControlToValidate = this.competConsumoTextBox;
            this.competenciaConsumoRequiredFieldValidator.CustomMessage = false;
            this.competenciaConsumoRequiredFieldValidator.Enabled = true;
            this.competenciaConsumoRequiredFieldValidator.ErrorMessage = "A competência de consumo deve ser informada.";
            // 
            // valorCompensadoConsumoNumericValidator
            // 
            this.valorCompensadoConsumoNumericValidator.ControlToValidate = this.valorTextBox;
            this.valorCompensadoConsumoNumericValidator.CustomMessage = false;
            this.valorCompensadoConsumoNumericValidator.Enabled = true;
            this.valorCompensadoConsumoNumericValidator.ErrorMessage = "O valor compensado deve ser informado.";
            this.valorCompensadoConsumoNumericValidator.MaxValue = null;
            this.valorCompensadoConsumoNumericValidator.MinValue = "0,01";
            this.valorCompensadoConsumoNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.CurrencyDecimal;
            // 
            // MainForm
            // 
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.ReadOnly);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this, null);
            this.radarCommandList.SetCommand(this, null);
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelarButton;
            this.ClientSize = new System.Drawing.Size(833, 563);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.horzSplitter);
            this.Controls.Add(this.wkGrid);
            this.Controls.Add(this.vertSplitter);
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.DataControlsParent = this.dataPanel;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.MinimumSize = new System.Drawing.Size(790, 590);
            this.Name = "MainForm";
            this.Text = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            this.compensacoesGroupBox.ResumeLayout(false);
            this.compensacoesGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.consumosGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion

        #region Códigos que atendem a interface do programa

        private void OnSair(object sender, EventArgs e)
        {
            // Both Sair and Cancelar end the whole application, not just this form.
            Application.Exit();
        }

        private void OnRecuperaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            // The reverse of Mostra: reads each bound control back into the records, before Grava
            // saves them.
            this.formDataBinder.Recupera(e.Registros);          
        }

        private void OnMostraRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            // Fills each control from the property set by SetBindProperty in InitializeComponent.
            formDataBinder.Mostra(e.Registros);
            // The edited record is taken from the first of the records shown.
            ELDETEC.Radar.Folha.Objetos.CmpINSS cmpINSS = e.Registros[0].Editado as ELDETEC.Radar.Folha.Objetos.CmpINSS;
            // The restitution date is set directly after the binder has shown the record.
            this.restituicaoTextBox.Data = cmpINSS.Restituicao;

            // The lines are sorted before the grid copy is taken. Lines added later are appended
            // at the end and are not re-sorted until the record is shown again.
            cmpINSS.Consumos.Sort(new CmpINSSConsumoComparer());

            // The grid gets a snapshot. consumoItensEditor_Acao reassigns it after every change to
            // the list.
            this.consumosGrid.DataSource = cmpINSS.Consumos.ToArray();
            this.consumosGrid.Reload();

            // Resets the line editor, so no line of the previous credit stays in edit.
            this.consumoItensEditor.OnInclusao();

            // On a new record, clearing the grid selection keeps the list from pointing at a
            // stored record.
            if (this.Editor.EmInclusao)
            {
                this.wkGrid.Selections.Clear();
                // Moves the cursor to the first data field, ready for entry.
                SetFocusInPrimeiroControle();
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // With either validator failing, nothing is read, saved or reset.
            if (this.formValidator.IsValid)
            {
                Cursor = Cursors.WaitCursor;

                try
                {
                    // The form values must be read into the record before saving. Afterwards the
                    // form resets to a new record. If saving throws, the reset is skipped and the
                    // entered data stays on screen.
                    this.Editor.Recupera();
                    this.Editor.Grava();
                    this.Editor.OnInclusao();
                }
                finally
                {
                    // The cursor is restored even when saving throws.
                    Cursor = Cursors.Arrow;
                }
            }
        }

        private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
        {
            // Rebuilt on each Select, so the submenu lists the grid's configuration as it is at
            // that moment. SetCommandsGrid then attaches commands to the new items.
            this.exibirConfigurarListaMenuItem.MenuItems.Clear();
            this.wkGrid.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);
            this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
        }

        private void wkGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            // The filial and cost center lookups need an open company, so cells are left as they
            // are without one.
            if (RadarInstance.TemEmpresaAberta)
            {
                // Pega a compensação atual.
                CmpINSS cmpINSS = e.DataSource as CmpINSS;
                // Rows that are not CmpINSS keep their default style.
                if (cmpINSS != null)
                {
                    // Pega a coluna
                    if (e.Column.Equals(this.filialGridColumn))
                    {
                        // Le a filial
                        ELDETEC.Radar.Objetos.Filial filial = this.Editor.FilialBiz.Le(cmpINSS.IdFilial);
                        // Se a filial existe
                        if (filial != null)
                        {
                            // Coloca a identificação da filial
                            e.Style.Text = filial.Identificacao;
                        }
                        else
                        {
                            // A filial that cannot be read is shown in red instead of leaving the
                            // cell empty.
                            e.Style.Text = "Erro na leitura";
                            e.Style.TextColor = System.Drawing.Color.Red;
                        }
                    }
                    else if (e.Column.Equals(this.centroCustoGridColumn))
                    {
                        // An id of 0 means no cost center, and the cell is left blank. A cost
                        // center that cannot be read also leaves the cell blank.
                        if (cmpINSS.IdCentroDeCusto != 0)
                        {
                            // Le o centro de custo
                            ELDETEC.Radar.Objetos.CentroCusto custo = this.centroDeCustoTextBox.CentroCustoBiz.Le(cmpINSS.IdCentroDeCusto);
                            // Coloca o nome do centro de custo
                            if (custo != null)
                            {
                                e.Style.Text = custo.Nome;
                            }
                        }
                    }
                }
            }
        }

        private void MostraCompensacoes(Competencia competenciaInicial, Competencia competenciaFinal)
        {
            // Loads the credits whose competence falls between the two bounds, both included.
            try
            {
                // The editor clears its list and refills it, sorted, from CmpINSSBiz.Busca with
                // ConsisteConsumos set.
                this.Editor.MostraCompensacoes(competenciaInicial, competenciaFinal);
            }
            catch (WK.WKConsistenciaException excConsistencia)
            {
                // A consistency error while loading is shown and then the application exits.
                this.MessageBox(excConsistencia.Message, RadarWinApp.Current.Nome, MessageBoxIcon.Information);
                Application.Exit();
                return;
            }
        }

        private void treeView_SelecionouAno(object sender, WK.Windows.Forms.AnoSelecionadoEventArgs e)
        {
            // Selecting a year loads competences 1 through 13 of that year.
            this.MostraCompensacoes(new Competencia(1, (ushort)e.Ano), new Competencia(13, (ushort)e.Ano));
            // The grid is redrawn from the list that MostraCompensacoes has just refilled.
            this.wkGrid.Reload();
        }

        private void treeView_SelecionouCompetencia(object sender, CompetenciaTreeViewEventArgs e)
        {
            // One competence is both the lower and the upper bound, so only that month is loaded.
            this.MostraCompensacoes(e.Competencia, e.Competencia);
            this.wkGrid.Reload();
        }

        private void treeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            // Selecting the root loads the whole visualization period, from the first day of its
            // start to the last day of its end.
            PeriodoMovimentacaoBloqueio periodo = this.Editor.CmpINSSBiz.LePeriodoMovimentacaoBloqueio();
            this.MostraCompensacoes(new Competencia(periodo.InicioVisualizacao.DataInicial), new Competencia(periodo.TerminoVisualizacao.DataFinal));
            this.wkGrid.Reload();
        }

        /// <summary>
        /// Rules for a single offset line. Throws WKConsistenciaException, and the caller shows it
        /// as a message. A line whose competence is still empty skips every check.
        /// </summary>
        private void VerificaCompensacao(CmpINSS cmpINSS, CmpINSS.Consumo consumo, TipoAcaoItensEditor acao)
        {
            // MinValue is the empty competence.
            if (consumo.Competencia != Competencia.MinValue)
            {
                // The check uses <=, so the lock month itself is refused. For example, with
                // BloquearAte in 05/2020, a line for 05/2020 is rejected and one for 06/2020 goes
                // on to the next checks.
                PeriodoMovimentacaoBloqueio p = this.Editor.CmpINSSBiz.LePeriodoMovimentacaoBloqueio();

                //se a competencia que esta para incluir ou alterar é menor que o mes/ano de bloqueio de lancamentos
                if (consumo.Competencia <= (new Competencia(p.BloquearAte)))
                {
                    // The action name is lowercased into the message, giving "incluir" for
                    // Incluir.
                    throw new WKConsistenciaException(string.Format("Não é permitido {0} competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({1}).",
                        acao.ToString().ToLower(), p.BloquearAte.ToString()));
                }
                // Offsets later than the current month, taken from the system clock, are rejected
                // below.
                Competencia competenciaSistema = new Competencia(DateTimeHelper.Now);
                Competencia primeiroConsumo = Competencia.MinValue;
                // Holds the competences of the lines already on the credit. When including, the
                // line under check is not yet among them.
                List<Competencia> competenciasInformadas = new List<Competencia>();

                // Para cada consumo no CMPINSS
                foreach (CmpINSS.Consumo gps in cmpINSS.Consumos)
                {
                    // Se o consumo é uma competência de contribuição
                    if (gps.ValorGPS > 0)
                    {
                        // The first line with a GPS value, in list order, becomes the lower bound.
                        // If no line has one, the bound stays at MinValue and never rejects
                        // anything.
                        if (primeiroConsumo == Competencia.MinValue)
                        {
                            primeiroConsumo = gps.Competencia;
                        }
                    }
                    // Every line's competence is collected, whether or not it has a GPS value, so
                    // duplicates are caught against all of them.
                    competenciasInformadas.Add(gps.Competencia);
                }

                // Verifica se o valor informado é uma competência que já foi informada como consumo.
                if (acao == TipoAcaoItensEditor.Incluir &&
                    competenciasInformadas.Contains(consumo.Competencia))
                {
                    // Only inclusion checks for duplicates. When altering or removing, the line
                    // being changed is itself already in the list.
                    throw new WKConsistenciaException(string.Format("Compensação para a competência {0} já foi informada.", consumo.Competencia));
                }                    
                    
                // Verifica se a competência de consumo é maior que a competência do sistema, se for, não permite
                if (consumo.Competencia > competenciaSistema)
                {
                    // For example, with a system month of 06/2020 and the first GPS line in
                    // 03/2020, a line for 07/2020 fails here and one for 02/2020 fails the next
                    // check.
                    throw new WKConsistenciaException(String.Format("Não é permitido {0} compensações posteriores à {1}."
                        , acao.ToString().ToLower()
                        , competenciaSistema.ToString()));
                }
                // Verifica se a competência do consumo é menor que a primeira contribuição, se for, não permite a inclusão
                if (consumo.Competencia < primeiroConsumo)
                {
                    // The checks run in the order lock, duplicate, future, earlier, and the first
                    // one that fails is thrown.
                    throw new WKConsistenciaException(String.Format("Não é permitido {0} compensações anteriores à {1}."
                        , acao.ToString().ToLower()
                        , primeiroConsumo.ToString()));
                }
            }
        }

        /// <summary>
        /// Handles the item editor's lifecycle for offset lines: entering a line, leaving it, and
        /// including, altering or removing it. Rule violations are reported and focus returns to
        /// the field the user can still edit.
        /// </summary>
        void consumoItensEditor_Acao(object source, ItensEditorEventArgs e)
        {
            ELDETEC.Radar.Folha.Objetos.CmpINSS.Consumo consumo = (ELDETEC.Radar.Folha.Objetos.CmpINSS.Consumo)e.ObjetoEmEdicao;
            // The credit that owns the lines is the editor's first selected record. cmpINSS1,
            // further down, refers to the same record.
            ELDETEC.Radar.Folha.Objetos.CmpINSS cmpINSS = this.Editor.Selecionados[0].Editado as ELDETEC.Radar.Folha.Objetos.CmpINSS;
            try
            {
                switch (e.Acao)
                {
                    // Fires when a line becomes the one in edit, whether a new blank line or one
                    // picked in the grid.
                    case TipoAcaoItensEditor.Editar:
                        // A line with a GPS value comes from a contribution and cannot be altered
                        // or removed here.
                        Boolean CREditado = consumo.ValorGPS > 0;
                        //Para que não consuma saldo com saldo negativo
                        this.consumoItensEditor.AdicionarButton.Enabled = this.Editor.EmInclusao ||
                            cmpINSS.Saldo > 0;
                        //se a competencia foi selecionada pela grid
                        if (CREditado)
                        {
                            // These two buttons are only turned off here. A line without a GPS
                            // value leaves their state unchanged.
                            this.consumoItensEditor.AlterarButton.Enabled = false;
                            this.consumoItensEditor.RemoverButton.Enabled = false;
                        }
                        // The value field always shows ValorUsuario, even for a GPS line.
                        this.competConsumoTextBox.Competencia = consumo.Competencia;
                        this.valorTextBox.Valor = consumo.ValorUsuario;

                        //se selecionou pela grid não pode mais deixar editar competência
                        this.competConsumoTextBox.ReadOnly = CREditado || consumo.Competencia != Competencia.MinValue;
                        // A read-only competence field also leaves the tab order. A new blank line
                        // has MinValue and no GPS value, so it stays editable, while any line that
                        // already has a competence is locked.
                        this.competConsumoTextBox.TabStop = !this.competConsumoTextBox.ReadOnly;
                        // Focus is moved only when the line was entered through a button, not when
                        // it was picked in the grid.
                        if (e.ControleOrigem is Button)
                        {
                            if (this.competConsumoTextBox.ReadOnly)
                            {
                                ((DataForm)FindForm()).SetFocusIn(this.valorTextBox);
                            }
                            else
                            {
                                ((DataForm)FindForm()).SetFocusIn(this.competConsumoTextBox);
                            }
                        }
                        break;
                    case TipoAcaoItensEditor.LimparEdicao:
                        // Leaving a line copies the fields back into the object being edited,
                        // before any include or alter step reads it.
                        consumo.Competencia = this.competConsumoTextBox.Competencia;
                        consumo.ValorUsuario = this.valorTextBox.Valor;
                        break;
                    case TipoAcaoItensEditor.Incluir:
                        // When the line fields fail, nothing is added to the credit.
                        if (this.consumoFormValidator.IsValid)
                        {
                            // Throws before the Add, so a rejected line never reaches Consumos.
                            // The message is shown by the catch below.
                            VerificaCompensacao(cmpINSS, consumo, e.Acao);

                            ((CmpINSS)this.Editor.Selecionados[0].Editado).Consumos.Add(consumo);
                            // The grid is given an array copy, so it must be reassigned and
                            // reloaded after every change to the list.
                            this.consumosGrid.DataSource = ((CmpINSS)this.Editor.Selecionados[0].Editado).Consumos.ToArray();
                            this.consumosGrid.Reload();
                            // Scrolls to the last row, where the new line was appended.
                            this.consumosGrid.GridControl.ScrollCellInView(this.consumosGrid.RowCount, 1);
                            // Resets the line editor for the next entry.
                            this.consumoItensEditor.OnInclusao();
                        }
                        break;
                    case TipoAcaoItensEditor.Alterar:
                        if (this.consumoFormValidator.IsValid)
                        {
                            VerificaCompensacao(cmpINSS, consumo, e.Acao);

                            CmpINSS cmpINSS1 = this.Editor.Selecionados[0].Editado as CmpINSS;
                            // Removing and inserting at the same index keeps the line's position
                            // in the grid.
                            cmpINSS1.Consumos.RemoveAt(e.ItemIndex);
                            // The edited line object replaces the one at the same index.
                            cmpINSS1.Consumos.Insert(e.ItemIndex, consumo);
                            this.consumosGrid.DataSource = cmpINSS1.Consumos.ToArray();
                            this.consumosGrid.Reload();
                            // Scrolls to the last row, as after an include, even though the
                            // altered line keeps its own position.
                            this.consumosGrid.GridControl.ScrollCellInView(this.consumosGrid.RowCount, 1);
                            this.consumoItensEditor.OnInclusao();
                        }
                        break;
                    case TipoAcaoItensEditor.Excluir:
                        // Removal also needs the line fields to pass consumoFormValidator.
                        if (this.consumoFormValidator.IsValid)
                        {
                            // Removal goes through the same rules, so a line in the locked period
                            // or in the future cannot be removed either.
                            VerificaCompensacao(cmpINSS, consumo, e.Acao);

                            CmpINSS cmpINSS1 = this.Editor.Selecionados[0].Editado as CmpINSS;
                            // Clears the user amount for that month on the credit before the line
                            // itself is removed.
                            cmpINSS.SetConsumoUsuario(consumo.Competencia, 0);
                            // The line is removed by its grid index, which matches the list
                            // because the grid holds a copy in the same order.
                            cmpINSS1.Consumos.RemoveAt(e.ItemIndex);
                            this.consumosGrid.DataSource = cmpINSS1.Consumos.ToArray();
                            this.consumosGrid.Reload();
                            // Returns the line editor to a blank new line.
                            this.consumoItensEditor.OnInclusao();
                            //força atualizar os botões porque a competencia só é resetada apos o dataForm_Saindo
                            this.consumoItensEditor.AtualizaBotoes();
                        }
                        break;
                }
            }
            catch (WK.WKConsistenciaException exc)
            {
                ((BaseForm)this.FindForm()).MessageBox(exc.Message);
                // After an error, focus goes to the competence field if it is editable, otherwise
                // to the value field.
                if (competConsumoTextBox.ReadOnly)
                {
                    ((DataForm)FindForm()).SetFocusIn(this.valorTextBox);
                }
                else
                {
                    ((DataForm)FindForm()).SetFocusIn(this.competConsumoTextBox);
                }
            }
        }

        private void consumosGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            // Used without a null check: every row comes from a Consumos array, so each one is a
            // Consumo.
            ELDETEC.Radar.Folha.Objetos.CmpINSS.Consumo consumo = e.DataSource as ELDETEC.Radar.Folha.Objetos.CmpINSS.Consumo;
            // Black marks lines with a GPS value and blue marks user-entered lines. The value
            // column shows ValorGPS or ValorUsuario to match.
            if (e.Column == this.competCompGridColumn)
            {
                if (consumo.ValorGPS > 0)
                {
                    e.Style.TextColor = Color.Black;
                }
                else
                {
                    e.Style.TextColor = Color.Blue;
                }
                // The competence text is written whatever the colour.
                e.Style.Text = consumo.Competencia.ToString();
            }
            else if (e.Column == this.valorCompensacaoGridColumn)
            {
                if (consumo.ValorGPS > 0)
                {
                    // A GPS line shows ValorGPS even when it also carries a user value.
                    e.Style.Text = WK.StringHelper.FormatDecimalToString(consumo.ValorGPS);
                    e.Style.TextColor = Color.Black;
                }
                else
                {
                    e.Style.Text = WK.StringHelper.FormatDecimalToString(consumo.ValorUsuario);
                    e.Style.TextColor = Color.Blue;
                }
            }
        }

        /// <summary>
        /// Total already offset against this credit. Each GPS consumption amount is rounded to 2
        /// places and added. A user-entered amount is added only when its month has no GPS
        /// consumption, so one month is never counted twice. Example: a GPS entry of 100.004 for
        /// 03/2020, a user amount of 50 for 03/2020 and a user amount of 20 for 04/2020 give 100.00
        /// + 20.00 = 120.00, and the 50 is skipped.
        /// </summary>
        private decimal GetValorCompensado(CmpINSS cmpINSS)
        {
            decimal compensado = 0;
            // Months already covered by a GPS consumption. A repeated month does no harm, because
            // the list is only used through Contains.
            List<MesAno> mesAnoGPS = new List<MesAno>();

            foreach (CmpINSS.Consumo c in cmpINSS.Consumos)
            {
                foreach (KeyValuePair<ChaveComposta, decimal> gpsConsumo in c.GPSConsumos)
                {
                    mesAnoGPS.Add(gpsConsumo.Key.MesAno);
                    // Rounding is per item rather than on the total, so the sum matches the
                    // 2-decimal values shown on screen.
                    compensado += Math.Round(gpsConsumo.Value, 2);
                }
            }
            // This pass must run after the first loop has collected every GPS month, otherwise a
            // user amount could be counted before its month is known to be covered.
            foreach (CmpINSS.Consumo c in cmpINSS.Consumos)
            {
                // ParaMesAno turns the line's competence into the MesAno type that the GPS keys
                // carry, so the two can be compared.
                if (!mesAnoGPS.Contains(c.Competencia.ParaMesAno()))
                {
                    compensado += Math.Round(c.ValorUsuario, 2);
                }
            }

            return compensado;
        }

        /// <summary>
        /// Blocks saving when the offsets exceed the updated value of the credit.
        /// </summary>
        private void valorSaldoCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            ELDETEC.Radar.Folha.Objetos.CmpINSS cmpINSS = this.Editor.Selecionados[0].Editado as ELDETEC.Radar.Folha.Objetos.CmpINSS;

            // The balance check only runs when the record has consumption control entries; with
            // none, any total is accepted.
            if (cmpINSS.ControleConsumos.Count > 0)
            {
                // The limit is ValorAtualizado, the amount shown in valorAtualizadoTextBox.
                decimal valorORIGINAL = cmpINSS.ValorAtualizado;
                decimal valorCOMPENSADO = this.GetValorCompensado(cmpINSS);

                // A result of exactly zero is valid, so a credit may be used up in full.
                if (valorORIGINAL - valorCOMPENSADO < 0)
                {
                    e.IsValid = false;
                    // For example, a ValorAtualizado of 100.00 against 120.00 offset leaves
                    // -20.00, so saving is blocked and the message shows both amounts.
                    e.ErrorMessage = String.Format("Valor das compensações ({0}) maior que o saldo disponível ({1}).",
                        WK.StringHelper.FormatDecimalToString(valorCOMPENSADO, 2),
                        WK.StringHelper.FormatDecimalToString(valorORIGINAL, 2));
                }
            }
        }

        /// <summary>
        /// Checks the credit's header fields. A new record must fall inside the movement period. An
        /// existing record with offsets in the locked period cannot have its filial, competence,
        /// payment date, origin or original value changed.
        /// </summary>
        private void compensacaoCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            // Each failing check below overwrites ErrorMessage, so the last failure is the one
            // reported. If both the filial and the payment date were changed, the payment message
            // is shown.
            e.IsValid = true;
            PeriodoMovimentacaoBloqueio p = this.Editor.CmpINSSBiz.LePeriodoMovimentacaoBloqueio();
            
            // A new record is checked against the movement period. An existing one is checked only
            // when one of its consumptions falls in the locked period.
            if (this.Editor.EmInclusao)
            {
                //se competencia foi alterada para valor menor que a inicial de movimentação
                if (this.competenciaTextBox.Competencia < new Competencia(p.InicioMovimentacao.DataInicial))
                {

                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Competência deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", p.InicioMovimentacao.ToString());
                }
                // The two bounds are tested separately, with no else between them.
                if (this.competenciaTextBox.Competencia > new Competencia(p.TerminoMovimentacao.DataFinal))
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Competência deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", p.TerminoMovimentacao.ToString());
                }

                // Points the error at the competence field.
                this.compensacaoCustomValidator.ControlToValidate = this.competenciaTextBox;
            }
            else if (this.Editor.TemCompetenciaConsumoDentroBloqueio(p))
            {
                //Pega o que esta selecionado no Grid
                ELDETEC.Radar.Folha.Objetos.CmpINSS cmpSelecionado = this.Editor.Selecionados[0].Editado as ELDETEC.Radar.Folha.Objetos.CmpINSS;
            
                // The selected record still holds the stored values, because okButton_Click
                // validates before Recupera copies the controls into it.
                if (cmpSelecionado.IdFilial != this.filialTextBox.IdFilial)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Filial\". A competência é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", p.BloquearAte.ToString());
                }
                if (cmpSelecionado.CompetenciaOrigem != this.competenciaTextBox.Competencia)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Competência\". A competência é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", p.BloquearAte.ToString());
                }
                // Only the date part is compared, so a difference in time alone is not treated as
                // a change.
                if (cmpSelecionado.DataPagamento.Date != this.pagamentoTextBox.Data.Date)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Pagamento\". A competência é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", p.BloquearAte.ToString());
                }
                // Compares the stored origin with the combo's current selection.
                if (cmpSelecionado.TipoOrigem != this.tipoOrigemCmpINSSComboBox.TipoOrigemCmpINSSSelecionado)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Origem\". A competência é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", p.BloquearAte.ToString());
                }
                // ValorOriginal is the property shown in valorCompensarTextBox.
                if (cmpSelecionado.ValorOriginal != this.valorCompensarTextBox.Valor)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("Não é permitido alterar o campo \"Valor a Compensar\". A competência é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", p.BloquearAte.ToString());
                }
            }
            // Required fields are checked only when the period rules passed. The first missing
            // field, in the order competence, origin, payment, value, is the one reported.
            if (e.IsValid)
            {
                if (this.competenciaTextBox.Competencia == Competencia.MinValue)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("A competência da compensação deve ser informada.");
                    // The validator is moved to the missing field, so the error points there.
                    this.compensacaoCustomValidator.ControlToValidate = this.competenciaTextBox;
                }
                else if (this.tipoOrigemCmpINSSComboBox.TipoOrigemCmpINSSSelecionado == ELDETEC.Radar.Folha.Objetos.TipoOrigemCmpINSS.NaoInformado)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("A origem da compensação deve ser informada.");
                    this.compensacaoCustomValidator.ControlToValidate = this.tipoOrigemCmpINSSComboBox;
                }
                else if (this.pagamentoTextBox.Data == DateTime.MinValue)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("A data de pagamento da compensação deve ser informada.");
                    this.compensacaoCustomValidator.ControlToValidate = this.pagamentoTextBox;
                }
                else if (this.valorCompensarTextBox.Valor == 0)
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format("O valor original da compensação deve ser informado.");
                    this.compensacaoCustomValidator.ControlToValidate = this.valorCompensarTextBox;
                }
            }
        }
        #endregion
    }
}
