/*
 * Provides the editing window for Evento records, built on RadarDataFormFiltro<Evento> with an
 * EventoRegistroEditor as its editor. The constructor installs the editor before
 * InitializeComponent, removes grid columns depending on the Ponto module, wires menus, toolbar
 * and editor events in WKInitializeForm, and then sets the data types and filters of the item
 * editors. Two permission checks decide whether the form may be used and whether records may be
 * included. After a save, the editor's RegistrosGravados event stores extra fields for the first
 * saved record and puts the next code in the code box. Several helpers are created on first use
 * and released in Dispose only if they were created.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using WK;
using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz.Comparers;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace DFEvento
{
   internal sealed partial class MainForm : RadarDataFormFiltro<Evento>
   {
      /// <summary>
      /// Reads base.Editor through an as cast, so it yields null if the base holds any other editor
      /// type; the constructor assigns an EventoRegistroEditor before anything else so that members
      /// reading this property, such as TabelaEditar, get the typed instance.
      /// </summary>
      internal EventoRegistroEditor Editor
      {
         get { return base.Editor as EventoRegistroEditor; }
      }

      /// <summary>
      /// The constructor touches these controls only after InitializeComponent has run, so any new
      /// code using them in the constructor must also come after that call.
      /// </summary>
      private RadarStatusBar radarStatusBar;
      private RadarCommandList radarCommandList;
      private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
      private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
      private System.Windows.Forms.Panel dataPanel;
      private System.Windows.Forms.Button okButton;
      private System.Windows.Forms.Button cancelarButton;
      private System.Windows.Forms.Label acaoLabel;
      private RadarToolBar radarToolBar;
      private EventoGrid wkGrid;
      private WKSplitter horzSplitter;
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
      private FormDataBinder formDataBinder;
      private WK.Windows.Forms.Validators.FormValidator formValidator;
      private System.Windows.Forms.MenuItem editarExcluirMenuItem;
      private System.Windows.Forms.MenuItem editarLimparMenuItem;
      private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
      private WKGridColumn codigoGridColumn;
      private WKGridColumn descricaoGridColumn;
      private WKGridColumn regraGridColumn;
      private WKGridColumn grupoGridColumn;
      private WKGridColumn tipoGridColumn;
      private WKGridColumn divergenciaGridColumn;
      private WKGridColumn inativoGridColumn;
      private WKGridColumn pisGridColumn;
      private WKGridColumn irrfGridColumn;
      private WKGridColumn inssGridColumn;
      private WKGridColumn fgtsGridColumn;
      private WKTabControl tabControl;
      private System.Windows.Forms.TabPage principalTabPage;
      private System.Windows.Forms.TabPage acumulTabPage;
      private System.Windows.Forms.TabPage acumuladoresTabPage;
      private System.Windows.Forms.TabPage basesTabPage;
      private System.Windows.Forms.TabPage filtroTabPage;
      private System.Windows.Forms.Button divergenciasButton;
      private WKValorTextBox valorTextBox;
      private System.Windows.Forms.Button buscaHistoricoEventosButton;
      private DataTextBox reativarApartirTextBox;
      private DataTextBox inativoDesdeTextBox;
      private WKTextBox novoCodigoTextBox;
      private TipoEventoComboBox tipoEventoComboBox;
      private WKTextBox descricaoTextBox;
      private WKTextBox codigoTextBox;
      private System.Windows.Forms.Label labelValor;
      private System.Windows.Forms.Label labelMediaAdicional;
      private System.Windows.Forms.Label label4;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.Label label1;
      private MediaEventoTextBox mediaEventoTextBox;
      private System.Windows.Forms.Label label7;
      private System.Windows.Forms.Label regraLabel;
      private WKToolTipLabel descAdicionalLabel;
      private BaseCalculoEventoUserControl baseCalculoEventoUserControl;
      private System.Windows.Forms.Button adicionarAcumuladorButton;
      private TipoOperacaoComboBox acumuladorOperacaoComboBox;
      private System.Windows.Forms.Button removerAcumuladorButton;
      private System.Windows.Forms.Label label5;
      private System.Windows.Forms.Button alterarAcumuladorButton;
      private TipoAcumuladorComboBox acumuladorTipoComboBox;
      private System.Windows.Forms.Label label6;
      private WKGrid acumuladoresGrid;
      private WKToolTipLabel descAcumulPersonalizadoLabel;
      private System.Windows.Forms.Button adicionarAcumulPersonalizadoButton;
      private TipoOperacaoComboBox acumulPersonalizadoTipoOperacaoComboBox;
      private System.Windows.Forms.Button removerAcumulPersonalizadoButton;
      private System.Windows.Forms.Label label8;
      private System.Windows.Forms.Button alterarAcumulPersonalizadoButton;
      private System.Windows.Forms.Label label9;
      private WKGrid acumulPersonalizadosGrid;
      private AcumuladorTextBox acumulPersonalizadoTextBox;
      private WKTabControl wkTabControl;
      private System.Windows.Forms.TabPage vinculosTabPage;
      private System.Windows.Forms.Button remAllButton;
      private System.Windows.Forms.Button remButton;
      private System.Windows.Forms.Button addAllVinButton;
      private System.Windows.Forms.Button addVinButton;
      private System.Windows.Forms.CheckBox vinCheckBox;
      private System.Windows.Forms.ListBox vinSelecListBox;
      private System.Windows.Forms.ListBox vinDispoListBox;
      private System.Windows.Forms.Label label12;
      private System.Windows.Forms.Label label16;
      private System.Windows.Forms.TabPage situacoesTabPage;
      private System.Windows.Forms.Button remAllSitButton;
      private System.Windows.Forms.Button remSitButton;
      private System.Windows.Forms.Button addAllSitButton;
      private System.Windows.Forms.Button addSitButton;
      private System.Windows.Forms.CheckBox sitCheckBox;
      private System.Windows.Forms.ListBox sitSelecListBox;
      private System.Windows.Forms.ListBox sitDispoListBox;
      private System.Windows.Forms.Label label11;
      private System.Windows.Forms.Label label15;
      private System.Windows.Forms.TabPage folhasTabPage;
      private System.Windows.Forms.Button remAllFolButton;
      private System.Windows.Forms.Button remFolButton;
      private System.Windows.Forms.Button addAllFolButton;
      private System.Windows.Forms.Button addFolButton;
      private System.Windows.Forms.CheckBox folCheckBox;
      private System.Windows.Forms.ListBox folSelecListBox;
      private System.Windows.Forms.ListBox folDispoListBox;
      private System.Windows.Forms.Label label13;
      private System.Windows.Forms.Label label17;
      private System.Windows.Forms.TabPage tiposSalarioTabPage;
      private System.Windows.Forms.Button remAllSalButton;
      private System.Windows.Forms.Button remSalButton;
      private System.Windows.Forms.Button addAllSalButton;
      private System.Windows.Forms.Button addSalButton;
      private System.Windows.Forms.CheckBox salCheckBox;
      private System.Windows.Forms.ListBox salSelecListBox;
      private System.Windows.Forms.ListBox salDispoListBox;
      private System.Windows.Forms.Label label14;
      private System.Windows.Forms.Label label18;
      private Dictionary<ushort, string> vinculos;
      private Dictionary<TipoSituacao, string> situacoes;
      private Dictionary<TipoFolha, string> folhas;
      private Dictionary<TipoSalario, string> salarios;
      private EventoComparer eventoComparer;
      private Dictionary<ushort, Evento> eventosSistema;
      /// <summary>
      /// Backing field for the AdicionaisBotaoEstendidoForm property; it stays null until the
      /// property is first read, and Dispose checks it for null before releasing it.
      /// </summary>
      private AdicionaisBotaoEstendidoForm adicionaisBotaoEstendidoForm;
      /// <summary>
      /// Creates the window on first access and returns the same instance on every later access, so
      /// state left in it by one use is still there on the next.
      /// </summary>
      private AdicionaisBotaoEstendidoForm AdicionaisBotaoEstendidoForm
      {
         get
         {
            if (this.adicionaisBotaoEstendidoForm == null)
            {
               this.adicionaisBotaoEstendidoForm = new AdicionaisBotaoEstendidoForm();
            }

            return this.adicionaisBotaoEstendidoForm;
         }
      }

      /// <summary>
      /// Delegates to the editor, so it depends on the editor assigned in the constructor; its
      /// value decides whether inutilizadoCheckBox and the gridIdPadraoColumn column are shown, and
      /// what baseCalculoEventoUserControl.EventosSistema receives.
      /// </summary>
      private bool TabelaEditar
      {
         get { return this.Editor.TabelaEditar; }
      }

      /// <summary>
      /// Uses the one-argument DeveMostrarDadosDoModulo overload, unlike the constructor, which
      /// passes true as a second argument when checking the Ponto module.
      /// </summary>
      private bool PossuiFolha
      {
         get { return this.DeveMostrarDadosDoModulo(Modulo.Folha); }
      }

      private bool PossuiPonto
      {
         get { return this.DeveMostrarDadosDoModulo(Modulo.Ponto); }
      }

      /// <summary>
      /// Returns the cached assembly field when it is set and otherwise throws, so callers never
      /// receive null and need no null check, but must be ready for a WKBizException whose message
      /// names the library.
      /// </summary>
      private Assembly AssemblyFolhaWindows
      {
         get
         {
            if (this.assemblyFolhaWindows != null)
            {
               return this.assemblyFolhaWindows;
            }

            throw new WKBizException("Não foi possível encontrar a biblioteca ELDETEC.Radar.Folha.Windows.dll");
         }
      }

      /// <summary>
      /// Same pattern as AssemblyFolhaWindows: the cached assembly when set, otherwise a
      /// WKBizException naming the Folha objects library.
      /// </summary>
      private Assembly AssemblyFolhaObjetos
      {
         get
         {
            if (this.assemblyFolhaObjetos != null)
            {
               return this.assemblyFolhaObjetos;
            }

            throw new WKBizException("Não foi possível encontrar a biblioteca ELDETEC.Radar.Folha.Objetos.dll");
         }
      }

      /// <summary>
      /// Same pattern for the Ponto Windows library: the stored field or a WKBizException, never
      /// null.
      /// </summary>
      private Assembly AssemblyPontoWindows
      {
         get
         {
            if (this.assemblyPontoWindows != null)
            {
               return this.assemblyPontoWindows;
            }

            throw new WKBizException("Não foi possível encontrar a biblioteca ELDETEC.Radar.Ponto.Windows.dll");
         }
      }

      /// <summary>
      /// Same pattern for the Ponto objects library: the stored field or a WKBizException, never
      /// null.
      /// </summary>
      private Assembly AssemblyPontoObjetos
      {
         get
         {
            if (this.assemblyPontoObjetos != null)
            {
               return this.assemblyPontoObjetos;
            }

            throw new WKBizException("Não foi possível encontrar a biblioteca ELDETEC.Radar.Ponto.Objetos.dll");
         }
      }

      private System.Windows.Forms.Label label19;
      private System.Windows.Forms.Label label10;
      private WKGridColumn acumuladorTipoGridColumn;
      private WKGridColumn acumuladorOperacaoGridColumn;
      private WK.Windows.Forms.ItensEditor acumuladoresItensEditor;
      private WK.Windows.Forms.Validators.FormValidator acumuladoresFormValidator;
      private WK.Windows.Forms.Validators.CompareValidator acumuladorTipoCompareValidator;
      private WK.Windows.Forms.Validators.CompareValidator acumuladorOperacaoCompareValidator;
      private WKGridColumn acumulCodigoGridColumn;
      private WKGridColumn acumulDescricaoGridColumn;
      private WKGridColumn acumulOperacaoGridColumn;
      private WK.Windows.Forms.ItensEditor acumulItensEditor;
      private WK.Windows.Forms.Validators.FormValidator acumulFormValidator;
      private WK.Windows.Forms.Validators.RequiredFieldValidator acumulAcumuladorRequiredFieldValidator;
      private WK.Windows.Forms.Validators.CompareValidator acumulOperacaoCompareValidator;
      private AdicionalTextBox adicionalTextBox;
      /// <summary>
      /// Starts false when the form is constructed.
      /// </summary>
      private bool mostrandoRegistro = false;
      private RegraDescricao descricaoAtual;
      private WKToolTipLabel descMediaLabel;
      private System.Windows.Forms.MenuItem arquivoSincronizarTabelaMenuItem;
      private System.Windows.Forms.MenuItem separador3MenuItem;
      private WK.Windows.Forms.Command sincronizarTabelaEventosCommand;
      private System.Windows.Forms.Label label20;
      private System.ComponentModel.IContainer componentesDinamicos;
      private Assembly assemblyFolhaObjetos;
      private Assembly assemblyFolhaWindows;
      private Assembly assemblyPontoObjetos;
      private Assembly assemblyPontoWindows;
      private WK.Windows.Forms.Validators.RequiredFieldValidator codigoRequiredFieldValidator;
      private WK.Windows.Forms.Validators.RequiredFieldValidator novoCodigoRequiredFieldValidator;
      private WK.Windows.Forms.Validators.RequiredFieldValidator descricaoRequiredFieldValidator;
      private WK.Windows.Forms.Validators.RequiredFieldValidator regraRequiredFieldValidator;
      private WK.Windows.Forms.Validators.CompareValidator tipoEventoCompareValidator;
      private System.Windows.Forms.TabPage propTabPage;
      private System.Windows.Forms.Button remAllPropButton;
      private System.Windows.Forms.Button remPropButton;
      private System.Windows.Forms.Button addAllPropButton;
      private System.Windows.Forms.Button addPropButton;
      private System.Windows.Forms.ListBox propSelecListBox;
      private System.Windows.Forms.ListBox propDispoListBox;
      private System.Windows.Forms.Label label21;
      private System.Windows.Forms.Label label22;
      /// <summary>
      /// Container released in Dispose when disposing is true.
      /// </summary>
      private System.ComponentModel.IContainer components;
      private CamposMngrIEx camposExtra;
      /// <summary>
      /// Builds the extra-fields manager on first access from tabControl and ProcessoIEx.Eventos,
      /// then keeps returning that instance; Editor_RegistrosGravados uses it to save extra data
      /// and Dispose releases it.
      /// </summary>
      public CamposMngrIEx CamposExtra
      {
         // The ??= style expression assigns and returns in one step: the first read finds
         // camposExtra null, creates the manager and stores it, and each later read returns the
         // stored one.
         get { return camposExtra ?? (camposExtra = new CamposMngrIEx(tabControl, ProcessoIEx.Eventos)); }
      }
      private WK.Windows.Forms.Command copiarEventoCommand;
      private System.Windows.Forms.ImageList imageList;
      private System.Windows.Forms.MenuItem separador6MenuItem;
      private System.Windows.Forms.MenuItem editarCopiarCadastroEvtoMenuItem;
      private System.Windows.Forms.TabPage situacPontoTabPage;
      private WK.Windows.Forms.WKGrid situacoesGrid;
      private WK.Windows.Forms.WKGridColumn codigoSituacoesGridColumn;
      private WK.Windows.Forms.WKGridColumn descricaoSituacoesGridColumn;
      private WK.Windows.Forms.WKGridColumn operacaoSituacoesGridColumn;
      private System.Windows.Forms.Button adicionarSituacoesButton;
      private TipoOperacaoComboBox tipoOperacaoSituacoesComboBox;
      private System.Windows.Forms.Button removerSituacoesButton;
      private System.Windows.Forms.Label label23;
      private System.Windows.Forms.Button alterarSituacoesButton;
      private System.Windows.Forms.Label label24;
      private SituacaoTextBox situacaoTextBox;
      private WK.Windows.Forms.ItensEditor situacoesBaseItensEditor;
      private WK.Windows.Forms.Validators.FormValidator situacaoFormValidator;
      private WK.Windows.Forms.Validators.RequiredFieldValidator situacaoBaseRequiredFieldValidator;
      private WK.Windows.Forms.Validators.CompareValidator tipoOperacaoSituacaoBaseCompareValidator;
      private WK.Windows.Forms.Validators.CustomValidator tipoHorasCustomValidator;
      private WKToolTipLabel descSituacaoLabel;
      private System.Windows.Forms.CheckBox inutilizadoCheckBox;
      private TipoHorasComboBox tipoHorasComboBox;
      private System.Windows.Forms.Label label25;
      private System.Windows.Forms.CheckBox desconsiderarEventoCheckBox;
      private WKGridColumn gridIdPadraoColumn;
      private System.Windows.Forms.CheckBox desconsiderarRubricaReciboPagamentoCheckBox;
      private System.Windows.Forms.ToolBarButton copiarEventoToolBarButton;

      /// <summary>
      /// Grants access when the user may include records; only when that check is false does the ||
      /// go on to test the DefCondicaoPagto permission, both against RadarInstance.EmpresaAtual in
      /// Modulo.DominioSistema.
      /// </summary>
      public override bool PossuiPermissao()
      {
         return this.PodeIncluirRegistros() || RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.DominioSistema, TipoPermissaoEmpresarialRH.DefCondicaoPagto));
      }

      /// <summary>
      /// Tests the IncluirAlterarExcDfn permission of Modulo.DominioSistema for the current
      /// company; PossuiPermissao reuses this result as its first condition.
      /// </summary>
      public override bool PodeIncluirRegistros()
      {
         return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.DominioSistema, TipoPermissaoEmpresarialRH.IncluirAlterarExcDfn));
      }


      /// <summary>
      /// The order of steps matters: the editor must exist before InitializeComponent and
      /// WKInitializeForm, which wire the grid and events to it, and the column and filter settings
      /// below need the controls that InitializeComponent sets up.
      /// </summary>
      public MainForm()
      {
         // This is a static property of Control, so the setting applies to every control in the
         // process and not only to this form.
         System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
         // Assigned through base.Editor so the typed Editor property and TabelaEditar can read it
         // from here on.
         base.Editor = new EventoRegistroEditor();
         InitializeComponent();

         // When the Ponto check passes, the regra and grupo columns are taken out of the grid;
         // each index is looked up just before its RemoveAt, so removing the first column cannot
         // shift the index used for the second.
         if (this.DeveMostrarDadosDoModulo(Modulo.Ponto, true))
         {
            this.wkGrid.Columns.RemoveAt(this.wkGrid.Columns.GetColumnIndex(this.regraGridColumn));
            this.wkGrid.Columns.RemoveAt(this.wkGrid.Columns.GetColumnIndex(this.grupoGridColumn));
            // Called after both removals so the grid control rebuilds its columns from the reduced
            // collection.
            this.wkGrid.GridControl.SetColumns();
         }

         this.WKInitializeForm();

         ConfiguraToolBar();

         // Tells each item editor which object type it creates and edits: Acumulador for the
         // accumulators grid, AcumuladorNovoEvento for the custom accumulators grid and
         // SituacaoBaseEvento for the situations grid.
         this.acumuladoresItensEditor.TipoDadoEdicao = typeof(Acumulador);
         this.acumulItensEditor.TipoDadoEdicao = typeof(AcumuladorNovoEvento);
         this.situacoesBaseItensEditor.TipoDadoEdicao = typeof(SituacaoBaseEvento);
         // WKInitializeForm, called above, already set this filter to three rescission base names;
         // this assignment runs later and replaces it, so after construction the filter holds only
         // "Acumulador".
         this.baseCalculoEventoUserControl.FiltroTipoBaseEvento = new string[] { "Acumulador" };
         // Passes the TabelaEditar flag from the editor to the base calculation control.
         this.baseCalculoEventoUserControl.EventosSistema = this.TabelaEditar;
         // Removes the accumulators page from the tab control.
         this.tabControl.TabPages.Remove(this.acumuladoresTabPage);
         // The checkbox and the gridIdPadraoColumn column are shown only when TabelaEditar is
         // true.
         this.inutilizadoCheckBox.Visible = this.TabelaEditar;
         this.wkGrid.GridControl.MostraColuna(this.gridIdPadraoColumn, this.TabelaEditar);

         // Limits the accumulator type combo to the descriptions returned by
         // EnumHelper.GetDescricao for TipoAcumulador.Provento and TipoAcumulador.Desconto.
         this.acumuladorTipoComboBox.Filtro = new string[] {
            EnumHelper.GetDescricao(TipoAcumulador.Provento),
            EnumHelper.GetDescricao(TipoAcumulador.Desconto)
         };
      }

      /// <summary>
      /// Wires the toolbar, menus, status bar, grid and editor events together; the constructor
      /// calls it once, after InitializeComponent and the column removal.
      /// </summary>
      private void WKInitializeForm()
      {
         this.radarToolBar.ExcluirToolBarButton.Visible = false;
         this.editarExcluirMenuItem.Visible = false;
         ((EventoRegistroEditor)this.Editor).StatusBar = this.radarStatusBar;
         // The grid and the form share the same editor instance, so records shown in the grid and
         // those edited in the panel go through one editor.
         this.wkGrid.Editor = this.Editor;
         // Subscribes handlers for showing and retrieving records; OnMostraRegistros and
         // OnRecuperaRegistros are methods of this class.
         this.Editor.MostraRegistros += new RegistroEventHandler(
            this.OnMostraRegistros);
         this.Editor.RecuperaRegistros += new RegistroEventHandler(
            this.OnRecuperaRegistros);
         // Connects the post-save handler, which stores extra fields and resets the code box after
         // each save.
         this.Editor.RegistrosGravados += Editor_RegistrosGravados;

         // The command list needs the grid before SetCommand is called, since commands such as
         // Atualizar and Excluir act on the grid's records.
         this.radarCommandList.Grid = this.wkGrid;

         // Each SetCommand call binds one menu item or label to a predefined command of
         // radarCommandList, so enabling and running that entry follow the command.
         this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
         this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
         this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
         this.radarCommandList.SetCommand(this.acaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
         this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
         this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
         this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
         this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, this.radarCommandList.ImprimirCommand);
         this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
         this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
         this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
         this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
         this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
         this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);
         this.radarCommandList.SetCommand(this.exibirFiltroMenuItem, this.radarCommandList.FiltroCommand);
         this.radarCommandList.SetCommand(this.editarCopiarMenuItem, this.radarCommandList.CopiarCommand);
         this.radarCommandList.SetCommand(this.editarColarMenuItem, this.radarCommandList.ColarCommand);
         this.radarCommandList.SetCommand(this.editarRecortarMenuItem, this.radarCommandList.RecortarCommand);
         // Builds the About caption from the application name; with a name such as "Eventos" the
         // text becomes "&Sobre Eventos", and the ampersand makes S the menu mnemonic.
         this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
         // Esconde o "Sobre do Radar"
         this.radarToolBar.SobreToolBarButton.Visible = false;
         // Hides the search, print and actions-separator toolbar buttons as well; the print
         // command stays reachable through arquivoImprimirMenuItem.
         this.radarToolBar.LocalizarToolBarButton.Visible = false;
         this.radarToolBar.ImprimirToolBarButton.Visible = false;
         this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;
         // Subscribes to static events of RadarInstance raised when a company is initialized or
         // closed, so this form reacts to company changes.
         RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
         RadarInstance.FechouEmpresa += OnFechouEmpresa;
         // Clicking the extended button of adicionalTextBox runs
         // adicionalTextBox_BotaoEstendido_Click.
         this.adicionalTextBox.BotaoEstendido.Click += new EventHandler(adicionalTextBox_BotaoEstendido_Click);
         // The constructor later assigns this filter again with a one-item array, so these three
         // names do not remain in effect once construction ends.
         this.baseCalculoEventoUserControl.FiltroTipoBaseEvento = new string[] {"Base FGTS Rescisão",
                                                                                "Base INSS Rescisão",
                                                                                "Base IRRF Rescisão"};
      }

      /// <summary>
      /// Método executado após a gravação de cada um dos registros
      /// </summary>
      private void Editor_RegistrosGravados(object sender, RegistroEventArgs e)
      {
         // Only the first saved record gets its extra fields stored; with two records in
         // e.Registros, only Registros[0] is handled, and with none the save of extra fields is
         // skipped.
         if (e.Registros.Count > 0)
         {
            // Casts the edited object to Evento, which holds because this form edits Evento
            // records through EventoRegistroEditor.
            Evento evento = (Evento)e.Registros[0].Editado;
            // e.Tag must carry a VinculoIEx; the cast throws if it holds any other type, and a
            // null Tag is passed through as null.
            CamposExtra.GravaDadosExtra((VinculoIEx)e.Tag, evento.Id);
         }

         // Runs whether or not any record was saved, so the code box always receives the value
         // from ProximoCodigo, ready for the next entry.
         this.codigoTextBox.Text = this.ProximoCodigo().ToString();
         // Moves the focus back to the first input control so the user can type the next record
         // straight away.
         this.SetFocusInPrimeiroControle();
      }

      #region Métodos sobrescritos
      /// <summary>
      /// Releases the lazily created helpers and the component container, then lets the base form
      /// release the rest.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // Managed objects are released only when disposing is true; on the finalizer path only
         // the base call runs.
         if (disposing)
         {
            // camposExtra and adicionaisBotaoEstendidoForm are read through their fields and not
            // their properties, so Dispose never creates an object just to release it.
            if (this.camposExtra != null)
            {
               this.camposExtra.Dispose();
            }
            if (this.adicionaisBotaoEstendidoForm != null)
            {
               this.adicionaisBotaoEstendidoForm.Dispose();
            }
            if (this.components != null)
            {
               this.components.Dispose();
            }
         }
         // Always called, whether disposing is true or false, so the base form finishes its own
         // cleanup.
         base.Dispose(disposing);
      }
      #endregion
   }
}
