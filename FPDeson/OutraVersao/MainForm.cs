/*
 * Edits one desoneração record per branch, identified by a numeric branch id, with a
 * DesoneracaoRegistroEditor held in the base form. The constructor installs that editor before
 * WKInitializeForm, which binds menu items to commands and subscribes to the editor's events. The
 * editor's MostraRegistros event fills the branch box and DesoneracaoUserControl from a record,
 * and RecuperaRegistros copies them back into it. The OK button runs the form validator, then
 * calls Recupera, Grava and LimpaCampos in that order. When a company is initialised, the grid is
 * reloaded, editability is recomputed and the form returns to inclusion mode.
 */
using System;

using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPDeson
{
	internal sealed partial class MainForm
	{
		#region Construtores
		/// <summary>
		/// Casts the base editor, so this is null if the base holds an editor of some other type.
		/// </summary>
		internal DesoneracaoRegistroEditor Editor
		{
			get { return base.Editor as DesoneracaoRegistroEditor; }
		}

		public MainForm()
		{
			// The editor must be in place before WKInitializeForm, which reads this.Editor for the
			// status bar and event wiring and would otherwise dereference null.
			DesoneracaoRegistroEditor editor = new DesoneracaoRegistroEditor();
			base.Editor = editor;
			this.InitializeComponent();
			this.WKInitializeForm();
		}
		#endregion

		#region Permissões
		/// <summary>
		/// Access is granted with either permission, so a user who may include records can always
		/// open the form.
		/// </summary>
		public override bool PossuiPermissao()
		{
			return PodeIncluirRegistros() ||
				ELDETEC.Radar.RadarPermissao.PossuiPermissao(ELDETEC.Radar.RadarInstance.EmpresaAtual,
				new ELDETEC.Radar.PermissaoAcesso(ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.TipoPermissaoFolha.FPDeson_Acessa));
		}

		public override bool PodeIncluirRegistros()
		{
			return ELDETEC.Radar.RadarPermissao.PossuiPermissao(ELDETEC.Radar.RadarInstance.EmpresaAtual,
				new ELDETEC.Radar.PermissaoAcesso(ELDETEC.Radar.Modulo.Folha, ELDETEC.Radar.TipoPermissaoFolha.FPDeson_PodeInclui));
		}
		#endregion

		/// <summary>
		/// Most menu items leave InitializeComponent with a null command, so here they are bound to
		/// the command list's shared commands.
		/// </summary>
		private void WKInitializeForm()
		{
			this.separator1MenuItem.Visible = false;
			// The Ctrl+P shortcut is cleared as well as the item hidden, so the key no longer
			// reaches the hidden print item.
			this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.None;
			this.arquivoImprimirMenuItem.Visible = false;
			this.radarToolBar.FiltroToolBarButton.Visible = false;
			this.exibirFiltroMenuItem.Visible = false;
			this.Editor.StatusBar = this.radarStatusBar;
			this.gridDesoneracao.Editor = Editor;
			this.Editor.MostraRegistros += new WK.Windows.Forms.RegistroEventHandler(this.OnMostraRegistros);
			this.Editor.RecuperaRegistros += new WK.Windows.Forms.RegistroEventHandler(this.OnRecuperaRegistros);
			this.Editor.RegistrosExcluidos += new WK.Windows.Forms.RegistroEventHandler(this.OnRegistrosExcluidos);
			this.radarCommandList.Grid = this.gridDesoneracao;
			this.radarCommandList.SetCommand(this.acaoLabel, this.radarCommandList.AlteracaoConsultaCommand);
			this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, this.radarCommandList.AbreEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, this.radarCommandList.FechaEmpresaCommand);
			this.radarCommandList.SetCommand(this.arquivoSairMenuItem, this.radarCommandList.SairCommand);
			this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, this.radarCommandList.AtualizarCommand);
			this.radarCommandList.SetCommand(this.editarIncluirMenuItem, this.radarCommandList.IncluirCommand);
			this.radarCommandList.SetCommand(this.editarExcluirMenuItem, this.radarCommandList.ExcluirCommand);
			this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, this.radarCommandList.ExibirBarraStatusCommand);
			this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, this.radarCommandList.ExibirBarraFerramentasCommand);
			this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, this.radarCommandList.ImprimirCommand);
			this.radarCommandList.SetCommand(this.editarLimparMenuItem, this.radarCommandList.LimparCommand);
			this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, this.radarCommandList.ConteudoEIndiceCommand);
			this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, this.radarCommandList.SobreCommand);
			this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, this.radarCommandList.AjudaDoRadarCommand);
			this.radarCommandList.SetCommand(this.arquivoExportacaoMenuItem, this.exportacaoDesoneracaoCommand);
			this.radarCommandList.SetCommand(this.arquivoImportacaoMenuItem, this.importacaoDesoneracaoCommand);
			this.radarCommandList.SetCommand(this.editarCopiarMenuItem, this.radarCommandList.CopiarCommand);
			this.radarCommandList.SetCommand(this.editarColarMenuItem, this.radarCommandList.ColarCommand);
			this.radarCommandList.SetCommand(this.editarRecortarMenuItem, this.radarCommandList.RecortarCommand);
			this.ajudaSobreMenuItem.Text = "&Sobre " + WK.Windows.WinApp.Current.Nome;
			this.radarToolBar.LocalizarToolBarButton.Visible = false;
			this.radarToolBar.SobreToolBarButton.Visible = false;
			// RadarInstance.InicializouEmpresa is static, so this handler runs on every company
			// initialisation for as long as the subscription stands.
			ELDETEC.Radar.RadarInstance.InicializouEmpresa += new ELDETEC.Radar.EmpresaEventHandler(this.OnInicializouEmpresa);
		}

		/// <summary>
		/// The base clears the controls first, and then the editor is switched into inclusion mode,
		/// so clearing always leaves the form ready for a new record.
		/// </summary>
		public override void LimpaCampos()
		{
			base.LimpaCampos();
			this.Editor.OnInclusao();
		}

		/// <summary>
		/// Reload comes before LimpaCampos so the grid reflects the newly opened company before the
		/// form resets. Editability follows PossuiPermissao, which either permission satisfies.
		/// </summary>
		private void OnInicializouEmpresa(object sender, ELDETEC.Radar.EmpresaEventArgs e)
		{
			this.gridDesoneracao.Reload();
			this.desoneracaoUserControl.Editavel = this.PossuiPermissao();
			this.LimpaCampos();
		}

		private void OnSair(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Application.Exit();
		}

		private void OnRegistrosExcluidos(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			this.LimpaCampos();
		}

		/// <summary>
		/// Only the first record is read, and a record that is not a DesoneracaoFilial is ignored.
		/// The record takes the branch id from the text box and the values from the user control.
		/// </summary>
		private void OnRecuperaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			DesoneracaoFilial objeto = e.Registros[0].Editado as DesoneracaoFilial;
			if(objeto == null)
				return;

			objeto.Id = this.filialTextBox.IdFilial;
			objeto.SetDesoneracao(this.desoneracaoUserControl.GetDesoneracoes());
		}

		private void OnMostraRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			DesoneracaoFilial objeto = e.Registros[0].Editado as DesoneracaoFilial;
			if(objeto == null)
				return;

			this.filialTextBox.IdFilial = objeto.Id;

			// When no FilialFolha exists for the id, the control gets rate 0 and the default DARF
			// type instead of the branch's own values.
			FilialFolha filial = this.Editor.FilialFolhaBiz.Le(objeto.Id);
			if(filial == null)
				this.desoneracaoUserControl.SetDesoneracoes(objeto, 0, default(TipoDesoneracaoDARF));
			else
				this.desoneracaoUserControl.SetDesoneracoes(objeto, filial.AliquotaImposto, filial.TipoDesoneracaoDARF);

			if(this.Editor.EmInclusao)
				this.SetFocusInPrimeiroControle();
		}

		/// <summary>
		/// The checks run in order and stop at the first failure. ControlToValidate is pointed at
		/// the offending control so the error appears beside it. If both checks pass, e.IsValid
		/// keeps whatever value it arrived with.
		/// </summary>
		private void desoneracaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			if(this.filialTextBox.IdFilial == 0)
			{
				e.IsValid = false;
				e.ErrorMessage = "A filial deve ser informada.";
				this.desoneracaoCustomValidator.ControlToValidate = this.filialTextBox;
			}
			else if(this.desoneracaoUserControl.GetDesoneracoes().Length == 0)
			{
				e.IsValid = false;
				e.ErrorMessage = "Valores de desoneração devem ser informados.";
				this.desoneracaoCustomValidator.ControlToValidate = this.desoneracaoUserControl;
			}
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			if(this.formValidator.IsValid)
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				try
				{
					// If Recupera or Grava throws, the exception propagates and LimpaCampos is
					// skipped, but the finally block still restores the arrow cursor.
					this.Editor.Recupera();
					this.Editor.Grava();
					this.LimpaCampos();
				}
				finally
				{
					this.Cursor = System.Windows.Forms.Cursors.Arrow;
				}
			}
		}

		private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
		{
			// The submenu is rebuilt on every select. Clearing it first removes the designer
			// placeholder and any entries left from earlier opens before the grid adds its
			// configuration items.
			this.exibirConfigurarListaMenuItem.MenuItems.Clear();
			this.gridDesoneracao.AdicionaMenuConfiguracao(this.exibirConfigurarListaMenuItem);
			this.radarCommandList.SetCommandsGrid(this.exibirConfigurarListaMenuItem.MenuItems);
		}

		private void gridDesoneracao_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			DesoneracaoFilial objeto = e.DataSource as DesoneracaoFilial;
			if(objeto == null)
				return;

			// Columns have a null MappingName, so their text is filled here from the FilialFolha
			// looked up by the record's id. An unknown id leaves the cell unchanged.
			FilialFolha filial = this.Editor.FilialFolhaBiz.Le(objeto.Id);
			if(filial == null)
				return;

			if(e.Column == this.codigoGridColumn)
				e.Style.Text = filial.Codigo.ToString();
			else if(e.Column == this.filialGridColumn)
				e.Style.Text = filial.Identificacao;
		}

		private void filialTextBox_Validated(object sender, System.EventArgs e)
		{
			// The id is captured before OnInclusao and written back afterwards, so the branch the
			// user typed stays in the box once the editor switches modes.
			ushort idFilial = this.filialTextBox.IdFilial;

			if(idFilial != 0)
			{
				// Example: typing branch 5 with no saved record starts a new entry that uses
				// branch 5's rate and DARF type. If branch 5 already has a record, it opens for
				// editing. An id of 0 shows an empty record with rate 0.
				DesoneracaoFilial objeto = this.Editor.GetDesoneracao(idFilial);
				if(objeto == null)
				{
					if(!this.Editor.EmInclusao)
					{
						this.Editor.OnInclusao();
						this.filialTextBox.IdFilial = idFilial;
					}

					FilialFolha filial = this.Editor.FilialFolhaBiz.Le(idFilial);
					if(filial == null)
						this.desoneracaoUserControl.SetDesoneracoes(0.0M, default(TipoDesoneracaoDARF));
					else
						this.desoneracaoUserControl.SetDesoneracoes(filial.AliquotaImposto, filial.TipoDesoneracaoDARF);
					this.desoneracaoUserControl.Enabled = true;
					this.desoneracaoUserControl.Focus();
				}
				else
				{
					this.Editor.EditaRegistros(new object[] { objeto });
					this.desoneracaoUserControl.Focus();
				}
			}
			else
				this.desoneracaoUserControl.SetDesoneracoes(new DesoneracaoFilial(), 0.0M, default(TipoDesoneracaoDARF));
		}

		private void arquivoExportacaoMenuItem_Click(object sender, System.EventArgs e)
		{
			ELDETEC.Radar.Windows.RadarExportacaoForm form = new ELDETEC.Radar.Windows.RadarExportacaoForm();
			form.Funcao = "DesoneracaoExp";
			form.Modulo = ELDETEC.Radar.Modulo.Folha;
			form.Controle = this;
			form.Text = "Exportação de Desoneração";
			// The dialog is modal and owned by the containing form; it is disposed once it closes.
			form.ShowDialog(this.FindForm());
			form.Dispose();
		}

		private void arquivoImportacaoMenuItem_Click(object sender, System.EventArgs e)
		{
			ELDETEC.Radar.Windows.RadarImportacaoForm form = new ELDETEC.Radar.Windows.RadarImportacaoForm();
			form.Funcao = "DesoneracaoImp";
			form.Modulo = ELDETEC.Radar.Modulo.Folha;
			form.Controle = this;
			form.Text = "Importação de Desoneração";
			form.ShowDialog(this.FindForm());
			// A full application refresh runs only when the import dialog reports that records
			// were imported.
			if(form.ImportouRegistros)
				ELDETEC.Radar.Windows.RadarWinApp.Current.Atualiza();		// recarrega as tabelas
			form.Dispose();
		}
	}
}
