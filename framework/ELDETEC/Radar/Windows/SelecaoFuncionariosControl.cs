using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms.Validators;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Checked list of the employees of the open company. An employee whose branch is inactive
	/// (or no longer exists among the company's branches) is one of an inactive branch: Selecionados
	/// leaves such employees out, GetSelecionadosConsiderandoFiliaisInativas keeps them, and
	/// ValidaFuncionariosEmFiliaisInativas fails while any is checked.
	/// </summary>
	public class SelecaoFuncionariosControl : UserControl, System.ComponentModel.ISupportInitialize
	{
		private readonly CheckedListBox lista = new CheckedListBox();
		private uint[] marcados = new uint[0];
		private int atualizando;
		private bool recarregando;

		private readonly CheckBox multiEmpresaCheckBox = new CheckBox { Text = "Empresas do escritório", Dock = DockStyle.Top, Visible = false };
		private FuncionarioFiltro filtro;
		private List<ushort> filiaisFiltradas;

		public SelecaoFuncionariosControl()
		{
			lista.Dock = DockStyle.Fill;
			lista.CheckOnClick = true;
			lista.IntegralHeight = false;
			// The checks that Reload puts are the selection already: they are not read back.
			lista.ItemCheck += (s, e) => { if (!recarregando) BeginInvokeSeguro(LeMarcados); };
			Controls.Add(lista);
			multiEmpresaCheckBox.CheckedChanged += (s, e) =>
			{
				lista.Enabled = !multiEmpresaCheckBox.Checked;
				if (OnChangeMultiEmpresas != null)
					OnChangeMultiEmpresas(this, EventArgs.Empty);
			};
			Controls.Add(multiEmpresaCheckBox);
		}

		/// <summary>Raised when the user checks or unchecks an employee.</summary>
		public event SelecaoFuncionariosEventHandler Selecionou;

		/// <summary>Whether the employees dismissed before today are listed too (the default).</summary>
		public bool ExibirDemitidos { get; set; } = true;

		/// <summary>The employees listed (null: those of the open company).</summary>
		public Funcionario[] Funcionarios { get; set; }

		/// <summary>Raised when the choice of working on the office's companies changes.</summary>
		public event EventHandler OnChangeMultiEmpresas;

		/// <summary>Whether the user may choose to work on the office's companies.</summary>
		public bool HabilitarMultiEmpresa
		{
			get { return multiEmpresaCheckBox.Visible; }
			set
			{
				multiEmpresaCheckBox.Visible = value;
				if (!value)
					multiEmpresaCheckBox.Checked = false;
			}
		}

		/// <summary>Whether the work is on the office's companies (EmpresasSelecionadas) instead of the employees checked.</summary>
		public bool MultiEmpresa
		{
			get { return multiEmpresaCheckBox.Checked; }
			set { multiEmpresaCheckBox.Checked = value; }
		}

		/// <summary>The companies of the work: the office's (RadarInstance.GetEmpresasEscritorio) with MultiEmpresa, else the open one.</summary>
		public AbreEmpresaResult[] EmpresasSelecionadas
		{
			get
			{
				if (!RadarInstance.TemEmpresaAberta)
					return new AbreEmpresaResult[0];
				return MultiEmpresa ? RadarInstance.GetEmpresasEscritorio(RadarInstance.EmpresaAtual) : new[] { RadarInstance.EmpresaAtual };
			}
		}

		public bool GrupoEmpresas { get; set; }

		public bool IniciarSelecionados { get; set; }

		public bool UtilizaFiltroHistorico { get; set; }

		/// <summary>Whether the choice of employees goes by their history (UtilizaFiltroHistorico), as the reports' filters keep it.</summary>
		public bool FiltroHistorico
		{
			get { return UtilizaFiltroHistorico; }
		}

		/// <summary>Whether the list's pop-up menu offers to show the dismissed employees (a look only).</summary>
		public bool ExibirContextMenuDemitidos { get; set; }

		/// <summary>Whether the pop-up menu offers the dismissed employees of the office's companies (a look only).</summary>
		public bool ExibirMenuDemitidosMultiEmpresa { get; set; }

		/// <summary>The branches whose employees are listed, as FiliaisFiltradas (empty: all).</summary>
		public ushort[] IdsFiliaisSelecionadas
		{
			get { return filiaisFiltradas == null ? new ushort[0] : filiaisFiltradas.ToArray(); }
			set { filiaisFiltradas = value == null ? null : new List<ushort>(value); }
		}

		/// <summary>Lists only the employees of these branches (null or empty: all).</summary>
		public List<ushort> FiliaisFiltradas
		{
			get { return filiaisFiltradas; }
			set { filiaisFiltradas = value; }
		}

		/// <summary>The filter of the employees listed (null: all); set outside an update, the list is made again.</summary>
		public FuncionarioFiltro Filtro
		{
			get { return filtro; }
			set
			{
				filtro = value;
				idsDados = null;
				if (atualizando == 0)
					Reload();
			}
		}

		/// <summary>The name under which the control keeps its settings (a look only).</summary>
		public string NomeArquivo { get; set; }

		/// <summary>Whether a tree of the branches shows beside the list (a look only).</summary>
		public bool TreeFiliais { get; set; }

		/// <summary>Whether the trees of the positions, cost centres, departments and rosters show beside the list (a look only).</summary>
		public bool TreeCargos { get; set; } = true;

		public bool TreeCentroCusto { get; set; } = true;

		public bool TreeDepartamentos { get; set; } = true;

		public bool TreeEscalas { get; set; } = true;

		public bool TreeSindicatos { get; set; } = true;

		/// <summary>Hides the list of employees (a report of the companies or branches, not of employees).</summary>
		public bool OcultarEmpregados
		{
			get { return ocultarEmpregados; }
			set
			{
				ocultarEmpregados = value;
				lista.Visible = !value;
			}
		}

		private bool ocultarEmpregados;

		/// <summary>The checked employees (as Selecionados), in that order.</summary>
		public FuncionarioSimplificado[] FuncionariosSelecionados
		{
			get
			{
				if (!RadarInstance.TemEmpresaAberta)
					return new FuncionarioSimplificado[0];
				FuncionarioBiz biz = new FuncionarioBiz(RadarInstance.EmpresaAtual);
				return Selecionados.Select(id => biz.LeSimplificado(id)).Where(f => f != null).ToArray();
			}
		}

		/// <summary>Lists the employees the filter accepts.</summary>
		public void Mostra(FuncionarioFiltro filtro)
		{
			this.filtro = filtro;
			idsDados = null;
			if (atualizando == 0)
				Reload();
		}

		/// <summary>Lists the employees the filter accepts, all of them checked with selecionar.</summary>
		public void Seleciona(FuncionarioFiltro filtro, bool selecionar)
		{
			this.filtro = filtro;
			marcados = selecionar && RadarInstance.TemEmpresaAberta ? Listados().Select(f => f.Id).ToArray() : new uint[0];
			Reload();
		}

		/// <summary>The designer sets the properties: the list is not read meanwhile, and lists the employees once they are set.</summary>
		void System.ComponentModel.ISupportInitialize.BeginInit()
		{
			atualizando++;
		}

		void System.ComponentModel.ISupportInitialize.EndInit()
		{
			if (atualizando > 0 && --atualizando == 0)
				Reload();
		}

		/// <summary>Checks (selecionar) or unchecks the employee.</summary>
		public void Seleciona(uint id, bool selecionar)
		{
			Selecionados = selecionar ? marcados.Concat(new[] { id }).ToArray() : marcados.Where(m => m != id).ToArray();
		}

		public void LimpaSelecionados()
		{
			Selecionados = new uint[0];
		}

		/// <summary>Undoes the choice of the office's companies (MultiEmpresa).</summary>
		public void LimpaEmpresasSelecionadas()
		{
			MultiEmpresa = false;
		}

		/// <summary>Whether the dismissed employees are listed (ExibirDemitidos).</summary>
		public bool GridEstaExibindoDemitidos
		{
			get { return ExibirDemitidos; }
		}

		/// <summary>Lists only the employees given, until a filter is set (Filtro, Mostra).</summary>
		public void SetFuncionarios(FuncionarioSimplificado[] funcionarios)
		{
			idsDados = new HashSet<uint>(funcionarios.Select(f => f.Id));
			if (atualizando == 0)
				Reload();
		}

		private HashSet<uint> idsDados;

		private IEnumerable<Funcionario> Listados()
		{
			return (Funcionarios ?? new FuncionarioBiz(RadarInstance.EmpresaAtual).Busca())
				.Where(f => idsDados == null || idsDados.Contains(f.Id))
				.Where(f => (filtro == null || filtro.Atende(f)) && (filiaisFiltradas == null || filiaisFiltradas.Count == 0 || filiaisFiltradas.Contains(f.IdFilial))
					&& (ExibirDemitidos || f.DataDemissao == DateTime.MinValue || f.DataDemissao >= WK.DateTimeHelper.Today))
				.OrderBy(f => f.Codigo);
		}

		/// <summary>The checked employees, without those of inactive branches; setting it checks them.</summary>
		public uint[] Selecionados
		{
			get
			{
				HashSet<uint> inativos = new HashSet<uint>(EmFiliaisInativas().Select(f => f.Id));
				return marcados.Where(id => !inativos.Contains(id)).ToArray();
			}
			set
			{
				marcados = (value ?? new uint[0]).Distinct().ToArray();
				if (atualizando == 0)
					Reload();
			}
		}

		/// <summary>The ids of the checked employees ("1, 2"); empty when none is checked (a required field validator reads it).</summary>
		public override string Text
		{
			get { return string.Join(", ", marcados.Select(id => id.ToString()).ToArray()); }
			set { base.Text = value; }
		}

		public uint[] GetSelecionadosConsiderandoFiliaisInativas()
		{
			return marcados.ToArray();
		}

		public void BeginUpdate()
		{
			atualizando++;
			lista.BeginUpdate();
		}

		/// <summary>Ends an update: the list shows the filter and selection set meanwhile.</summary>
		public void EndUpdate()
		{
			lista.EndUpdate();
			if (atualizando > 0 && --atualizando == 0)
				Reload();
		}

		/// <summary>Lists the company's employees again, checking the selected ones.</summary>
		public void Reload()
		{
			lista.Items.Clear();
			if (!RadarInstance.TemEmpresaAberta)
				return;
			recarregando = true;
			try
			{
				foreach (Funcionario f in Listados())
					lista.Items.Add(new Item(f), marcados.Contains(f.Id));
			}
			finally
			{
				recarregando = false;
			}
			// Mono paints the last item before its check is set: it is painted again.
			lista.Invalidate();
		}

		public void ValidaFuncionariosEmFiliaisInativas(object sender, CustomValidationEventArgs e)
		{
			Funcionario[] inativos = EmFiliaisInativas().Where(f => marcados.Contains(f.Id)).ToArray();
			e.IsValid = inativos.Length == 0;
			if (!e.IsValid)
				e.ErrorMessage = "Empregados de filiais inativas foram selecionados: "
					+ string.Join(", ", inativos.Select(f => f.Codigo.ToString()).ToArray()) + ".";
		}

		private IEnumerable<Funcionario> EmFiliaisInativas()
		{
			if (!RadarInstance.TemEmpresaAberta || marcados.Length == 0)
				return new Funcionario[0];
			HashSet<ushort> filiais = new HashSet<ushort>(new FilialBiz(RadarInstance.EmpresaAtual).Busca(true).Select(f => f.Id));
			return new FuncionarioBiz(RadarInstance.EmpresaAtual).Busca().Where(f => f.IdFilial != 0 && !filiais.Contains(f.IdFilial));
		}

		private void LeMarcados()
		{
			marcados = lista.CheckedItems.Cast<Item>().Select(i => i.Funcionario.Id).ToArray();
			if (Selecionou != null)
				Selecionou(this, new SelecaoFuncionariosEventArgs(Selecionados));
		}

		// ItemCheck comes before the check changes; the list is read once it has.
		private void BeginInvokeSeguro(Action acao)
		{
			if (IsHandleCreated)
				BeginInvoke(acao);
			else
				acao();
		}

		/// <summary>
		/// The employees of a list kept apart from the control (a grid of their own) and which of
		/// them are checked.
		/// </summary>
		public class Armazenados
		{
			private readonly Dictionary<uint, FuncionarioSimplificado> funcionarios = new Dictionary<uint, FuncionarioSimplificado>();
			private readonly List<uint> selecionados = new List<uint>();

			public void CarregaFuncionarios(IEnumerable<FuncionarioSimplificado> lista)
			{
				foreach (FuncionarioSimplificado f in lista)
					funcionarios[f.Id] = f;
			}

			public void Seleciona(IEnumerable<FuncionarioSimplificado> lista, bool seleciona)
			{
				Seleciona(lista.Select(f => f.Id).ToArray(), seleciona);
			}

			public void Seleciona(uint[] ids, bool seleciona)
			{
				foreach (uint id in ids)
				{
					selecionados.Remove(id);
					if (seleciona)
						selecionados.Add(id);
				}
			}

			public bool IsSelected(FuncionarioSimplificado funcionario)
			{
				return funcionario != null && selecionados.Contains(funcionario.Id);
			}

			/// <summary>Dismissed before the date given (an employee not loaded is not).</summary>
			public bool FuncionarioEstaDemitido(uint id, DateTime data)
			{
				FuncionarioSimplificado f;
				return funcionarios.TryGetValue(id, out f) && f.DataDemissao != DateTime.MinValue && f.DataDemissao < data;
			}

			public uint[] IdsSelecionados
			{
				get { return selecionados.ToArray(); }
			}
		}

		private class Item
		{
			public Item(Funcionario funcionario)
			{
				Funcionario = funcionario;
			}

			public Funcionario Funcionario { get; private set; }

			public override string ToString()
			{
				return Funcionario.Codigo + " - " + Funcionario.Nome;
			}
		}
	}
}
