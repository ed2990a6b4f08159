/*
 * Builds the command layer of the payroll main window. The constructor binds the shared menu items
 * to the base command list, appends this module's toolbar images and subscribes to the events for
 * opening and closing a company. Opening a company refills the permission arrays and reloads
 * propriedadesFolha, and closing one clears them. Each CommandUpdate handler reads
 * RadarInstance.TemEmpresaAberta and, for some items, a permission slot to enable its item. An
 * execute handler does one of four things: it starts a separate program through
 * RadarWinApp.ExecutaProgramaRadar, runs a report through Relatorio, shows a modal form through
 * Dialogo (which runs inside Relatorio, so consistency errors become message boxes), or calls
 * TelaNaoInstalada.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Integracao.Financeiro;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Windows.CNAB;
using WK;
using WK.Windows.Forms;

namespace Folha
{
	/// <summary>
	/// The window's start: the standard items, the permissions that enable the items and the
	/// handlers of the items. An item starts the program of the suite that holds its screen, or
	/// opens its report or dialog; one whose screen no part holds says so.
	/// </summary>
	public partial class MainForm : RadarDataForm
	{
		// The slots that VerificaPermissoes fills; Permissao and PermissaoRH name those of the commands.
		private bool[] permissoesFolha = new bool[90];
		/// <summary>
		/// The length 190 makes 189 the last valid slot. The highest value
		/// VerificaPermissoesComandos writes here is Permissao.SoftHouse (186). A new Permissao
		/// member at or above EmpCadPai needs a value below 190, or the store throws
		/// IndexOutOfRangeException while a company is opening. The same rule holds for
		/// permissoesFolha, whose length of 90 allows values up to 89.
		/// </summary>
		private bool[] permissoesEmpresarial = new bool[190];
		/// <summary>
		/// PermissaoRH.GrupoEmpresa is 39, which is exactly the last index of this 40-slot array. A
		/// further PermissaoRH member would need this length raised first.
		/// </summary>
		private bool[] permissoesEmpresarialRH = new bool[40];

		/// <summary>
		/// Each value is an array index, and each name must also exist in a library permission
		/// enum. VerificaPermissoesComandos converts by name with Enum.Parse, which throws
		/// ArgumentException for a name the target enum lacks. Renaming a member here, or adding
		/// one without its counterpart, breaks the opening of every company.
		/// </summary>
		private enum Permissao
		{
			/// <summary>
			/// AdmJus is fixed at 76 and each following member counts up by one. This first group
			/// therefore fills 76 to 87, twelve members, all below EmpCadPai and so all routed to
			/// permissoesFolha and TipoPermissaoFolha.
			/// </summary>
			AdmJus = 76, AdmJusCli, Trabalhista, TrabalhistaCli, VerbaProcessual, VerbaProcessualCli,
			MsgEsocial, Convocacao, IndicesFGTS, ReceitaBruta, ContSubst, SOC,
			/// <summary>
			/// EmpCadPai restarts the numbering at 185, and SoftHouse follows at 186. These two are
			/// the members that the comparison with EmpCadPai sends to permissoesEmpresarial.
			/// </summary>
			EmpCadPai = 185, SoftHouse
		}

		/// <summary>
		/// Members are matched by name against TipoPermissaoEmpresarialRH and stored at their own
		/// values. Evento, Incidencias and GrupoEmpresa take slots 37, 38 and 39 of
		/// permissoesEmpresarialRH.
		/// </summary>
		private enum PermissaoRH
		{
			Evento = 37, Incidencias, GrupoEmpresa
		}

		// Commands that the list names and that no item uses.
		private WK.Windows.Forms.Command movimentosContabilizacaoDravaniaCommand = new WK.Windows.Forms.Command();
		private WK.Windows.Forms.Command relatoriosLegaBrinevikCommand = new WK.Windows.Forms.Command();

		/// <summary>
		/// InitializeComponent has to run first. Every later statement in the constructor reads
		/// fields it creates (the menu items, radarCommandList, radarToolBar, toolBarImageList),
		/// which would still be null before it and throw NullReferenceException.
		/// </summary>
		public MainForm()
		{
			InitializeComponent();

			// SetCommand attaches one of radarCommandList's own commands to a menu item: open and
			// close company, show toolbar, show status bar, and the three help entries. These
			// items therefore run the list's commands and not handlers in this file.
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
			// The updates item is wired with a plain Click handler and not a command. It only
			// reports that the screen is not installed.
			this.ajudaAtualizacoesMenuItem.Click += new EventHandler(this.ajudaAtualizacoesMenuItem_Click);

			// The module's buttons show the images of toolBarImageList, in the order of its keys.
			int primeiraImagem = this.radarToolBar.ImageList.Images.Count;
			// Images are appended in the order of toolBarImageList. That order is what lets
			// position i in botoes be matched with image primeiraImagem + i.
			foreach (System.Drawing.Image imagem in this.toolBarImageList.Images)
				this.radarToolBar.ImageList.Images.Add(imagem);
			// The position of each button in this array is its only link to its image. There are
			// 28 buttons, so toolBarImageList is expected to supply 28 images in the same order.
			// Inserting, removing or moving a button shifts the image of every button after it.
			ToolBarButton[] botoes = {
				exibirEmpresasFiliaisToolBarButton, cadastroEmpregadoToolBarButton, cadastroEventoToolBarButton, cadastroSindicatoToolBarButton,
				cadastroPrevidenciaSocialToolBarButton, cadastroTerceirosToolBarButton, movimentoLancamentoValeTranspToolBarButton,
				movimentoCalculoValeTranspToolBarButton, movimentoCalculoEventosProgramadosToolBarButton, movimentoCalculoDefinirToolBarButton,
				movimentoCalculoCalcularToolBarButton, movimentoCalculoConferenciaIndividualToolBarButton, movimentoAfastamentoToolBarButton,
				movimentoFeriasToolBarButton, movimentoRescisaoAvisoPrevioToolBarButton, movimentoRescisaoToolBarButton,
				movimentoReajusteSalarialToolBarButton, relatorioGuiaDARFToolBarButton, relatorioLegalCAGEDToolBarButton,
				relatorioLegalRAISArquivoToolBarButton, relatorioLegalDIRFArquivoToolBarButton, eSocialPaineleSocialToolBarButton,
				eSocialMensageriaeSocialToolBarButton, eSocialEventosPeriodicosToolBarButton, relatorioGuiaGPSToolBarButton,
				relatorioGuiaGFIPNormalToolBarButton, relatorioFavoritosToolBarButton, relatoriosPowerBIToolBarButton };
			// Trace with primeiraImagem = 12: botoes[0], the empresas/filiais button, gets
			// ImageIndex 12; botoes[1] gets 13; the last of the 28 buttons gets 39.
			for (int i = 0; i < botoes.Length; i++)
				botoes[i].ImageIndex = primeiraImagem + i;

			// The subscriptions come before the TemEmpresaAberta test, so any company opened or
			// closed after construction refreshes or clears the permission state through these
			// handlers.
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			RadarInstance.FechouEmpresa += OnFechouEmpresa;
			// A company may already be open when the form is built, and the subscription alone
			// would not fill the permissions for it. In that case the handler is called directly.
			if (RadarInstance.TemEmpresaAberta)
				OnInicializouEmpresa(null, null);
		}

		/// <summary>
		/// The calls run in this order. VerificaPermissoes, defined elsewhere in the class, fills
		/// the general slots. VerificaPermissoesComandos then writes the slots named by Permissao
		/// and PermissaoRH. AtualizaPropriedadesFolha reloads the payroll properties for the
		/// company now open. All three use RadarInstance.EmpresaAtual.
		/// </summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			VerificaPermissoes();
			VerificaPermissoesComandos();
			AtualizaPropriedadesFolha();
		}

		/// <summary>
		/// Resets every slot of the three arrays to false and drops the cached properties, so
		/// nothing from the closed company reaches the next one. Every gated CommandUpdate handler
		/// also tests TemEmpresaAberta, so its item stays disabled while no company is open
		/// whatever the arrays hold.
		/// </summary>
		private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
		{
			Array.Clear(permissoesFolha, 0, permissoesFolha.Length);
			Array.Clear(permissoesEmpresarial, 0, permissoesEmpresarial.Length);
			Array.Clear(permissoesEmpresarialRH, 0, permissoesEmpresarialRH.Length);
			propriedadesFolha = null;
		}

		/// <summary>The slots of the commands whose handlers name them (Permissao, PermissaoRH).</summary>
		private void VerificaPermissoesComandos()
		{
			// Enum.GetValues returns the members in ascending value order, so 76 to 87 are handled
			// before 185 and 186. The order does not change the result, because each member writes
			// only its own slot.
			foreach (Permissao permissao in Enum.GetValues(typeof(Permissao)))
			{
				// The target module is chosen by value alone: anything at or above EmpCadPai (185)
				// counts as empresarial. Example: Convocacao (83) gives false, so it is parsed as
				// TipoPermissaoFolha.Convocacao, checked under Modulo.RadarFolha and stored in
				// permissoesFolha[83]. SoftHouse (186) gives true, is parsed as
				// TipoPermissaoEmpresarial.SoftHouse, checked under Modulo.RadarEmpresarial and
				// stored in permissoesEmpresarial[186].
				bool empresarial = permissao >= Permissao.EmpCadPai;
				// The conversion goes through the member's name from ToString, not its number.
				// Only the names have to match the library enum, and the library's numeric values
				// play no part in the slot used.
				Enum tipo = empresarial ? (Enum)Enum.Parse(typeof(TipoPermissaoEmpresarial), permissao.ToString()) : (Enum)Enum.Parse(typeof(TipoPermissaoFolha), permissao.ToString());
				// The check is made against RadarInstance.EmpresaAtual, so this method only makes
				// sense while a company is open. Here it is called only from OnInicializouEmpresa.
				bool possui = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(empresarial ? Modulo.RadarEmpresarial : Modulo.RadarFolha, tipo));
				// Folha members never write permissoesEmpresarial, so slots 76 to 87 of that array
				// are left to VerificaPermissoes. Likewise, slots 185 and 186 are never written in
				// permissoesFolha, which has only 90 slots anyway.
				if (empresarial)
					permissoesEmpresarial[(int)permissao] = possui;
				else
					permissoesFolha[(int)permissao] = possui;
			}
			// RH members have no branch. Every one is checked under Modulo.ModuloEmpresarialRH;
			// for example, Evento is parsed as TipoPermissaoEmpresarialRH.Evento and stored in
			// permissoesEmpresarialRH[37].
			foreach (PermissaoRH permissao in Enum.GetValues(typeof(PermissaoRH)))
				permissoesEmpresarialRH[(int)permissao] = RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual,
					new PermissaoAcesso(Modulo.ModuloEmpresarialRH, (TipoPermissaoEmpresarialRH)Enum.Parse(typeof(TipoPermissaoEmpresarialRH), permissao.ToString())));
		}

		/// <summary>
		/// Replaces propriedadesFolha with a fresh read for EmpresaAtual. OnFechouEmpresa sets it
		/// back to null, so code reading the field while no company is open gets null.
		/// </summary>
		private void AtualizaPropriedadesFolha()
		{
			propriedadesFolha = new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual).LePropriedadesFolha();
		}

		/// <summary>
		/// Closes the main window.
		/// </summary>
		private void OnSair(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>Runs a report; a consistency error shows its message.</summary>
		private void Relatorio(Action faz)
		{
			// Only WKConsistenciaException is caught. Any other exception leaves this method
			// unchanged and reaches the command that started the report, so a report that wants
			// its problem shown as a message has to throw that type.
			try
			{
				faz();
			}
			catch (WKConsistenciaException err)
			{
				// MessageBox here is a method of this form taking the text, not the
				// System.Windows.Forms.MessageBox class, which cannot be called this way.
				MessageBox(err.Message);
			}
		}

		/// <summary>
		/// Creates and shows the form inside the action given to Relatorio. A
		/// WKConsistenciaException thrown by the form's constructor, or while it is shown, is
		/// therefore reported the same way as a report's.
		/// </summary>
		private void Dialogo(Func<Form> cria)
		{
			Relatorio(() =>
			{
				// If the exception comes from ShowDialog, the using block disposes the form before
				// Relatorio shows the message. If cria itself throws, there is no form to dispose.
				using (Form form = cria())
				{
					// Passing this makes the main window the owner, so the dialog is modal to it
					// and the handler returns only after the dialog closes.
					form.ShowDialog(this);
				}
			});
		}

		/// <summary>For the items whose screen no part of the suite holds.</summary>
		private void TelaNaoInstalada(string tela)
		{
			// The name is inserted as given and shown with the exclamation icon. Example:
			// "Feriados" yields "A tela Feriados não está instalada."
			MessageBox(string.Format("A tela {0} não está instalada.", tela), MessageBoxIcon.Exclamation);
		}

		private void ajudaAtualizacoesMenuItem_Click(object sender, EventArgs e)
		{
			TelaNaoInstalada("Atualizações");
		}

		/// <summary>The payslip files, as ExecutaTelaPagamentos does the payments: the three payslip kinds.</summary>
		public void ExecutaTelaHolerites(object sender, EventArgs e)
		{
			// CNABForm receives the sender (the item or button that fired) and the three
			// TipoArquivoCNAB kinds. Unlike Dialogo, this is not wrapped in Relatorio, so a
			// WKConsistenciaException here leaves the handler unhandled.
			using (CNABForm frm = new CNABForm(sender, TipoArquivoCNAB.TakeOne, TipoArquivoCNAB.TakeHome, TipoArquivoCNAB.BatchPrint))
			{
				frm.ShowDialog(this);
			}
		}

		private void relLegalCadastroNISGeracaoMenuItem_Click(object sender, EventArgs e)
		{
			// NIS file generation runs as a report, with the menu path as its title. The return
			// file is read through NISForm at the next item.
			Relatorio(() => Folha.Relatorios.RelatorioCadastroNIS.FazCadastroNIS("Relatórios - Legais - Cadastro NIS - Arquivo"));
		}

		private void relLegalCadastroNISRetornoMenuItem_Click(object sender, EventArgs e)
		{
			// NISForm is built with EmpresaAtual, so it works on whichever company is open at the
			// moment of the click.
			Dialogo(() => new NISForm(RadarInstance.EmpresaAtual));
		}

		private void relTercRelacoesMenuItem_Click(object sender, EventArgs e)
		{
			Relatorio(() => Folha.Relatorios.RelatorioRelacaoTerceiros.FazRelatorio("Relatórios - Terceiros - Relações"));
		}

		private void cadastroAdicionaisCommand_CommandExecute(object sender, EventArgs e) {
			// Each launcher passes RadarWinApp.ExecutaProgramaRadar a Modulo, RadarFolha or
			// Empresarial, and a program file name. Nothing is read back, so the handler returns
			// as soon as the call does.
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "DFAdicional.exe");
		}
		private void cadastroAgrupamentoRelatoriosCommand_CommandExecute(object sender, EventArgs e) {
			// This item only shows the notice. A report grouping form is reached through
			// relatoriosAgrupamentoCommand, which opens GeracaoAgrupamentoRelatoriosForm through
			// Dialogo.
			TelaNaoInstalada("AgrupamentoRelatoriosForm");
		}
		private void cadastroAtestadosCommand_CommandExecute(object sender, EventArgs e) {
			// Atestados and Exames (cadastroExamesCommand) both start FPAtestados.exe with no
			// parameter, so the two items open the same program in the same way.
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPAtestados.exe");
		}
		private void cadastroBeneficiosCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPBeneficio.exe");
		}
		private void cadastroCargosCommand_CommandExecute(object sender, EventArgs e) {
			// Cargos, conselhos, departamentos, escalas, faixas, horários, responsáveis,
			// sindicatos, situações, CNAB layouts and centro de custo pass Modulo.Empresarial. The
			// payroll programs pass Modulo.RadarFolha.
			RadarWinApp.ExecutaProgramaRadar(Modulo.Empresarial, "DFCargo.exe");
		}
		private void cadastroConselhosProfissionaisCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Empresarial, "DFConPro.exe");
		}
		private void cadastroDepartamentosCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Empresarial, "DFDepartamento.exe");
		}
		private void cadastroDocumentosCommand_CommandExecute(object sender, EventArgs e) {
			TelaNaoInstalada("Documentos");
		}
		private void movimentosEmpregadosCommand_CommandExecute(object sender, EventArgs e) {
			// Movimentos - Empregados and Cadastro - Empregados both start FPFunc.exe with no
			// parameter.
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPFunc.exe");
		}
		private void cadastroEmpregadosCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPFunc.exe");
		}
		private void cadastroEmpresasFiliaisCommand_CommandExecute(object sender, EventArgs e) {
			// The registry of filiais is not installed here. Choosing which filiais the session
			// uses is done by exibirEmpresasFiliaisCommand, which builds its own dialog.
			TelaNaoInstalada("Empresa/Filiais");
		}
		private void cadastroEmpresasTransporteCommand_CommandExecute(object sender, EventArgs e) {
			// Empresas de transporte and Linhas de transporte (cadastroLinhasTransporteCommand)
			// both start FPLinhaTransp.exe.
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPLinhaTransp.exe");
		}
		private void cadastroEscalasCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Empresarial, "DFEscala.exe");
		}
		private void cadastroEstadosMunicipiosCommand_CommandExecute(object sender, EventArgs e) {
			TelaNaoInstalada("Estados/Municípios");
		}
		private void cadastroEventosCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "DFEvento.exe");
		}
		private void cadastroExamesCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPAtestados.exe");
		}
		private void cadastroFaixasSalariaisCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Empresarial, "DFFaixa.exe");
		}
		private void cadastroFeriadosCommand_CommandExecute(object sender, EventArgs e) {
			TelaNaoInstalada("Feriados");
		}
		private void cadastroFormasPagamentoCommand_CommandExecute(object sender, EventArgs e) {
			TelaNaoInstalada("Formas de Pagamento");
		}
		private void cadastroGradesContabeis2Command_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPGrdCon.exe");
		}
		private void cadastroGruposEventosCommand_CommandExecute(object sender, EventArgs e) {
			TelaNaoInstalada("Grupos de Rubricas");
		}
		private void cadastroGruposValoresContabeisCommand_CommandExecute(object sender, EventArgs e) {
			// Grupos de valores contábeis and Valores contábeis (cadastroValoresContabeisCommand)
			// both start FPVlrCon.exe.
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPVlrCon.exe");
		}
		private void cadastroHistoricosCommand_CommandExecute(object sender, EventArgs e) {
			TelaNaoInstalada("Históricos");
		}
		private void cadastroHorariosCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Empresarial, "DFHorario.exe");
		}
		private void cadastroImpostoRendaCommand_CommandExecute(object sender, EventArgs e) {
			// FPTabGov.exe is started with the pair "T" and "IRRF" built by GetParametros<string>.
			// The previdência item starts the same program with "T" and "INSS", so that value is
			// the only difference between the two items.
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPTabGov.exe", GetParametros<string>("T", "IRRF"));
		}
		private void cadastroIndicesCommand_CommandExecute(object sender, EventArgs e) {
			TelaNaoInstalada("Índices");
		}
		private void cadastroLinhasTransporteCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPLinhaTransp.exe");
		}
		private void cadastroMediasCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "DFMedia.exe");
		}
		private void cadastroCompensacaoINSSCommand_CommandExecute(object sender, EventArgs e) {
			// Compensação INSS and both múltiplos vínculos items (for empregado and for terceiro)
			// start FPMultVinc.exe with no parameter.
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPMultVinc.exe");
		}
		private void cadastroPermissoesRHCommand_CommandExecute(object sender, EventArgs e) {
			// The permissões RH item and cadastroUsuariosCommand start the same program file,
			// JalreBex.exe, under Modulo.Empresarial.
			RadarWinApp.ExecutaProgramaRadar(Modulo.Empresarial, "JalreBex.exe");
		}
		private void cadastroPisosEstaduaisCommand_CommandExecute(object sender, EventArgs e) {
			TelaNaoInstalada("Pisos Estaduais");
		}
		private void cadastroPlanoEmpresarialContabilCommand_CommandExecute(object sender, EventArgs e) {
			// The contábil and gerencial Plano Empresarial items show the same message, since both
			// pass the same name.
			TelaNaoInstalada("Plano Empresarial");
		}
		private void cadastroPlanoEmpresarialGerencialCommand_CommandExecute(object sender, EventArgs e) {
			TelaNaoInstalada("Plano Empresarial");
		}
		private void cadastroPortadoresCommand_CommandExecute(object sender, EventArgs e) {
			TelaNaoInstalada("Portadores");
		}
		private void cadastroPrevidenciaSocialCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPTabGov.exe", GetParametros<string>("T", "INSS"));
		}
		private void cadastroRegrasPersonalizadasCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPCompilador.exe");
		}
		private void cadastroResponsaveisCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Empresarial, "DFResp.exe");
		}
		private void cadastroSindicatosCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Empresarial, "DalleLia.exe");
		}
		private void cadastroSituacoesCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Empresarial, "DFSituac.exe");
		}
		private void cadastroTabelasCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPTab.exe");
		}
		private void cadastroTreinamentosCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPTreinamento.exe");
		}
		private void cadastroUsuariosCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Empresarial, "JalreBex.exe");
		}
		private void cadastroValoresContabeisCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPVlrCon.exe");
		}
		private void cadastrosLeiauteCNAB240PgtoCommand_CommandExecute(object sender, EventArgs e) {
			// All five CNAB layout items (240 payment, 400 payment, account opening, payslip,
			// payslip 250) start DFCNAB.exe with no parameter. Nothing in these handlers tells the
			// program which layout was picked.
			RadarWinApp.ExecutaProgramaRadar(Modulo.Empresarial, "DFCNAB.exe");
		}
		private void cadastrosLeiauteCNAB400PgtoCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Empresarial, "DFCNAB.exe");
		}
		private void cadastrosLeiauteCNABAberturaContaCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Empresarial, "DFCNAB.exe");
		}
		private void cadastroCNABHoleriteCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Empresarial, "DFCNAB.exe");
		}
		private void cadastroCNABHolerite250Command_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Empresarial, "DFCNAB.exe");
		}
		private void cadastrosTerceirosCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPTerc.exe");
		}
		private void cadastroMultiplosVinculosEmpregadoCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPMultVinc.exe");
		}
		private void cadastroMultiplosVinculosTerceiroCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPMultVinc.exe");
		}
		private void cadastrosAdmissaoPreliminarCommand_CommandExecute(object sender, EventArgs e) {
			TelaNaoInstalada("Admissões Preliminares");
		}
		private void cadastrosCentroCustoCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.Empresarial, "DFCentCusto.exe");
		}
		private void diversasCommand_CommandExecute(object sender, EventArgs e) {
			// Both Ficha Registro items call FazRelatorioFichaRegistro. Besides the title, they
			// differ only in the three-letter code passed as the second argument, "FRD" here and
			// "FRG" for Portaria 41.
			Relatorio(() => Folha.Relatorios.RelatorioFuncionario.FazRelatorioFichaRegistro("Relatórios - Operacionais - Ficha Registro - Diversas", "FRD"));
		}
		private void portaria41Command_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioFuncionario.FazRelatorioFichaRegistro("Relatórios - Operacionais - Ficha Registro - Portaria 41", "FRG"));
		}
		private void eSocialMensageriaCommand_CommandExecute(object sender, EventArgs e) {
			// The eSocial message-sending item starts FPEnvEvts.exe under Modulo.RadarFolha.
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPEnvEvts.exe");
		}
		private void relatoriosLegaleSocialQualificacaoArquivoCommand_CommandExecute(object sender, EventArgs e) {
			// Qualificação cadastral has three entries. The file is produced by
			// RelatorioQualificacaoCadastral, the listing by RelatorioQualificacaoRetorno, and the
			// return is read in QualificacaoForm through Dialogo.
			Relatorio(() => Folha.Relatorios.RelatorioQualificacaoCadastral.FazQualificacaoCadastral("eSocial - Qualificação Cadastral - Arquivo"));
		}
		private void relatoriosLegaeSocialQualificacaoRelacaoCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioQualificacaoRetorno.FazRelatorio("eSocial - Qualificação Cadastral - Relação"));
		}
		private void relatoriosLegaleSocialQualificacaoRetornoCommand_CommandExecute(object sender, EventArgs e) {
			Dialogo(() => new QualificacaoForm());
		}
		private void exibirAvisosVencimentosCommand_CommandExecute(object sender, EventArgs e) {
			// AvisoVencimentosForm is shown directly and not through Dialogo. A
			// WKConsistenciaException from it is not turned into a message.
			using (AvisoVencimentosForm frm = new AvisoVencimentosForm()) {
				frm.ShowDialog(this);
			}
		}
		/// <summary>
		/// Lists the open company's filiais, the active ones checked; OK makes the checked ones those
		/// that this session works on (AbreEmpresaResult.FiliaisAtivas).
		/// </summary>
		private void exibirEmpresasFiliaisCommand_CommandExecute(object sender, EventArgs e) {
			// The company object is read once and kept. Both the loaded list and the final
			// assignment to FiliaisAtivas use this same instance.
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			// The dialog is built in code: fixed border, no minimize or maximize, centred on its
			// owner, 420 by 250 client area. Concatenating empresa into the title uses the
			// ToString of AbreEmpresaResult.
			using (Form dialogo = new Form { Text = "Empresa/Filiais - " + empresa, FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(420, 250) }) {
				// CheckOnClick lets a single click toggle an item. The items are Filial objects,
				// so the list shows each one's ToString.
				CheckedListBox filiais = new CheckedListBox { Name = "filiaisCheckedListBox", Location = new Point(8, 8), Size = new Size(404, 200), CheckOnClick = true };
				// The list follows the order returned by FilialBiz.Busca. An item starts checked
				// when its Id is already in FiliaisAtivas, so reopening the dialog shows the
				// current selection.
				foreach (Filial filial in new FilialBiz(empresa).Busca())
					filiais.Items.Add(filial, empresa.FiliaisAtivas.Contains(filial.Id));
				// Setting DialogResult on the buttons makes a click close the dialog with that
				// result, with no Click handler needed. Both buttons sit at y 217, below the list
				// that ends at y 208.
				Button ok = new Button { Name = "okButton", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(256, 217) };
				Button cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(337, 217) };
				dialogo.Controls.AddRange(new Control[] { filiais, ok, cancelar });
				// Enter triggers OK and Escape triggers Cancelar.
				dialogo.AcceptButton = ok;
				dialogo.CancelButton = cancelar;
				// Only OK writes anything; Cancelar, Escape or closing the window leave
				// FiliaisAtivas as it was. The checked items are still readable here because the
				// controls are disposed only when the using block ends.
				if (dialogo.ShowDialog(this) == DialogResult.OK)
					empresa.FiliaisAtivas = filiais.CheckedItems.Cast<Filial>().Select(f => f.Id).ToArray();
			}
		}
		private void exibirResumoQuantidadesCommand_CommandExecute(object sender, EventArgs e) {
			// This item shows ResumoQuantidadesForm as a dialog. The report of the same name is a
			// separate item, relatoriosOperResumoQuantidadesCommand.
			Dialogo(() => new ResumoQuantidadesForm());
		}
		private void movimentosAdicionaisCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPLancAdic.exe");
		}
		private void movimentosAfastamentosCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "DFAfast.exe");
		}
		private void movimentosAtualizacoesCTPSCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPCTPS.exe");
		}
		private void movimentosBeneficiosCommand_CommandExecute(object sender, EventArgs e) {
			// Movimentos - Benefícios, the benefit calculation and the benefit registry all start
			// FPBeneficio.exe with no parameter.
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPBeneficio.exe");
		}
		private void movimentosCalculoConferenciaIndividualCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPConInd.exe");
		}
		private void movimentosCalculoDefinirCalculoCommand_CommandExecute(object sender, EventArgs e) {
			// Definir cálculo starts FPCalc.exe with "T" and "DEF", while Efetuar cálculo starts
			// it with no parameter. The parameter is what separates the two items.
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPCalc.exe", GetParametros<string>("T", "DEF"));
		}
		private void movimentosCalculoEfetuarCalculoCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPCalc.exe");
		}
		private void movimentosCalculoEmprestimosCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPFinanc.exe");
		}
		private void movimentosCalculoEventosProgramadosCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "DFEvProg.exe");
		}
		private void movimentosCalculoRateioCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPRat.exe");
		}
		private void movimentosCoparticipacaoCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPCopart.exe");
		}
		private void movimentosDIRFLucrosCommand_CommandExecute(object sender, EventArgs e) {
			TelaNaoInstalada("DIRF - Distribuição de Lucros");
		}
		private void movimentosDIRFPlanoSaudeCommand_CommandExecute(object sender, EventArgs e) {
			TelaNaoInstalada("DIRF - Plano de Saúde");
		}
		private void movimentosDesoneracaoCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPDeson.exe");
		}
		private void movimentosFeriasCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPFerias.exe");
		}
		private void movimentosIRRFSimplificadoCommand_CommandExecute(object sender, EventArgs e) {
			TelaNaoInstalada("IRRF Simplificado");
		}
		private void movimentosReducaoSuspensaoCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPBEM.exe");
		}
		private void movimentosRescisaoAvisoPrevioCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPAviso.exe");
		}
		private void movimentosRescisaoCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPResc.exe");
		}
		private void movimentosCalculoBeneficioCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPBeneficio.exe");
		}
		private void movimentosCalculoContribuicoesCommand_CommandExecute(object sender, EventArgs e) {
			TelaNaoInstalada("Contribuição Sindical");
		}
		private void movimentosLancamentosProcTrabCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPLancProcTrab.exe");
		}
		private void movimentosProvisaoCalculoCommand_CommandExecute(object sender, EventArgs e) {
			// Cálculo and Conferência of provisão both start FPCalcProv.exe with no parameter.
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPCalcProv.exe");
		}
		private void movimentosProvisaoConferenciaCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPCalcProv.exe");
		}
		private void movimentosReintegracaoCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPReinteg.exe");
		}
		private void movimentosTerceirosAvulsosCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPAvulso.exe");
		}
		private void movimentosTerceirosRemuneracaoCommand_CommandExecute(object sender, EventArgs e) {
			RadarWinApp.ExecutaProgramaRadar(Modulo.RadarFolha, "FPPag.exe");
		}
		private void relatoriosAfasDocumentosCommand_CommandExecute(object sender, EventArgs e) {
			// Report items pass their menu path as the title. The classes sit in two namespaces,
			// Folha.Relatorios and Folha.Relatorio, plus a few in ELDETEC.Radar.Windows.Relatorio,
			// so a new item needs the right qualifier.
			Relatorio(() => Folha.Relatorios.RelatorioAfastamentosCAT.FazRelatorioAfastamentoDocumentos("Relatórios - Afastamentos - Documentos"));
		}
		private void relatoriosAfasInformativosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorio.RelatorioAfastamento.FazRelatorioAfastamentoInformativo("Relatórios - Afastamentos - Informativos"));
		}
		private void relCalcFichaFnEveCalcCommand_CommandExecute(object sender, EventArgs e) {
			// Three items share RelatorioRelacaoEventosCalculados.FazRelatorio: this one, the
			// next, and Relação de Rubricas Calculadas - Período. The TipoRelatorioEventoCalculado
			// argument picks the variant: per calculated rubrica, per employee, or per period.
			Relatorio(() => Folha.Relatorios.RelatorioRelacaoEventosCalculados.FazRelatorio("Relatórios - Cálculos - Ficha Financeira - Rubrica X Empregados", Folha.Relatorio.TipoRelatorioEventoCalculado.FichaFinanceiraPorEventoCalculado));
		}
		private void relCalcFichaFncEmpCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioRelacaoEventosCalculados.FazRelatorio("Relatórios - Cálculos - Ficha Financeira - Empregado X Rubricas", Folha.Relatorio.TipoRelatorioEventoCalculado.FichaFinanceiraPorFuncionario));
		}
		private void relatoriosCalcMapasTrocoCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioMapaTroco.FazRelatorio("Relatórios - Cálculos - Mapa de Troco"));
		}
		private void relCalclMediasCommand_CommandExecute(object sender, EventArgs e) {
			// Médias Calculadas and Previsão de Médias call the same method. Only
			// TipoRelatorioMedia (Media or PrevisaoMedias) and the title differ.
			Relatorio(() => Folha.Relatorios.RelatorioMedias.FazRelatorio("Relatórios - Cálculos - Relação de Médias - Médias Calculadas", TipoRelatorioMedia.Media));
		}
		private void relatoriosCalcPrevisaoMediasCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioMedias.FazRelatorio("Relatórios - Cálculos - Relação de Médias - Previsão de Médias", TipoRelatorioMedia.PrevisaoMedias));
		}
		private void relatoriosCalcRateioCCCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioRateioCC.FazRelatorioRateioCC("Relatórios - Cálculos - Relação de Rateio"));
		}
		private void relatoriosCalcRecibosPagamentoCartaCommand_CommandExecute(object sender, EventArgs e) {
			// The two payment receipt items share FazRelatorioReciboPagamentos, with
			// TipoReciboPagamento.Carta here and Normal in the next item.
			Relatorio(() => Folha.Relatorios.RelatorioCalculo.FazRelatorioReciboPagamentos("Relatórios - Cálculos - Recibos - Pagamento Carta", TipoReciboPagamento.Carta));
		}
		private void relatoriosCalcRecibosPagamentoCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioCalculo.FazRelatorioReciboPagamentos("Relatórios - Cálculos - Recibos - Pagamento", TipoReciboPagamento.Normal));
		}
		private void relatoriosCalcRecibosPensaoAlimenticiaCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioRelacaoPensoesAlimenticias.FazRelatorioReciboPensaoAlimenticia("Relatórios - Cálculos - Recibos - Pensão Alimentícia"));
		}
		private void relatoriosCalcRelacMensalCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioRelacaoGPS.FazRelatorio("Relatórios - Cálculos - Relação de GPS - Mensal"));
		}
		private void relatoriosCalcRelacPorPeriodoCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioRelacaoGPSPeriodo.FazRelatorio("Relatórios - Cálculos - Relação de GPS - Por Período"));
		}
		private void relatoriosCalcRelacaoCalculoCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioCalculo.FazRelatorioRelacaoCalculo("Relatórios - Cálculos - Relação de Cálculo"));
		}
		private void relatoriosCalcRelacCmpINSSPorOrigemCommand_CommandExecute(object sender, EventArgs e) {
			// The bool picks the grouping: true for Por Origem, false for Por GPS, matching the
			// two titles.
			Relatorio(() => Folha.Relatorios.RelatorioRelacaoCmpINSS.FazRelatorio("Relatórios - Cálculos - Relação de Compensação - Por Origem", true));
		}
		private void relatoriosCalcRelacCmpINSSPorGPSCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioRelacaoCmpINSS.FazRelatorio("Relatórios - Cálculos - Relação de Compensação - Por GPS", false));
		}
		private void relatoriosCalcRelacaoConveniosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioConvenios.FazRelatorio("Relatórios - Cálculos - Relação de Convênios"));
		}
		private void relatoriosCalcRelacaoCustosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioCustoEmpregado.FazRelatorio("Relatórios - Cálculos - Relação de Custos"));
		}
		private void relatoriosCalcRelacaoFGTSCommand_CommandExecute(object sender, EventArgs e) {
			// FGTS, INSS and IRRF come from three methods of RelatorioRelacaoResumoCalculo, one
			// per tax.
			Relatorio(() => Folha.Relatorios.RelatorioRelacaoResumoCalculo.FazRelatorioRelacaoFGTS("Relatórios - Cálculos - Relação de FGTS"));
		}
		private void relatoriosCalcRelacaoINSSCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioRelacaoResumoCalculo.FazRelatorioRelacaoINSS("Relatórios - Cálculos - Relação de INSS"));
		}
		private void relatoriosCalcRelacaoIRRFCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioRelacaoResumoCalculo.FazRelatorioRelacaoIRRF("Relatórios - Cálculos - Relação de IRRF"));
		}
		private void relatoriosCalcRelacaoLiquidosPagarCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioCalculo.FazRelatorioRelacaoBancaria("Relatórios - Cálculos - Relação de Líquidos a Pagar"));
		}
		private void relatoriosCalcRelacaoPISCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioRelacaoPIS.FazRelatorio("Relatórios - Cálculos - Relação de PIS s/ Folha"));
		}
		private void relatoriosCalcRelacaoPensoesAlimenticiasCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioRelacaoPensoesAlimenticias.FazRelatorioRelacaoPensaoAlimenticia("Relatórios - Cálculos - Relação de Pensões Alimentícias"));
		}
		private void relatoriosCalcRelacaoEventosCalculadosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioRelacaoEventosCalculados.FazRelatorio("Relatórios - Cálculos - Relação de Rubricas Calculadas - Período", Folha.Relatorio.TipoRelatorioEventoCalculado.RelEveCalculado));
		}
		private void relatoriosCalcResumoCalculoCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioResumoCalculo.FazRelatorio("Relatórios - Cálculos - Resumo de Cálculo"));
		}
		private void relatoriosCalcEmprestimosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioEmprestimos.FazRelatorio("Relatórios - Cálculos - Empréstimos"));
		}
		private void relatoriosCalcRelacAcumuladoresCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioRelacaoAcumuladores.FazRelatorioRelacaoAcumuladores("Relatórios - Cálculos - Relação de Acumuladores"));
		}
		private void relatoriosCalcRelacaoRubricasCalculadasAnualCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioRelacaoRubricasCalculadasComTotalizacao.FazRelatorio("Relatórios - Cálculos - Relação de Rubricas Calculadas - Período com Totalização"));
		}
		private void relatoriosFavoritosCommand_CommandExecute(object sender, EventArgs e) {
			// The Favoritos item only shows the notice, although relatorioFavoritosToolBarButton
			// in the constructor's toolbar list also points at it.
			TelaNaoInstalada("RelatorioFavoritos");
		}
		private void relatoriosFeriDocumentosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioFerias.FazRelatorioFeriasDocumentos("Relatórios - Férias - Documentos"));
		}
		private void relatoriosFeriInformativosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioFerias.FazRelatorioFeriasInformativo("Relatórios - Férias - Informativos"));
		}
		private void relatoriosGuiaContribuicoesSindicaisCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioContribuicaoSindical.FazRelatorio("Relatórios - Guias - Contribuições Sindicais - Sindical"));
		}
		private void relatoriosGuiaContribuicoesSindicaisDiversosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioContribuicaoSindicalDiversos.FazRelatorio("Relatórios - Guias - Contribuições Sindicais - Diversas"));
		}
		private void relatoriosGuiaDARFRelacaoCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioRelacaoDARF.FazRelatorio2aVia("Relatórios - Guias - DARF - Emissão 2ª via"));
		}
		private void relatoriosGuiaDARFCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioRelacaoDARF.FazRelatorioNormal("Relatórios - Guias - DARF - Normal", TipoDARF.Todos));
		}
		private void relatoriosGuiaDARFContribuicaoCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioRelacaoDARFContribuicao.FazRelatorio("Relatórios - Guias - DARF - Contribuição Previdenciária"));
		}
		private void relatoriosGuiaDARFPISFolhaCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioRelacaoDARF.FazRelatorioPis("Relatórios - Guias - DARF - PIS s/ Folha", TipoDARF.PIS));
		}
		private void relatoriosGuiaGFIPAcordoDissidioCommand_CommandExecute(object sender, EventArgs e) {
			// The three GFIP items open EmissaoGFIPForm through Dialogo. Each passes its
			// TipoGeracaoGFIP (AcordoDissidio, Normal or Retificadora), so one form serves all
			// three.
			Dialogo(() => new EmissaoGFIPForm(TipoGeracaoGFIP.AcordoDissidio));
		}
		private void relatoriosGuiaGFIPNormalCommand_CommandExecute(object sender, EventArgs e) {
			Dialogo(() => new EmissaoGFIPForm(TipoGeracaoGFIP.Normal));
		}
		private void relatoriosGuiaGFIPRetificadoraCommand_CommandExecute(object sender, EventArgs e) {
			Dialogo(() => new EmissaoGFIPForm(TipoGeracaoGFIP.Retificadora));
		}
		private void relatoriosGuiaGPS2aViaCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioGPSEmpresas.FazRelatorio2aVia("Relatórios - Guias - GPS - Emissão 2ª via"));
		}
		private void relatoriosGuiaGPSCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioGPSEmpresas.FazRelatorio("Relatórios - Guias - GPS - Normal"));
		}
		private void relatoriosGuiaGPSFacultativoCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioGPSFacultativo.FazRelatorio("Relatórios - Guias - GPS - Facultativo"));
		}
		private void relGuiaGRRFAcordoDissidioCommand_CommandExecute(object sender, EventArgs e) {
			// The three GRRF items open GRRFForm through Dialogo, each with the TipoGRRF value
			// written in its handler.
			Dialogo(() => new GRRFForm(TipoGRRF.AcordoDissidio));
		}
		private void relGuiaGRRFComplementarCommand_CommandExecute(object sender, EventArgs e) {
			Dialogo(() => new GRRFForm(TipoGRRF.Retificadora));
		}
		private void relGuiaGRRFNormalCommand_CommandExecute(object sender, EventArgs e) {
			Dialogo(() => new GRRFForm(TipoGRRF.Normal));
		}
		private void relatoriosLegaCAGEDArqCommand_CommandExecute(object sender, EventArgs e) {
			// CAGED, DIRF and RAIS each have a file entry and a report entry. The file is a dialog
			// run through Dialogo; the report is run through Relatorio.
			Dialogo(() => new CagedForm());
		}
		private void relatoriosLegaCAGEDRelCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioCAGED.FazRelatorio("Relatórios - Legais - CAGED - Relatório"));
		}
		private void relatoriosLegaComprovantesRendimentosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioComprovanteRendimentos.FazRelatorio("Relatórios - Legais - Comprovantes de Rendimentos"));
		}
		private void relatoriosLegaDIRFArquivoCommand_CommandExecute(object sender, EventArgs e) {
			Dialogo(() => new DIRFForm());
		}
		private void relatoriosLegaDIRFRelatorioCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioDIRF.FazRelatorio("Relatórios - Legais - DIRF - Relatório"));
		}
		private void relatoriosLegaHomolognetCommand_CommandExecute(object sender, EventArgs e) {
			Dialogo(() => new Folha.Relatorios.SelecaoHomolognetForm());
		}
		private void relatoriosLegaMANADCommand_CommandExecute(object sender, EventArgs e) {
			Dialogo(() => new ManadForm());
		}
		private void relatoriosLegaPPPCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioFuncionarioPPP.FazRelatorioPPP("Relatórios - Legais - PPP"));
		}
		private void relatoriosLegaRAISCommand_CommandExecute(object sender, EventArgs e) {
			Dialogo(() => new EmissaoRaisForm());
		}
		private void relatoriosLegaRAISRelatorioCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioRAIS.FazRelatorio("Relatórios - Legais - RAIS - Relatório"));
		}
		private void relatoriosLegaAudespCommand_CommandExecute(object sender, EventArgs e) {
			Dialogo(() => new ExportacaoAudespForm());
		}
		private void relatoriosLegaBEMCommand_CommandExecute(object sender, EventArgs e) {
			Dialogo(() => new ELDETEC.Radar.Folha.Windows.Relatorios.ExportacaoBEMForm());
		}
		private void relatoriosOperAtestadosExamesCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioExames.FazRelatorioAtestadosExames("Relatórios - Operacionais - Atestados e Exames - Relação de Atestados e Exames"));
		}
		private void relatoriosOperAtestadosRelacaoCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioExames.FazRelatorioRelacao("Relatórios - Operacionais - Atestados e Exames - Relação de Cadastro de Exames"));
		}
		private void relatoriosOperAtestadosRequisicaoCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioExames.FazRelatorioRequisicao("Relatórios - Operacionais - Atestados e Exames - Requisição Atestados / Exames"));
		}
		private void relatoriosOperAtualizacoesCTPSCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioAtualizacoesCTPS.FazRelatorioAtualizacoesCTPS("Relatórios - Operacionais - Atualizações CTPS"));
		}
		private void relatoriosOperAutonInformativosCommand_CommandExecute(object sender, EventArgs e) {
			// Autônomos and Terceiros - Processo Trabalhista share FazRelatorioInformativos. The
			// TipoCadastroEmpregado argument, Autonomo or Terceiro, selects which registrations it
			// covers.
			Relatorio(() => ELDETEC.Radar.Windows.Relatorio.RelatorioFuncionarios.FazRelatorioInformativos("Relatórios - Operacionais - Autônomos - Informativos", TipoCadastroEmpregado.Autonomo));
		}
		private void relatoriosOperCargosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorio.RelatorioCargo.FazRelatorioCargos("Relatórios - Operacionais - Cargos"));
		}
		private void relatoriosOperCartoesPontoCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioCartoesPonto.FazRelatorioCartoesPonto("Relatórios - Operacionais - Cartões Ponto"));
		}
		private void relatoriosOperContabilizacoesCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioContabilizacoes.FazRelatorio("Relatórios - Operacionais - Contabilizações"));
		}
		private void relatoriosOperDepartamentoCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorio.RelatorioDepartamento.FazRelatorioDepartamentos("Relatórios - Operacionais - Departamentos"));
		}
		private void relatoriosOperDesoneracoesCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioDesoneracao.FazRelatorio("Relatórios - Operacionais - Desonerações"));
		}
		private void relatoriosOperEmprContratosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioFuncionario.FazRelatorioContratos("Relatórios - Operacionais - Empregados - Contratos"));
		}
		private void relatoriosOperEmprDocumentosCommand_CommandExecute(object sender, EventArgs e) {
			// These shared employee reports also receive Modulo.Folha, next to the title, as their
			// first argument.
			Relatorio(() => ELDETEC.Radar.Windows.Relatorio.RelatorioFuncionarios.FazRelatorioDocumentos(Modulo.Folha, "Relatórios - Operacionais - Empregados - Documentos"));
		}
		private void relatoriosOperEmprEtiquetasCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => ELDETEC.Radar.Windows.Relatorio.RelatorioFuncionarios.FazRelatorioEtiquetas(Modulo.Folha, "Relatórios - Operacionais - Empregados - Etiquetas"));
		}
		private void relatoriosOperEmprFichariosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioFuncionario.FazRelatorioFicharios("Relatórios - Operacionais - Empregados - Fichários"));
		}
		private void relatoriosOperEmprInformativosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorio.RelatorioEmpregados.FazRelatorio("Relatórios - Operacionais - Empregados - Informativos"));
		}
		private void relatoriosOperEmprRelacaoSalCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelacaoSalarioContribuicao.FazRelatorioSalarioContribuicao("Relatórios - Operacionais - Empregados - Relação Salário Contribuição"));
		}
		private void relatoriosOperEmprRelacoesCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioFuncionario.FazRelatorioRelacoes("Relatórios - Operacionais - Empregados - Relações"));
		}
		private void relatoriosOperEmpregadosSinteticoCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioEmpregadosSintetico.FazRelatorio("Relatórios - Operacionais - Empregados Sintético"));
		}
		private void relatoriosOperAltAutomTabEvtosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorio.RelatorioAltAutomTabEvtos.FazRelatorioAltAutomTabEvtos("Relatórios - Operacionais - Rubricas - Alterações Automáticas"));
		}
		private void relatoriosOperFaixasSalariaisCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => ELDETEC.Radar.Windows.Relatorio.RelatorioFaixasSalariais.FazRelatorioFaixasSalariais("Relatórios - Operacionais - Faixas Salariais"));
		}
		private void relatoriosOperProvisoesCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioProvisao.FazRelatorioProvisao("Relatórios - Operacionais - Provisões"));
		}
		private void relatoriosOperSindicatosCommand_CommandExecute(object sender, EventArgs e) {
			// FazRelatorioSindicatoEmpregados takes no title, unlike most calls here.
			// FazRelatorioHorarios in relatoriosOperHorariosCommand is the same.
			Relatorio(() => Folha.Relatorio.RelatorioSindicatoEmpregados.FazRelatorioSindicatoEmpregados());
		}
		private void relatoriosOperTerProcTrabInformativosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => ELDETEC.Radar.Windows.Relatorio.RelatorioFuncionarios.FazRelatorioInformativos("Relatórios - Operacionais - Terceiros - Processo Trabalhista - Informativos", TipoCadastroEmpregado.Terceiro));
		}
		private void relatoriosRescDocumentosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioFuncionario.FazRelatorioRescisao("Relatórios - Rescisões - Documentos"));
		}
		private void relatoriosRescInformativosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioRescisoes.FazRelatorio("Relatórios - Rescisões - Informativos"));
		}
		private void relatoriosRescRSDArquivoCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioFuncionario.FazRelatorioRescisaoRSD("Relatórios - Rescisões - RSD - Arquivo"));
		}
		private void relatoriosSodexoCommand_CommandExecute(object sender, EventArgs e) {
			Dialogo(() => new ExportacaoSodexoForm());
		}
		private void relatoriosTercPagamentosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioPagamentoTerceiros.FazRelatorio("Relatórios - Terceiros - Pagamentos"));
		}
		private void relatoriosTercRPCICommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioRPCI.FazRelatorio("Relatórios - Terceiros - RPCI"));
		}
		private void relatoriosTercRecebimentosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioRecebimentoTerceiros.FazRelatorio("Relatórios - Terceiros - Recebimentos"));
		}
		private void relatoriosTransferenciasCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioTransferencias.FazRelatorio("Relatórios - Transferências"));
		}
		private void relOperEmprTermoQuitacaoCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioTermoQuitacao.FazRelatorioTermoQuitacao("Relatórios - Operacionais - Empregados - Termo de Quitação Anual"));
		}
		private void relOperGradesFinanceiraCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioGradeFinanceira.FazRelatorioGradeFinanceiro("Relatórios - Operacionais - Grade Financeira"));
		}
		private void relOperValoresContabeisCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioValorContabil.FazRelatorioValorContabil("Relatórios - Operacionais - Valores Contábeis"));
		}
		private void relRescExtratoFGTSCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioExtratoFGTS.FazRelatorioExtratoFGTS("Relatórios - Rescisões - Extrato de FGTS"));
		}
		private void relatoriosAgrupamentoCommand_CommandExecute(object sender, EventArgs e) {
			Dialogo(() => new Folha.Relatorios.GeracaoAgrupamentoRelatoriosForm());
		}
		private void relatoriosBenefAlimRefAleloCommand_CommandExecute(object sender, EventArgs e) {
			Dialogo(() => new ExportacaoPedidoAleloForm());
		}
		private void relatoriosBenefAlimRefReciboDocumentosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioBeneficios.FazRelatorioReciboDocumentos("Relatórios - Benefícios - Alimentação/Refeição - Recibo"));
		}
		private void relatoriosBenefAlimRefReciboListaCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioBeneficios.FazRelatorioReciboLista("Relatórios - Benefícios - Alimentação/Refeição - Relação"));
		}
		private void relatoriosBenefPlanoSaudeRelacaoCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioBeneficiosPlanoSaude.FazRelatorioPlanoSaude("Relatórios - Benefícios - Plano de Saúde - Relação"));
		}
		private void relatoriosBenefVRServicosCommand_CommandExecute(object sender, EventArgs e) {
			// Both items call RelatorioGRBServicos.FazRelatorio. One sits under Benefícios and one
			// under Vales-Transporte, and only their titles differ.
			Relatorio(() => Folha.Relatorios.RelatorioGRBServicos.FazRelatorio("Relatórios - Benefícios - VR Serviços"));
		}
		private void relatoriosGRBServicosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioGRBServicos.FazRelatorio("Relatórios - Vales-Transporte - VR Serviços"));
		}
		private void relatoriosGradeContabilCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioGradeContabil.FazRelatorioGradeContabil("Relatórios - Operacionais - Grade Contábil"));
		}
		private void relatoriosOperApontamentoCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioApontamento.FazRelatorioApontamento("Relatórios - Operacionais - Rubricas - Apontamento Rubricas"));
		}
		private void relatoriosOperEmpRevezamentoCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => ELDETEC.Radar.Windows.Relatorio.RelatorioRevezamentos.FazRelatorioRevezamento("Relatórios - Operacionais - Empregados - Revezamento"));
		}
		private void relatoriosOperEmprRequisicoesCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioFuncionario.FazRelatorioRequisicao("Relatórios - Operacionais - Empregados - Requisição"));
		}
		private void relatoriosOperEventosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorio.RelatorioEventos.FazRelatorioEventos("Relatórios - Operacionais - Rubricas - Tabela Rubricas"));
		}
		private void relatoriosOperEvtosProgramadosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioRelacaoEventosProgramadosFolha.FazRelatorio("Relatórios - Operacionais - Rubricas Programadas"));
		}
		private void relatoriosOperHorariosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorio.RelatorioHorario.FazRelatorioHorarios());
		}
		private void relatoriosOperProvisaoRescisoesCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioProvisaoRescisoes.FazRelatorio("Relatórios - Operacionais - Provisão de Rescisões"));
		}
		private void relatoriosOperRelacaoRubricasCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioTabelaRubricas.FazRelatorioRubricas("Relatórios - Operacionais - Rubricas - Relações"));
		}
		private void relatoriosOperResumoQuantidadesCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioResumoQuantidades.FazRelatorio("Relatórios - Operacionais - Resumo de Quantidades"));
		}
		private void relatoriosOperValAlimtCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioValeAlimentacao.FazRelatorio("Relatórios - Operacionais - Vale-Alimentação - Recibo"));
		}
		private void relatoriosOperValeAlimRelacaoCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioAuxilioAlimentacao.FazRelatorio("Relatórios - Operacionais - Vale-Alimentação - Relação"));
		}
		private void relatoriosQuantidadeFuncionariosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioQuantidadeFuncionarios.FazRelatorio("Relatórios - Operacionais - Quantidade de Empregados - Empregados"));
		}
		private void relatoriosQuantidadeFuncionariosSituacaoCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioQuantidadeEmpregadoSituacao.FazRelatorioQuantidadeEmpregadoSituacao(Modulo.Folha, "Relatórios - Operacionais - Quantidade de Empregados - Situação"));
		}
		private void relatoriosRelacaoFilhosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioRelacaoFilhos.FazRelatorio("Relatórios - Operacionais - Empregados - Relação de Filhos"));
		}
		private void relatoriosRescAvisoPrevioCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioAvisoPrevio.FazRelatorioAvisoPrevioDocumento("Relatórios - Rescisões - Aviso Prévio - Documentos"));
		}
		private void relatoriosRescisaoHomolognetRbsExternasCommand_CommandExecute(object sender, EventArgs e) {
			Dialogo(() => new Folha.Relatorios.RubricasExternasHomolognetForm());
		}
		private void relatoriosValeASTRANSPPedidosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioVTASTRANSP.FazRelatorioPedido("Relatórios - Vales-Transporte - ASTRANSP - Pedidos"));
		}
		private void relatoriosValeLancamentosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioLancamentosVT.FazRelatorio("Relatórios - Vales-Transporte - Lançamentos"));
		}
		private void relatoriosValeMapaAnaliticosCommand_CommandExecute(object sender, EventArgs e) {
			// RelatorioValeTransporte.FazRelatorio serves the analytic map, the synthetic map and
			// the delivery receipt list. Which of the three is chosen by the TipoRelatorioVT
			// member of DocumentoValeTransporte that each item passes.
			Relatorio(() => Folha.Relatorios.RelatorioValeTransporte.FazRelatorio("Relatórios - Vales-Transporte - Mapas de Compra - Analíticos", ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoValeTransporte.TipoRelatorioVT.Analitico));
		}
		private void relatoriosValeMapaSinteticosCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioValeTransporte.FazRelatorio("Relatórios - Vales-Transporte - Mapas de Compra - Sintéticos", ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoValeTransporte.TipoRelatorioVT.Sintetico));
		}
		private void relatoriosValeRIOCPedidosCommand_CommandExecute(object sender, EventArgs e) {
			Dialogo(() => new ExportacaoVTPedidosForm());
		}
		private void relatoriosValeRIOCUsuariosCommand_CommandExecute(object sender, EventArgs e) {
			Dialogo(() => new Folha.ExportacaoVTUsuariosForm());
		}
		private void relatoriosValeRecibosEntregaDocsCommand_CommandExecute(object sender, EventArgs e) {
			// The delivery receipt documents use a different method, FazDocumentoRecibo, which
			// takes only the title.
			Relatorio(() => Folha.Relatorios.RelatorioValeTransporte.FazDocumentoRecibo("Relatórios - Vales-Transporte - Recibos de Entrega - Documentos"));
		}
		private void relatoriosValeRecibosEntregaCommand_CommandExecute(object sender, EventArgs e) {
			Relatorio(() => Folha.Relatorios.RelatorioValeTransporte.FazRelatorio("Relatórios - Vales-Transporte - Recibos de Entrega - Lista", ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoValeTransporte.TipoRelatorioVT.Recibo));
		}
		private void relatoriosValeVBServicosCommand_CommandExecute(object sender, EventArgs e) {
			Dialogo(() => new ExportacaoVBServicosForm());
		}
		private void arquivoExportarContabilidadeCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			// Every CommandUpdate handler here sets e.Enabled from RadarInstance.TemEmpresaAberta,
			// so no item it serves is enabled while no company is open. Some handlers also require
			// one permission slot.
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroAdicionaisCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroAtestadosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroBeneficiosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			// Also requires slot 42 of permissoesEmpresarial. VerificaPermissoesComandos never
			// writes that slot, so its value comes from VerificaPermissoes; it returns to false
			// when the company closes.
			e.Enabled = RadarInstance.TemEmpresaAberta && permissoesEmpresarial[42];
		}
		private void cadastroCargosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			// Requires slot 2 of permissoesEmpresarialRH. That slot lies outside the 37 to 39
			// range written from PermissaoRH, so VerificaPermissoes sets it.
			e.Enabled = RadarInstance.TemEmpresaAberta && permissoesEmpresarialRH[2];
		}
		private void cadastroConselhosProfissionaisCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroDepartamentosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			// Departamentos requires slot 22 of permissoesEmpresarialRH, another slot set by
			// VerificaPermissoes.
			e.Enabled = RadarInstance.TemEmpresaAberta && permissoesEmpresarialRH[22];
		}
		private void cadastroDocumentosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroEmpregadosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroEmpresasFiliaisCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			// Slot 3 of permissoesEmpresarial also gates exibirEmpresasFiliaisCommand, so the two
			// empresas/filiais items are enabled and disabled together.
			e.Enabled = RadarInstance.TemEmpresaAberta && permissoesEmpresarial[3];
		}
		private void cadastroEmpresasTransporteCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroEscalasCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroEstadosMunicipiosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroEventosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroExamesCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroFaixasSalariaisCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroFeriadosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroFormasPagamentoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroGradesContabeis2Command_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroGruposEventosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroGruposValoresContabeisCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroHistoricosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroHorariosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroImpostoRendaCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			// The IRRF table requires slot 10 of permissoesEmpresarial, and the previdência table
			// further down requires slot 12. So the two FPTabGov.exe items can be enabled
			// separately even though they start the same program.
			e.Enabled = RadarInstance.TemEmpresaAberta && permissoesEmpresarial[10];
		}
		private void cadastroIndicesCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroLeiautesCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroLinhasTransporteCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroMediasCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroMultiplosVinculosEmpregadoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroMultiplosVinculosTerceiroCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroPermissoesRHCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroPisosEstaduaisCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroPlanoEmpresarialContabilCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroPlanoEmpresarialGerencialCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroPortadoresCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroPrevidenciaSocialCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			// Slot 12 of permissoesEmpresarial gates the INSS table item.
			e.Enabled = RadarInstance.TemEmpresaAberta && permissoesEmpresarial[12];
		}
		private void cadastroRegrasPersonalizadasCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroResponsaveisCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroSindicatosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroSituacoesCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroTabelasCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			// Tabelas is one of the two items gated by permissoesFolha; it requires slot 27. That
			// slot is below 76, so only VerificaPermissoes sets it.
			e.Enabled = RadarInstance.TemEmpresaAberta && permissoesFolha[27];
		}
		private void cadastroTreinamentosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroUsuariosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastroValoresContabeisCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastrosCentroCustoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastrosLeiauteCNAB240PgtoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastrosLeiauteCNAB400PgtoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastrosLeiauteCNABAberturaContaCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void cadastrosTerceirosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			// Terceiros requires slot 8 of permissoesEmpresarial.
			e.Enabled = RadarInstance.TemEmpresaAberta && permissoesEmpresarial[8];
		}
		private void eSocialPainelCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void eSocialPeriodicosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void exibirAvisosVencimentosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void exibirCalculadoraCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void exibirEmpresasFiliaisCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			// Uses the same slot 3 as cadastroEmpresasFiliaisCommand_CommandUpdate, so the filiais
			// selection dialog is available exactly when that registry item is.
			e.Enabled = RadarInstance.TemEmpresaAberta && permissoesEmpresarial[3];
		}
		private void exibirResumoQuantidadesCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosASOCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosAdicionaisCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosAfastamentosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosArquivoCNABAberturaConta_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosArquivoCNABPagamento_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosAtualizacoesCTPSCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosBeneficiosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosCATCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosCalculoBeneficioCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosCalculoConferenciaIndividualCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosCalculoContribuicoesCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosCalculoDefinirCalculoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			// Definir and Efetuar cálculo both start FPCalc.exe and are enabled by the same
			// company-open test, with no permission slot.
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosCalculoEfetuarCalculoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosCalculoEmprestimosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosCalculoEventosProgramadosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosCalculoRateioCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosCalculoVTCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosComposicaoValoresCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosContabilizacaoAlservCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosContabilizacaoKryptonCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosContabilizacaoRadarContabilCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosContabilizacaoSiareCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosCoparticipacaoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosDesoneracaoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosEmpregadosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosFeriasCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosIRRFSimplificadoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosIntegracaoFinanceiroCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosLancamentoVTCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosLancamentosProcTrabCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosObraTerceirosPagamentosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosObraTerceirosRecebimentosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosPrevidenciaSocialCompensacaoINSSCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosProgramacoesCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosProvisaoCalculoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosReajusteSalarialCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosReducaoSuspensaoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosReintegracaoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosRescisaoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			// Rescisão is gated by permissoesFolha[45], a slot below 76 set by VerificaPermissoes.
			// It is cleared, and the item disabled, when the company closes.
			e.Enabled = RadarInstance.TemEmpresaAberta && permissoesFolha[45];
		}
		private void movimentosTerceirosAvulsosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosTerceirosMaoDeObraCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosTransferenciaCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosTreinamentoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void propriedadeEmailCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void propriedadesFiliaisCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void propriedadesGeraisCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void relatoriosBenefAlimRefAleloCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void relatoriosFavoritosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void relatoriosOperProvisoesCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		private void movimentosProvisaoConferenciaCommand_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			// The provisão conferência item has the same rule as the provisão cálculo item: an
			// open company and nothing else.
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
		/// <summary>
		/// The name of this handler names no command. Any command wired to it is enabled exactly
		/// when a company is open, with no permission slot.
		/// </summary>
		private void relatorios_CommandUpdate(object sender, CommandUpdateEventArgs e) {
			e.Enabled = RadarInstance.TemEmpresaAberta;
		}
	}
}
