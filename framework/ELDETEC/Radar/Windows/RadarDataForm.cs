using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The window of a module that edits records: it holds the editor, and the panel of data
	/// controls (DataControlsParent), which is usable only with a company open and, for changes,
	/// only with permission to include records.
	/// </summary>
	public class RadarDataForm : DataForm
	{
		private Control dataControlsParent;

		public RadarDataForm()
		{
			PersistFormSettings = new PersistFormSettings(this);
			if (!DesignMode)
			{
				RadarInstance.InicializouEmpresa += OnInicializouEmpresaForm;
				RadarInstance.FechouEmpresa += OnFechouEmpresaForm;
			}
		}

		private GerenciadorControlesPermissoes gerenciadorControlesPermissoes;

		/// <summary>The controls enabled only for a user who may include records.</summary>
		public GerenciadorControlesPermissoes GerenciadorControlesPermissoes
		{
			get { return gerenciadorControlesPermissoes ?? (gerenciadorControlesPermissoes = new GerenciadorControlesPermissoes(this)); }
		}

		/// <summary>Keeps the window's position and size between runs.</summary>
		public PersistFormSettings PersistFormSettings { get; private set; }

		/// <summary>The editor of the form's records.</summary>
		public RegistroEditor Editor { get; set; }

		/// <summary>The control holding the data fields (and OK/Cancel).</summary>
		[DefaultValue(null)]
		public Control DataControlsParent
		{
			get { return dataControlsParent; }
			set
			{
				// A panel given up (the window now hosts another control's fields) is usable again.
				if (dataControlsParent != null && dataControlsParent != this && dataControlsParent != value)
					dataControlsParent.Enabled = true;
				dataControlsParent = value;
				HabilitaDados();
			}
		}

		/// <summary>DataControlsParent; when the form sets none, the control that holds its OK (AcceptButton).</summary>
		private Control PainelDados
		{
			get
			{
				Control ok = AcceptButton as Control;
				return dataControlsParent ?? (ok != null ? ok.Parent : null);
			}
		}

		/// <summary>The grid of the form's list: the first one among its controls.</summary>
		public virtual WKGrid WKGrid
		{
			get { return AchaGrid(this); }
		}

		/// <summary>Whether the user may use this module at all.</summary>
		public virtual bool PossuiPermissao()
		{
			return RadarInstance.TemEmpresaAberta;
		}

		/// <summary>Whether the user may include and change records (else only consults them).</summary>
		public override bool PodeIncluirRegistros()
		{
			return PossuiPermissao();
		}

		/// <summary>The filter dialog of the list; none unless the module offers one.</summary>
		public virtual Form GetFiltroForm()
		{
			return null;
		}

		/// <summary>
		/// Empties the data fields: texts, choices and checks in DataControlsParent, once the part
		/// that holds the panel (a DataUserControl) has emptied its own and agrees.
		/// </summary>
		public virtual void LimpaCampos()
		{
			if (PainelDados == null)
				return;
			for (Control pai = PainelDados; pai != null && pai != this; pai = pai.Parent)
			{
				DataUserControl parte = pai as DataUserControl;
				if (parte != null && !parte.LimpaCampos())
					return;
			}
			Limpa(PainelDados);
		}

		/// <summary>
		/// Shows the eSocial events of the record being edited (Exibir > Eventos eSocial); a form
		/// whose records have events lists them.
		/// </summary>
		public virtual void VisualizaEventoseSocial()
		{
			System.Windows.Forms.MessageBox.Show(this, "Este cadastro não possui eventos do eSocial.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// The record the window opens on, as another program gives it ("-S&lt;kind&gt;|&lt;id&gt;"); empty
		/// when none was given.
		/// </summary>
		public string ParametroSelecionarRegistro
		{
			get { return RadarWinApp.GetArgumento("S"); }
		}

		/// <summary>
		/// Whether the window's run counts for the users' productivity log (a flag the windows set;
		/// no window writes that log yet).
		/// </summary>
		public bool GeraLogProdutividade { get; set; }

		/// <summary>The number of the module's function the window runs (its process).</summary>
		public byte Funcao
		{
			get { return RadarProcesso.Atual.Funcao; }
			set { RadarProcesso.Atual.Funcao = value; }
		}

		public void SetProcessoData(DateTime data) { RadarProcesso.Atual.SetProcessoData(data); }

		public void SetProcessoHoraEntrada(DateTime hora) { RadarProcesso.Atual.SetProcessoHoraEntrada(hora); }

		public void SetProcessoFuncao() { RadarProcesso.Atual.SetProcessoFuncao(); }

		public void SetProcessoDataInicialProcesso(DateTime data) { RadarProcesso.Atual.SetProcessoDataInicialProcesso(data); }

		public void SetProcessoDataFinalProcesso(DateTime data) { RadarProcesso.Atual.SetProcessoDataFinalProcesso(data); }

		public void SetProcessoUsuario(ushort idUsuario) { RadarProcesso.Atual.SetProcessoUsuario(idUsuario); }

		public void SetNuloContadores() { RadarProcesso.Atual.SetNuloContadores(); }

		public void SetProcessoHoraSaida(DateTime hora) { RadarProcesso.Atual.SetProcessoHoraSaida(hora); }

		/// <summary>Writes the run of the window's function in the company's log of processes.</summary>
		public void GravaProcesso() { RadarProcesso.Atual.Grava(RadarInstance.EmpresaAtual); }

		/// <summary>Deletes the records being edited (Excluir); a form may ask first.</summary>
		public virtual void Exclui()
		{
			Editor.Exclui();
		}

		/// <summary>Enables or disables one data field.</summary>
		public void HabilitaControle(Control controle, bool habilita)
		{
			controle.Enabled = habilita;
		}

		/// <summary>
		/// Focuses the first field of DataControlsParent in tab order. The field that has the focus
		/// already keeps it untouched: selected again while it is being left (a record shown from its
		/// Validating), Mono would keep the focus in it.
		/// </summary>
		public override void SetFocusInPrimeiroControle()
		{
			if (PainelDados == null)
				return;
			Control primeiro = PainelDados.GetNextControl(null, true);
			while (primeiro != null && !(primeiro.CanSelect && primeiro.TabStop))
				primeiro = PainelDados.GetNextControl(primeiro, true);
			if (primeiro == null || !primeiro.Focused)
				PainelDados.SelectNextControl(null, true, true, true, false);
		}

		protected override void OnLoad(EventArgs e)
		{
			// A save run on another thread does the screen's part of it on this window's.
			if (Editor != null && Editor.SynchronizingObject == null)
				Editor.SynchronizingObject = this;
			HabilitaDados();
			OnInitializeForm();
			base.OnLoad(e);
			// After the form's Load, which may build the list (FPCalc's views).
			MenuLista(WKGrid);
		}

		/// <summary>A list put in the window once it shows (a view swapped in) gets its pop-up menu too.</summary>
		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			WKGrid grid = e.Control as WKGrid ?? AchaGrid(e.Control);
			if (Created && grid != null && grid == WKGrid)
				MenuLista(grid);
		}

		/// <summary>The list's pop-up menu: the list's own items, then the form's (OnPopupListHandlers).</summary>
		private void MenuLista(WKGrid grid)
		{
			if (grid == null || grid.ContextMenu != null)
				return;
			grid.ContextMenu = new ContextMenu();
			grid.ContextMenu.Popup += delegate
			{
				MenuItem raiz = new MenuItem();
				OnPopupListHandlers(grid, raiz);
				grid.ContextMenu.MenuItems.Clear();
				grid.MontaMenuContexto(grid.ContextMenu);
				foreach (MenuItem item in raiz.MenuItems.Cast<MenuItem>().ToList())
					grid.ContextMenu.MenuItems.Add(item);
			};
		}

		/// <summary>Runs when the form loads, before it shows: the place for the subclass's setup.</summary>
		protected virtual void OnInitializeForm()
		{
		}

		/// <summary>
		/// Fills the menu that pops up on the list (gridFonte): by default the items that show or
		/// hide its columns.
		/// </summary>
		protected virtual void OnPopupListHandlers(WKGrid gridFonte, MenuItem menu)
		{
			gridFonte.AdicionaMenuConfiguracao(menu);
		}

		/// <summary>
		/// Whether the screen shows the data of the module: the module is installed (and, with
		/// somenteEle, it is the module the program runs as).
		/// </summary>
		public bool DeveMostrarDadosDoModulo(Modulo modulo, bool somenteEle = false)
		{
			return RadarInstalacao.ModuloEstaInstalado(modulo) && (!somenteEle || RadarInstance.Modulo == modulo);
		}

		/// <summary>
		/// The record a report asks the module to open, given to the program as "-R&lt;valor&gt;", or
		/// as another program opens one, "-W&lt;valor&gt;" (FPFunc's Empregado button so starts DFFunc);
		/// null when none was given.
		/// </summary>
		protected string ParametroRelatorio
		{
			get
			{
				string argumento = Environment.GetCommandLineArgs().Skip(1).FirstOrDefault(a => a.StartsWith("-R", StringComparison.OrdinalIgnoreCase))
					?? Environment.GetCommandLineArgs().Skip(1).FirstOrDefault(a => a.StartsWith("-W", StringComparison.OrdinalIgnoreCase));
				return argumento == null ? null : argumento.Substring(2);
			}
		}

		private static WKGrid AchaGrid(Control pai)
		{
			foreach (Control controle in pai.Controls)
			{
				WKGrid grid = controle as WKGrid ?? AchaGrid(controle);
				if (grid != null)
					return grid;
			}
			return null;
		}

		private void Limpa(Control pai)
		{
			foreach (Control controle in pai.Controls)
				LimpaCampoControle(controle);
		}

		/// <summary>Empties one data control of the panel (its children too); a form may keep them.</summary>
		protected virtual void LimpaCampoControle(Control controle)
		{
			TextBoxBase texto = controle as TextBoxBase;
			if (texto != null && !texto.ReadOnly)
				texto.Text = String.Empty;
			else if (controle is ComboBox)
				((ComboBox)controle).SelectedIndex = -1;
			else if (controle is CheckBox)
				((CheckBox)controle).Checked = false;
			else if (controle.HasChildren)
				Limpa(controle);
		}

		private void HabilitaDados()
		{
			if (dataControlsParent == null || DesignMode)
				return;
			bool habilita = RadarInstance.TemEmpresaAberta && PodeIncluirRegistros();
			if (dataControlsParent != this)
				dataControlsParent.Enabled = habilita;
			else
			{
				// The form itself holds the data: its bars stay usable (Abrir Empresa among them).
				foreach (Control controle in Controls)
					if (!(controle is ToolBar) && !(controle is StatusBar))
						controle.Enabled = habilita;
			}
		}

		/// <summary>
		/// A user without access is told so and the company is closed once every handler has run.
		/// </summary>
		private void OnInicializouEmpresaForm(object sender, EmpresaEventArgs e)
		{
			if (!PossuiPermissao())
			{
				MessageBox("O usuário não possui permissão de acesso a este módulo.");
				if (IsHandleCreated)
					BeginInvoke(new Action(RadarInstance.FechaEmpresa));
				else
					RadarInstance.FechaEmpresa();
				return;
			}
			HabilitaDados();
			RadarInstance_InicializouEmpresa(sender, e);
		}

		/// <summary>
		/// Runs once a company the user may use is open: the place for a window to show its data.
		/// </summary>
		public virtual void RadarInstance_InicializouEmpresa(object sender, EmpresaEventArgs e)
		{
		}

		private void OnFechouEmpresaForm(object sender, EmpresaEventArgs e)
		{
			// Without a company there are no records to list.
			System.Collections.IList lista = Editor == null ? null : Editor.DataSource as System.Collections.IList;
			if (lista != null && !lista.IsFixedSize && !lista.IsReadOnly)
				lista.Clear();
			HabilitaDados();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresaForm;
				RadarInstance.FechouEmpresa -= OnFechouEmpresaForm;
			}
			base.Dispose(disposing);
		}
	}
}
