using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// A list (CreateGrid) above an employee's pay sheet (EdicaoFolhaControl, in DataControlPanel),
	/// joined to the form's editor: the records it shows and reads back are FolhasRegistro; OK
	/// reads the changes and saves them through the editor.
	/// </summary>
	public abstract class VisualizaFolhasControlBase : DataUserControl
	{
		/// <summary>An employee's sheet in a calculation and its sheets by cost centre, the record the editor saves.</summary>
		public class FolhasRegistro : ICloneable
		{
			public FolhasRegistro()
				: this(new FolhaFuncionario(), new FolhaFuncionario[0], false, new List<ushort>())
			{
			}

			public FolhasRegistro(FolhaFuncionario folha, FolhaFuncionario[] folhasCentroCusto, bool temFolhasAlteradas, List<ushort> idsFiliaisAlteradas)
			{
				Folha = folha;
				FolhasCentroCusto = folhasCentroCusto ?? new FolhaFuncionario[0];
				TemFolhasAlteradas = temFolhasAlteradas;
				IdsFiliaisAlteradas = idsFiliaisAlteradas;
			}

			/// <summary>A copy with copies of the sheets (the copy the screen edits).</summary>
			public FolhasRegistro(FolhasRegistro outro)
				: this(outro.Folha == null ? null : new FolhaFuncionario(outro.Folha), outro.FolhasCentroCusto.Select(f => new FolhaFuncionario(f)).ToArray(),
					outro.TemFolhasAlteradas, outro.IdsFiliaisAlteradas == null ? null : new List<ushort>(outro.IdsFiliaisAlteradas))
			{
			}

			public FolhaFuncionario Folha { get; set; }

			public FolhaFuncionario[] FolhasCentroCusto { get; set; }

			/// <summary>True when the sheets were changed on the screen (only these are saved).</summary>
			public bool TemFolhasAlteradas { get; set; }

			/// <summary>The branches of the changes.</summary>
			public List<ushort> IdsFiliaisAlteradas { get; set; }

			public object Clone()
			{
				return new FolhasRegistro(this);
			}
		}

		private readonly WKGrid grid;
		private readonly Panel dataControlPanel;
		private readonly EdicaoFolhaControl edicaoFolhaControl;
		private RegistroEditor editor;
		private bool podeAlterarCalculo = true;

		protected VisualizaFolhasControlBase()
		{
			dataControlPanel = new Panel { Name = "dataControlPanel", Dock = DockStyle.Fill, AutoScroll = true };
			edicaoFolhaControl = new EdicaoFolhaControl { Name = "edicaoFolhaControl", Dock = DockStyle.Fill };
			dataControlPanel.Controls.Add(edicaoFolhaControl);
			grid = CreateGrid();
			grid.Name = "grid";
			grid.Dock = DockStyle.Top;
			grid.Height = 180;
			Controls.Add(dataControlPanel);
			Controls.Add(new Splitter { Dock = DockStyle.Top });
			Controls.Add(grid);
			edicaoFolhaControl.OKButton.Click += OnOK;
		}

		/// <summary>The list above the sheet.</summary>
		protected abstract WKGrid CreateGrid();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public WKGrid Grid
		{
			get { return grid; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Panel DataControlPanel
		{
			get { return dataControlPanel; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public EdicaoFolhaControl EdicaoFolhaControl
		{
			get { return edicaoFolhaControl; }
		}

		/// <summary>The form's editor: it shows its records here and reads them back from here.</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public RegistroEditor Editor
		{
			get { return editor; }
			set
			{
				if (editor != null)
				{
					editor.MostraRegistros -= OnMostraRegistrosEditor;
					editor.RecuperaRegistros -= OnRecuperaRegistrosEditor;
					editor.RegistrosGravados -= OnRegistrosGravados;
				}
				editor = value;
				if (editor != null)
				{
					editor.MostraRegistros += OnMostraRegistrosEditor;
					editor.RecuperaRegistros += OnRecuperaRegistrosEditor;
					editor.RegistrosGravados += OnRegistrosGravados;
				}
			}
		}

		/// <summary>Whether the user may change the sheets (else they are only shown).</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public bool PodeAlterarCalculo
		{
			get { return podeAlterarCalculo; }
			set
			{
				podeAlterarCalculo = value;
				edicaoFolhaControl.PodeAlterar = value;
			}
		}

		public override void OnMostraRegistros(RegistroEventArgs e)
		{
			FolhasRegistro registro = e.Registros.Count == 0 ? null : e.Registros[0].Editado as FolhasRegistro;
			if (registro == null || registro.Folha == null || registro.Folha.IdFuncionario == 0)
				edicaoFolhaControl.LimpaCampos();
			else
				edicaoFolhaControl.MostraFolha(registro.Folha, registro.FolhasCentroCusto);
		}

		/// <summary>The sheet shown, with its changes, goes to the record edited.</summary>
		public override void OnRecuperaRegistros(RegistroEventArgs e)
		{
			FolhaFuncionario folha = edicaoFolhaControl.Folha;
			foreach (Registro registro in e.Registros)
			{
				FolhasRegistro editado = registro.Editado as FolhasRegistro;
				if (editado == null || folha == null || editado.Folha == null || editado.Folha.IdFuncionario != folha.IdFuncionario || editado.Folha.IdCalculo != folha.IdCalculo)
					continue;
				bool alterada = edicaoFolhaControl.FolhasAlteradas != null && edicaoFolhaControl.FolhasAlteradas.Contains(folha);
				editado.Folha = folha;
				editado.FolhasCentroCusto = edicaoFolhaControl.FolhasCentroCusto;
				editado.TemFolhasAlteradas = alterada;
				editado.IdsFiliaisAlteradas = alterada ? edicaoFolhaControl.FolhasAlteradas.IdsFiliaisGravacao : new List<ushort>();
			}
		}

		/// <summary>Clears the sheet shown.</summary>
		public new abstract void LimpaCampos();

		/// <summary>Limpar of the form clears the sheet shown.</summary>
		protected override bool OnLimpaCampos()
		{
			LimpaCampos();
			return false;
		}

		/// <summary>The sheets saved: the changes kept for them are done with.</summary>
		protected virtual void OnFolhasGravadas(RegistroEventArgs e)
		{
			edicaoFolhaControl.FolhasAlteradas = null;
			edicaoFolhaControl.FolhasCentroCustoAlteradas = null;
		}

		private void OnOK(object sender, EventArgs e)
		{
			// Without changes there is nothing to save.
			if (editor == null || !podeAlterarCalculo || Parent == null || edicaoFolhaControl.FolhasAlteradas == null)
				return;
			editor.Recupera();
			editor.Grava();
		}

		private void OnMostraRegistrosEditor(object sender, RegistroEventArgs e)
		{
			OnMostraRegistros(e);
		}

		private void OnRecuperaRegistrosEditor(object sender, RegistroEventArgs e)
		{
			OnRecuperaRegistros(e);
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			if (Parent != null)
				OnFolhasGravadas(e);
		}
	}
}
