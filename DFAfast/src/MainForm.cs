/*
 * Declares the controls, validators and commands of a sealed, partial record-editing window, and
 * wires them together once the designer has built them. The Editor property narrows the base
 * form's editor to AfastamentoRegistroEditor. WKInitializeForm hands that editor to the status bar
 * and the grid and subscribes to the editor's record events. It then binds menu items and a label
 * to commands and adjusts toolbar buttons. Only after that wiring does it call OnInclusao, hook
 * company-initialisation and clear notifications, and set the validator's module.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms.Validators;
using Microsoft.CSharp.RuntimeBinder;

namespace DFAfast
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public sealed partial class MainForm : DFAfast.AfastamentoMainForm
	{
		/// <summary>
		/// Assigned to the editor's StatusBar as the first step of WKInitializeForm.
		/// </summary>
		private RadarStatusBar radarStatusBar;
		private RadarCommandList radarCommandList;
		private RadarToolBar radarToolBar;
		/// <summary>
		/// Receives the same editor as the rest of the form and becomes the command list's Grid, so
		/// the grid and the commands act on one shared editor.
		/// </summary>
		private AfastamentoGrid wkGrid;
		private WK.Windows.Forms.WKSplitter horzSplitter;
		private MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		/// <summary>
		/// Bound to radarCommandList.EmptyCommand rather than to a working command.
		/// </summary>
		private MenuItem exibirConfigurarListaMenuItem;
		private Panel dataPanel;
		private Button okButton;
		private Button cancelarButton;
		private Label acaoLabel;
		private MainMenu mainMenu;
		private MenuItem arquivoMenuItem;
		private MenuItem arquivoAbrirEmpresaMenuItem;
		private MenuItem arquivoFecharEmpresaMenuItem;
		private MenuItem arquivoImprimirMenuItem;
		private MenuItem arquivoSairMenuItem;
		private MenuItem editarMenuItem;
		private MenuItem editarRecortarMenuItem;
		private MenuItem editarCopiarMenuItem;
		private MenuItem editarIncluirMenuItem;
		private MenuItem exibirMenuItem;
		private MenuItem exibirBarraStatusMenuItem;
		private MenuItem arquivoSeparator1MenuItem;
		private MenuItem arquivoSeparator2MenuItem;
		private MenuItem editarSeparator3MenuItem;
		private MenuItem arquivoSeparator3MenuItem;
		private MenuItem separadorMenuItem3;
		private MenuItem ajudaMenuItem;
		private MenuItem ajudaAjudaRadarMenuItem;
		private MenuItem ajudaConteudoIndiceMenuItem;
		private MenuItem separator5MenuItem;
		private MenuItem ajudaSobreMenuItem;
		private MenuItem exibirAtualizarMenuItem;
		/// <summary>
		/// Its Modulo is set to Modulo.RH as the last step of WKInitializeForm.
		/// </summary>
		private WK.Windows.Forms.FormDataBinder formDataBinder;
		private FormValidator formValidator;
		private MenuItem editarExcluirMenuItem;
		private MenuItem editarLimparMenuItem;
		private MenuItem exibirBarraFerramentasMenuItem;
		private WKSplitter vertSplitter;
		private Panel treePanel;
		private WKTabControl treeTabControl;
		private System.Windows.Forms.TabPage dataTabPage;
		private System.Windows.Forms.TabPage funcionarioTabPage;
		private WKGridColumn codigoGridColumn;
		private WKGridColumn funcionarioGridColumn;
		private WKGridColumn situacaoGridColumn;
		private WKGridColumn inicioGridColumn;
		private WKGridColumn retornoGridColumn;
		private DataTextBox dataRetornoTextBox;
		private DataTextBox dataTerminoTextBox;
		private DataTextBox dataInicioTextBox;
		private System.Windows.Forms.Label nomeEmpregadoLabel;
		private FuncionarioTextBox funcionarioTextBox;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label empregadoLabel;
		private System.Windows.Forms.Label label1;
		private RequiredFieldValidator funcionarioRequiredFieldValidator;
		private CompareValidator situacaoCompareValidator;
		private RequiredFieldValidator dataInicioRequiredFieldValidator;
		private Command statusEditCodigoCommand;
		private WKToolTipLabel situacaoLabel;
		private SituacaoTextBox situacaoTextBox;
		private HistoricoTextBox historicoTextBox;
		private CustomValidator existeAfastamentoCustomValidator;
		private CustomValidator verificaFuncionarioCustomValidator;
		private ComplementoTextBox descricaoHistoricoTextBox;
		private RadarDataTreeView dataTreeView;
		private FuncionarioTreeView funcionarioTreeView;
		private WK.Windows.Forms.Validators.RequiredFieldValidator situacaoRequiredFieldValidator;
		private CustomValidator comparaRetornoCustomValidator;
		private CustomValidator tipoSituacaoCustomValidator;
		private CustomValidator validaTerminoCustomValidator;
		private MenuItem editarColarMenuItem;
		private MascaraTextBox codigoTextBox;
		private Command conteudoIndiceCommand;
		private System.Windows.Forms.Label inicioDescricaoLabel;
		private System.Windows.Forms.Label terminoDescricaoLabel;
		private System.Windows.Forms.Label retornoDescricaoLabel;
        private System.Windows.Forms.Label label2;
        private Label labelDiasAfastado;
        private Label partoLabel;
        private System.ComponentModel.IContainer components;
		private MenuItem separadorMenuItem1;
		private MenuItem arquivoImportacaoMenuItem;
		/// <summary>
		/// Form-level commands, bound to the import and export menu items in place of commands from
		/// radarCommandList.
		/// </summary>
		private Command importacaoAfastamentoCommand;
		private Command exportacaoAfastamentoCommand;
		private MenuItem arquivoExportacaoMenuItem;
		private Button catButton;
		private CustomValidator existeFeriasPosteriores;
		private HoraTextBox horasRetornoControl;
		private HoraTextBox horasTerminoControl;
		private HoraTextBox horasInicioControl;
		private WKGridColumn terminoGridColumn;
		private CustomValidator periodosDataInicioCustomValidator;
		private CustomValidator periodosDataTerminoCustomValidator;
		private CustomValidator CIDCustomValidator;
		private System.Windows.Forms.Label label11;
		private DataTextBox partoTextBox;
		private System.Windows.Forms.TextBox focusTextBox;
		private System.Windows.Forms.CheckBox gerarPerdaFeriasCheckBox;
		private System.Windows.Forms.Label integracaoPNlabel;
		private Button reqBeneficioButton;
		private MenuItem filtrarMenuItem;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private ItensTabelaESocialF4TextBox CIDItensTabelaESocialF4TextBox;
		private EstadosComboBox UFComboBox;
		private System.Windows.Forms.Label CIDlabel;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox CRMTextBox;
		private System.Windows.Forms.Label CIDAntigalabel;
		private WK.Windows.TipoDecisaoComboBox efeitoRetroativoComboBox;
		private System.Windows.Forms.Label label15;

		/// <summary>
		/// Uses `as`, so it yields null when the base editor is not an AfastamentoRegistroEditor.
		/// WKInitializeForm dereferences it at once, so in that case initialisation fails with a
		/// NullReferenceException.
		/// </summary>
		internal AfastamentoRegistroEditor Editor 
		{ 
			get 
			{ 
				return base.Editor as AfastamentoRegistroEditor;
			} 
		}

		/// <summary>
		/// Auto-properties with no logic of their own: IdFuncionario starts at 0 and the DateTime
		/// ones at DateTime.MinValue until something assigns them.
		/// </summary>
		private uint IdFuncionario
		{
			get;
			set;
		}

		private DateTime Data
		{
			get;
			set;
		}
			
		private DateTime DataInicial
		{
			get;
			set;
		}

		private DateTime DataFinal
		{
			get;
			set;
		}

		/// <summary>
		/// Field declared after the properties but wired like the other validator fields.
		/// </summary>
		private WK.Windows.Forms.Validators.CompareValidator efeitoRetroativoCompareValidator;
        private System.Windows.Forms.Label tipoAcidenteLabel;
        private ELDETEC.Radar.Windows.TipoAcidenteTransitoComboBox tipoAcidenteComboBox;
        private SuspensaoFeriasUserControl suspensaoFeriasUserControl;
        private ELDETEC.Radar.Windows.MotivoAfastamentoDiretorComboBox motivoAfastamentoDiretorComboBox;
        private Label labelMotivoAfastamentoDiretor;
        private WKGridColumn origemGridColumn;

		#region Inicializar

		/// <summary>
		/// Initializations done after Designer components are initialized.
		/// </summary>
		private void WKInitializeForm()
		{
			// Reads the Editor property, so a null editor fails here before any wiring takes
			// place.
			Editor.StatusBar = radarStatusBar;
			// The explicit cast throws InvalidCastException at runtime if the editor is not a
			// RegistroEditor, while a null editor passes through unchanged.
			this.wkGrid.Editor = (RegistroEditor) this.Editor;
			((RegistroEditor) this.Editor).MostraRegistros += new RegistroEventHandler(this.OnMostraRegistros);
			((RegistroEditor) this.Editor).RecuperaRegistros += new RegistroEventHandler(this.OnRecuperaRegistros);
			// Set before the SetCommand calls so the bound commands act on this grid and, through
			// it, on the editor assigned above.
			this.radarCommandList.Grid = this.wkGrid;
			// Each SetCommand pairs one control with one command. The acaoLabel binding a few
			// lines down shows the target can be a Label as well as a MenuItem.
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
			this.radarCommandList.SetCommand(this.acaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
			this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
			this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
			this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, this.radarCommandList.ImprimirCommand);
			// LimparCommand is also the command whose CommandExecute gets the OnLimpar handler at
			// the end of this method.
			this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);
			// The configure-list item is bound to EmptyCommand, unlike the other menu items here.
			this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, this.radarCommandList.EmptyCommand);
			// These two bindings use the form's own commands instead of members of
			// radarCommandList.
			this.radarCommandList.SetCommand(this.arquivoImportacaoMenuItem, this.importacaoAfastamentoCommand);
			this.radarCommandList.SetCommand(this.arquivoExportacaoMenuItem, this.exportacaoAfastamentoCommand);
			this.radarCommandList.SetCommand(this.filtrarMenuItem, this.radarCommandList.FiltroCommand);
			this.radarCommandList.SetCommand(this.editarCopiarMenuItem, this.radarCommandList.CopiarCommand);
			this.radarCommandList.SetCommand(this.editarColarMenuItem, this.radarCommandList.ColarCommand);
			this.radarCommandList.SetCommand(this.editarRecortarMenuItem, this.radarCommandList.RecortarCommand);			
			// In Windows Forms menu text the ampersand makes the letter after it the item's access
			// key. The application's Nome is appended to the caption.
			this.ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
			// Only the filter button is shown here, matching the FiltroCommand bound to
			// filtrarMenuItem above. The locate, about and actions-separator buttons are hidden.
			this.radarToolBar.FiltroToolBarButton.Visible = true;
			this.radarToolBar.LocalizarToolBarButton.Visible = false;
			this.radarToolBar.SobreToolBarButton.Visible = false;
			this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;
			(((RegistroEditor) this.Editor)).OnInclusao();
			// Registers OnInicializouEmpresa on RadarInstance, so the form is notified whenever
			// InicializouEmpresa is raised there.
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(this.OnInicializouEmpresa);
			// Attached to the same LimparCommand bound to editarLimparMenuItem, so executing that
			// command also runs OnLimpar.
			this.radarCommandList.LimparCommand.CommandExecute += new EventHandler(this.OnLimpar);
			// Set last, once the editor and commands are in place, and applies to all the
			// validators this FormValidator manages.
			this.formValidator.Modulo = Modulo.RH;
		}
		#endregion
	}
}
