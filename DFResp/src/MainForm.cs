/*
 * A Windows Forms screen for Responsavel records that hands record handling to a
 * ResponsavelRegistroEditor and adds the screen's controls, command bindings and permission checks
 * around it. The constructor creates the editor, builds the controls, then runs WKInitializeForm.
 * That method connects the editor to the status bar and grid, binds menu items and a label to
 * radarCommandList commands, hides the search, filter and delete entries, and starts in inclusion
 * mode. Two dictionaries map each TipoDocumento to its "envio" and "informação" checkbox. The
 * public properties pass through the editor's principal Responsavel per document type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ELDETEC.Radar;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows;


namespace DFResp
{
    public partial class MainForm : RadarDataForm
    {
        private RadarStatusBar radarStatusBar;
        private RadarCommandList radarCommandList;
        private RadarToolBar radarToolBar;
        private WKGrid wkGrid;
        private WKSplitter horzSplitter;
        private MenuItem exibirConfigurarListaPlaceHolderMenuItem;
        private MenuItem exibirConfigurarListaMenuItem;
        private MainMenu mainMenu;
        private MenuItem arquivoMenuItem;
        private MenuItem arquivoAbrirEmpresaMenuItem;
        private MenuItem arquivoFecharEmpresaMenuItem;
        private MenuItem arquivoImprimirMenuItem;
        private MenuItem arquivoSairMenuItem;
        private MenuItem editarMenuItem;
        private MenuItem editarRecortarMenuItem;
        private MenuItem editarCopiarMenuItem;
        private MenuItem menuItem3;
        private MenuItem editarIncluirMenuItem;
        private MenuItem exibirMenuItem;
        private MenuItem exibirBarraStatusMenuItem;
        private MenuItem exibirFiltroMenuItem;
        private MenuItem separator1MenuItem;
        private MenuItem separator2MenuItem;
        private MenuItem separator3MenuItem;
        private MenuItem separadorMenuItem4;
        private MenuItem ajudaMenuItem;
        private MenuItem ajudaAjudaRadarMenuItem;
        private MenuItem ajudaConteudoIndiceMenuItem;
        private MenuItem separator5MenuItem;
        private MenuItem ajudaSobreMenuItem;
        private MenuItem exibirAtualizarMenuItem;
        private MenuItem menuItem2;
        private FormDataBinder formDataBinder;
        private MenuItem editarExcluirMenuItem;
        private MenuItem exibirBarraFerramentasMenuItem;
        private MenuItem editarLimparMenuItem;
        private Command exibirConfigurarListaCommand;
        private WKGridColumn codigoGridColumn;
        private WKGridColumn nomeGridColumn;
        private WKGridColumn tipoInscricaoGridColumn;
        private WKGridColumn inscricaoGridColumn;
        private FormValidator formValidator;
        private RequiredFieldValidator requiredFieldValidator1;
        private RequiredFieldValidator requiredFieldValidator2;
        private Panel dataPanel;
        private GroupBox contatoGroupBox;
        private MascaraTextBox inscricaoContatoTextBox;
        private Label label2;
        private DataTextBox dataNascimentoTextBox;
        private Label label1;
        private Label contatoLabel;
        private WKTextBox contatoTextBox;
        private WKTextBox emailTextBox;
        private Label emailLabel;
        private WKToolTipLabel descMunicipioLabel;
        private MunicipioTextBox cidadeTextBox;
        private WKTextBox ramalTextBox;
        private Label ramalLabel;
        private WKTextBox foneFoneTextBox;
        private WKTextBox nomeTextBox;
        private Label nomeLabel;
        private MascaraTextBox inscricaoMascaraTextBox;
        private WKTextBox faxFoneTextBox;
        private WKTextBox faxDDDTextBox;
        private WKTextBox foneDDDTextBox;
        private Label telefoneLabel;
        private Label faxLabel;
        private MascaraTextBox cepTextBox;
        private Label cepLabel;
        private Label cidadeLabel;
        private Label bairroLabel;
        private WKTextBox bairroTextBox;
        private WKTextBox complementoTextBox;
        private Label enderecoLabel;
        private WKTextBox enderecoTextBox;
        private WKTextBox numeroTextBox;
        private Label numeroLabel;
        private TipoInscricaoComboBox tipoInscricaoComboBox;
        private Label tipoInscricaoLabel;
        private Label complementoLabel;
        private Label inscricaoLabel;
        private Label codigoLabel;
        private WKTextBox codigoTextBox;
        private Label acaoLabel;
        private Button cancelarButton;
        private Button okButton;
        private WKGridColumn responsavelEnvioGridColumn;
        private GroupBox responsavelGroupBox;
        private CheckBox respEnvioCRCheckBox;
        private CheckBox respEnvioRAISCheckBox;
        private CheckBox respEnvioGRRFCheckBox;
        private CheckBox respEnvioGFIPCheckBox;
        private CheckBox respEnvioDIRFCheckBox;
        private CheckBox respEnvioCAGEDCheckBox;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private CheckBox respPInfoCRCheckBox;
        private CheckBox respPInfoRAISCheckBox;
        private CheckBox respPInfoGRRFCheckBox;
        private CheckBox respPInfoGFIPCheckBox;
        private CheckBox respPInfoDIRFCheckBox;
        private CheckBox respPInfoCAGEDCheckBox;
        private CheckBox respPEnvioCRCheckBox;
        private CheckBox respPEnvioRAISCheckBox;
        private CheckBox respPEnvioGRRFCheckBox;
        private CheckBox respPEnvioGFIPCheckBox;
        private CheckBox respPEnvioDIRFCheckBox;
        private CheckBox respPEnvioCAGEDCheckBox;
        private CheckBox respInfoCRCheckBox;
        private CheckBox respInfoRAISCheckBox;
        private CheckBox respInfoGRRFCheckBox;
        private CheckBox respInfoGFIPCheckBox;
        private CheckBox respInfoDIRFCheckBox;
        private CheckBox respInfoCAGEDCheckBox;
        private WKGridColumn responsavelInfoGridColumn;
        private Label label9;
        private CheckBox respPEnvioESocialCheckBox;
        private CheckBox respEnvioESocialCheckBox;
        private CheckBox respPInfoESocialCheckBox;
        private CheckBox respInfoESocialCheckBox;
        private CheckBox coordenadorEstagioCheckBox;
        private TipoLogradouroComboBox tipoLogradouroComboBox;
        private CheckBox respPInfoNISCheckBox;
        private CheckBox respInfoNISCheckBox;
        private CheckBox respPEnvioNISCheckBox;
        private CheckBox respEnvioNISCheckBox;
        private Label labelCadastroNIS;
        /// <summary>
        /// Maps each TipoDocumento to its "envio" checkbox. It is null until
        /// InicializaDicionariosCheckBox runs as the last step of WKInitializeForm.
        /// </summary>
        IDictionary<TipoDocumento, CheckBox> checkBoxesEnvio;
        /// <summary>
        /// Maps each TipoDocumento to its "informação" checkbox. It has the same eight keys as
        /// checkBoxesEnvio and is filled in the same method.
        /// </summary>
        IDictionary<TipoDocumento, CheckBox> checkBoxesInformacao;



        /// <summary>
        /// The editor is created and assigned before any controls exist. WKInitializeForm later
        /// casts this.Editor to RadarRegistroEditor and, through the properties, to
        /// ResponsavelRegistroEditor, so both casts succeed only because of this assignment.
        /// </summary>
        public MainForm()
        {
            ResponsavelRegistroEditor editor = new ResponsavelRegistroEditor();
            this.Editor = editor;

            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            // This has to follow InitializeComponent because it dereferences designer-created
            // fields such as wkGrid and radarCommandList. Called earlier, those fields would still
            // be null and the first access would throw.
            WKInitializeForm();
        }

        #region WKInitializeForm
        /// <summary>
        /// Connects the editor, grid, status bar and command list to one another, then sets which
        /// actions are visible. It ends by putting the editor in inclusion mode, subscribing to
        /// company and Limpar events, and building the checkbox dictionaries.
        /// </summary>
        private void WKInitializeForm()
        {
            #region WKInitializeForm Implementation

            ((RadarRegistroEditor)this.Editor).StatusBar = radarStatusBar;
            //
            this.wkGrid.Editor = this.Editor;
            // These handlers run when the editor raises its record events for showing, retrieving
            // and saving records. This is how the form reacts to the editor's record flow.
            this.Editor.MostraRegistros += new RegistroEventHandler(this.OnMostraRegistros);
            this.Editor.RecuperaRegistros += new RegistroEventHandler(this.OnRecuperaRegistros);
            this.Editor.RegistrosGravados +=new RegistroEventHandler(OnRegistrosGravados);
            // The command list gets the grid before any SetCommand call, so the commands bound
            // below can work on the same grid that shows the editor's records.
            this.radarCommandList.Grid = this.wkGrid;

            // Each SetCommand links a control to a command from radarCommandList, so choosing the
            // menu item runs that command.
            this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
            this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);

            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);

            // A Label is used as a command target here. acaoLabel triggers
            // AlteracaoConsultaCommand, not a menu item.
            this.radarCommandList.SetCommand(this.acaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
            this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);

            this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
            this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, this.radarCommandList.ImprimirCommand);

            this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
            this.radarCommandList.SetCommand(this.editarRecortarMenuItem, this.radarCommandList.RecortarCommand);
            this.radarCommandList.SetCommand(this.editarCopiarMenuItem, this.radarCommandList.CopiarCommand);
            // menuItem3 keeps its generic name, but it is the item bound to ColarCommand.
            this.radarCommandList.SetCommand(this.menuItem3, this.radarCommandList.ColarCommand);

            this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
            this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
            this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
            this.radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);

            
            // Unlike the other bindings, this command comes from the form's own field
            // exibirConfigurarListaCommand and not from a member of radarCommandList.
            this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, exibirConfigurarListaCommand);

            // The "&" makes S the access key. If WinApp.Current.Nome were "App", the item would
            // read "Sobre App".
            this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

            // Localizar and Filtro are hidden, with Filtro hidden on both the toolbar and the
            // menu. Incluir stays visible and Excluir is hidden in both places, so the screen
            // offers no delete action.
            this.radarToolBar.LocalizarToolBarButton.Visible = false;
            this.radarToolBar.FiltroToolBarButton.Visible = false;
            this.exibirFiltroMenuItem.Visible = false;
            this.radarToolBar.IncluirToolBarButton.Visible = true; //Pode ser aberto para alteração.
            this.editarIncluirMenuItem.Visible = true;
            this.radarToolBar.ExcluirToolBarButton.Visible = false;
            this.editarExcluirMenuItem.Visible = false;

            // This removes the Sobre toolbar button and the separator before it. The same action
            // stays reachable through ajudaSobreMenuItem.
            this.radarToolBar.SobreToolBarButton.Visible = false;
            this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;

            //Pode ser aberto para alteração.
            this.Editor.OnInclusao();

            // Subscribes to a RadarInstance event, which keeps a reference to this form; Dispose
            // removes this handler.
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnEmpresaInicializada);
            // When LimparCommand executes, OnLimpar also runs, so the form can handle a clear
            // alongside the command's own behaviour.
            radarCommandList.LimparCommand.CommandExecute += new EventHandler(OnLimpar);

            // The dictionaries are built last, after InitializeComponent has created every
            // checkbox. Building them earlier would store null values.
            InicializaDicionariosCheckBox();

            #endregion WKInitializeForm Implementation
        }

        /// <summary>
        /// Both maps use the same eight TipoDocumento keys, which lets code look up either checkbox
        /// for a document type. The collection initializer calls Add, so a repeated key would throw
        /// ArgumentException when the form is constructed.
        /// </summary>
        private void InicializaDicionariosCheckBox()
        {
            this.checkBoxesEnvio =  new Dictionary<TipoDocumento, CheckBox>() 
            { 
                { TipoDocumento.CAGED, respEnvioCAGEDCheckBox },
                { TipoDocumento.ConstrucaoCivil, respEnvioCRCheckBox },
                { TipoDocumento.DIRF, respEnvioDIRFCheckBox },
                { TipoDocumento.GFIP, respEnvioGFIPCheckBox },
                { TipoDocumento.GRRF, respEnvioGRRFCheckBox },
                { TipoDocumento.RAIS, respEnvioRAISCheckBox },
                { TipoDocumento.ESOCIAL, respEnvioESocialCheckBox },
                { TipoDocumento.NIS,respEnvioNISCheckBox}
            };

            this.checkBoxesInformacao = new Dictionary<TipoDocumento, CheckBox>() 
            { 
                { TipoDocumento.CAGED, respInfoCAGEDCheckBox },
                { TipoDocumento.ConstrucaoCivil, respInfoCRCheckBox },
                { TipoDocumento.DIRF, respInfoDIRFCheckBox },
                { TipoDocumento.GFIP, respInfoGFIPCheckBox },
                { TipoDocumento.GRRF, respInfoGRRFCheckBox },
                { TipoDocumento.RAIS, respInfoRAISCheckBox },
                { TipoDocumento.ESOCIAL, respInfoESocialCheckBox },
                { TipoDocumento.NIS, respInfoNISCheckBox}
            };
        }

        #endregion WKInitializeForm

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Unsubscribing with a new delegate instance still works because delegates compare
            // equal by target and method. Without this line, RadarInstance would keep the disposed
            // form alive and keep calling OnEmpresaInicializada on it.
            if (disposing)
                RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnEmpresaInicializada);
            // components is disposed only on the managed path (disposing true) and only when the
            // designer created it.
            if (disposing && (components != null))
                components.Dispose();
            // The base class disposes its own resources after this form has released its event
            // subscription and components.
            base.Dispose(disposing);
        }
        #endregion Dispose

        /// <summary>
        /// Access is granted with either inclusion permission or the AlteraResponsavelConsulta
        /// permission on the current company. The || short-circuits, so the second RadarPermissao
        /// check runs only when inclusion is denied.
        /// </summary>
        public override bool PossuiPermissao()
        {
            return 
                this.PodeIncluirRegistros() ||
                RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.EmpresarialRH, TipoPermissaoEmpresarialRH.AlteraResponsavelConsulta));
        }

        /// <summary>
        /// Inclusion depends only on the IncluiResponsavelConsulta permission for
        /// RadarInstance.EmpresaAtual. PossuiPermissao reuses this result as its first condition.
        /// </summary>
        public override bool PodeIncluirRegistros()
        {
            return 
                RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.EmpresarialRH, TipoPermissaoEmpresarialRH.IncluiResponsavelConsulta));
        }

        #region Properties

        /// <summary>
        /// Casts Editor to ResponsavelRegistroEditor, which holds because the constructor assigns
        /// that type. If Editor were replaced with another type, this would throw
        /// InvalidCastException.
        /// </summary>
        public IDictionary<TipoDocumento, Responsavel> PrincipaisEnvio
        {
            get
            {
                return ((ResponsavelRegistroEditor)this.Editor).PrincipaisEnvio;

            }            
     
        }
        /// <summary>
        /// The same cast as PrincipaisEnvio, returning the editor's per-document map for the
        /// "informação" side.
        /// </summary>
        public IDictionary<TipoDocumento, Responsavel> PrincipaisInformacao
        {
            get
            {

                return ((ResponsavelRegistroEditor)this.Editor).PrincipaisInformacao;

            }            
        }

        #endregion Properties



    }
}
