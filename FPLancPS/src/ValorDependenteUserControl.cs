/*
 * Edits how much of an employee's health plan discount belongs to each dependent, in a grid driven
 * by an ItensEditor. The host calls SetFuncionario to fill the dependent combo. It then calls
 * SetValores or LimpaValores to supply the list that the grid shows. SetValores keeps the caller's
 * list itself, so edits change that list directly. Every include, change or remove goes through
 * dependenteEditor_Acao, which validates the input, updates valoresDependentes, reloads the grid
 * from a copy and raises AtualizouRegistro. The sum of all amounts may not exceed limite.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Objetos.DIRF;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPLancPS
{
    public partial class ValorDependenteUserControl : DataUserControl
	{
        protected ItensEditor dependenteEditor;
	    protected FuncionarioFolhaInformacaoAdicional infoFP;
        /// <summary>
        /// Upper bound for the sum of all dependent amounts; it is set only by SetValores and is
        /// zero until then.
        /// </summary>
        private decimal limite;
        /// <summary>
        /// Must be set by SetValores or LimpaValores before CarregaValores runs, because ToList on
        /// a null list throws.
        /// </summary>
        private List<ValorDependentePlanoSaude> valoresDependentes;

        public ValorDependenteUserControl()
        {
            InitializeComponent();

            // The editor owns the add, change and remove buttons and the grid, and reports each
            // user action through Acao.
            dependenteEditor = new ItensEditor(typeof(ValorDependentePlanoSaude));
            dependenteEditor.AdicionarButton = adicionarButton;
            dependenteEditor.AlterarButton = alterarButton;
            dependenteEditor.RemoverButton = removerButton;
            dependenteEditor.Grid = dependentesGrid;
            dependenteEditor.Acao += dependenteEditor_Acao;

            valorTextBox.TipoValor = TipoValor.Decimal;
        }
        
        public void LimpaValores()
        {
            valoresDependentes = new List<ValorDependentePlanoSaude>();
            CarregaValores();
        }
        
        public void SetFuncionario(Funcionario funcionario)
        {
            infoFP = funcionario.GetInformacaoAdicional(Modulo.FOLHA) as FuncionarioFolhaInformacaoAdicional;
            if (infoFP != null)
            {
                Dependente[] dependentes = infoFP.GetDependentes();
                // When the employee has no dependents list, the method returns before the combo is
                // cleared, so the previous employee's names stay listed.
                if (dependentes == null)
                {
                    return;
                }
                
                dependenteComboBox.Items.Clear();
                // The empty first entry lets the combo show "no dependent", which the custom
                // validator rejects.
                dependenteComboBox.Items.Add(string.Empty);
                foreach (Dependente dependente in dependentes)
                {
                    dependenteComboBox.Items.Add(dependente.Nome);
                }
            }
        }

        public void SetValores(Decimal valorLimite, List<ValorDependentePlanoSaude> valores)
        {
            limite = valorLimite;
            // The reference is kept without copying, so Add, replace and Remove below act on the
            // caller's list.
            valoresDependentes = valores;
            CarregaValores();
        }

        #region Eventos

        public event AtualizouRegistro AtualizouRegistro;

        #endregion

        #region Métodos privados

        /// <summary>
        /// Both lookups return null when no employee information is loaded.
        /// </summary>
        private Dependente GetDependente(string nome)
        {
            if (infoFP != null)
            {
                return infoFP.GetDependente(nome);
            }
            return null;
        }

        private Dependente GetDependente(uint id)
        {
            if (infoFP != null)
            {
                return infoFP.GetDependente(id);
            }
            return null;
        }

	    #endregion

        #region Eventos

        /// <summary>
        /// The saved entries are checked against the typed value, so duplicate and limit checks run
        /// only on Incluir and Alterar.
        /// </summary>
        private void dependenteEditor_Acao(object sender, ItensEditorEventArgs e)
        {
            ValorDependentePlanoSaude valorDependente = (ValorDependentePlanoSaude)e.ObjetoEmEdicao;
            switch (e.Acao)
            {
                case TipoAcaoItensEditor.Editar:
                    // Editar moves the selected entry into the input controls; an id with no
                    // matching dependent clears the combo selection.
                    Dependente dependente = GetDependente(valorDependente.Id);
                    if (dependente != null)
                    {
                        dependenteComboBox.SelectedItem = dependente.Nome;
                    }
                    else
                    {
                        dependenteComboBox.SelectedIndex = -1;
                    }
                    valorTextBox.Valor = valorDependente.Valor;             
                    // Focus moves to the combo only when a button started the edit, not when a
                    // grid click did.
                    if (e.ControleOrigem is Button) ((DataForm)FindForm()).SetFocusIn(dependenteComboBox);
                    break;

                // This copies the combo and the text box back into the object being edited. If the
                // name matches no dependent, the object is left unchanged. Text that does not
                // parse becomes 0.
                case TipoAcaoItensEditor.LimparEdicao:
                    Dependente dependenteByName = GetDependente(dependenteComboBox.Text);
                    if (dependenteByName != null)
                    {
                        valorDependente.Id = dependenteByName.Id;
                        valorDependente.Valor = WK.Conversao.ParaDecimal(valorTextBox.Text, 0.0M);
                    }
                    break;

                case TipoAcaoItensEditor.Incluir:
                case TipoAcaoItensEditor.Alterar:
                    try
                    {
                        // The validator runs first, and the limit check runs only if it passes.
                        // VerificaLimiteValores throws instead of returning false, and the catch
                        // below turns that into a message box.
                        if (dependentesFormValidator.IsValid && VerificaLimiteValores(e.ItemIndex, valorDependente.Id))
                        {
                            if (e.Acao == TipoAcaoItensEditor.Incluir)
                            {
                                valoresDependentes.Add(valorDependente);
                            }
                            else
                            {
                                // Alterar replaces the entry at ItemIndex instead of
                                // appending.
                                valoresDependentes[e.ItemIndex] = valorDependente;
                            }
                            // The grid receives a copy, so it never holds the live list that later
                            // Add or Remove calls change.
                            dependentesGrid.DataSource = valoresDependentes.ToList();
                            dependentesGrid.Reload();
                            dependentesGrid.GridControl.ScrollCellInView(dependentesGrid.RowCount, 1);
                            // OnInclusao resets the editor for the next entry, and it is called
                            // only after a successful include or change.
                            dependenteEditor.OnInclusao();

                            if (AtualizouRegistro != null)
                            {
                                AtualizouRegistro();
                            }
                        }
                    }
                    catch (WKConsistenciaException ex)
                    {
                        ((BaseForm)FindForm()).MessageBox(ex.Message, "Não foi possível adicionar o dependente", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                    }
                    break;

                case TipoAcaoItensEditor.Remover:
                    try
                    {
                        // Remove matches by the list's equality, so it removes the first entry
                        // equal to the object being edited.
                        valoresDependentes.Remove(valorDependente);
                        dependentesGrid.DataSource = valoresDependentes.ToList();
                        dependentesGrid.Reload();
                        
                        if (AtualizouRegistro != null)
                        {
                            AtualizouRegistro();
                        }
                    }
                    catch (WKConsistenciaException ex)
                    {
                        ((BaseForm)FindForm()).MessageBox(ex.Message, "Não foi possível remover o dependente", MessageBoxIcon.Stop, MessageBoxButtons.OK);
                    }

                    // This runs even when removal fails, so the editor always returns to inclusion
                    // mode.
                    dependenteEditor.OnInclusao();
                    break;
            }
        }

        /// <summary>
        /// When records are shown, the grid is reloaded from the current list.
        /// </summary>
        public override void OnMostraRegistros(RegistroEventArgs e)
        {
            CarregaValores();
        }

        private void CarregaValores()
        {
            dependenteEditor.OnInclusao();
            dependentesGrid.DataSource = valoresDependentes.ToList();
            dependentesGrid.Reload();
        }

        private void competenciasGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            if (RadarInstance.TemEmpresaAberta)
            {
                ValorDependentePlanoSaude itemValorDependente = e.DataSource as ValorDependentePlanoSaude;
                // A row with no object or with id 0 shows "Não encontrado" in red in every column.
                if (itemValorDependente == null || itemValorDependente.Id == 0)
                {
                    e.Style.TextColor = System.Drawing.Color.Red;
                    e.Style.Text = "Não encontrado";
                    return;
                }

                // The dependent column has no MappingName, so its text is filled here from the
                // dependent's name. An id that matches no dependent keeps the default text.
                if (e.Column == dependenteGridColumn)
                {
                    Dependente dependente = GetDependente(itemValorDependente.Id);
                    if (dependente != null)
                    {
                        e.Style.Text = dependente.Nome;
                    }
                }
            }
        }

        /// <summary>
        /// The total starts with the typed value and adds every entry except the one at itemIndex.
        /// An index that matches no entry skips none. For example, with limite 300 and entries
        /// {1:100, 2:80}, changing index 1 to 150 gives 150+100=250, which is allowed. Adding 250
        /// for a new id gives 250+100+80=430, which throws.
        /// </summary>
        private bool VerificaLimiteValores(int itemIndex, uint idDependente)
        {
            decimal total = valorTextBox.Valor;

            for (int i = 0; i < valoresDependentes.Count; i++)
            {
                if (i != itemIndex)
                {
                    // A duplicate id is rejected before the limit is checked, so it produces its
                    // own message.
                    if (valoresDependentes[i].Id == idDependente)
                        throw new WKConsistenciaException("Valor para este dependente já existente.");

                    total += valoresDependentes[i].Valor;
                }
            }

            // A total equal to limite passes; only a sum above it is rejected.
            if (total > limite)
            {
                throw new WKConsistenciaException("Valor do dependente não pode ultrapassar o valor do empregado.");
            }

            return true;
        }

        private void valorDependenteCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Both checks run. When both fail, the combo check runs last, so its message and focus
            // control are the ones that stay.
            if (valorTextBox.Valor == 0)
            {
                e.IsValid = false;
                e.ErrorMessage = "Valor do dependente deve ser informado.";
                valorDependenteCustomValidator.ControlToValidate = valorTextBox;
            }
            if (dependenteComboBox.Text == string.Empty)
            {
                e.IsValid = false;
                e.ErrorMessage = "O dependente deve ser informado.";
                valorDependenteCustomValidator.ControlToValidate = dependenteComboBox;
            }
        }

        #endregion

    }
}
