/*
 * Builds the individual view: a grid of the open company's employees above a panel that holds the
 * voucher editor and the OK and Cancel buttons, all tied to one
 * LancamentoValeTransporteIndividualRegistroEditor. The editor's show and read events are passed
 * on to ValeTransporteUserControl, which moves the entry's vouchers to and from the screen, and
 * each show also refreshes the employee label. OK first checks that an employee is chosen, then
 * reads the screen into the entry and saves it. When a company loads, the employee business object
 * is switched to it, the grid is refilled and a new entry starts.
 */
using System;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPLancVT
{
	/// <summary>
	/// The individual view: the list of the employees; choosing one opens his entry, whose
	/// vouchers ValeTransporteUserControl edits; OK saves it.
	/// </summary>
	public class LancamentoValeTransporteIndividualUserControl : LancamentoValeTransporteUserControl
	{
		/// <summary>
		/// The editor is created and owned by this control, which disposes it in Dispose; the
		/// window adopts it as its own Editor through the Editor property.
		/// </summary>
		private readonly LancamentoValeTransporteIndividualRegistroEditor editor = new LancamentoValeTransporteIndividualRegistroEditor();
		private readonly FuncionarioLancamentoVTGrid funcionarioGrid = new FuncionarioLancamentoVTGrid();
		private readonly ValeTransporteUserControl valeTransporteUserControl = new ValeTransporteUserControl();
		private readonly Label acaoLabel = new Label();
		private readonly Label funcionarioLabel = new Label();
		private readonly Button okButton = new Button();
		private readonly Button cancelarButton = new Button();
		private readonly FormValidator formValidator = new FormValidator();
		private readonly CustomValidator funcionarioCustomValidator = new CustomValidator();

		public LancamentoValeTransporteIndividualUserControl()
		{
			funcionarioGrid.Name = "funcionarioGrid";
			funcionarioGrid.Dock = DockStyle.Top;
			funcionarioGrid.Height = 100;
			// The grid is given the same editor instance that the Editor property returns.
			funcionarioGrid.Editor = editor;

			acaoLabel.Name = "acaoLabel";
			acaoLabel.AutoSize = true;
			acaoLabel.Location = new System.Drawing.Point(6, 7);
			acaoLabel.Text = "Inclusão";
			funcionarioLabel.Name = "funcionarioLabel";
			funcionarioLabel.AutoSize = true;
			funcionarioLabel.Location = new System.Drawing.Point(120, 7);
			valeTransporteUserControl.Name = "valeTransporteUserControl";
			valeTransporteUserControl.Location = new System.Drawing.Point(6, 27);
			valeTransporteUserControl.Size = new System.Drawing.Size(620, 288);
			valeTransporteUserControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			okButton.Name = "okButton";
			okButton.Text = "OK";
			okButton.Size = new System.Drawing.Size(72, 25);
			okButton.Location = new System.Drawing.Point(498, 322);
			okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			okButton.Click += okButton_Click;
			cancelarButton.Name = "cancelarButton";
			cancelarButton.Text = "Cancelar";
			cancelarButton.Size = new System.Drawing.Size(73, 26);
			cancelarButton.Location = new System.Drawing.Point(576, 321);
			cancelarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			// With CausesValidation off, Cancel can be clicked even while a panel control fails
			// validation, so changes can always be dropped.
			cancelarButton.CausesValidation = false;
			cancelarButton.Click += cancelarButton_Click;

			// Sized as laid out before its controls come in: their distances to its edges are taken then.
			Panel panel = new Panel { Size = new System.Drawing.Size(656, 354), Dock = DockStyle.Fill, AutoScroll = true, AutoScrollMinSize = new System.Drawing.Size(517, 350), BorderStyle = BorderStyle.Fixed3D };
			panel.Controls.AddRange(new Control[] { acaoLabel, funcionarioLabel, valeTransporteUserControl, okButton, cancelarButton });
			// Docking is laid out from the last child added to the first, so the grid takes the
			// top, the splitter sits under it and the panel fills what is left; reordering these
			// three Add calls changes that layout.
			Controls.Add(panel);
			Controls.Add(new WKSplitter { Dock = DockStyle.Top });
			Controls.Add(funcionarioGrid);
			Size = new System.Drawing.Size(660, 520);

			funcionarioCustomValidator.ControlToValidate = funcionarioGrid;
			funcionarioCustomValidator.ErrorMessage = string.Format("Escolha o {0} do lançamento na lista.", Funcionario.DescricaoTela);
			funcionarioCustomValidator.CustomValidation += funcionarioCustomValidator_CustomValidation;
			formValidator.Validators.Add(funcionarioCustomValidator);

			// The handlers are attached before the OnInclusao call below, so anything that call
			// raises already reaches the label and the voucher control.
			editor.MostraRegistros += OnMostraRegistros;
			editor.RecuperaRegistros += OnRecuperaRegistros;
			if (!DesignMode)
				RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			// With no company open the grid stays empty here; OnInicializouEmpresa fills it once a
			// company loads.
			if (RadarInstance.TemEmpresaAberta)
				MostraFuncionarios();
			editor.OnInclusao();
		}

		public override RegistroEditor Editor
		{
			get { return editor; }
		}

		public override WKGrid Grid
		{
			get { return funcionarioGrid; }
		}

		public override Label AcaoLabel
		{
			get { return acaoLabel; }
		}

		public override Button AcceptButton
		{
			get { return okButton; }
		}

		public override Button CancelButton
		{
			get { return cancelarButton; }
		}

		public override void HabilitarItensEditors(bool habilitar)
		{
			// Only the voucher control is enabled or disabled; the grid and both buttons stay as
			// they are.
			valeTransporteUserControl.HabilitarItensEditors(habilitar);
		}

		/// <summary>The employees of the open company, the entry of the one chosen shown.</summary>
		private void MostraFuncionarios()
		{
			funcionarioGrid.DataSource = editor.FuncionarioBiz.BuscaSimplificado();
			funcionarioGrid.Reload();
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			editor.FuncionarioBiz.Empresa = e.Empresa;
			MostraFuncionarios();
			editor.OnInclusao();
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			// Only the first record of the event is used, so the event must carry at least one.
			LancamentoValeTransporte lancamento = (LancamentoValeTransporte)e.Registros[0].Editado;
			// The lookup is skipped when the entry has no employee yet (IdFuncionario 0) or no
			// company is open, and the label is then blank; an employee with Codigo 12 shows as
			// "<DescricaoTelaUpper>: 12 - <Nome>".
			FuncionarioSimplificado funcionario = lancamento.IdFuncionario == 0 || !RadarInstance.TemEmpresaAberta ? null : editor.FuncionarioBiz.LeSimplificado(lancamento.IdFuncionario);
			funcionarioLabel.Text = funcionario == null ? string.Empty : string.Format("{0}: {1} - {2}", Funcionario.DescricaoTelaUpper, funcionario.Codigo, funcionario.Nome);
			valeTransporteUserControl.OnMostraRegistros(e);
		}

		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			valeTransporteUserControl.OnRecuperaRegistros(e);
		}

		private void funcionarioCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// The entry is valid only when its employee is set; Selecionados must hold at least
			// one record, or index 0 throws.
			e.IsValid = ((LancamentoValeTransporte)editor.Selecionados[0].Editado).IdFuncionario != 0;
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			if (formValidator.IsValid)
			{
				Cursor = Cursors.WaitCursor;
				try
				{
					// Recupera runs before Grava so the saved entry holds what is on screen; no
					// OnInclusao call follows here, so the view stays on the entry it just saved.
					editor.Recupera();
					editor.Grava();
				}
				finally
				{
					// The cursor is restored in the finally block even when reading or saving
					// throws.
					Cursor = Cursors.Default;
				}
			}
		}

		/// <summary>Drops the changes: the entry chosen is read again, else a new one starts.</summary>
		private void cancelarButton_Click(object sender, EventArgs e)
		{
			// With nothing selected, inicial stays null and the branch below starts a new entry.
			object inicial = editor.Selecionados.Count > 0 ? editor.Selecionados[0].Inicial : null;
			if (editor.EmInclusao || inicial == null)
				editor.OnInclusao();
			else
				editor.EditaRegistros(inicial);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				// The editor is disposed here because this control created it and the window only
				// borrows it.
				editor.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
