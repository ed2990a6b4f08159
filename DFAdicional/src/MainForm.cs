/*
 * A screen for keeping "Adicional" items: a grid lists them and a data panel below shows one item
 * for inclusion or editing. The editor drives each cycle: OnMostraRegistros copies a record into
 * the controls, OnRecuperaRegistros copies the controls back into it, and okButton_Click
 * validates, saves and returns to a blank inclusion, while OnRegistrosGravados suggests the next
 * free code. The code and new-code boxes share the "Codigo" binding, so saving unbinds one box and
 * every display rebinds both. Opening a company resets the screen, and AdicionaCamposFiltro
 * declares the filter fields together with their custom match functions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Campos;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace DFAdicional
{
    /// <summary>
    /// Classe contendo a janela principal do programa 
    /// </summary>
    internal sealed class MainForm : AdicionalMainForm
    {
        #region Propriedades
        /// <summary>
        /// Typed view of the base editor. The "as" cast gives null if the base holds any other
        /// editor type, which the constructor rules out by assigning an AdicionalRegistroEditor
        /// before anything reads this property.
        /// </summary>
        internal AdicionalRegistroEditor Editor
        {
            get { return base.Editor as AdicionalRegistroEditor; }
        }
        #endregion

        #region Construtores
        public MainForm()
        {
            // Assigned before WKInitializeForm, because that method reads Editor to attach the
            // status bar, the grid and the three event handlers.
            base.Editor = new AdicionalRegistroEditor();
            InitializeComponent();
            // Runs after InitializeComponent because it changes controls that the designer
            // creates.
            WKInitializeForm();
            // The editor control lists every base event except Nenhum, TRCT, Ferias and
            // DecimoTerceiro, compared by their descriptions. The filter list below keeps Nenhum
            // and compares by enum names instead.
            this.baseCalculoEventoUserControl.FiltroTipoBaseEvento = Enum.GetValues(typeof(TipoBaseEvento))
                                    .Cast<TipoBaseEvento>()
                                    .Where(valor => valor != TipoBaseEvento.Nenhum && valor != TipoBaseEvento.TRCT && valor != TipoBaseEvento.Ferias && valor != TipoBaseEvento.DecimoTerceiro)
                                    .Select(valor => EnumHelper.GetDescricao(valor)).ToArray();
            // Only the events are chosen here; the rubric field of the shared control stays off
            // for additional items.
            this.baseCalculoEventoUserControl.HabilitarCampoRubrica = false;
        }
        #endregion

        #region Override AdicionalMainForm
        public override bool PossuiPermissao()
        {
            // Any user allowed to include items may also open the screen. Otherwise the separate
            // access permission is required.
            return PodeIncluirRegistros() || RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RH, TipoPermissaoEmpresarialRH.AcessoAdicional));
        }

        /// <summary>
        /// Include permission is the RH module's IncluirAdicional right for the company that is
        /// open. It also decides whether the base events can be edited and, through
        /// PossuiPermissao, grants access to the screen.
        /// </summary>
        public override bool PodeIncluirRegistros()
        {
            return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.RH, TipoPermissaoEmpresarialRH.IncluirAdicional));
        }

        #endregion

        #region Funções em comum
        /// <summary>
        /// Called once, from the constructor. It hides the unused commands, wires the editor and
        /// the grid, and binds menu items to the shared commands.
        /// </summary>
        private void WKInitializeForm()
        {
            // Printing and deleting are turned off on this screen. The Ctrl+P shortcut is removed
            // too, so the hidden item cannot fire.
            this.separator1MenuItem.Visible = false;
            this.arquivoImprimirMenuItem.Shortcut = Shortcut.None;
            this.arquivoImprimirMenuItem.Visible = false;
            this.radarToolBar.ExcluirToolBarButton.Visible = false;
            this.editarExcluirMenuItem.Visible = false;
            // The status bar must be set before the grid gets the editor and the editor's events
            // are hooked.
            Editor.StatusBar = radarStatusBar;

            this.wkGrid.Editor = this.Editor;

            // These three handlers take the editor's display, read-back and after-save steps, so
            // all form-specific copying happens in this class.
            this.Editor.MostraRegistros += OnMostraRegistros;
            this.Editor.RecuperaRegistros += OnRecuperaRegistros;
            this.Editor.RegistrosGravados += OnRegistrosGravados;

            // Each SetCommand below ties a menu item, or the action label, to a command from the
            // shared list. The print and delete items are bound as well, even though they were
            // hidden above.
            radarCommandList.Grid = wkGrid;
            radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
            radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
            radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
            radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);
            radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
            radarCommandList.SetCommand(editarExcluirMenuItem, radarCommandList.ExcluirCommand);
            radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
            radarCommandList.SetCommand(arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
            radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);
            radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
            radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
            radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
            radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);
            radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
            radarCommandList.SetCommand(exibirFiltroMenuItem, radarCommandList.FiltroCommand);
            radarCommandList.SetCommand(editarCopiarMenuItem, radarCommandList.CopiarCommand);
            radarCommandList.SetCommand(editarColarMenuItem, radarCommandList.ColarCommand);
            radarCommandList.SetCommand(editarRecortarMenuItem, radarCommandList.RecortarCommand);
            // The About item shows the name of the running application, taken from WinApp.Current.
            ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

            // The About, Find and Print toolbar buttons and the actions separator are hidden.
            // About stays reachable from the Help menu.
            this.radarToolBar.SobreToolBarButton.Visible = false;
            this.radarToolBar.LocalizarToolBarButton.Visible = false;
            this.radarToolBar.ImprimirToolBarButton.Visible = false;
            this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;
            // This subscription to a shared instance event is never removed, so it lasts as long
            // as the instance.
            RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
        }

        /// <summary>
        /// Each time a company opens, the screen restarts in inclusion and editing of the bases
        /// follows the include permission. The filter data is also reloaded for that company.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // OnInclusao shows a blank record, which makes OnMostraRegistros suggest the first
            // free code.
            Editor.OnInclusao();
            this.baseCalculoEventoUserControl.Editavel = this.PodeIncluirRegistros();
            this.SetDataSourceFiltro();
        }

        /// <summary>
        /// The designer container owns the command list and the main menu, since both were created
        /// with it, so disposing it releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Used by both the Cancelar button and the Sair item. It ends the whole application, not
        /// only this form.
        /// </summary>
        private void OnSair(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            // The binder fills only the bound fields. The value type and the calculation-base
            // events are not bound, so they are copied into the record by hand. The list is
            // cleared first so that events removed in the control are not kept. This assumes at
            // least one record, and that it is an Adicional.
            this.formDataBinder.Recupera(e.Registros);
            var adicional = e.Registros[0].Editado as Adicional;
            adicional.TipoValor = this.valorTextBox.TipoValor;
            adicional.LimpaItensComposicaoValor();
            adicional.AdicionaItensComposicaoValor(this.baseCalculoEventoUserControl.BasesCalculoEvento);
        }

        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            // Both code boxes are rebound on every display because okButton_Click unbinds one of
            // them before saving. Without this, the next record shown would leave that box empty.
            this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
            this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "Codigo");
            // Mostra fills the designer-bound controls (description, type and value) plus the two
            // code boxes bound just above.
            this.formDataBinder.Mostra(e.Registros);

            // The code box is typed only in inclusion. When editing, a changed code goes into the
            // new-code box instead, and only that box is enabled.
            this.codigoTextBox.Enabled = Editor.EmInclusao;
            this.novoCodigoTextBox.Enabled = !Editor.EmInclusao;
            // Same single-record, Adicional-only assumption as in OnRecuperaRegistros. The value
            // type must be set before the bases, because the value type switches the base group on
            // or off through TipoValorChanged.
            var adicional = e.Registros[0].Editado as Adicional;
            this.valorTextBox.TipoValor = adicional.TipoValor;
            this.baseCalculoEventoUserControl.BasesCalculoEvento = adicional.GetItensComposicaoValor();

            if (Editor.EmInclusao)
            {
                // Clears the grid selection so that no row looks tied to the blank record.
                wkGrid.Selections.Clear();
                // Treats "0" as well as an empty box as "no code yet", since 0 is what
                // ProximoCodigo returns with no company open. A code the user already typed while
                // in inclusion is kept rather than overwritten.
                if (this.codigoTextBox.Text == "0" || this.codigoTextBox.Text == "")
                {
                    this.codigoTextBox.Text = ProximoCodigo().ToString();
                }

                this.SetFocusInPrimeiroControle();
            }
        }

        /// <summary>
        /// If any validator fails, nothing is recovered or saved and the cursor is left unchanged.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (this.formValidator.IsValid)
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    // Both text boxes are bound to "Codigo" by OnMostraRegistros, so the one not
                    // in use is unbound before Recupera. In inclusion the record takes its code
                    // from codigoTextBox; in edit mode it takes the new code from
                    // novoCodigoTextBox. With both bound, the second binding read would decide the
                    // saved code.
                    if (Editor.EmInclusao)
                    {
                        this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "");
                    }
                    else
                    {
                        this.formDataBinder.SetBindProperty(this.codigoTextBox, "");
                    }
                    // Recupera copies the form into the record, Grava saves it, and OnInclusao
                    // returns the screen to a blank inclusion. Grava raises RegistrosGravados,
                    // which suggests the next code. Any exception still restores the cursor
                    // through the finally block.
                    Editor.Recupera();
                    Editor.Grava();
                    Editor.OnInclusao();
                }
                finally
                {
                    Cursor = Cursors.Arrow;
                }
            }
        }

        private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
        {
            // The submenu is rebuilt every time it opens, so columns added or hidden since the
            // last time are listed. Commands are rebound to the new items.
            exibirConfigurarListaMenuItem.MenuItems.Clear();
            wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
            radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
        }

        /// <summary>
        /// Overrides the base form's grid accessor with this screen's grid.
        /// </summary>
        public override WKGrid WKGrid
        {
            get
            {
                return this.wkGrid;
            }
        }

        /// <summary>
        /// Returns 0 when no company is open. OnMostraRegistros treats 0 as "no code", and the
        /// numeric validator rejects it because its minimum is 1.
        /// </summary>
        private ushort ProximoCodigo()
        {
            if (RadarInstance.TemEmpresaAberta)
            {
                // The business layer suggests the code for the open company. The result is a
                // ushort, so it ranges from 0 to 65535.
                return Editor.AdicionalBiz.SugereNovoCodigo();
            }
            return 0;
        }

        private void valorTextBox_TipoValorChanged(object sender, EventArgs e)
        {
            // Bases only matter for percentage and points values. A plain amount (Decimal) needs
            // no calculation base, so the group is disabled for it. The designer starts the group
            // disabled until a value type is set.
            this.baseCalculoGroupBox.Enabled = this.valorTextBox.TipoValor != TipoValor.Decimal;
        }

        private void tipoAdicionalComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Points are offered only for the Quantidade type. When switching to another type
            // while Ponto is selected, the value falls back to Percentual, so the box never holds
            // an option it no longer lists.
            if (this.tipoAdicionalComboBox.TipoAdicionalSelecionado == TipoAdicional.Quantidade)
            {
                valorTextBox.Opcoes = OpcoesValorTextBox.DecimalPercentualEPonto;
            }
            else
            {
                valorTextBox.Opcoes = OpcoesValorTextBox.DecimalEPercentual;
                if (valorTextBox.TipoValor == TipoValor.Ponto)
                    valorTextBox.TipoValor = TipoValor.Percentual;
            }
        }

        private void codigoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Typing the code of an existing item switches the screen to editing that item. A
                // parse or lookup failure is swallowed, so the field keeps its text and the
                // required and numeric validators report it on OK instead. Validation is never
                // cancelled here.
                ushort codigo = Conversao.ParaUshort(codigoTextBox.Text);
                // Existe returns the stored item for the code, or null. Only a found item changes
                // the editor's state.
                var adicional = this.Editor.AdicionalBiz.Existe(codigo);
                if (adicional != null)
                {
                    // The found item is handed to the editor to be shown for editing in place of
                    // the blank inclusion.
                    this.Editor.EditaRegistros(adicional);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs after each save raised by Grava. The code box gets a fresh suggestion, for example
        /// 8 after items 1 to 7 exist if the business layer numbers in sequence, and focus moves
        /// back to the first control.
        /// </summary>
        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            this.codigoTextBox.Text = this.ProximoCodigo().ToString();
            this.SetFocusInPrimeiroControle();
        }
        #region Filtro
        /// <summary>
        /// Declares the filter fields. Each one names the property it reads, its caption, its
        /// control identifier and the editor it uses. Fields given a FiltroCustom are matched by
        /// the static functions below instead of by plain comparison.
        /// </summary>
        public override void AdicionaCamposFiltro()
        {
            // The filter offers every TipoValor except Ponto, passed by name as the exclusion
            // list.
            var stringTipoValorPonto = new[] { TipoValor.Ponto.ToString() };
            // Removing TRCT, Ferias and DecimoTerceiro leaves every other TipoBaseEvento name,
            // Nenhum included, as an option of the Base Cálculo field.
            var tiposEventosValidosFiltro = Enum.GetValues(typeof(TipoBaseEvento))
                                    .Cast<TipoBaseEvento>()
                                    .Where(valor => valor != TipoBaseEvento.TRCT && valor != TipoBaseEvento.Ferias && valor != TipoBaseEvento.DecimoTerceiro)
                                    .Select(valor => valor.ToString()).ToArray();
            // Code and value can be filtered as numeric fields, while the description is a text
            // search field.
            this.filtroHelper.AdicionaCampo(x => (IComparable)x.Codigo)
                .ParaFiltragem(TipoFiltro.Filtravel)
                .ComDescricao("Código: ")
                .ComControl("adic_cod")
                .NumericTextBox<uint>();
            this.filtroHelper.AdicionaCampo(x => (IComparable)x.Valor)
                .ParaFiltragem(TipoFiltro.Filtravel)
                .ComDescricao("Valor: ")
                .ComControl("adic_val")
                .NumericTextBox<decimal>();
            this.filtroHelper.AdicionaCampo(x => x.Descricao)
                .ParaFiltragem(TipoFiltro.Pesquisavel)
                .ComDescricao("Descrição: ")
                .ComControl("adic_desc")
                .WKTextBox();
            // The type field offers checkable TipoAdicional values, and OnFiltrarTipoAdicional
            // decides the matches.
            this.filtroHelper.AdicionaCampo(x => (IComparable)x.TipoAdicional)
                .ComDescricao("Tipo: ")
                .FiltroCustom(OnFiltrarTipoAdicional)
                .ComControl("adic_tipo")
                .CheckableTextBox<TipoAdicional>(1, null);
            // The Base Cálculo and Operação fields share the selector "has any base events". The
            // actual matching is done by their custom filters below.
            this.filtroHelper.AdicionaCampo(x => (IComparable)x.GetItensComposicaoValor().Any())
                .ComDescricao("Base Cálculo: ")
                .FiltroCustom(OnFiltrarBaseCalculo)
                .ComControl("adic_base")
                .CheckableTextBox<TipoBaseEvento>(1, tiposEventosValidosFiltro);
            this.filtroHelper.AdicionaCampo(x => (IComparable)x.GetItensComposicaoValor().Any())
                .ComDescricao("Operação: ")
                .FiltroCustom(OnFiltrarOperacao)
                .ComControl("adic_op")
                .BaseEnumComboBox<TipoOperacao>(false, null, true);
            // Tipo Valor has no custom filter, so the default comparison on TipoValor applies,
            // with Ponto left out of the choices.
            this.filtroHelper.AdicionaCampo(x => (IComparable)x.TipoValor)
                .ComDescricao("Tipo Valor: ")
                .ComControl("adic_tpval")
                .BaseEnumComboBox<TipoValor>(false, stringTipoValorPonto, true);
        }

        /// <summary>
        /// The tipos query is not materialized, so OfType runs again inside Contains for each item
        /// in the list.
        /// </summary>
        private static IEnumerable<Adicional> OnFiltrarTipoAdicional(object sender, OnFiltrarCustomEventArgs<Adicional> args)
        {
            // Keeps items whose type is among the checked ones. With nothing checked, this yields
            // nothing.
            var tipos = args.CampoFiltro.Valores.OfType<TipoAdicional>();
            return args.ListaFiltrada
                .Where(adic => tipos.Contains(adic.TipoAdicional));
        }

        private static IEnumerable<Adicional> OnFiltrarOperacao(object sender, OnFiltrarCustomEventArgs<Adicional> args)
        {
            // Only the first chosen operation is used. With no choice, FirstOrDefault gives the
            // enum's default value, and items are matched against that.
            var tipoOperacao = args.CampoFiltro.Valores.OfType<TipoOperacao>().FirstOrDefault();
            // An item without base events never matches, whatever operation is chosen.
            return args.ListaFiltrada
                .Where(adic => adic.GetItensComposicaoValor().Any(x => x.TipoOperacao == tipoOperacao));
        }

        private static IEnumerable<Adicional> OnFiltrarBaseCalculo(object sender, OnFiltrarCustomEventArgs<Adicional> args)
        {
            // Keeps an item if any of its base events has a checked type. Items with no bases
            // never match.
            var tipos = args.CampoFiltro.Valores.OfType<TipoBaseEvento>();
            // Example: with Salario checked, an item whose bases are Salario and Comissao is kept,
            // and an item with only Comissao is dropped.
            return args.ListaFiltrada
                .Where(adic => adic.GetItensComposicaoValor().Any(x => tipos.Contains(x.TipoBaseEvento)));
        }
        #endregion
        #endregion

        #region Componentes
        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.wkGrid = new WK.Windows.Forms.WKGrid();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descricaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.adicionalGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoValorGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.horzSplitter = new WK.Windows.Forms.WKSplitter();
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
            this.label6 = new System.Windows.Forms.Label();
            this.descTextBox = new WK.Windows.Forms.WKTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.novoCodigoTextBox = new WK.Windows.Forms.WKTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.codigoTextBox = new WK.Windows.Forms.WKTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.baseCalculoGroupBox = new System.Windows.Forms.GroupBox();
            this.baseCalculoEventoUserControl = new ELDETEC.Radar.Windows.BaseCalculoEventoUserControl();
            this.tipoAdicionalComboBox = new ELDETEC.Radar.Windows.TipoAdicionalComboBox();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.codigoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.codigoNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.descricaoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.tipoAdicionalCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
            this.valorNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.baseCalculoGroupBox.SuspendLayout();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // wkGrid
            // 
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
                                this.codigoGridColumn,
                                this.descricaoGridColumn,
                                this.adicionalGridColumn,
                                this.valorGridColumn,
                                this.tipoValorGridColumn});
            this.radarCommandList.SetCommand(this.wkGrid, null);
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wkGrid.Location = new System.Drawing.Point(0, 27);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(692, 140);
            this.wkGrid.TabIndex = 3;
            this.wkGrid.TabStop = false;
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.DefaultWidth = 60;
            this.codigoGridColumn.MappingName = "Codigo";
            this.codigoGridColumn.Text = "Código";
            // 
            // descricaoGridColumn
            // 
            this.descricaoGridColumn.DefaultWidth = 220;
            this.descricaoGridColumn.MappingName = "Descricao";
            this.descricaoGridColumn.Text = "Descrição";
            // 
            // adicionalGridColumn
            // 
            this.adicionalGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.adicionalGridColumn.MappingName = "TipoAdicional";
            this.adicionalGridColumn.Text = "Tipo";
            // 
            // valorGridColumn
            // 
            this.valorGridColumn.DefaultWidth = 80;
            this.valorGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorGridColumn.MappingName = "Valor";
            this.valorGridColumn.Text = "Valor";
            // 
            // tipoValorGridColumn
            // 
            this.tipoValorGridColumn.DefaultWidth = 80;
            this.tipoValorGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.tipoValorGridColumn.MappingName = "TipoValor";
            this.tipoValorGridColumn.Text = "Tipo Valor";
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
            this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.horzSplitter, null);
            this.radarCommandList.SetCommand(this.horzSplitter, null);
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.horzSplitter.Location = new System.Drawing.Point(0, 164);
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size(692, 3);
            this.horzSplitter.TabIndex = 2;
            this.horzSplitter.TabStop = false;
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(692, 27);
            this.radarToolBar.TabIndex = 4;
            // 
            // radarCommandList
            // 
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.ExibirFiltro = false;
            this.radarStatusBar.Location = new System.Drawing.Point(0, 531);
            this.radarStatusBar.MinimumSize = new System.Drawing.Size(684, 22);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(692, 22);
            this.radarStatusBar.TabIndex = 1;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(524, 329);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 6;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(604, 329);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 7;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.radarCommandList.SetCommand(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(12, 8);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(248, 16);
            this.acaoLabel.TabIndex = 8;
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
            this.exibirFiltroMenuItem.Shortcut = System.Windows.Forms.Shortcut.F9;
            this.exibirFiltroMenuItem.Text = "F&iltro...";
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
            // label6
            // 
            this.label6.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label6, null);
            this.radarCommandList.SetCommand(this.label6, null);
            this.label6.Location = new System.Drawing.Point(10, 114);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Valor:";
            // 
            // descTextBox
            // 
            this.descTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.descTextBox, WK.Windows.Forms.DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.descTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.descTextBox, "Descricao");
            this.radarCommandList.SetCommand(this.descTextBox, null);
            this.descTextBox.Location = new System.Drawing.Point(93, 53);
            this.descTextBox.Name = "descTextBox";
            this.descTextBox.Size = new System.Drawing.Size(586, 20);
            this.descTextBox.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.radarCommandList.SetCommand(this.label5, null);
            this.label5.Location = new System.Drawing.Point(10, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Tipo:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label3, null);
            this.radarCommandList.SetCommand(this.label3, null);
            this.label3.Location = new System.Drawing.Point(10, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Descrição:";
            // 
            // novoCodigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.novoCodigoTextBox, WK.Windows.Forms.DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.novoCodigoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, null);
            this.radarCommandList.SetCommand(this.novoCodigoTextBox, null);
            this.novoCodigoTextBox.Location = new System.Drawing.Point(287, 27);
            this.novoCodigoTextBox.Name = "novoCodigoTextBox";
            this.novoCodigoTextBox.Numerico = true;
            this.novoCodigoTextBox.Size = new System.Drawing.Size(80, 20);
            this.novoCodigoTextBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.radarCommandList.SetCommand(this.label2, null);
            this.label2.Location = new System.Drawing.Point(197, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Novo Código:";
            // 
            // codigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.codigoTextBox, null);
            this.radarCommandList.SetCommand(this.codigoTextBox, null);
            this.codigoTextBox.Location = new System.Drawing.Point(93, 27);
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.Numerico = true;
            this.codigoTextBox.Size = new System.Drawing.Size(80, 20);
            this.codigoTextBox.TabIndex = 0;
            this.codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.codigoTextBox_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.radarCommandList.SetCommand(this.label1, null);
            this.label1.Location = new System.Drawing.Point(10, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Código:";
            // 
            // valorTextBox
            // 
            this.formDataBinder.SetBindActions(this.valorTextBox, WK.Windows.Forms.DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.valorTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.valorTextBox, "Valor");
            this.valorTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.valorTextBox, null);
            this.valorTextBox.Location = new System.Drawing.Point(93, 106);
            this.valorTextBox.MaximoInteiros = 14;
            this.valorTextBox.Name = "valorTextBox";
            this.valorTextBox.Opcoes = WK.Windows.Forms.OpcoesValorTextBox.DecimalEPercentual;
            this.valorTextBox.Size = new System.Drawing.Size(145, 20);
            this.valorTextBox.TabIndex = 4;
            this.valorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.valorTextBox.TipoValorChanged += new System.EventHandler(this.valorTextBox_TipoValorChanged);
            // 
            // baseCalculoGroupBox
            // 
            this.baseCalculoGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.baseCalculoGroupBox, WK.Windows.Forms.DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.baseCalculoGroupBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.baseCalculoGroupBox, null);
            this.radarCommandList.SetCommand(this.baseCalculoGroupBox, null);
            this.baseCalculoGroupBox.Controls.Add(this.baseCalculoEventoUserControl);
            this.baseCalculoGroupBox.Enabled = false;
            this.baseCalculoGroupBox.Location = new System.Drawing.Point(13, 132);
            this.baseCalculoGroupBox.Name = "baseCalculoGroupBox";
            this.baseCalculoGroupBox.Size = new System.Drawing.Size(665, 184);
            this.baseCalculoGroupBox.TabIndex = 5;
            this.baseCalculoGroupBox.TabStop = false;
            this.baseCalculoGroupBox.Text = "Base Cálculo";
            // 
            // baseCalculoEventoUserControl
            // 
            this.baseCalculoEventoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.baseCalculoEventoUserControl.BasesCalculoEvento = new ELDETEC.Radar.Objetos.BaseCalculoEvento[0];
            this.formDataBinder.SetBindActions(this.baseCalculoEventoUserControl, WK.Windows.Forms.DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.baseCalculoEventoUserControl, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.baseCalculoEventoUserControl, null);
            this.radarCommandList.SetCommand(this.baseCalculoEventoUserControl, null);
            this.baseCalculoEventoUserControl.Editavel = true;
            this.baseCalculoEventoUserControl.Location = new System.Drawing.Point(6, 19);
            this.baseCalculoEventoUserControl.Name = "baseCalculoEventoUserControl";
            this.baseCalculoEventoUserControl.Size = new System.Drawing.Size(653, 159);
            this.baseCalculoEventoUserControl.TabIndex = 0;
            // 
            // tipoAdicionalComboBox
            // 
            this.tipoAdicionalComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoAdicionalComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoAdicionalComboBox, WK.Windows.Forms.DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this.tipoAdicionalComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.tipoAdicionalComboBox, "TipoAdicional");
            this.radarCommandList.SetCommand(this.tipoAdicionalComboBox, null);
            this.tipoAdicionalComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoAdicionalComboBox.Filtro = new string[0];
            this.tipoAdicionalComboBox.FormattingEnabled = true;
            this.tipoAdicionalComboBox.Location = new System.Drawing.Point(93, 79);
            this.tipoAdicionalComboBox.Name = "tipoAdicionalComboBox";
            this.tipoAdicionalComboBox.Size = new System.Drawing.Size(148, 21);
            this.tipoAdicionalComboBox.Sorted = true;
            this.tipoAdicionalComboBox.TabIndex = 3;
            this.tipoAdicionalComboBox.SelectedValueChanged += new System.EventHandler(this.tipoAdicionalComboBox_SelectedValueChanged);
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.baseCalculoGroupBox);
            this.dataPanel.Controls.Add(this.tipoAdicionalComboBox);
            this.dataPanel.Controls.Add(this.label6);
            this.dataPanel.Controls.Add(this.descTextBox);
            this.dataPanel.Controls.Add(this.label5);
            this.dataPanel.Controls.Add(this.label3);
            this.dataPanel.Controls.Add(this.novoCodigoTextBox);
            this.dataPanel.Controls.Add(this.label2);
            this.dataPanel.Controls.Add(this.codigoTextBox);
            this.dataPanel.Controls.Add(this.label1);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Controls.Add(this.valorTextBox);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataPanel.Location = new System.Drawing.Point(0, 167);
            this.dataPanel.MinimumSize = new System.Drawing.Size(684, 364);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(692, 364);
            this.dataPanel.TabIndex = 0;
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
                                this.codigoRequiredFieldValidator,
                                this.codigoNumericValidator,
                                this.descricaoRequiredFieldValidator,
                                this.tipoAdicionalCompareValidator,
                                this.valorNumericValidator});
            // 
            // codigoRequiredFieldValidator
            // 
            this.codigoRequiredFieldValidator.ControlToValidate = this.codigoTextBox;
            this.codigoRequiredFieldValidator.CustomMessage = false;
            this.codigoRequiredFieldValidator.Enabled = true;
            this.codigoRequiredFieldValidator.ErrorMessage = "O código deve ser informado.";
            // 
            // codigoNumericValidator
            // 
            this.codigoNumericValidator.ControlToValidate = this.codigoTextBox;
            this.codigoNumericValidator.CustomMessage = false;
            this.codigoNumericValidator.Enabled = true;
            this.codigoNumericValidator.ErrorMessage = "O código não pode possuir mais do que 4 caracteres";
            this.codigoNumericValidator.MaxValue = null;
            this.codigoNumericValidator.MinValue = "1";
            this.codigoNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Ushort;
            // 
            // descricaoRequiredFieldValidator
            // 
            this.descricaoRequiredFieldValidator.ControlToValidate = this.descTextBox;
            this.descricaoRequiredFieldValidator.CustomMessage = false;
            this.descricaoRequiredFieldValidator.Enabled = true;
            this.descricaoRequiredFieldValidator.ErrorMessage = "A descrição deve ser informada.";
            // 
            // tipoAdicionalCompareValidator
            // 
            this.tipoAdicionalCompareValidator.ControlToValidate = this.tipoAdicionalComboBox;
            this.tipoAdicionalCompareValidator.CustomMessage = false;
            this.tipoAdicionalCompareValidator.Enabled = true;
            this.tipoAdicionalCompareValidator.ErrorMessage = "O tipo de adicional deve ser informado.";
            this.tipoAdicionalCompareValidator.ValorComparacao = "(Nenhum)";
            // 
            // valorNumericValidator
            // 
            this.valorNumericValidator.ControlToValidate = this.valorTextBox;
            this.valorNumericValidator.CustomMessage = false;
            this.valorNumericValidator.Enabled = true;
            this.valorNumericValidator.ErrorMessage = "O valor deve ser informado.";
            this.valorNumericValidator.MaxValue = null;
            this.valorNumericValidator.MinValue = "0,01";
            this.valorNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Decimal;
            // 
            // MainForm
            // 
            this.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Padrao);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this, null);
            this.CancelButton = this.cancelarButton;
            this.ClientSize = new System.Drawing.Size(692, 553);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.horzSplitter);
            this.Controls.Add(this.wkGrid);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.DataControlsParent = this.dataPanel;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.MinimumSize = new System.Drawing.Size(700, 580);
            this.Name = "MainForm";
            this.Text = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            this.baseCalculoGroupBox.ResumeLayout(false);
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// A single status bar is shared by the editor, which is set up in WKInitializeForm, and by
        /// the command list, which is set up in the designer.
        /// </summary>
        private ELDETEC.Radar.Windows.RadarStatusBar radarStatusBar;
        /// <summary>
        /// Maps menu items and toolbar buttons to the shared Radar commands. It is created with the
        /// components container, which owns it.
        /// </summary>
        private ELDETEC.Radar.Windows.RadarCommandList radarCommandList;
        private ELDETEC.Radar.Windows.RadarToolBar radarToolBar;
        /// <summary>
        /// Lists the items. It also serves as the editor's display and as the command list's grid.
        /// </summary>
        private WKGrid wkGrid;
        private WKSplitter horzSplitter;
        /// <summary>
        /// The placeholder keeps Configurar Lista a submenu until its first Select clears and
        /// rebuilds the items.
        /// </summary>
        private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
        /// <summary>
        /// Rebuilt from the grid's columns on every Select by exibirConfigurarListaMenuItem_Select.
        /// </summary>
        private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
        private System.Windows.Forms.Panel dataPanel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelarButton;
        /// <summary>
        /// Bound to the AlteracaoConsulta command and starts as "Inclusão".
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
        /// Copies values between the controls and the record's properties. Descricao, Valor and
        /// TipoAdicional are bound in the designer, and the two code boxes are bound at run time.
        /// </summary>
        private FormDataBinder formDataBinder;
        /// <summary>
        /// Holds the five validators in the designer. okButton_Click saves only when IsValid is
        /// true for all of them.
        /// </summary>
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private System.Windows.Forms.MenuItem editarExcluirMenuItem;
        private System.Windows.Forms.MenuItem editarLimparMenuItem;
        private TipoAdicionalComboBox tipoAdicionalComboBox;
        private System.Windows.Forms.Label label6;
        private WKTextBox descTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Holds the new code for an existing item. It is enabled only outside inclusion, and it is
        /// unbound at save time during inclusion.
        /// </summary>
        private WKTextBox novoCodigoTextBox;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Holds the code during inclusion. Leaving the box with the code of an existing item loads
        /// that item for editing.
        /// </summary>
        private WKTextBox codigoTextBox;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Holds the value together with its type. The designer sets two decimal places and at most
        /// 14 integer digits.
        /// </summary>
        private WKValorTextBox valorTextBox;
        /// <summary>
        /// Starts disabled in the designer and is enabled by valorTextBox_TipoValorChanged for
        /// every value type except Decimal.
        /// </summary>
        private System.Windows.Forms.GroupBox baseCalculoGroupBox;
        /// <summary>
        /// Lists the base events used when the value is a percentage or points. It is editable only
        /// with include permission.
        /// </summary>
        private BaseCalculoEventoUserControl baseCalculoEventoUserControl;
        private WK.Windows.Forms.WKGridColumn codigoGridColumn;
        private WK.Windows.Forms.WKGridColumn descricaoGridColumn;
        private WK.Windows.Forms.WKGridColumn adicionalGridColumn;
        private WK.Windows.Forms.WKGridColumn valorGridColumn;
        private WK.Windows.Forms.WKGridColumn tipoValorGridColumn;
        private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
        private WK.Windows.Forms.Validators.RequiredFieldValidator codigoRequiredFieldValidator;
        /// <summary>
        /// Requires a ushort of at least 1, so both 0 and the 0 from ProximoCodigo fail.
        /// </summary>
        private WK.Windows.Forms.Validators.NumericValidator codigoNumericValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator descricaoRequiredFieldValidator;
        /// <summary>
        /// Fails while the combo shows "(Nenhum)", which forces the user to pick a type before
        /// saving.
        /// </summary>
        private WK.Windows.Forms.Validators.CompareValidator tipoAdicionalCompareValidator;
        /// <summary>
        /// Requires a decimal of at least the designer minimum "0,01", so an empty or zero value is
        /// rejected.
        /// </summary>
        private WK.Windows.Forms.Validators.NumericValidator valorNumericValidator;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion
    }
}
