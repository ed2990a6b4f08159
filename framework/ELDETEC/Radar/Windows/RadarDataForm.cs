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
		public virtual bool PodeIncluirRegistros()
		{
			return PossuiPermissao();
		}

		/// <summary>The filter dialog of the list; none unless the module offers one.</summary>
		public virtual Form GetFiltroForm()
		{
			return null;
		}

		/// <summary>
		/// Empties the data fields: texts, choices and checks in DataControlsParent.
		/// </summary>
		public virtual void LimpaCampos()
		{
			if (PainelDados != null)
				Limpa(PainelDados);
		}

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

		/// <summary>Focuses the first field of DataControlsParent in tab order.</summary>
		public override void SetFocusInPrimeiroControle()
		{
			if (PainelDados != null)
				PainelDados.SelectNextControl(null, true, true, true, false);
		}

		protected override void OnLoad(EventArgs e)
		{
			HabilitaDados();
			OnInitializeForm();
			WKGrid grid = WKGrid;
			if (grid != null && grid.ContextMenu == null)
			{
				grid.ContextMenu = new ContextMenu();
				grid.ContextMenu.Popup += delegate
				{
					MenuItem raiz = new MenuItem();
					OnPopupListHandlers(grid, raiz);
					grid.ContextMenu.MenuItems.Clear();
					foreach (MenuItem item in raiz.MenuItems.Cast<MenuItem>().ToList())
						grid.ContextMenu.MenuItems.Add(item);
				};
			}
			base.OnLoad(e);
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
		/// The record a report asks the module to open, given to the program as "-R&lt;valor&gt;";
		/// null when none was given.
		/// </summary>
		protected string ParametroRelatorio
		{
			get
			{
				string argumento = Environment.GetCommandLineArgs().Skip(1).FirstOrDefault(a => a.StartsWith("-R", StringComparison.OrdinalIgnoreCase));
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

		private static void Limpa(Control pai)
		{
			foreach (Control controle in pai.Controls)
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
		}

		private void HabilitaDados()
		{
			if (dataControlsParent != null && !DesignMode)
				dataControlsParent.Enabled = RadarInstance.TemEmpresaAberta && PodeIncluirRegistros();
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
		}

		private void OnFechouEmpresaForm(object sender, EmpresaEventArgs e)
		{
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
