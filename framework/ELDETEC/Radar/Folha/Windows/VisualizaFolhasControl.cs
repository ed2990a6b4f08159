/*
 * Lists the employees who have a sheet in a calculation, with each sheet's totals, and shows the
 * chosen employee's sheet below through the base's editor. ExibeFolhas stores the calculation and
 * both sheet collections, reads each employee's simplified data and sorts it by code as the grid's
 * data source. The three total cells are filled from Folhas as each cell's style loads, not from
 * the data source. The grid's record for editing is a FolhasRegistro built from Folhas and
 * FolhasCentroCusto, and typing an employee in the sheet's box selects his row. After a save,
 * OnFolhasGravadas swaps that employee's sheets in both collections and reloads the grid, so the
 * totals follow.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using n = Syncfusion.Windows.Forms.Grid;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// The employees of a calculation (ExibeFolhas) with the totals of their sheets; choosing one
	/// shows his sheet below.
	/// </summary>
	public class VisualizaFolhasControl : VisualizaFolhasControlBase
	{
		/// <summary>The employees' list: each row opens the employee's sheets of the calculation.</summary>
		private class FuncionariosFolhaGrid : WKGrid
		{
			/// <summary>
			/// These columns have no data member (null), so OnLoadCellStyle writes their text; they
			/// are kept in fields so it can compare them with e.Column.
			/// </summary>
			private readonly WKGridColumn proventosColumn = new WKGridColumn("Proventos", 100, n.GridHorizontalAlignment.Right, null);
			private readonly WKGridColumn descontosColumn = new WKGridColumn("Descontos", 100, n.GridHorizontalAlignment.Right, null);
			private readonly WKGridColumn liquidoColumn = new WKGridColumn("Líquido", 100, n.GridHorizontalAlignment.Right, null);

			public FuncionariosFolhaGrid()
			{
				Columns.AddRange(new[]
				{
					new WKGridColumn("Código", 70, n.GridHorizontalAlignment.Right, "Codigo"),
					new WKGridColumn("Nome", 250, "Nome"),
					proventosColumn, descontosColumn, liquidoColumn
				});
				LoadCellStyle += OnLoadCellStyle;
			}

			public VisualizaFolhasControl Controle { get; set; }

			protected override object GetRegistroParaEdicao(object registro)
			{
				FuncionarioSimplificado funcionario = (FuncionarioSimplificado)registro;
				// The record holds the employee's sheet and his cost-centre sheets as read, marked
				// unchanged with no branches; it relies on Controle, which CreateGrid sets.
				return new FolhasRegistro(Controle.Folhas.GetFolhaFuncionario(funcionario.Id), Controle.FolhasCentroCusto.GetFolhasFuncionario(funcionario.Id), false, new List<ushort>());
			}

			/// <summary>
			/// The rows hold FuncionarioSimplificado, not FolhasRegistro, so a record is matched to
			/// its row by the employee of its sheet; other objects, or a record without a sheet,
			/// use the base lookup, and -1 means the employee is not listed.
			/// </summary>
			protected override int GetIndiceRegistro(IList list, object obj)
			{
				FolhasRegistro registro = obj as FolhasRegistro;
				if (registro == null || registro.Folha == null)
					return base.GetIndiceRegistro(list, obj);
				for (int i = 0; i < list.Count; i++)
					if (((FuncionarioSimplificado)list[i]).Id == registro.Folha.IdFuncionario)
						return i;
				return -1;
			}

			private void OnLoadCellStyle(object sender, LoadCellStyleEventArgs e)
			{
				FuncionarioSimplificado funcionario = e.DataSource as FuncionarioSimplificado;
				// If any piece is missing, the cell keeps the text the base gave it; the totals
				// use "N2", two decimals with group separators of the current culture.
				FolhaFuncionario folha = funcionario == null || Controle == null || Controle.Folhas == null ? null : Controle.Folhas.GetFolhaFuncionario(funcionario.Id);
				if (folha == null)
					return;
				if (e.Column == proventosColumn)
					e.Style.Text = folha.TotalProventos.ToString("N2");
				else if (e.Column == descontosColumn)
					e.Style.Text = folha.TotalDescontos.ToString("N2");
				else if (e.Column == liquidoColumn)
					e.Style.Text = folha.Liquido.ToString("N2");
			}
		}

		private FuncionariosFolhaGrid funcionariosGrid;

		public VisualizaFolhasControl()
		{
			// Here the employee can be typed too: his sheet of the calculation is shown.
			EdicaoFolhaControl.FuncionarioTextBox.ReadOnly = false;
			EdicaoFolhaControl.FuncionarioEscolhido += OnFuncionarioEscolhido;
		}

		private void OnFuncionarioEscolhido(object sender, System.EventArgs e)
		{
			uint id = EdicaoFolhaControl.FuncionarioTextBox.IdFuncionario;
			IList funcionarios = Grid.DataSource;
			for (int i = 0; funcionarios != null && i < funcionarios.Count; i++)
			{
				if (((FuncionarioSimplificado)funcionarios[i]).Id == id)
				{
					// Rows are one-based here: the list's index 0 is row 1.
					Grid.SetSelectedRows(i + 1);
					return;
				}
			}
			// An employee without a sheet in the calculation shows nothing.
			if (id != 0)
				EdicaoFolhaControl.LimpaCampos();
		}

		protected override WKGrid CreateGrid()
		{
			// This runs from the base constructor, before this class's constructor body, and
			// Controle lets the grid reach Folhas and FolhasCentroCusto.
			funcionariosGrid = new FuncionariosFolhaGrid { Controle = this };
			return funcionariosGrid;
		}

		/// <summary>The calculation shown.</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Calculo Calculo { get; private set; }

		/// <summary>The employees' sheets of the calculation shown.</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public FolhaFuncionarioCollection Folhas { get; private set; }

		/// <summary>The sheets by cost centre of the calculation shown.</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public FolhaFuncionarioCollection FolhasCentroCusto { get; private set; }

		/// <summary>The button that saves the changes (the form's AcceptButton).</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Button AcceptButton
		{
			get { return EdicaoFolhaControl.OKButton; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Button CancelButton
		{
			get { return EdicaoFolhaControl.CancelarButton; }
		}

		/// <summary>Lists the employees of the calculation, by code.</summary>
		public void ExibeFolhas(Calculo calculo, FolhaFuncionarioCollection folhas, FolhaFuncionarioCollection folhasCentroCusto)
		{
			Calculo = calculo;
			// Null collections become empty ones, so cell styling and OnFolhasGravadas always have
			// collections to use.
			Folhas = folhas ?? new FolhaFuncionarioCollection();
			FolhasCentroCusto = folhasCentroCusto ?? new FolhaFuncionarioCollection();
			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual);
			ArrayList funcionarios = new ArrayList();
			foreach (uint id in Folhas.GetFuncionarios())
			{
				// Employees whose data reads back as null are left out of the list, though their
				// sheets stay in Folhas.
				FuncionarioSimplificado funcionario = funcionarioBiz.LeSimplificado(id);
				if (funcionario != null)
					funcionarios.Add(funcionario);
			}
			funcionarios.Sort(new WK.Comparers.ReflectionComparer(typeof(FuncionarioSimplificado), "Codigo", WK.TipoOrdenacao.Asc));
			Grid.DataSource = funcionarios;
			Grid.Reload();
		}

		public override void LimpaCampos()
		{
			// Only the sheet below is cleared; the list keeps its rows.
			EdicaoFolhaControl.LimpaCampos();
		}

		/// <summary>The sheets saved take the place of those read.</summary>
		protected override void OnFolhasGravadas(RegistroEventArgs e)
		{
			base.OnFolhasGravadas(e);
			if (Folhas == null)
				return;
			foreach (Registro registro in e.Registros)
			{
				FolhasRegistro gravado = registro.Editado as FolhasRegistro;
				// Only saved records with a sheet of the calculation shown are taken in; with no
				// Calculo, none is.
				if (gravado == null || gravado.Folha == null || Calculo == null || gravado.Folha.IdCalculo != Calculo.Id)
					continue;
				// Removing before adding keeps one sheet per employee; the collections get new
				// FolhaFuncionario objects built from the saved ones, not the saved record's own.
				Folhas.RemoveFolhaFuncionario(gravado.Folha.IdFuncionario);
				Folhas.Add(new FolhaFuncionario(gravado.Folha));
				FolhasCentroCusto.RemoveFolhaFuncionario(gravado.Folha.IdFuncionario);
				FolhasCentroCusto.AddRange(gravado.FolhasCentroCusto.Select(f => new FolhaFuncionario(f)));
			}
			// The reload redraws the totals from the replaced sheets.
			Grid.Reload();
		}
	}
}
