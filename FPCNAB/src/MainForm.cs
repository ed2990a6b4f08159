/*
 * Generates a CNAB payment file with the net pay of employees who appear in one or more payroll
 * calculations and have an account at the chosen bank. Changing the branch, calculation or bank
 * reruns AtualizaSelecaoDeFuncionarios, which fills and enables the employee selection. On OK,
 * once validation passes, the handler saves the folder and sequence number in the registry for the
 * company. MontaPagamentos then builds one PagamentoCNAB per calculation and selected employee
 * with positive net pay, and these go, with the chosen layout, to IntegracaoFolhaFinanceiroBiz.
 * Opening a company drops the layout table and the company-bound Biz objects, and LimpaCampos
 * refills the fields.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WK;
using WK.Objetos;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Integracao.Financeiro;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar.Folha.Windows;


namespace FPCNAB
{
	/// <summary>
	///     Janela principal do programa.
	///     Derivada de RadarDataForm, que fornece as funcionalidades básicas de
	///     um tela do Radar.
	/// </summary>
	internal sealed class MainForm : RadarDataForm
	{
		#region Controles

		#region Windows Generated Controles
		private ELDETEC.Radar.Windows.RadarStatusBar radarStatusBar;
		private ELDETEC.Radar.Windows.RadarCommandList radarCommandList;
		private ELDETEC.Radar.Windows.RadarToolBar radarToolBar;
		private System.Windows.Forms.Panel dataPanel;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelarButton;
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
		private System.Windows.Forms.MenuItem exibirMenuItem;
		private System.Windows.Forms.MenuItem exibirBarraStatusMenuItem;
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
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private MenuItem editarLimparMenuItem;
		#endregion

		private ELDETEC.Radar.Windows.SelecaoFuncionariosControl selecaoFuncionariosControl;
		private System.Windows.Forms.GroupBox remessaGroupBox;
		private ELDETEC.Radar.Windows.CalculoTextBox calculoTextBox;
		private Label competenciaLabel;
		private Label bancoLabel;
		private Label numeroLabel;
		private Label dataEnvioLabel;
		private Label horaEnvioLabel;
		
		private Label leiauteLabel;
		private Label arquivoLabel;
		private WK.Windows.Forms.ArquivoTextBox arquivoTextBox;
		private WK.Windows.Forms.WKComboBox leiauteComboBox;
		private WK.Windows.Forms.WKTextBox numSequencialwkTextBox;
		private WK.Windows.Forms.DataTextBox dataEnvioTextBox;
		private WK.Windows.Forms.Validators.CustomValidator calculoCustomValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator bancoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator numSequencialRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator dataEnvioRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator leiauteRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator arquivoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.CustomValidator empregadoCustomValidator;
		private WK.Windows.Forms.WKToolTipLabel descricaoCalculoToolTipLabel;
		private WK.Windows.Forms.WKToolTipLabel descricaoBancoToolTipLabel;
		private System.ComponentModel.IContainer components;
		private FuncionarioFolhaBiz bizFuncionarioFolha;

		#endregion

		/// <summary>
		/// Construtor da classe.
		/// Aqui se inicializam os controles do Windows Forms Designer, além de aumentar
		/// o controle da Form chamando WKInitializeForm
		/// </summary>
		public MainForm()
		{
			// InitializeComponent must run first, because WKInitializeForm changes the menus and
			// toolbar it creates.
			InitializeComponent();
			WKInitializeForm();
			// Includes vacation and termination calculations in the selectable runs, and lets more
			// than one be chosen at once.
			CalculoFiltro calculoFiltro = new CalculoFiltro();
			calculoFiltro.IncluirFerias = true;
			calculoFiltro.IncluirRescisao = true;
			calculoTextBox.Filtro = calculoFiltro;
			calculoTextBox.AtivaSelecaoMultipla();
		}

		#region Inicialização

		/// <summary>
		/// Realiza o aumento de controle do Radar Windows sobre a tela.
		/// </summary>
		private void WKInitializeForm()
		{
			#region Ocultando Botões de Menu desnecessários
			// The print item loses its Ctrl+P shortcut as well as its visibility, so the key is
			// not tied to the hidden item.
			separator1MenuItem.Visible = false;
			arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.None;
			arquivoImprimirMenuItem.Visible = false;
			#endregion
			
			#region Associando Menus à Command List

			// The designer binds every control to no command; these calls attach the real commands
			// to the menu items. Sair and Cancelar close the application through OnSair instead.
			radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
			radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
			radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
			radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
			radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
			radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
			radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
			radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);

			ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;
			#endregion

			#region Ocultando Botões desnecessários na Barra de Ferramentas

			// The actions separator is hidden along with the buttons, so no empty group is left on
			// the toolbar.
			this.radarToolBar.FiltroToolBarButton.Visible = false;
			this.radarToolBar.ExcluirToolBarButton.Visible = false;
			this.radarToolBar.LocalizarToolBarButton.Visible = false;
			this.radarToolBar.ImprimirToolBarButton.Visible = false;
			this.radarToolBar.IncluirToolBarButton.Visible = false;
			this.radarToolBar.AlterarToolBarButton.Visible = false;
			this.radarToolBar.SobreToolBarButton.Visible = false;
			this.radarToolBar.AcoesSeparatorToolBarButton.Visible = false;

			#endregion

			// Clears and reloads the fields whenever a company is opened, because the registry
			// values and layouts depend on the current company.
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(this.OnInicializouEmpresa);
			
		}

		#endregion

		/// <summary>
		/// Destrói os controles do Windows Forms
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				// The handler is removed from the static event so a disposed form is not called
				// when a company opens.
				RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(this.OnInicializouEmpresa);
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Created on first use and, unlike the company-bound Biz objects below, kept when another
		/// company opens.
		/// </summary>
		private ELDETEC.Radar.Folha.Biz.IntegracaoFolhaFinanceiroBiz integracao;
		public ELDETEC.Radar.Folha.Biz.IntegracaoFolhaFinanceiroBiz Integracao
		{
			get
			{
				if (integracao == null)
				{
					integracao = new ELDETEC.Radar.Folha.Biz.IntegracaoFolhaFinanceiroBiz();
				}
				return integracao;
			}
		}

		private ELDETEC.Radar.Biz.PortadoresBiz bizPortadores;
		public ELDETEC.Radar.Biz.PortadoresBiz BizPortadores
		{
			get
			{
				if (bizPortadores == null)
				{
					bizPortadores = new ELDETEC.Radar.Biz.PortadoresBiz();
				}
				return bizPortadores;
			}
		}

		/// <summary>
		/// Maps each layout's shortened display name to its full name; null until first read, and
		/// reset when a company opens.
		/// </summary>
		private Hashtable hashLeiautes;

		private WK.Windows.Forms.Validators.CustomValidator nomeArquivoValidator;
		private PortadoresTextBox portadoresTextBox;
		private ELDETEC.Radar.Windows.FilialTextBox filialTextBox;
		/// <summary>
		/// Filled by MontaPagamentos, which OK reruns before each generation.
		/// </summary>
		private PagamentoCNAB[] pagamentosCNAB;
		public PagamentoCNAB[] PagamentosCNAB
		{
			// Builds the payment list on first access. After that it returns the cached list until
			// MontaPagamentos or the setter replaces it.
			get
			{
				if (pagamentosCNAB == null)
				{
					MontaPagamentos();
				}
				return pagamentosCNAB;
			}
			set
			{
				pagamentosCNAB = value;
			}
		}
		private Label labelFilial;
		private WK.Windows.Forms.WKToolTipLabel filialToolTipLabel;
		private WK.Windows.Forms.HoraTextBox horaEnvioControl;

		public string LeiauteSelecionado
		{
			get
			{
				// Maps the shortened display name back to the full layout name. This needs a
				// selected item; the leiaute validator is what keeps it from being null when OK is
				// used.
				return HashLeiautes[leiauteComboBox.SelectedItem.ToString()].ToString();
			}
		}

		public Hashtable HashLeiautes
		{
			get
			{
				if (hashLeiautes == null)
				{
					hashLeiautes = new Hashtable();
					// Only payment layouts of the two file kinds are listed.
					string[] leiautesFgtsManager = Integracao.BuscaLeiautes(TipoArquivoCNAB.FGTSManager, TipoFuncaoCNAB.Pagamento);
					string[] leiautesFtp = Integracao.BuscaLeiautes(TipoArquivoCNAB.FTP, TipoFuncaoCNAB.Pagamento);

					foreach (string leiaute in leiautesFgtsManager)
					{
						// The combo shows each layout name without its first five characters. An
						// FTP layout whose shortened name matches a FGTSManager one replaces it,
						// because the FTP loop runs second.
						hashLeiautes[leiaute.Remove(0, 5)] = leiaute;
					}
					foreach (string leiaute in leiautesFtp)
					{
						hashLeiautes[leiaute.Remove(0, 5)] = leiaute;
					}
				}

				// The table is built once per opened company, but this message appears on every
				// access while it stays empty.
				if (hashLeiautes.Count <= 0)
				{
					MessageBox("Não existem leiautes de CNAB cadastrados.", "Radar Folha", MessageBoxIcon.Information, MessageBoxButtons.OK);
				}

				return hashLeiautes;
			}
		}

		public ELDETEC.Radar.Objetos.Calculo[] CalculosSelecionados
		{
			get
			{
				// Returns an empty array, not null, when nothing is selected.
				ArrayList arrayCalculosSelecionados = new ArrayList();

				// A multi-selection takes precedence over the single calculation. Items that are
				// not a Calculo become null entries in the array.
				if (calculoTextBox.ObjetosSelecionados != null && calculoTextBox.ObjetosSelecionados.Count > 0)
				{
					foreach (object objeto in calculoTextBox.ObjetosSelecionados)
					{
						arrayCalculosSelecionados.Add(objeto as ELDETEC.Radar.Objetos.Calculo);
					}
				}
				else if (calculoTextBox.CalculoSelecionado != null)
				{
					arrayCalculosSelecionados.Add(calculoTextBox.CalculoSelecionado);
				}

				// Passing the type makes ToArray give a Calculo[] rather than an object[].
				return ((ELDETEC.Radar.Objetos.Calculo[])arrayCalculosSelecionados.ToArray(typeof(ELDETEC.Radar.Objetos.Calculo)));
			}
		}

		private FilialFolhaBiz bizFilialFolha;
		public FilialFolhaBiz BizFilialFolha
		{
			get
			{
				if (bizFilialFolha == null)
				{
					// Built for the company open at the first read; OnInicializouEmpresa drops it
					// so the next read uses the new company. The same holds for the three Biz
					// objects below.
					bizFilialFolha = new FilialFolhaBiz(RadarInstance.EmpresaAtual);
				}
				return bizFilialFolha;
			}
		}


		private FolhaFuncionarioBiz bizFolhaFuncionario;
		public FolhaFuncionarioBiz BizFolhaFuncionario
		{
			get
			{
				if (bizFolhaFuncionario == null)
				{
					bizFolhaFuncionario = new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual);
				}
				return bizFolhaFuncionario;
			}
		}

		private ELDETEC.Radar.Biz.MunicipioBiz bizMunicipio;
		public ELDETEC.Radar.Biz.MunicipioBiz BizMunicipio
		{
			get
			{
				if (bizMunicipio == null)
				{
					bizMunicipio = new ELDETEC.Radar.Biz.MunicipioBiz(RadarInstance.EmpresaAtual);
				}
				return bizMunicipio;
			}
		}

		private ELDETEC.Radar.Biz.FormaPagamentoBiz bizFormaPgto;
		public ELDETEC.Radar.Biz.FormaPagamentoBiz BizFormaPgto
		{
			get
			{
				if (bizFormaPgto == null)
				{
					bizFormaPgto = new ELDETEC.Radar.Biz.FormaPagamentoBiz(RadarInstance.EmpresaAtual);
				}
				return bizFormaPgto;
			}
		}

		public ELDETEC.Radar.Objetos.Portador PortadorSelecionado
		{
			get
			{
				return this.portadoresTextBox.PortadorSelecionado;
			}
		}

		public ELDETEC.Radar.Objetos.Filial FilialSelecionada
		{
			get
			{
				return this.filialTextBox.FilialSelecionada;
			}
		}

		public FuncionarioFolhaBiz BizFuncionarioFolha
		{
			get
			{
				if (bizFuncionarioFolha == null)
				{
					bizFuncionarioFolha = new FuncionarioFolhaBiz();
				}
				return bizFuncionarioFolha;
			}
		}

		#region Eventos

		#region Sair
		private void OnSair(object sender, EventArgs e)
		{
			// Closes the whole application; wired to Cancelar and to the Sair menu item.
			System.Windows.Forms.Application.Exit();
		}
		#endregion

		#region okButton_Click
		private void okButton_Click(object sender, System.EventArgs e)
		{
			// All eight validators must pass before anything is written.
			if (formValidator.IsValid)
			{
				this.Cursor = Cursors.WaitCursor;

				try
				{
					// Answering No leaves the screen as it is and writes nothing.
					if (System.IO.File.Exists(arquivoTextBox.Text))
					{
						if (MessageBox("O arquivo selecionado já existe. Deseja sobrescreve-lo?", "Radar Folha", MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.No)
						{
							this.Cursor = Cursors.Arrow;
							return;
						}
					}

					// Keeps everything up to and including the last folder separator, for example
					// "C:\dir\f.txt" gives "C:\dir\", so the next session opens in the same
					// folder.
					string caminho = arquivoTextBox.Text.Substring(0, arquivoTextBox.Text.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
					// Saved per form and company; LimpaCampos reads it back as the starting value
					// of the file field.
					WK.Windows.Forms.ControlHelper.WritePathOnRegistry(this, RadarInstance.EmpresaAtual.Empresa, caminho);
					// The path and sequence number are saved before the file is generated, so they
					// persist even if generation fails or finds no payments.
					WK.Windows.Forms.ControlHelper.WriteValueOnRegistry(this, RadarInstance.EmpresaAtual.Empresa, numSequencialwkTextBox.Text, "NumSequencial");

					// Rebuilds the payments from the current screen state instead of reusing a
					// list built earlier by the lazy PagamentosCNAB getter.
					MontaPagamentos();

					// MontaPagamentos has just set the list, so the getter returns it without
					// rebuilding.
					if (PagamentosCNAB.Length > 0)
					{
						Integracao.GeraCNABPagamento(LeiauteSelecionado, arquivoTextBox.Text, PagamentosCNAB);
						MessageBox("Arquivo de CNAB gerado com sucesso.", "Radar Folha");

						// Only reached after a file with at least one payment has been written.
						RadarInstance.GeAutoBaixar(1006);
					}
					else
					{
						MessageBox(string.Format("Nenhum {0} selecionado possui valores a receber.", ELDETEC.Radar.Objetos.Funcionario.DescricaoTela), "Radar Folha", MessageBoxIcon.Warning, MessageBoxButtons.OK);
					}
				}
				catch (WKConsistenciaException ex)
				{
					// Consistency errors are shown as a message; other exceptions leave the
					// handler after finally restores the cursor.
					MessageBox(ex.Message);
				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					this.Cursor = Cursors.Arrow;
				}
			}
		}
		#endregion

		#region Eventos de Validação
		private void calculoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Fails only when both the multi-selection and the single calculation are empty.
			if (calculoTextBox.ObjetosSelecionados == null || calculoTextBox.ObjetosSelecionados.Count == 0)
			{
				if (calculoTextBox.CalculoSelecionado == null)
				{
					e.IsValid = false;
					e.ErrorMessage = "Nennhum cálculo foi selecionado.";
				}
			}
		}

		private void nomeArquivoValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Starts valid; each check below stops at its first failure.
			e.IsValid = true;
			string nomeArquivo = arquivoTextBox.Text;

			// Trailing spaces are ignored, so "C:\dir\f.txt  " is checked as "C:\dir\f.txt".
			nomeArquivo = nomeArquivo.TrimEnd();
			try
			{
				// A name ending in a separator or a drive colon has no file part. An empty name
				// throws an exception on indexing and is reported as "Arquivo inválido".
				if (nomeArquivo[nomeArquivo.Length - 1] == System.IO.Path.DirectorySeparatorChar || nomeArquivo[nomeArquivo.Length - 1] == ':')
				{
					e.ErrorMessage = "Nenhum arquivo informado.";
					e.IsValid = false;
					return;
				}

				// Requires a dot exactly four characters from the end, so only three-character
				// extensions such as ".txt" pass. A name shorter than four characters throws an
				// exception and falls into the catch below.
				if (nomeArquivo.Substring(nomeArquivo.Length - 4, 1) != ".")
				{
					e.ErrorMessage = "Extensão do arquivo não informada.";
					e.IsValid = false;
					return;
				}

				// Only the folder must already exist; the file itself may be new.
				if (!System.IO.Directory.Exists(nomeArquivo.Substring(0, nomeArquivo.LastIndexOf(System.IO.Path.DirectorySeparatorChar))))
				{
					e.ErrorMessage = "Caminho inválido.";
					e.IsValid = false;
					return;
				}
			}
			catch
			{
				e.ErrorMessage = "Arquivo inválido.";
				e.IsValid = false;
				return;
			}

		}

		private void empregadoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Starts valid and fails on an empty or disabled selection.
			e.IsValid = true;
			// A disabled selection control counts as invalid, which blocks OK whenever no employee
			// at the chosen bank was found.
			if(selecaoFuncionariosControl.Selecionados == null || selecaoFuncionariosControl.Selecionados.Length == 0 || !selecaoFuncionariosControl.Enabled)
			{
				e.IsValid = false;
			}
		}

		private void AtualizaSelecaoDeFuncionarios()
		{
			// Recomputes the employee list when a branch, calculation or bank changes; until all
			// three are usable, the list stays disabled.
			if (RadarInstance.TemEmpresaAberta && CalculosSelecionados != null && PortadorSelecionado != null)
			{
				// One filter gathers the employees of every selected calculation; when a branch is
				// chosen, its Id is added once per calculation.
				FuncionarioFiltro filtro = new FuncionarioFiltro();

				foreach (Calculo item in CalculosSelecionados)
				{
					if (FilialSelecionada != null)
					{
						filtro.AdicionaFilial(FilialSelecionada.Id);
					}
					filtro.AdicionaIdFuncionario(item.GetFuncionarios());
				}

				// Busca returns the employees that match the filter; the loop below narrows them
				// to the chosen bank.
				Funcionario[] funcionarios = BizFuncionarioFolha.Busca(filtro);
				FuncionarioFiltro filtroFuncionario = new FuncionarioFiltro();

				foreach (Funcionario funcionario in funcionarios)
				{
					// Keeps only employees whose bank code equals the selected bank's Id, because
					// the file pays into accounts at that bank.
					if (funcionario.CodigoBanco == PortadorSelecionado.Id)
					{
						filtroFuncionario.AdicionaIdFuncionario(funcionario.Id);
					}
				}

				// With no match, the list is disabled, which also makes empregadoCustomValidator
				// fail, so OK cannot generate the file.
				if (filtroFuncionario.GetIdsFuncionarios().Length == 0)
				{
					MessageBox(string.Format("No cálculo especificado não existem {0} que possuam conta no banco de envio.", ELDETEC.Radar.Objetos.Funcionario.DescricaoTelaPlural), "Radar Folha", MessageBoxIcon.Warning, MessageBoxButtons.OK);
					selecaoFuncionariosControl.Enabled = false;
				}
				else
				{
					// Wrapping the filter, selection and reload in BeginUpdate/EndUpdate applies
					// them as one refresh.
					selecaoFuncionariosControl.BeginUpdate();
					selecaoFuncionariosControl.Enabled = true;
					selecaoFuncionariosControl.Filtro = filtroFuncionario;
					// All matching employees start out selected; the user can then untick them.
					selecaoFuncionariosControl.Selecionados = filtroFuncionario.GetIdsFuncionarios();
					selecaoFuncionariosControl.Reload();
					selecaoFuncionariosControl.EndUpdate();
				}
				// Returns so the list is not disabled by the line below.
				return;
			}

			// With no open company or no bank selected, the employee list stays disabled.
			this.selecaoFuncionariosControl.Enabled = false;
		}
		#endregion

		#region Eventos do Radar
		private void OnInicializouEmpresa(object sender, ELDETEC.Radar.EmpresaEventArgs e)
		{
			// The caches are dropped before LimpaCampos runs, so the layout combo is rebuilt from
			// the new company's layouts.
			hashLeiautes = null;
			bizFilialFolha = null;
			bizFolhaFuncionario = null;
			bizMunicipio = null;
			bizFormaPgto = null;
			LimpaCampos();
		}
		#endregion

		#endregion

		#region Métodos
		public string GetNomeMae(ELDETEC.Radar.Objetos.Funcionario funcionario)
		{
			// The as cast gives null when the employee has no payroll information of that type,
			// and the method then returns an empty string.
			ELDETEC.Radar.Folha.Objetos.FuncionarioFolhaInformacaoAdicional funcfolhaadic = funcionario.GetInformacaoAdicional(ELDETEC.Radar.Modulo.Folha) as ELDETEC.Radar.Folha.Objetos.FuncionarioFolhaInformacaoAdicional;

			if (funcfolhaadic != null)
			{
				// Returns the name of the first dependent registered as the mother, or an empty
				// string if there is none.
				foreach (ELDETEC.Radar.Folha.Objetos.Dependente dependente in funcfolhaadic.GetDependentes())
				{
					if (dependente.Parentesco == ELDETEC.Radar.Folha.Objetos.TipoParentesco.Mae)
					{
						return dependente.Nome;
					}
				}
			}

			return string.Empty;
		}

		public string GetNomeMunicipio(ELDETEC.Radar.Objetos.Funcionario funcionario)
		{
			// A city Id with no municipality gives an empty string; this read runs once per
			// payment record.
			ELDETEC.Radar.Objetos.Municipio muncipio = BizMunicipio.Le(funcionario.Endereco.IdCidade);

			if (muncipio != null)
			{
				return muncipio.Nome;
			}

			return string.Empty;
		}

		public string GetFormaPagamento(ELDETEC.Radar.Objetos.Funcionario funcionario)
		{
			// The payment method's code becomes the record's FormaLancamento; it is empty when no
			// method is found.
			ELDETEC.Radar.Objetos.FormaPagamento formaPagamento = BizFormaPgto.Le(funcionario.IdFormaPagamento);

			if (formaPagamento != null)
			{
				return formaPagamento.Codigo;
			}

			return string.Empty;
		}

		/// <summary>
		///  Monta os valores a serem transmitidos
		/// </summary>
		public void MontaPagamentos()
		{
			try
			{
				ArrayList arrayPagamentoCNAB = new ArrayList();

				// This empty branch object is replaced in both branches below.
				ELDETEC.Radar.Folha.Objetos.FilialFolha filial = new ELDETEC.Radar.Folha.Objetos.FilialFolha();

				// With no branch selected, the branch with Id 1 supplies the debit account.
				if (FilialSelecionada != null)
				{
					filial = BizFilialFolha.Le(FilialSelecionada.Id);
				}
				else
				{
					filial = BizFilialFolha.Le(1);
				}

				// One record is produced per calculation and selected employee, so an employee
				// included in two selected payroll runs gets two payment records.
				foreach (ELDETEC.Radar.Objetos.Calculo calculo in CalculosSelecionados)
				{
					// Each selected employee is read again for every calculation.
					for (int i = 0; i < (selecaoFuncionariosControl.FuncionariosSelecionados.Length); i++)
					{
						PagamentoCNAB pgtoCNAB = new PagamentoCNAB();

						Funcionario funcionario = BizFuncionarioFolha.Le(selecaoFuncionariosControl.Selecionados[i]);
            
            decimal valorLiquido = BizFolhaFuncionario.GetValorLiquidoFolhaEmpregado(funcionario.Id, calculo.Id);
            
            //caso não possua valores para receber neste cálculo, não adiciona na lista 
            //para não gerar qtd inválida de funcionários para recebimento de GRFP
            if(valorLiquido > 0)
            {
            
						// The employee's own bank code finds the credit bank, whose Numero goes
						// into BancoCredito. AtualizaSelecaoDeFuncionarios has already kept only
						// employees whose CodigoBanco equals the chosen bank's Id.
						ELDETEC.Radar.Objetos.Portador portador = BizPortadores.Le(funcionario.CodigoBanco);

						// The debit side (bank, branch and account) always comes from the branch's
						// FGTS fields, never from the bank picked on screen.
						pgtoCNAB.BancoDebito = filial.BancoFGTS.ToString();
						pgtoCNAB.AgenciaDebito = filial.AgenciaFGTS.ToString();
						pgtoCNAB.ContaDebito = filial.ContaFGTS.ToString();
						pgtoCNAB.IdFilial = filial.Id;
						// Date, time and sequence number come from the screen and are the same in
						// every record; the competency is the start of the calculation's period.
						pgtoCNAB.DataEnvio = dataEnvioTextBox.Data;
						pgtoCNAB.HoraEnvio = horaEnvioControl.HoraValue;
						pgtoCNAB.NumeroSequencial = Conversao.ParaInt(numSequencialwkTextBox.Text);
						pgtoCNAB.CompetenciaArquivo = calculo.Competencia.DataInicial;

						// The credit side comes from the employee's own agency and account.
						pgtoCNAB.AgenciaCredito = funcionario.CodigoAgencia.ToString();
						pgtoCNAB.BancoCredito = portador.Numero;
						pgtoCNAB.ContaCredito = funcionario.NumeroConta;

						pgtoCNAB.ContaCreditoDV = funcionario.NumeroContaDV;
						pgtoCNAB.AgenciaCreditoDV = funcionario.CodigoAgenciaDV;
						pgtoCNAB.TipoContaCredito = funcionario.TipoContaFuncionario;

						pgtoCNAB.CPF = funcionario.CPF;
						pgtoCNAB.NomeFavorecido = funcionario.Nome;

						// Rounding to two decimals happens before the second positive check, so a
						// net of 0.004 becomes 0.00 and is dropped, while 0.005 becomes 0.01 and
						// is kept.
						pgtoCNAB.Valor = decimal.Round(valorLiquido,2);
						// The due date is the calculation's payment date.
						pgtoCNAB.DataVencimento = calculo.Pagamento;
						pgtoCNAB.FormaLancamento = GetFormaPagamento(funcionario);
						pgtoCNAB.DataNascimento = funcionario.DataNascimento;

						pgtoCNAB.RG = funcionario.RG.Numero;
						pgtoCNAB.DataEmissaoRG = funcionario.RG.DataEmissao;
						pgtoCNAB.OrgaoEmissorRG = funcionario.RG.OrgaoEmissor;
						pgtoCNAB.UFOrgaoEmissorRG = funcionario.RG.UF;

						pgtoCNAB.CTPS = funcionario.CTPS.Numero;
						pgtoCNAB.DataEmissaoCTPS = funcionario.CTPS.DataEmissao;
						pgtoCNAB.UFOrgaoEmissorCTPS = funcionario.CTPS.UF;

						pgtoCNAB.NomeMae = GetNomeMae(funcionario);
						pgtoCNAB.NomeCidade = GetNomeMunicipio(funcionario);
						pgtoCNAB.SiglaEstado = funcionario.Endereco.UF;
						// Marital status and marriage regime are written as their enum
						// descriptions.
						pgtoCNAB.EstadoCivil = EnumHelper.GetDescricao(funcionario.EstadoCivil);
						pgtoCNAB.RegimeCasamento = EnumHelper.GetDescricao(funcionario.RegimeCasamento);
						pgtoCNAB.CodigoFavorecido = funcionario.Codigo.ToString();

						pgtoCNAB.Endereco = funcionario.Endereco.Logradouro;
						pgtoCNAB.Complemento = funcionario.Endereco.Complemento;
						pgtoCNAB.Bairro = funcionario.Endereco.Bairro;
						pgtoCNAB.Numero = (int)funcionario.Endereco.Numero;
						pgtoCNAB.CEP = funcionario.Endereco.CEP.ToString();
						pgtoCNAB.NumeroFicha = funcionario.NumeroFicha.ToString();

						// A CEP longer than five digits is split into a five-digit prefix and a
						// suffix, for example "88010400" becomes CEP "88010" with complement
						// "400". A CEP of five digits or fewer is left unsplit and gets no
						// complement.
						if (pgtoCNAB.CEP.Length > 5)
						{
							pgtoCNAB.ComplementoCEP = pgtoCNAB.CEP.Substring(5);
							pgtoCNAB.CEP = pgtoCNAB.CEP.Substring(0, 5);
						        
						}
               
						// "0" marks an unspecified sex. Any value other than NaoInformado or
						// Masculino is written as "F".
						if (funcionario.Sexo == TipoSexo.NaoInformado)
						{
							pgtoCNAB.Sexo = "0";
						}
						else
						{
							pgtoCNAB.Sexo = (funcionario.Sexo == TipoSexo.Masculino) ? "M" : "F";
						}

						//Remove funcionarios zerados
						if (pgtoCNAB.Valor > 0)
						{
							arrayPagamentoCNAB.Add(pgtoCNAB);
						}

            } //if valorLiquido > 0
					}
				}

				// Replaces the cached list. The array is empty when no pair has a positive value,
				// and OK then shows a warning.
				PagamentosCNAB = (PagamentoCNAB[])arrayPagamentoCNAB.ToArray(typeof(PagamentoCNAB));

			}
			catch (WKConsistenciaException ex)
			{
				// Exceptions are rethrown to the caller, either okButton_Click or the
				// PagamentosCNAB getter.
				throw ex;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region Eventos

		/// <summary>
		/// Any of the three pickers reruns the employee search, which selects every match again and
		/// so discards boxes the user unticked.
		/// </summary>
		private void portadoresTextBox_RegistroChanged(object sender, EventArgs e)
		{
			AtualizaSelecaoDeFuncionarios();
		}
		private void filialTextBox_RegistroChanged(object sender, EventArgs e)
		{
			AtualizaSelecaoDeFuncionarios();
		}

		private void calculoTextBox_RegistroChanged(object sender, EventArgs e)
		{
			AtualizaSelecaoDeFuncionarios();
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Método que sobrescreve o método de limpar campos.
		/// Este método será chamado sempre que for criada uma nova janela, 
		/// ou o botão limpar for apertado.
		/// Aqui deverão ser inicializados os controles.
		/// </summary>
		public override void LimpaCampos()
		{
			// The send date is set to today and the send time to now each time the fields are
			// cleared.
			dataEnvioTextBox.Data = System.DateTime.Today;
			horaEnvioControl.HoraValue = Hora.Atual;
			
			// Building the combo from the table keys keeps the combo items and the table lookups
			// in step.
			ArrayList arrayLeiautes = new ArrayList(HashLeiautes.Keys);

			// Clearing both the items and the text leaves no layout chosen, so the leiaute
			// validator blocks OK until one is picked.
			leiauteComboBox.Items.Clear();
			leiauteComboBox.Text = "";
			leiauteComboBox.Items.AddRange((string[])arrayLeiautes.ToArray(typeof(string)));

			selecaoFuncionariosControl.Enabled = false;

			// The folder saved by the last generation for this company.
			arquivoTextBox.Text = ControlHelper.GetPathOnRegistry(this, RadarInstance.EmpresaAtual.Empresa);

			// The sequence number saved on the last generation is offered plus one, so consecutive
			// files get increasing numbers unless the user edits the field.
			int sequencialIncrementado = Conversao.ParaInt(ControlHelper.GetValueOnRegistry(this, RadarInstance.EmpresaAtual.Empresa, "NumSequencial")) + 1;
			string novoSequencial = Conversao.ParaString(sequencialIncrementado);
			// An empty conversion result falls back to "0".
			numSequencialwkTextBox.Text = (novoSequencial == null || novoSequencial == string.Empty) ? "0" : novoSequencial;
		}
		#endregion

		#region Windows.Forms Designer Code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));

			this.radarToolBar = new ELDETEC.Radar.Windows.RadarToolBar();
			this.radarCommandList = new ELDETEC.Radar.Windows.RadarCommandList(this.components);
			
			this.radarStatusBar = new ELDETEC.Radar.Windows.RadarStatusBar();

			this.okButton = new System.Windows.Forms.Button();
			this.cancelarButton = new System.Windows.Forms.Button();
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
			this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirMenuItem = new System.Windows.Forms.MenuItem();
			this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
			this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
			this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
			this.separator5MenuItem = new System.Windows.Forms.MenuItem();
			this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
			this.selecaoFuncionariosControl = new ELDETEC.Radar.Windows.SelecaoFuncionariosControl();
			this.remessaGroupBox = new System.Windows.Forms.GroupBox();
			this.horaEnvioControl = new WK.Windows.Forms.HoraTextBox();
			this.filialToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.filialTextBox = new ELDETEC.Radar.Windows.FilialTextBox();
			this.numSequencialwkTextBox = new WK.Windows.Forms.WKTextBox();
			this.portadoresTextBox = new ELDETEC.Radar.Windows.PortadoresTextBox();
			this.descricaoBancoToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.descricaoCalculoToolTipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.calculoTextBox = new ELDETEC.Radar.Windows.CalculoTextBox();
			this.leiauteComboBox = new WK.Windows.Forms.WKComboBox();
			this.arquivoTextBox = new WK.Windows.Forms.ArquivoTextBox();
			this.dataEnvioTextBox = new WK.Windows.Forms.DataTextBox();
			this.arquivoLabel = new System.Windows.Forms.Label();
			this.leiauteLabel = new System.Windows.Forms.Label();
			this.horaEnvioLabel = new System.Windows.Forms.Label();
			this.dataEnvioLabel = new System.Windows.Forms.Label();
			this.numeroLabel = new System.Windows.Forms.Label();
			this.bancoLabel = new System.Windows.Forms.Label();
			this.labelFilial = new System.Windows.Forms.Label();
			this.competenciaLabel = new System.Windows.Forms.Label();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.calculoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.bancoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.numSequencialRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.dataEnvioRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.leiauteRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.arquivoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.empregadoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.nomeArquivoValidator = new WK.Windows.Forms.Validators.CustomValidator();
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).BeginInit();
			this.remessaGroupBox.SuspendLayout();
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
			this.radarToolBar.Size = new System.Drawing.Size(659, 27);
			this.radarToolBar.TabIndex = 0;
			// 
			// radarCommandList
			// 
			this.radarCommandList.StatusBar = this.radarStatusBar;
			this.radarCommandList.SetCommand(this.radarStatusBar, null);
			// 
			// radarStatusBar
			// 
			this.radarStatusBar.Location = new System.Drawing.Point(0, 428);
			this.radarStatusBar.Name = "radarStatusBar";
			this.radarStatusBar.ShowPanels = true;
			this.radarStatusBar.Size = new System.Drawing.Size(659, 24);
			this.radarStatusBar.TabIndex = 1;
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.radarCommandList.SetCommand(this.okButton, null);
			this.okButton.Location = new System.Drawing.Point(491, 368);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 2;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelarButton.CausesValidation = false;
			this.radarCommandList.SetCommand(this.cancelarButton, null);
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(571, 368);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 3;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.OnSair);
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
			// editarLimparMenuItem
			// 
			this.radarCommandList.SetCommand(this.editarLimparMenuItem, null);
			this.editarLimparMenuItem.Index = 4;
			this.editarLimparMenuItem.Text = "&Limpar";
			// 
			// exibirMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirMenuItem, null);
			this.exibirMenuItem.Index = 2;
			this.exibirMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exibirBarraStatusMenuItem,
            this.separadorMenuItem4,
            this.exibirAtualizarMenuItem,
            this.menuItem2});
			this.exibirMenuItem.Text = "E&xibir";
			// 
			// exibirBarraStatusMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, null);
			this.exibirBarraStatusMenuItem.Index = 0;
			this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
			// 
			// separadorMenuItem4
			// 
			this.radarCommandList.SetCommand(this.separadorMenuItem4, null);
			this.separadorMenuItem4.Index = 1;
			this.separadorMenuItem4.Text = "-";
			// 
			// exibirAtualizarMenuItem
			// 
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, null);
			this.exibirAtualizarMenuItem.Index = 2;
			this.exibirAtualizarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F5;
			this.exibirAtualizarMenuItem.Text = "&Atualizar";
			// 
			// menuItem2
			// 
			this.radarCommandList.SetCommand(this.menuItem2, null);
			this.menuItem2.Index = 3;
			this.menuItem2.Text = "-";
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
			// selecaoFuncionariosControl
			// 
			this.selecaoFuncionariosControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.radarCommandList.SetCommand(this.selecaoFuncionariosControl, null);
			this.selecaoFuncionariosControl.Enabled = false;
			this.selecaoFuncionariosControl.Filtro = null;
			this.selecaoFuncionariosControl.Funcionarios = null;
			this.selecaoFuncionariosControl.Location = new System.Drawing.Point(8, 176);
			this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
			this.selecaoFuncionariosControl.NomeArquivo = "Selecao";
			this.selecaoFuncionariosControl.Size = new System.Drawing.Size(643, 176);
			this.selecaoFuncionariosControl.TabIndex = 4;
			this.selecaoFuncionariosControl.TabStop = false;
			this.selecaoFuncionariosControl.TreeFiliais = false;
			// 
			// remessaGroupBox
			// 
			this.remessaGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.radarCommandList.SetCommand(this.remessaGroupBox, null);
			this.remessaGroupBox.Controls.Add(this.horaEnvioControl);
			this.remessaGroupBox.Controls.Add(this.filialToolTipLabel);
			this.remessaGroupBox.Controls.Add(this.filialTextBox);
			this.remessaGroupBox.Controls.Add(this.numSequencialwkTextBox);
			this.remessaGroupBox.Controls.Add(this.portadoresTextBox);
			this.remessaGroupBox.Controls.Add(this.descricaoBancoToolTipLabel);
			this.remessaGroupBox.Controls.Add(this.descricaoCalculoToolTipLabel);
			this.remessaGroupBox.Controls.Add(this.calculoTextBox);
			this.remessaGroupBox.Controls.Add(this.leiauteComboBox);
			this.remessaGroupBox.Controls.Add(this.arquivoTextBox);
			this.remessaGroupBox.Controls.Add(this.dataEnvioTextBox);
			this.remessaGroupBox.Controls.Add(this.arquivoLabel);
			this.remessaGroupBox.Controls.Add(this.leiauteLabel);
			this.remessaGroupBox.Controls.Add(this.horaEnvioLabel);
			this.remessaGroupBox.Controls.Add(this.dataEnvioLabel);
			this.remessaGroupBox.Controls.Add(this.numeroLabel);
			this.remessaGroupBox.Controls.Add(this.bancoLabel);
			this.remessaGroupBox.Controls.Add(this.labelFilial);
			this.remessaGroupBox.Controls.Add(this.competenciaLabel);
			this.remessaGroupBox.Location = new System.Drawing.Point(8, 8);
			this.remessaGroupBox.Name = "remessaGroupBox";
			this.remessaGroupBox.Size = new System.Drawing.Size(640, 152);
			this.remessaGroupBox.TabIndex = 0;
			this.remessaGroupBox.TabStop = false;
			this.remessaGroupBox.Text = "Arquivo de Remessa";
			// 
			// horaEnvioControl
			// 
			this.radarCommandList.SetCommand(this.horaEnvioControl, null);
			this.horaEnvioControl.Location = new System.Drawing.Point(556, 24);
			this.horaEnvioControl.Mask = "00:00";
			this.horaEnvioControl.Name = "horaEnvioControl";
			this.horaEnvioControl.PromptChar = '0';
			this.horaEnvioControl.Size = new System.Drawing.Size(42, 20);
			this.horaEnvioControl.TabIndex = 12;
			this.horaEnvioControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// filialToolTipLabel
			// 
			this.radarCommandList.SetCommand(this.filialToolTipLabel, null);
			this.filialToolTipLabel.Location = new System.Drawing.Point(200, 32);
			this.filialToolTipLabel.Name = "filialToolTipLabel";
			this.filialToolTipLabel.Size = new System.Drawing.Size(112, 16);
			this.filialToolTipLabel.TabIndex = 18;
			// 
			// filialTextBox
			// 
			this.radarCommandList.SetCommand(this.filialTextBox, null);
			this.filialTextBox.DescricaoLabel = this.filialToolTipLabel;
			this.filialTextBox.GeneroMasculino = true;
			this.filialTextBox.Location = new System.Drawing.Point(88, 24);
			this.filialTextBox.Name = "filialTextBox";
			this.filialTextBox.ObjetosSelecionados = null;
			this.filialTextBox.Size = new System.Drawing.Size(100, 20);
			this.filialTextBox.TabIndex = 0;
			this.filialTextBox.ValidaZero = true;
			this.filialTextBox.RegistroChanged += new System.EventHandler(this.filialTextBox_RegistroChanged);
			// 
			// numSequencialwkTextBox
			// 
			this.radarCommandList.SetCommand(this.numSequencialwkTextBox, null);
			this.numSequencialwkTextBox.Location = new System.Drawing.Point(88, 120);
			this.numSequencialwkTextBox.Name = "numSequencialwkTextBox";
			this.numSequencialwkTextBox.Size = new System.Drawing.Size(100, 20);
			this.numSequencialwkTextBox.TabIndex = 3;
			// 
			// portadoresTextBox
			// 
			this.radarCommandList.SetCommand(this.portadoresTextBox, null);
			this.portadoresTextBox.DescricaoLabel = this.descricaoBancoToolTipLabel;
			this.portadoresTextBox.GeneroMasculino = true;
			this.portadoresTextBox.Location = new System.Drawing.Point(88, 88);
			this.portadoresTextBox.Name = "portadoresTextBox";
			this.portadoresTextBox.ObjetosSelecionados = null;
			this.portadoresTextBox.Size = new System.Drawing.Size(100, 20);
			this.portadoresTextBox.TabIndex = 2;
			this.portadoresTextBox.RegistroChanged += new System.EventHandler(this.portadoresTextBox_RegistroChanged);
			// 
			// descricaoBancoToolTipLabel
			// 
			this.radarCommandList.SetCommand(this.descricaoBancoToolTipLabel, null);
			this.descricaoBancoToolTipLabel.Location = new System.Drawing.Point(200, 96);
			this.descricaoBancoToolTipLabel.Name = "descricaoBancoToolTipLabel";
			this.descricaoBancoToolTipLabel.Size = new System.Drawing.Size(112, 16);
			this.descricaoBancoToolTipLabel.TabIndex = 15;
			// 
			// descricaoCalculoToolTipLabel
			// 
			this.radarCommandList.SetCommand(this.descricaoCalculoToolTipLabel, null);
			this.descricaoCalculoToolTipLabel.Location = new System.Drawing.Point(215, 64);
			this.descricaoCalculoToolTipLabel.Name = "descricaoCalculoToolTipLabel";
			this.descricaoCalculoToolTipLabel.Size = new System.Drawing.Size(97, 16);
			this.descricaoCalculoToolTipLabel.TabIndex = 14;
			// 
			// calculoTextBox
			// 
			this.radarCommandList.SetCommand(this.calculoTextBox, null);
			this.calculoTextBox.DescricaoLabel = this.descricaoCalculoToolTipLabel;
			this.calculoTextBox.GeneroMasculino = true;
			this.calculoTextBox.Location = new System.Drawing.Point(88, 56);
			this.calculoTextBox.Name = "calculoTextBox";
			this.calculoTextBox.ObjetosSelecionados = null;
			this.calculoTextBox.Size = new System.Drawing.Size(100, 20);
			this.calculoTextBox.TabIndex = 1;
			this.calculoTextBox.RegistroChanged += new System.EventHandler(this.calculoTextBox_RegistroChanged);
			// 
			// leiauteComboBox
			// 
			this.leiauteComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.leiauteComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.radarCommandList.SetCommand(this.leiauteComboBox, null);
			this.leiauteComboBox.Location = new System.Drawing.Point(392, 55);
			this.leiauteComboBox.Name = "leiauteComboBox";
			this.leiauteComboBox.Size = new System.Drawing.Size(240, 21);
			this.leiauteComboBox.TabIndex = 13;
			// 
			// arquivoTextBox
			// 
			this.arquivoTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.arquivoTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
			this.arquivoTextBox.CheckFileExists = false;
			this.radarCommandList.SetCommand(this.arquivoTextBox, null);
			this.arquivoTextBox.ExtensaoPadrao = "txt";
			this.arquivoTextBox.Location = new System.Drawing.Point(392, 88);
			this.arquivoTextBox.Name = "arquivoTextBox";
			this.arquivoTextBox.Size = new System.Drawing.Size(240, 20);
			this.arquivoTextBox.TabIndex = 14;
			// 
			// dataEnvioTextBox
			// 
			this.radarCommandList.SetCommand(this.dataEnvioTextBox, null);
			this.dataEnvioTextBox.Location = new System.Drawing.Point(392, 24);
			this.dataEnvioTextBox.Name = "dataEnvioTextBox";
			this.dataEnvioTextBox.Size = new System.Drawing.Size(88, 20);
			this.dataEnvioTextBox.TabIndex = 11;
			this.dataEnvioTextBox.Text = "00/00/0000";
			// 
			// arquivoLabel
			// 
			this.radarCommandList.SetCommand(this.arquivoLabel, null);
			this.arquivoLabel.Location = new System.Drawing.Point(328, 96);
			this.arquivoLabel.Name = "arquivoLabel";
			this.arquivoLabel.Size = new System.Drawing.Size(88, 16);
			this.arquivoLabel.TabIndex = 9;
			this.arquivoLabel.Text = "Arquivo:";
			// 
			// leiauteLabel
			// 
			this.radarCommandList.SetCommand(this.leiauteLabel, null);
			this.leiauteLabel.Location = new System.Drawing.Point(328, 64);
			this.leiauteLabel.Name = "leiauteLabel";
			this.leiauteLabel.Size = new System.Drawing.Size(88, 16);
			this.leiauteLabel.TabIndex = 8;
			this.leiauteLabel.Text = "Leiaute:";
			// 
			// horaEnvioLabel
			// 
			this.horaEnvioLabel.AutoSize = true;
			this.radarCommandList.SetCommand(this.horaEnvioLabel, null);
			this.horaEnvioLabel.Location = new System.Drawing.Point(486, 31);
			this.horaEnvioLabel.Name = "horaEnvioLabel";
			this.horaEnvioLabel.Size = new System.Drawing.Size(63, 13);
			this.horaEnvioLabel.TabIndex = 7;
			this.horaEnvioLabel.Text = "Hora Envio:";
			// 
			// dataEnvioLabel
			// 
			this.dataEnvioLabel.AutoSize = true;
			this.radarCommandList.SetCommand(this.dataEnvioLabel, null);
			this.dataEnvioLabel.Location = new System.Drawing.Point(328, 31);
			this.dataEnvioLabel.Name = "dataEnvioLabel";
			this.dataEnvioLabel.Size = new System.Drawing.Size(63, 13);
			this.dataEnvioLabel.TabIndex = 6;
			this.dataEnvioLabel.Text = "Data Envio:";
			// 
			// numeroLabel
			// 
			this.radarCommandList.SetCommand(this.numeroLabel, null);
			this.numeroLabel.Location = new System.Drawing.Point(8, 128);
			this.numeroLabel.Name = "numeroLabel";
			this.numeroLabel.Size = new System.Drawing.Size(88, 16);
			this.numeroLabel.TabIndex = 5;
			this.numeroLabel.Text = "No. Seqüencial:";
			// 
			// bancoLabel
			// 
			this.radarCommandList.SetCommand(this.bancoLabel, null);
			this.bancoLabel.Location = new System.Drawing.Point(8, 96);
			this.bancoLabel.Name = "bancoLabel";
			this.bancoLabel.Size = new System.Drawing.Size(88, 16);
			this.bancoLabel.TabIndex = 4;
			this.bancoLabel.Text = "Banco Envio:";
			// 
			// labelFilial
			// 
			this.radarCommandList.SetCommand(this.labelFilial, null);
			this.labelFilial.Location = new System.Drawing.Point(8, 32);
			this.labelFilial.Name = "labelFilial";
			this.labelFilial.Size = new System.Drawing.Size(88, 16);
			this.labelFilial.TabIndex = 17;
			this.labelFilial.Text = "Filial:";
			// 
			// competenciaLabel
			// 
			this.radarCommandList.SetCommand(this.competenciaLabel, null);
			this.competenciaLabel.Location = new System.Drawing.Point(8, 64);
			this.competenciaLabel.Name = "competenciaLabel";
			this.competenciaLabel.Size = new System.Drawing.Size(88, 16);
			this.competenciaLabel.TabIndex = 3;
			this.competenciaLabel.Text = "Competência:";
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Controls.Add(this.remessaGroupBox);
			this.dataPanel.Controls.Add(this.selecaoFuncionariosControl);
			this.dataPanel.Controls.Add(this.cancelarButton);
			this.dataPanel.Controls.Add(this.okButton);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(0, 27);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(659, 401);
			this.dataPanel.TabIndex = 4;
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
            this.calculoCustomValidator,
            this.bancoRequiredFieldValidator,
            this.numSequencialRequiredFieldValidator,
            this.dataEnvioRequiredFieldValidator,
            this.leiauteRequiredFieldValidator,
            this.arquivoRequiredFieldValidator,
            this.empregadoCustomValidator,
            this.nomeArquivoValidator});
			// 
			// calculoCustomValidator
			// 
			this.calculoCustomValidator.ControlToValidate = this.calculoTextBox;
			this.calculoCustomValidator.CustomMessage = false;
			this.calculoCustomValidator.Enabled = true;
			this.calculoCustomValidator.ErrorMessage = "Nenhum cálculo foi selecionado.";
			this.calculoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.calculoCustomValidator_CustomValidation);
			// 
			// bancoRequiredFieldValidator
			// 
			this.bancoRequiredFieldValidator.ControlToValidate = this.portadoresTextBox;
			this.bancoRequiredFieldValidator.CustomMessage = false;
			this.bancoRequiredFieldValidator.Enabled = true;
			this.bancoRequiredFieldValidator.ErrorMessage = "Nenhum banco foi selecionado.";
			// 
			// numSequencialRequiredFieldValidator
			// 
			this.numSequencialRequiredFieldValidator.ControlToValidate = this.numSequencialwkTextBox;
			this.numSequencialRequiredFieldValidator.CustomMessage = false;
			this.numSequencialRequiredFieldValidator.Enabled = true;
			this.numSequencialRequiredFieldValidator.ErrorMessage = "Nenhum número seqüêncial foi informado.";
			// 
			// dataEnvioRequiredFieldValidator
			// 
			this.dataEnvioRequiredFieldValidator.ControlToValidate = this.dataEnvioTextBox;
			this.dataEnvioRequiredFieldValidator.CustomMessage = false;
			this.dataEnvioRequiredFieldValidator.Enabled = true;
			this.dataEnvioRequiredFieldValidator.ErrorMessage = "Nenhuma data de envio foi informada.";
			// 
			// leiauteRequiredFieldValidator
			// 
			this.leiauteRequiredFieldValidator.ControlToValidate = this.leiauteComboBox;
			this.leiauteRequiredFieldValidator.CustomMessage = false;
			this.leiauteRequiredFieldValidator.Enabled = true;
			this.leiauteRequiredFieldValidator.ErrorMessage = "Nenhum leiaute foi informado.";
			// 
			// arquivoRequiredFieldValidator
			// 
			this.arquivoRequiredFieldValidator.ControlToValidate = this.arquivoTextBox;
			this.arquivoRequiredFieldValidator.CustomMessage = false;
			this.arquivoRequiredFieldValidator.Enabled = true;
			this.arquivoRequiredFieldValidator.ErrorMessage = "Nenhum arquivo informado.";
			// 
			// empregadoCustomValidator
			// 
			this.empregadoCustomValidator.ControlToValidate = this.selecaoFuncionariosControl;
			this.empregadoCustomValidator.CustomMessage = false;
			this.empregadoCustomValidator.Enabled = true;
			this.empregadoCustomValidator.ErrorMessage = "Nenhum empregado foi selecionado.";
			this.empregadoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.empregadoCustomValidator_CustomValidation);
			// 
			// nomeArquivoValidator
			// 
			this.nomeArquivoValidator.ControlToValidate = this.arquivoTextBox;
			this.nomeArquivoValidator.CustomMessage = false;
			this.nomeArquivoValidator.Enabled = true;
			this.nomeArquivoValidator.ErrorMessage = "Nenhum arquivo informado.";
			this.nomeArquivoValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.nomeArquivoValidator_CustomValidation);
			// 
			// MainForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new System.Drawing.Size(659, 452);
			this.radarCommandList.SetCommand(this, null);
			this.Controls.Add(this.dataPanel);
			this.Controls.Add(this.radarStatusBar);
			this.Controls.Add(this.radarToolBar);
			this.DataControlsParent = this.dataPanel;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu;
			this.MinimumSize = new System.Drawing.Size(664, 443);
			this.Name = "MainForm";
			this.Text = "MainForm";
			((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).EndInit();
			this.remessaGroupBox.ResumeLayout(false);
			this.remessaGroupBox.PerformLayout();
			this.dataPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
