/*
 * A data-editing window built on RadarDataForm, whose record work is handled by a
 * TransferenciaSemOnusRegistroEditor. The constructor creates that editor, builds the designer
 * controls, and then calls WKInitializeForm. WKInitializeForm hooks the editor's record events,
 * builds an ItensEditor over the allocation grid and its buttons, and binds menu items and a label
 * to commands from radarCommandList. The order matters because WKInitializeForm reads control
 * fields that exist only after InitializeComponent has run. The CamposExtra manager is created on
 * first read, and Dispose releases it only if it was created.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Filtro;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPTransf
{
    internal sealed partial class MainForm : ELDETEC.Radar.Windows.RadarDataForm
    {
        private ELDETEC.Radar.Windows.RadarStatusBar radarStatusBar;
        private ELDETEC.Radar.Windows.RadarCommandList radarCommandList;
        private System.Windows.Forms.Label acaoLabel;
        private ELDETEC.Radar.Windows.RadarToolBar radarToolBar;
        private WK.Windows.Forms.WKSplitter horzSplitter;
        private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
        private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
        private System.Windows.Forms.Panel dataPanel;
        private ELDETEC.Radar.Windows.MascaraTextBox codigoTextBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelarButton;
        /// <summary>
        /// Casts base.Editor with `as`, so it yields null if the base editor is of another type.
        /// The constructor always assigns a TransferenciaSemOnusRegistroEditor, so after
        /// construction this property is non-null.
        /// </summary>
        internal TransferenciaSemOnusRegistroEditor Editor { get { return base.Editor as TransferenciaSemOnusRegistroEditor; } }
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
        private System.Windows.Forms.MenuItem editarExcluirMenuItem;
        private System.Windows.Forms.MenuItem editarLimparMenuItem;
        private System.Windows.Forms.MenuItem exibirLocalizarMenuItem;
        private WK.Windows.Forms.WKSplitter vertSplitter;
        private System.Windows.Forms.Label codigoLabel;
        private WK.Windows.Forms.WKGridColumn codigoWkGridColumn;
        private WK.Windows.Forms.WKGridColumn dataTransferenciaWkGridColumn;
        private WK.Windows.Forms.WKGrid transferenciasGrid;
        private ELDETEC.Radar.Windows.TerceiroTextBox terceiroTextBox;
        private System.ComponentModel.IContainer components;
        private WK.Windows.Forms.WKGridColumn empregadoGridColumn;
        private WK.Windows.Forms.WKGridColumn departamentoGridColumn;
        private WK.Windows.Forms.WKGridColumn cargoGridColumn;
        private WK.Windows.Forms.WKGridColumn filialOrigemGridColumn;
        private WK.Windows.Forms.WKGridColumn filialDestinoGridColumn;

        WK.Windows.Filtro.FiltroHelper<TransferenciaSemOnus> filtroHelper;
        System.Windows.Forms.Form filtroForm;
        DeParaForm form;
        private WK.Windows.Forms.Validators.FormValidator transferenciaFormValidator;
        private WK.Windows.Forms.Validators.FormValidator alocacaoFormValidator;
        private WK.Windows.Forms.Validators.CustomValidator centroCustoDestinoCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator filialOrigemCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator filialDestinoCustomValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator dataTransferenciaRequiredField;
        private WK.Windows.Forms.Validators.CustomValidator funcionariosSelecionadosCustomValidator;
        private WK.Windows.Forms.FormDataBinder transferenciaDataBinder;
        private WK.Windows.Forms.FormDataBinder alocacaoDataBinder;
        private WK.Windows.Forms.WKGridColumn tipoTransferenciawkGridColumn;
        private ELDETEC.Radar.Windows.CamposMngrIEx         camposExtra;  
        private WK.Windows.Forms.WKGridColumn codigoGridColumn;
        private WK.Windows.Forms.WKGridColumn CCGridColumn;
        private WK.Windows.Forms.WKGridColumn nroFichaGridColumn;
        private WK.Windows.Forms.WKGridColumn EscalaGridColumn;
        private WK.Windows.Forms.WKGridColumn sindicatoGridColumn;
        private ELDETEC.Radar.Windows.RadarDataTreeView treeView;
        private WK.Windows.Forms.Validators.CustomValidator dataTransferenciaCustomValidator;
        private WK.Windows.Forms.ItensEditor alocacaoItensEditor;
        private WK.Windows.Forms.Validators.CompareValidator tipoTransferenciaCompareValidator;
        private ushort idOrigemAnterior;
        private ELDETEC.Radar.Windows.FuncionarioTextBoxSelecaoMultipla funcionarioTextBox;
        private WK.Windows.Forms.Validators.CustomValidator funcionarioRequiredFildValidator;
        private WK.Windows.Forms.Validators.FormValidator adicionarformValidator;
        private WK.Windows.Forms.Validators.CustomValidator funcionarioCustomValidator;
        /// <summary>
        /// Set to an empty list only at the end of the constructor, after InitializeComponent and
        /// WKInitializeForm. Anything that reads it during those two calls would find it null.
        /// </summary>
        private List<uint> funcsTransf;
        private ELDETEC.Radar.Folha.Objetos.FuncionarioTransferidoCollection funcionariosTransferidos;
        private WK.Windows.Forms.Validators.CustomValidator outraEmpresaCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator empresaDestinoCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator situacoesEmpresaDestinoCustomValidator;
        private MenuItem menuItem3;
        private MenuItem importacaoMenuItem;
        private WK.Windows.Forms.Command importacaoCommand;
        private WK.Windows.Forms.WKGridColumn geracaoGridColumn;
        private TabControl tabControl;
        private TabPage principalTabPage;
        private System.Windows.Forms.Label label4;
        private ELDETEC.Radar.Windows.EmpresaComboBox empresasComboBox;
        private ELDETEC.Radar.Folha.Windows.TipoTransferenciaComboBox tipoTransferenciaComboBox;
        private System.Windows.Forms.Label tipoTransferencialabel;
        private System.Windows.Forms.Label filialDestinoLabel;
        private System.Windows.Forms.Label filialOrigemLabel;
        private System.Windows.Forms.GroupBox alocacaoGroupBox;
        private System.Windows.Forms.GroupBox alteracoesGroupBox;
        private WK.Windows.Forms.WKTextBox novaFichawkTextBox;
        private ELDETEC.Radar.Windows.DepartamentoTextBox departamentoTextBox;
        private WK.Windows.Forms.WKToolTipLabel departamentoLabel;
        private ELDETEC.Radar.Windows.CargoTextBox cargoTextBox;
        private WK.Windows.Forms.WKToolTipLabel cargoLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label novaFichaLabel;
        private System.Windows.Forms.Label CCLabel;
        private System.Windows.Forms.Label escalaLabel;
        private WK.Windows.Forms.WKToolTipLabel labelEscala;
        private WK.Windows.Forms.WKToolTipLabel CCDescLabelResult;
        private ELDETEC.Radar.Windows.EscalaTextBox escalaTextBox;
        private ELDETEC.Radar.Windows.CentroCustoTextBox centroCustoTextBox;
        private System.Windows.Forms.Label sindicatoLabel;
        private WK.Windows.Forms.WKToolTipLabel sindicatoDescricaoLabel;
        private ELDETEC.Radar.Windows.SindicatoTextBox sindicatoTextBox;
        private WK.Windows.Forms.WKGrid alocacaoGrid;
        private WK.Windows.Forms.WKButton adicionarButton;
        private WK.Windows.Forms.WKButton alterarButton;
        private WK.Windows.Forms.WKButton removerButton;
        private System.Windows.Forms.Label label1;
        private WK.Windows.Forms.WKToolTipLabel empregadoLabel;
        private ELDETEC.Radar.Windows.FilialTextBox idFilialOrigemTextBox;
        private WK.Windows.Forms.WKToolTipLabel idFilialOrigemLabel;
        private WK.Windows.Forms.WKToolTipLabel idFilialDestinoLabel;
        private System.Windows.Forms.Label dataTransferenciaLabel;
        private WK.Windows.Forms.DataTextBox dataTransferenciaDataTextBox;
        private ELDETEC.Radar.Windows.CentroCustoTextBox idCentroCustoDestinoTextBox;
        private ELDETEC.Radar.Windows.FilialTextBox idFilialDestinoTextBox;
        private ELDETEC.Radar.Windows.CentroCustoTextBox idCentroCustoOrigemTextBox;
        
        /// <summary>
        /// Built lazily with `??`: the first read creates the manager over tabControl for
        /// ProcessoIEx.TransferenciaSemOnus, and later reads return that same instance. Reading it
        /// before tabControl is assigned would hand the manager whatever tabControl holds at that
        /// moment.
        /// </summary>
        public ELDETEC.Radar.Windows.CamposMngrIEx CamposExtra =>
            camposExtra ?? (camposExtra = new CamposMngrIEx(tabControl, ProcessoIEx.TransferenciaSemOnus));

        /// <summary>
        /// The order is editor, then controls, then wiring. WKInitializeForm dereferences Editor
        /// and many control fields, so it cannot move above either of the two preceding steps.
        /// </summary>
        public MainForm()
    {
            // Editor is assigned before InitializeComponent, so any Editor access made while
            // controls are created already gets a typed editor. RadarDataForm and
            // SynchronizingObject both point back at this form.
            base.Editor = new TransferenciaSemOnusRegistroEditor()
                     {
                         RadarDataForm = this,
                         GravacaoAssincrona = false,
                         // The save runs on another thread (Grava); the screen's part of it on this window's.
                         SynchronizingObject = this
                     };

        // Creates and assigns every control field declared above, such as radarStatusBar,
        // transferenciasGrid, alocacaoGrid and tabControl. Until this returns, those fields are
        // null.
        InitializeComponent();

      
        WKInitializeForm();

        // Sets the filter's third-party type to Cessionario. This needs terceiroTextBox, so it
        // must stay after InitializeComponent.
        terceiroTextBox.Filtro.TipoTerceiro = TipoTerceiro.Cessionario;
        funcsTransf = new List<uint>();
    }

    /// <summary>
    /// Access is decided by RadarPermissao for the company in RadarInstance.EmpresaAtual. It
    /// requires the UtilizacaoSistema permission in the FolhaPagamento module, and the method
    /// returns that check's result unchanged.
    /// </summary>
    public override bool PossuiPermissao()
    {
      return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.FolhaPagamento, TipoPermissaoFolha.UtilizacaoSistema));
    }

    /// <summary>
    /// Runs once, from the constructor. Events are attached with +=, so a second call would attach
    /// every handler again and each one would then run twice per event.
    /// </summary>
    private void WKInitializeForm()
    {
      #region Requeridos

      // The status bar and the transfer grid both receive the same editor instance, so the grid
      // and the status bar work against one shared editor.
      Editor.StatusBar = radarStatusBar;
      transferenciasGrid.Editor = Editor;
      // Five editor events are routed to this form: MostraRegistros, RecuperaRegistros,
      // RegistrosGravados and RegistrosExcluidos use RegistroEventHandler, while ErroNaGravacao
      // uses RegistroExceptionEventHandler.
      Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
      Editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);
      Editor.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
      Editor.RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
      Editor.ErroNaGravacao += new RegistroExceptionEventHandler(OnErroNaGravacao);

      #region AlocacaoItensEditor
      // Skipped at design time, so in the designer alocacaoItensEditor stays null and its buttons
      // and grid are not tied together.
      if (!DesignMode)
      {
        // The items editor is typed to FuncionarioTransferido and is given the add, remove and
        // alter buttons plus alocacaoGrid. Its Acao event is routed to alocacaoItensEditor_Acao.
        alocacaoItensEditor = new ItensEditor(typeof(FuncionarioTransferido));
        alocacaoItensEditor.AdicionarButton = adicionarButton;
        alocacaoItensEditor.RemoverButton = removerButton;
        alocacaoItensEditor.AlterarButton = alterarButton;
        alocacaoItensEditor.Grid = alocacaoGrid;
        alocacaoItensEditor.Acao += new ItensEditorEventHandler(alocacaoItensEditor_Acao);
      }

      #endregion

      // The grid is handed to the command list before any command is bound, so the commands mapped
      // below act on transferenciasGrid.
      radarCommandList.Grid = transferenciasGrid;

      // Each SetCommand pairs a UI element with one command exposed by radarCommandList. Most
      // targets are menu items, but acaoLabel is a label that carries AlteracaoConsultaCommand.
      radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
      radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
      radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
      radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);
      radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
      radarCommandList.SetCommand(editarExcluirMenuItem, radarCommandList.ExcluirCommand);
      radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
      radarCommandList.SetCommand(exibirLocalizarMenuItem, radarCommandList.LocalizarCommand);
      radarCommandList.SetCommand(arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
      radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);
      radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
      radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
      radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
      // Repeats the previous binding with the same menu item and the same command.
      radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
      radarCommandList.SetCommand(exibirFiltroMenuItem, radarCommandList.FiltroCommand);

      // The & makes the following S the menu mnemonic. The rest of the text comes from
      // WinApp.Current.Nome at the moment this line runs.
      ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

      // Hides the Localizar toolbar button and menu item, and the Sobre toolbar button. Their
      // commands stay bound above, so only visibility changes, and Sobre is still reachable
      // through ajudaSobreMenuItem.
      radarToolBar.LocalizarToolBarButton.Visible = false;
      exibirLocalizarMenuItem.Visible = false;
      radarToolBar.SobreToolBarButton.Visible = false;

      #endregion
    
      // Subscribed last, after the editor, grids and commands are wired, so when
      // InicializouEmpresa is raised OnInicializouEmpresa finds the form fully set up.
      RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
    }

    #region
    /// <summary>
    /// When disposing is true, it releases camposExtra only if CamposExtra was ever read, then the
    /// designer container, then calls the base. When disposing is false, only base.Dispose runs.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
         // The null-conditional call skips disposal when the lazy manager was never created, so
         // disposing does not force one to be built.
         camposExtra?.Dispose();
        if (components != null)
        {
          components.Dispose();

        }
      }

      base.Dispose(disposing);
    }
    #endregion



    }
}
