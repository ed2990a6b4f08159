/*
 * Edits the list of value records of a health plan: the upper grid lists the records and the lower
 * panel edits the one the item editor is showing. SetValores copies the plan's records into a
 * local list and Reload binds a snapshot of it to the grid. The item editor then raises Acao:
 * showing a record fills the fields, altering writes the fields back into the item, adding or
 * changing validates and stores it in the list, and deleting removes it, each followed by a
 * rebind. A record is either fixed, with one value, or variable, with one value per grid row. In
 * variable mode the Aplicar button or Enter writes the typed value into the selected row and moves
 * to the next one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace FPBeneficio
{
	public partial class PlanoSaudeValoresUserControl : UserControl
	{
		/// <summary>
		/// Set by SetValores and read only when a new record is shown, to choose its default mode:
		/// Medico starts as variable, any other type as fixed.
		/// </summary>
		TipoPlanoSaude TipoPlanoSaude { get; set; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		List<PlanoSaudeValor> Valores
		{
			get
			{
				// Created on first read, so callers never get null, even before SetValores or
				// after null is assigned.
				return valores ?? (valores = new List<PlanoSaudeValor>());
			}
			set
			{
				valores = value;
			}
		}

		List<PlanoSaudeValor> valores = null;

		public PlanoSaudeValoresUserControl()
		{
			InitializeComponent();

            // The designer leaves this null; the editor needs it to create and edit
            // PlanoSaudeValor items.
            valoresItensEditor.TipoDadoEdicao = typeof(PlanoSaudeValor);

			faixasGrid.CanSort = false;

			// One header column and rows 1 to 10 at a fixed height of 20, with resizing turned
			// off.
			faixasGrid.GridControl.Cols.HeaderCount = 1;
			faixasGrid.GridControl.ResizeColsBehavior = Syncfusion.Windows.Forms.Grid.GridResizeCellsBehavior.None;
			faixasGrid.GridControl.ResizeRowsBehavior = Syncfusion.Windows.Forms.Grid.GridResizeCellsBehavior.None;
			for (int i = 1; i < 11; i++)
				faixasGrid.GridControl.RowHeights[i] = 20;

			// The remaining steps load data and are skipped when DesignMode reports true.
			if (DesignMode)
				return;

            incidenciasUserControl.SetTipoIncidencias(TipoIncidencia.DiasDeservico, TipoIncidencia.FaixaSalarial);

			// Loads the default rows and puts the editor in adding mode, so the panel is ready
			// before any record is loaded.
			CarregaFaixas();
			valoresItensEditor.OnInclusao();
		}

        public void SetFocusInPrimeiroControle()
        {
            vigenciaIniTextBox.Focus();
        }

		/// <summary>
		/// With a record, its rows are placed in a new list bound to the grid; without one, the
		/// default rows are used. Edits made here reach the record only when AlterandoRegistro
		/// calls SetFaixas.
		/// </summary>
		void CarregaFaixas(PlanoSaudeValor valor = null)
		{
			if (valor != null)
				faixasGrid.DataSource = new List<PlanoSaudeFaixa>(valor.GetFaixas());
			else
				faixasGrid.DataSource = PlanoSaudeValor.GetFaixasPadrao().ToList();
		}

		public IEnumerable<PlanoSaudeValor> GetValores()
		{
			// Returns an array, so changes by the caller do not alter the internal list.
			return Valores.ToArray();
		}

		public void SetValores(TipoPlanoSaude tipoPlanoSaude, PlanoSaudePlano plano)
		{
			TipoPlanoSaude = tipoPlanoSaude;

			// The coparticipation value belongs to the plan, and LoadCellStyle shows this box's
			// text in every row.
			valorCopartTextBox.Valor = plano.CoparticipacaoValor;

			Valores = new List<PlanoSaudeValor>(plano.GetValores());
			Reload();
		}

		public void Reload()
		{
			// The grid gets a snapshot, so each change to the list must be followed by a new bind,
			// as the add, change and remove paths do.
			valoresGrid.DataSource = Valores.ToArray();
			valoresGrid.Reload();
			valoresItensEditor.OnInclusao();
		}

		private void radioButton_Click(object sender, EventArgs e)
		{
			SetTipoValor();
		}

		/// <summary>
		/// When rowIndex passes the last row, focus leaves the grid: for example applying on row 10
		/// of 10 asks for row 11, so Alterar, or else Adicionar, takes focus.
		/// </summary>
		private void FocusGrid(int rowIndex = 1)
		{
			faixasGrid.Refresh();
			if (rowIndex <= faixasGrid.GridControl.RowCount)
			{
				faixasGrid.SetSelectedRows(rowIndex);
			}
			else
			{
				if (alterarButton.CanFocus)
					alterarButton.Focus();
				else
					adicionarButton.Focus();
			}
		}

		/// <summary>
		/// Fixed enables only the fixed box; variable enables the grid, the value box and Aplicar.
		/// Switching to variable zeroes the fixed value and selects row 1; switching to fixed
		/// clears only the value box.
		/// </summary>
		void SetTipoValor()
		{
			valorFixoTextBox.Enabled = fixoRadioButton.Checked;
			faixasGrid.Enabled = variavelRadioButton.Checked;
			valorTextBox.Enabled = faixasGrid.Enabled;

			if (faixasGrid.Enabled)
			{
				valorFixoTextBox.Valor = 0;
				FocusGrid();
			}
			else
				valorTextBox.Valor = 0;

			aplicarButton.Enabled = variavelRadioButton.Checked;
		}

		private void aplicarButton_Click(object sender, EventArgs e)
		{
			decimal valor = valorTextBox.Valor;

			// With no selection the value goes to row 1.
			if (faixasGrid.GetSelectedRows().Length == 0)
				faixasGrid.SetSelectedRows(1);

			var faixa = faixasGrid.GetSelectedItem<PlanoSaudeFaixa>();

			if (faixa != null)
				faixa.Valor = valor;

			// FirstOrDefault gives 0 when nothing is selected, so this asks for row 1. With row 3
			// selected, row 4 is selected next and its value is loaded into the box.
			FocusGrid(faixasGrid.GetSelectedRows().FirstOrDefault() + 1);
		}

		private void faixasGrid_RowSelectionChanged(object sender, RowSelectionChangedEventArgs e)
		{
			var faixa = faixasGrid.GetSelectedItem<PlanoSaudeFaixa>();
			valorTextBox.Valor = faixa != null ? faixa.Valor : 0;
			// Focus is left alone while the editor is loading a record, so the vigência field
			// keeps it.
			if (!valoresItensEditor.EstaMostrandoRegistro)
			{
				valorTextBox.Focus();
				valorTextBox.SelectAll();
			}
		}

		private void valorTextBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode != Keys.Return)
				return;

			aplicarButton_Click(sender, EventArgs.Empty);
			// Marks Enter as an input key for the box, so it is not also handled as a dialog key.
			e.IsInputKey = true;
		}

		private void valoresItensEditor_Acao(object source, ItensEditorEventArgs e)
		{
			var item = (PlanoSaudeValor)e.ObjetoEmEdicao;
			if (item == null)
				return;

			switch (e.Acao)
			{
			case TipoAcaoItensEditor.MostrarRegistro:
				vigenciaIniTextBox.MesAno = item.Inicio;
				vigenciaFimTextBox.MesAno = item.Termino;
				valorReembolsoTextBox.Valor = item.ReembolsoValor;
				tetoReembolsoTextBox.Valor = item.ReembolsoTeto;
				tetoCopartTextBox.Valor = item.CoparticipacaoTeto;
                valorFixoTextBox.Valor = item.ValorFixo;

				CarregaFaixas(item);

                if (valoresItensEditor.EmInclusao)
                {
                    if (TipoPlanoSaude == TipoPlanoSaude.Medico)
                        variavelRadioButton.Checked = true;
                    else
                        fixoRadioButton.Checked = true;
                }
                else
                {
                    // An existing record is variable when ValorFaixas is not zero, the same rule
                    // the grid's type column uses.
                    if (item.ValorFaixas != 0)
                        variavelRadioButton.Checked = true;
                    else
                        fixoRadioButton.Checked = true;
                }

				// Setting Checked in code does not raise Click, so the enabled states are
				// refreshed here.
				SetTipoValor();

				incidenciasUserControl.SetIncidencias(item.GetIncidencias());

                if (valoresItensEditor.EmInclusao)
                    vigenciaIniTextBox.Focus();
				break;
			case TipoAcaoItensEditor.AlterandoRegistro:
                item.Inicio = vigenciaIniTextBox.MesAno;
				item.Termino = vigenciaFimTextBox.MesAno;
				item.ReembolsoValor = valorReembolsoTextBox.Valor;
                item.ReembolsoTeto = tetoReembolsoTextBox.Valor;
                item.CoparticipacaoTeto = tetoCopartTextBox.Valor;
                item.ValorFixo = valorFixoTextBox.Valor;

                // In fixed mode the default rows replace whatever the grid holds.
                if (variavelRadioButton.Checked)
                    item.SetFaixas(faixasGrid.GetDataSource<PlanoSaudeFaixa>());
                else
                    item.SetFaixas(PlanoSaudeValor.GetFaixasPadrao());

				item.SetIncidencias(incidenciasUserControl.GetIncidencias());
				break;
			case TipoAcaoItensEditor.AdicionandoRegistro:
			case TipoAcaoItensEditor.AlterarRegistro:
				try
				{
					// ValidaCampos throws instead of returning false, so on any failure the catch
					// shows the message and the list is left unchanged.
					if (ValidaCampos(item))
					{
						if (e.Acao == TipoAcaoItensEditor.AdicionandoRegistro)
							Valores.Add(item);
						else
							Valores[e.ItemIndex] = item;

                        valoresGrid.DataSource = Valores.ToArray();
                        valoresGrid.Reload();

                        // New items are appended, so the last row is scrolled into view.
                        if (e.Acao == TipoAcaoItensEditor.AdicionandoRegistro)
                            valoresGrid.GridControl.ScrollCellInView(valoresGrid.RowCount, 1);

                        valoresItensEditor.OnInclusao();
					}
				}
				catch (WKConsistenciaException ex)
				{
					((BaseForm)FindForm()).MessageBox(ex.Message, "Radar Folha", MessageBoxIcon.Warning, MessageBoxButtons.OK);
				}
				break;
			case TipoAcaoItensEditor.ExcluirRegistro:
				try
				{
					Valores.Remove(item);
				}
				catch (WKConsistenciaException ex)
				{
					((BaseForm)FindForm()).MessageBox(ex.Message, "Radar Folha", MessageBoxIcon.Warning, MessageBoxButtons.OK);
				}
				valoresGrid.DataSource = Valores.ToArray();
				valoresGrid.Reload();
				valoresItensEditor.OnInclusao();
				break;
			}
		}

		/// <summary>
		/// Checks run in order and the first failure focuses its field and throws; an Início later
		/// than the Término fails the third check.
		/// </summary>
		private bool ValidaCampos(PlanoSaudeValor valor)
		{
			if (valor.Inicio == MesAno.MinValue)
			{
				vigenciaIniTextBox.Focus();
				throw new WKConsistenciaException("Campo 'Início Vigência' deve ser informado.");
			}

			if (valor.Termino == MesAno.MinValue)
			{
				vigenciaFimTextBox.Focus();
				throw new WKConsistenciaException("Campo 'Término Vigência' deve ser informado.");
			}

			if (valor.Inicio > valor.Termino)
			{
				vigenciaFimTextBox.Focus();
				throw new WKConsistenciaException("Campo 'Término Vigência' deve ser superior ao campo 'Início Vigência'.");
			}

            if (fixoRadioButton.Checked && valor.ValorFixo == 0)
            {
                valorFixoTextBox.Focus();
                throw new WKConsistenciaException("Valor do plano deve ser informado.");
            }

            // In variable mode a single row with value 0 fails the record.
            if (variavelRadioButton.Checked && valor.GetFaixas().Any(x => x.Valor == 0))
            {
                valorTextBox.Focus();
                throw new WKConsistenciaException("Os valores do plano devem ser informado.");
            }

			return true;
		}

		private void valoresGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			var item = e.DataSource as PlanoSaudeValor;
			if (item == null)
				return;

			if (e.Column == incidenciasGridColumn)
			{
			    var incidencias = item.GetIncidencias();
                // No incidences means all employees, one shows its type and description, and two
                // or more show "Diversas".
                if (incidencias.Length == 0)
                    e.Style.Text = "Incide sobre todos os empregados";
                else
                    e.Style.Text = incidencias.Length > 1 ? "Diversas" : "Incide sobre " + incidencias[0].TipoIncidencia.GetDescricao() + ": " + incidencias[0].DescricaoIncidencia;
			}
            else if (e.Column == tipoGridColumn)
			{
				e.Style.Text = item.ValorFaixas != 0 ? "Variável" : "Fixo";
			}
            else if (e.Column == valorGridColumn)
			{
				e.Style.Text = item.Valores;
			}
			else if (e.Column == coparticipacaoGridColumn)
			{
				e.Style.Text = valorCopartTextBox.Text;
			}
		}

		private void valoresTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			var texto = sender as WKValorTextBox;
			if (texto == null)
				return;

			// Only the upper bound is applied: 150 becomes 100, while lower values stay as typed.
			texto.Valor = Math.Min(100, texto.Valor);
		}
	}
}
