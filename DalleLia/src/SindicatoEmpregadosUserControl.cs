/*
 * Edits the collective agreements of an employees' union. The designer lays out a grid, two date
 * boxes and add/alter/remove buttons, and the constructor hands them to an ItensEditor, whose Acao
 * event drives every step. OnMostraRegistros loads a clone of the edited record into the grid.
 * Acao then moves data between the date boxes and a ConvencaoColetiva through the form data
 * binder, and applies adds, updates and removals to that clone. OnRecuperaRegistros copies the
 * clone's agreements back onto the record, and the clauses dialog feeds its result back through
 * Acao as an alteration.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar;
using WK.Windows.Forms.Validators;

namespace DalleLia
{
    /// <summary>
    /// UserControl responsável pela tela de alteração de um Sindicato de Empregados.
    /// </summary>
    public partial class SindicatoEmpregadosUserControl : DataUserControl
    {
        /// <summary>
        /// Item index from the last Mostra action, or -1 if none has happened yet;
        /// clausulasButton_Click uses it to decide whether to replay an Altera after the dialog
        /// closes.
        /// </summary>
        private int lastIndex = -1;
        /// <summary>
        /// Cleared only while clausulasButton_Click assigns ObjetoEmEdicao, so any Mostra action
        /// raised in that window does not rebind the date boxes.
        /// </summary>
        private bool mostrar = true;

        #region Construtores

        /// <summary>
        /// Construtor da classe.
        /// </summary>
        public SindicatoEmpregadosUserControl()
        {
            InitializeComponent();

            sindicatoEmpregadosFormValidator.Modulo = Modulo.Radar;

            // The editor and the working record are created only at runtime; in design mode both
            // fields stay null.
            if (!DesignMode)
            {
                convencoesColetivasEditor = new ItensEditor(typeof(ConvencaoColetiva));
                convencoesColetivasEditor.AdicionarButton = adicionarConvencaoColetivaButton;
                convencoesColetivasEditor.RemoverButton = removeConvencaoColetivaButton;
                convencoesColetivasEditor.AlterarButton = alterarConvencaoColetivaButton;
                convencoesColetivasEditor.Grid = convencoesGrid;
                convencoesColetivasEditor.Acao += new ItensEditorEventHandler(convencoesColetivasEditor_Acao);

                sindicatoEmpregados = new SindicatoEmpregados();
            }
        }

        #endregion

        #region Métodos Públicos

        public override void OnMostraRegistros(RegistroEventArgs e)
        {
            // Works on a clone, so grid edits never touch the caller's record until
            // OnRecuperaRegistros copies them back. A null Editado leaves the field null and shows
            // an empty grid.
            var tis = e.Registros[0].Editado == null ? null
                : (SindicatoEmpregados)((ICloneable)(SindicatoEmpregados)e.Registros[0].Editado).Clone();
            sindicatoEmpregados = tis;

            ConvencaoColetiva[] convencoes = null;

            if (sindicatoEmpregados == null)
            {
                convencoes = new ConvencaoColetiva[] { };
            }
            else
            {
                convencoes = sindicatoEmpregados.GetConvencoesColetivas();
            }

            convencoesGrid.DataSource = convencoes;
            convencoesGrid.SindicatoEmpregados = sindicatoEmpregados;
            convencoesGrid.Reload();

            convencoesColetivasEditor.OnInclusao();            
        }

        public override void OnRecuperaRegistros(RegistroEventArgs e)
        {
            // Clears the record's agreements and then re-adds every agreement from the clone, so
            // the record ends up holding exactly the edited list.
            if (e.Registros[0].Editado is SindicatoEmpregados)
            {
                (e.Registros[0].Editado as SindicatoEmpregados).LimpaConvencaoColetiva();
                (e.Registros[0].Editado as SindicatoEmpregados).AdicionaConvencoesColetivas(sindicatoEmpregados.GetConvencoesColetivas());
            }
        }

        #endregion

        #region Métodos Privados

        private void convencoesColetivasEditor_Acao(object sender, ItensEditorEventArgs e)
        {
            var convencaoColetiva = (ConvencaoColetiva)e.ObjetoEmEdicao;
            
            switch (e.Acao)
            {
                case TipoAcaoItensEditor.Recupera:
                    convecaoFormDataBinder.Recupera(convencaoColetiva);
                    break;
                    
                case TipoAcaoItensEditor.Mostra:

                    if (mostrar)
                        convecaoFormDataBinder.Mostra(convencaoColetiva);

                    lastIndex = e.ItemIndex;

                    // A date equal to DateTime.MinValue counts as not entered; the clauses button
                    // is enabled only when both dates are set.
                    clausulasButton.Enabled = inicioVigenciaTextBox.Data != DateTime.MinValue
                        && fimVigenciaTextBox.Data != DateTime.MinValue;

                    var buttonControl = e.ControleOrigem as Button;

                    // Focus returns to the start date only when the action came from a button,
                    // such as the Altera replay that clausulasButton_Click builds with the alter
                    // button as its origin.
                    if (buttonControl != null)
                        ((DataForm)FindForm()).SetFocusIn(inicioVigenciaTextBox);

                    break;

                case TipoAcaoItensEditor.Adiciona:
                case TipoAcaoItensEditor.Altera:

                    try
                    {
                        // Covers the two required date validators, the month validator and the
                        // piso salarial validator, which the designer leaves disabled. When
                        // validation fails, the clone and the grid are left unchanged.
                        if (sindicatoEmpregadosFormValidator.IsValid)
                        {
                            // An index of -1 appends a new agreement; any other index replaces the
                            // agreement at that position.
                            if (e.ItemIndex == -1)
                            {
                                sindicatoEmpregados.AdicionaConvencaoColetiva(convencaoColetiva);
                            }
                            else
                            {
                                sindicatoEmpregados.AtualizaConvencaoColetiva(e.ItemIndex, convencaoColetiva);
                            }

                            convencoesGrid.DataSource = sindicatoEmpregados.GetConvencoesColetivas();
                            convencoesGrid.Reload();

                            // Scrolls to the last row; for example, after a third agreement is
                            // added, RowCount is 3.
                            convencoesGrid.GridControl.ScrollCellInView(convencoesGrid.RowCount, 1);

                            convencoesColetivasEditor.OnInclusao();
                        }
                    }
                    catch (WK.WKConsistenciaException ex)
                    {
                        ((BaseForm)FindForm()).MessageBox(ex.Message, " Radar Empresarial");
                    }

                    break;

                case TipoAcaoItensEditor.Remove:

                    // Removes by position in the clone, then rebinds the grid to the shortened
                    // list.
                    sindicatoEmpregados.RemoveConvencaoColetiva(e.ItemIndex);

                    convencoesGrid.DataSource = sindicatoEmpregados.GetConvencoesColetivas();
                    convencoesGrid.Reload();

                    convencoesColetivasEditor.OnInclusao();
                    
                    break;
            }
        }

        private void clausulasButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the union name onto the agreement before it is passed to the dialog.
                var convencaoColetiva = convencoesColetivasEditor.ObjetoEmEdicao as ConvencaoColetiva;
                convencaoColetiva.NomeSindicato = sindicatoEmpregados.Nome;

                using (var clausulasForm = new ClausulasForm(convencaoColetiva))
                {
                    clausulasForm.ShowInTaskbar = false;

                    if (clausulasForm.ShowDialog((BaseForm)FindForm()) == DialogResult.OK)
                    {
                        mostrar = false;
                        convencoesColetivasEditor.ObjetoEmEdicao = clausulasForm.NewConvencaoColetiva;
                        mostrar = true;

                        // When a row has been shown, the dialog's result is sent through Acao as
                        // an Altera at that index, so it is validated and stored in the clone.
                        // With -1 it only becomes the editor's current object.
                        if (lastIndex != -1)
                        {
                            var ae = new ItensEditorEventArgs(clausulasForm.NewConvencaoColetiva,
                                TipoAcaoItensEditor.Altera, alterarConvencaoColetivaButton, lastIndex);

                            convencoesColetivasEditor_Acao(sender, ae);
                        }
                    }
                }
            }
            catch (WK.WKException ex)
            {
                ((BaseForm)ParentForm).MessageBox(ex.Message, "Radar Empresarial");
            }
        }

        private void pisoSalarialCustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            var convencaoColetiva = (ConvencaoColetiva)convencoesColetivasEditor.ObjetoEmEdicao;

            // Valid when the current agreement has at least one ClausulaPisoSalarial clause.
            e.IsValid = convencaoColetiva.GetClausulas<ClausulaPisoSalarial>().Any();
        }

        private void inicioFimVigenciaTextBox_Validated(object sender, EventArgs e)
        {
            // Rechecks the same rule as the Mostra action whenever either date box finishes
            // validation.
            clausulasButton.Enabled = inicioVigenciaTextBox.Data != DateTime.MinValue
                        && fimVigenciaTextBox.Data != DateTime.MinValue;
        }

        #endregion

        public override void HabilitarItensEditors(bool habilitar)
        {
            // Enabling editing turns read-only off, and disabling editing turns it on.
            convencoesColetivasEditor.ReadOnly = !habilitar;
        }

    }
}
