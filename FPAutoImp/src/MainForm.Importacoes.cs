/*
 * Drives the import tab of the main form. Checkbox handlers turn each file/model text box pair on
 * or off, and a small editor keeps the origin-to-Radar company mappings in the `empresas` list and
 * in `empresasListView`, with the same row order in both. When OK is clicked, `EhValido` checks
 * the selections against the pairs cached by `BuscaCampos`. `AbreEmpresasRadar` is then called,
 * and `FazTodasImportacoes` runs every checked import in a fixed sequence. Each import either
 * passes a sharing setting name to `FazImportacaoParaEmpresasRadar` or goes to
 * `ImportaArquivoMultiEmpresa`, and the collected `ocorrencias` decide whether an occurrence grid
 * or a success message is shown.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK.Importacao;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using System.Collections.Generic;
using ELDETEC.Radar.Windows;

namespace FPAutoImp
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// This handler and the ones after it keep the model box and the file box enabled only
        /// while their checkbox is checked. The boxes are only disabled, never cleared, so their
        /// text stays in place and is used again if the box is re-checked.
        /// </summary>
        private void coopTrabCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            importacaoTerceirosCoopTrabTextBox.Enabled = coopTrabCheckBox.Checked;
            arqCooTrabTextBox.Enabled = coopTrabCheckBox.Checked;
        }

        private void medicoCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            importacaoTerceirosMedicoTextBox.Enabled = medicoCheckBox.Checked;
            arqMedicoTextBox.Enabled = medicoCheckBox.Checked;
        }

        private void odontologicoCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            importacaoTerceirosOdontologicaTextBox.Enabled = odontologicoCheckBox.Checked;
            arqOdontologicoTextBox.Enabled = odontologicoCheckBox.Checked;
        }

        private void prodRuralCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            importacaoTerceirosProdRuralTextBox.Enabled = prodRuralCheckBox.Checked;
            arqProdRuralTextBox.Enabled = prodRuralCheckBox.Checked;
        }

        private void seguroCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            importacaoTerceirosSeguroTextBox.Enabled = seguroCheckBox.Checked;
            arqSeguroTextBox.Enabled = seguroCheckBox.Checked;
        }

        private void transporteCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            importacaoTerceirosTransporteTextBox.Enabled = transporteCheckBox.Checked;
            arqTransporteTextBox.Enabled = transporteCheckBox.Checked;
        }

        private void planoSaudeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            arqSaudeTextBox.Enabled = planoSaudeCheckBox.Checked;
            importacaoTerceirosPlanodeSaudeTextBox.Enabled = planoSaudeCheckBox.Checked;
        }

        private void empregadosCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            importacaoEmpregadosTextBox.Enabled = empregadosCheckBox.Checked;
            arqEmpregadosTextBox.Enabled = empregadosCheckBox.Checked;
        }

        private void adicionaisCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            importacaoAdicionaisTextBox.Enabled = adicionaisCheckBox.Checked;
            arqAdicionaisTextBox.Enabled = adicionaisCheckBox.Checked;
        }

        private void dependentesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            importacaoDependentesTextBox.Enabled = dependentesCheckBox.Checked;
            arqDependentesTextBox.Enabled = dependentesCheckBox.Checked;
        }

        private void progCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            importacaoEventosProgramadosTextBox.Enabled = progCheckBox.Checked;
            arqProgTextBox.Enabled = progCheckBox.Checked;
        }

        private void afastamentosCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            importacaoAfastamentosTextBox.Enabled = afastamentosCheckBox.Checked;
            arqAfastamentosTextBox.Enabled = afastamentosCheckBox.Checked;
        }

        private void feriasCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            importacaoFeriasTextBox.Enabled = feriasCheckBox.Checked;
            arqFeriasTextBox.Enabled = feriasCheckBox.Checked;
        }

        private void rescisoesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            importacaoRescisoesTextBox.Enabled = rescisoesCheckBox.Checked;
            arqRescisoesTextBox.Enabled = rescisoesCheckBox.Checked;
        }

        private void valoresCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            importacaoComposicaoValoresTextBox.Enabled = valoresCheckBox.Checked;
            arqValoresTextBox.Enabled = valoresCheckBox.Checked;
        }

        private void atestadosCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            importacaoAtestadosTextBox.Enabled = atestadosCheckBox.Checked;
            arqAtestadosTextBox.Enabled = atestadosCheckBox.Checked;
        }

        private void faixasSalariaisCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            importacaoFaixasSalariaisTextBox.Enabled = faixasSalariaisCheckBox.Checked;
            arqFaixasSalariaisTextBox.Enabled = faixasSalariaisCheckBox.Checked;
        }

        private void examesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            importacaoExamesTextBox.Enabled = examesCheckBox.Checked;
            arqExamesTextBox.Enabled = examesCheckBox.Checked;
        }

        /// <summary>
        /// One button serves two modes, told apart only by its caption, which
        /// `HabilitarEdicaoEmpresa` sets. "Novo" means a row is selected for editing: a click then
        /// clears the fields and returns to add mode without adding anything. Any other caption
        /// adds a new mapping.
        /// </summary>
        private void adicionarButton_Click(object sender, EventArgs e)
        {
            if (adicionarButton.Text.Equals("Novo", StringComparison.OrdinalIgnoreCase))
            {
                LimpaCamposEmpresa();
                HabilitarEdicaoEmpresa(false);
                return;
            }

            // The -1 means no existing row is being edited, so any row that already has the same
            // origin company blocks the add.
            if (!VerificaAdicionaEmpresaOrigem(empOrigemTextBox.Text, -1))
                return;

            var mapeamentoEmpresa = new MapeamentoEmpresa();
            mapeamentoEmpresa.EmpresaOrigem = empOrigemTextBox.Text;
            mapeamentoEmpresa.EmpresaRadar = empRadarComboBox.Text;

            var listViewItem = new ListViewItem();
            listViewItem.Text = empOrigemTextBox.Text;
            listViewItem.SubItems.Add(empRadarComboBox.Text);
            // The new mapping is appended to the list view and to `empresas` in the same step, so
            // row i of the view and element i of the list stay the same mapping. The edit, remove
            // and lookup methods depend on this shared indexing.
            empresasListView.Items.Add(listViewItem);

            empresas.Add(mapeamentoEmpresa);

            // Only the fields are cleared here; a successful add leaves the button in add mode.
            LimpaCamposEmpresa();
        }

        /// <summary>
        /// Only the first selected row is edited. Its own index is passed to the check, so keeping
        /// that row's origin unchanged is allowed, but taking another row's origin is rejected.
        /// </summary>
        private void alterarButton_Click(object sender, EventArgs e)
        {
            if (empresasListView.SelectedIndices.Count > 0)
            {
                var itemIndex = empresasListView.SelectedIndices[0];
                if (!VerificaAdicionaEmpresaOrigem(empOrigemTextBox.Text, itemIndex))
                    return;

                // The model and the view row are updated at the same index so both stay in step.
                empresas[itemIndex].EmpresaOrigem = empOrigemTextBox.Text;
                empresas[itemIndex].EmpresaRadar = empRadarComboBox.Text;

                empresasListView.Items[itemIndex].Text = empOrigemTextBox.Text;
                empresasListView.Items[itemIndex].SubItems[1].Text = empRadarComboBox.Text;

                LimpaCamposEmpresa();
                HabilitarEdicaoEmpresa(false);
            }
        }

        /// <summary>
        /// Both removals read `SelectedIndices[0]` while the list view still holds the row, so the
        /// `empresas` removal must come first. The second read still returns the same index because
        /// the view has not changed yet.
        /// </summary>
        private void removerButton_Click(object sender, EventArgs e)
        {
            if (empresasListView.SelectedIndices.Count > 0)
            {
                empresas.RemoveAt(empresasListView.SelectedIndices[0]);
                empresasListView.Items.RemoveAt(empresasListView.SelectedIndices[0]);

                LimpaCamposEmpresa();
                HabilitarEdicaoEmpresa(false);
            }
        }

        /// <summary>
        /// Returns false and shows a message on the first failed rule: a Radar company must be
        /// chosen in the combo, and the origin must not match any mapping other than
        /// `itemAlterando`. The lookup uses the current `empOrigemTextBox` text. For example, when
        /// editing row 2 and keeping its origin, the lookup finds 2, which equals `itemAlterando`,
        /// so the check passes. The same origin typed while adding gives 2 != -1, so it is
        /// rejected.
        /// </summary>
        private bool VerificaAdicionaEmpresaOrigem(string empresaOrigem, int itemAlterando)
        {
            if (empRadarComboBox.SelectedIndex < 0)
            {
                MessageBox("Empresa Radar deve ser selecionada.");
                return false;
            }

            var indexEmpresa = FindListItemByEmpresaOrigem(empOrigemTextBox.Text);
            if (indexEmpresa >= 0 && indexEmpresa != itemAlterando)
            {
                MessageBox("Esta empresa origem já foi adicionada.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// A linear scan over `empresas` using ordinal, case-sensitive string equality. It returns
        /// the index of the first match, or -1 if nothing matches or the list is empty. The index
        /// is valid for the list view only because both collections share the same order.
        /// </summary>
        private int FindListItemByEmpresaOrigem(string empresaOrigem)
        {
            for (int i = 0; i < empresas.Count; i++)
            {
                if (empresas[i].EmpresaOrigem == empresaOrigem)
                    return i;
            }

            return -1;
        }

        private void empresasListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Deselecting also raises this event. With no selected item, the fields are left as
            // they are.
            if (empresasListView.SelectedItems.Count > 0)
            {
                var empresaListViewItem = empresasListView.SelectedItems[0];
                if (empresaListViewItem != null)
                {
                    empOrigemTextBox.Text = empresaListViewItem.Text;
                    // Sub-item 1 holds the Radar company column. It is assigned as the combo's
                    // selected item by its text.
                    empRadarComboBox.SelectedItem = empresaListViewItem.SubItems[1].Text;

                    // Entering edit mode switches the add button's caption to "Novo".
                    HabilitarEdicaoEmpresa(true);
                }
            }
        }

        /// <summary>
        /// True enables the alter and remove buttons and sets the add button to its "Novo" mode.
        /// False disables them, clears the list selection and restores the "Adicionar" caption.
        /// Clearing the selection raises `ItemSelectionChanged`, but with nothing selected that
        /// handler does nothing, so this does not recurse.
        /// </summary>
        private void HabilitarEdicaoEmpresa(bool habilitarBotoes)
        {
            alterarButton.Enabled = habilitarBotoes;
            removerButton.Enabled = habilitarBotoes;

            if (!habilitarBotoes)
            {
                empresasListView.SelectedItems.Clear();
                adicionarButton.Text = "Adicionar";
            }
            else
            {
                adicionarButton.Text = "Novo";
            }
        }

        private void LimpaCamposEmpresa()
        {
            empOrigemTextBox.Clear();
            // -1 leaves the combo with no selection. `VerificaAdicionaEmpresaOrigem` rejects that
            // state, so a Radar company has to be chosen again before the next add.
            empRadarComboBox.SelectedIndex = -1;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Validation runs before anything is opened or imported. A failed check switches tabs
            // and shows its own message.
            if (!EhValido())
                return;

            // The `finally` restores the cursor even if opening companies or an import throws. The
            // exception still propagates, so the result handling below is skipped in that case.
            try
            {
                Cursor = Cursors.WaitCursor;

                AbreEmpresasRadar();
                FazTodasImportacoes();
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            // A non-null `ocorrencias` is treated as "something was reported". The grid binds the
            // "Message" and "DetalheMessage" properties at widths of 180 and 350, and
            // `ResetImportacao` is called only on this path. A null value means the run counts as
            // successful.
            if (ocorrencias != null)
            {
                var columns = new WKGridColumn[] 
                {
                    new WKGridColumn("Descrição", 180, "Message"),
                    new WKGridColumn("Detalhe", 350, "DetalheMessage")
                };

                OcorrenciaForm.MostraOcorrencias(ocorrencias, new WKGridColumnCollection(columns), this, string.Empty);
                ResetImportacao();
            }
            else
            {
                MessageBox("Importação concluída com sucesso.", MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// A lazily built cache that pairs every import checkbox with its two boxes. The file box
        /// is always first and the model box second. It is built on the first call and reused
        /// afterwards.
        /// </summary>
        private Dictionary<CheckBox, TextBox[]> campos = null;
        private Dictionary<CheckBox, TextBox[]> BuscaCampos()
        {
            // The first call builds the dictionary. Later calls return the same instance, so
            // changes to these entries affect every caller.
            if (campos != null)
                return campos;

            campos = new Dictionary<CheckBox, TextBox[]>();
            // `Dictionary.Add` throws on a duplicate key, so each checkbox may appear only once.
            // There are 32 entries, and they drive `EhValido` but not the import order.
            campos.Add(cargosCheckBox, new TextBox[] { arqCargosTextBox, importacaoCargosTextBox });
            campos.Add(horariosCheckBox, new TextBox[] { arqHorariosTextBox, importacaoHorariosTextBox });
            campos.Add(escalasCheckBox, new TextBox[] { arqEscalasTextBox, importacaoEscalasTextBox });
            campos.Add(deptosCheckBox, new TextBox[] { arqDeptosTextBox, importacaoDepartamentosTextBox });
            campos.Add(centrosCheckBox, new TextBox[] { arqCentrosTextBox, importacaoCentroCustosTextBox });
            campos.Add(sindicatosCheckBox, new TextBox[] { arqSindicatosTextBox, importacaoSindicatosTextBox });
            campos.Add(sindicatosPatronaisCheckBox, new TextBox[] { arqSindicatosPatronaisTextBox, importacaoSindicatosPatronaisTextBox });
            campos.Add(conselhosCheckBox, new TextBox[] { arqConselhosTextBox, importacaoConselhosProfissionaisTextBox });
            campos.Add(atestadosCheckBox, new TextBox[] { arqAtestadosTextBox, importacaoAtestadosTextBox });
            campos.Add(examesCheckBox, new TextBox[] { arqExamesTextBox, importacaoExamesTextBox });
            campos.Add(faixasSalariaisCheckBox, new TextBox[] { arqFaixasSalariaisTextBox, importacaoFaixasSalariaisTextBox });
            campos.Add(alimentacaoCheckBox, new TextBox[] { arqAlimentacaoTextBox, importacaoTerceirosAlimentacaoTextBox });
            campos.Add(individualCheckBox, new TextBox[] { arqIndividualTextBox, importacaoTerceirosContrIndivTextBox });
            campos.Add(coopTrabCheckBox, new TextBox[] { arqCooTrabTextBox, importacaoTerceirosCoopTrabTextBox });
            campos.Add(medicoCheckBox, new TextBox[] { arqMedicoTextBox, importacaoTerceirosMedicoTextBox });
            campos.Add(odontologicoCheckBox, new TextBox[] { arqOdontologicoTextBox, importacaoTerceirosOdontologicaTextBox });
            campos.Add(empresasCheckBox, new TextBox[] { arqEmpresasCheckBox, importacaoTerceirosOutrasEmpresasTextBox });
            campos.Add(planoSaudeCheckBox, new TextBox[] { arqSaudeTextBox, importacaoTerceirosPlanodeSaudeTextBox });
            campos.Add(prodRuralCheckBox, new TextBox[] { arqProdRuralTextBox, importacaoTerceirosProdRuralTextBox });
            campos.Add(seguroCheckBox, new TextBox[] { arqSeguroTextBox, importacaoTerceirosSeguroTextBox });
            campos.Add(transporteCheckBox, new TextBox[] { arqTransporteTextBox, importacaoTerceirosTransporteTextBox });
            campos.Add(empregadosCheckBox, new TextBox[] { arqEmpregadosTextBox, importacaoEmpregadosTextBox });
            campos.Add(adicionaisCheckBox, new TextBox[] { arqAdicionaisTextBox, importacaoAdicionaisTextBox });
            campos.Add(dependentesCheckBox, new TextBox[] { arqDependentesTextBox, importacaoDependentesTextBox });
            campos.Add(salariosCheckBox, new TextBox[] { arqSalariosTextBox, importacaoSalariosTextBox });
            campos.Add(progCheckBox, new TextBox[] { arqProgTextBox, importacaoEventosProgramadosTextBox });
            campos.Add(afastamentosCheckBox, new TextBox[] { arqAfastamentosTextBox, importacaoAfastamentosTextBox });
            campos.Add(feriasCheckBox, new TextBox[] { arqFeriasTextBox, importacaoFeriasTextBox });
            campos.Add(feriasPeriodoCheckBox, new TextBox[] { arqPeriodosTextBox, importacaoPeriodosTextBox });
            campos.Add(rescisoesCheckBox, new TextBox[] { arqRescisoesTextBox, importacaoRescisoesTextBox });
            campos.Add(valoresCheckBox, new TextBox[] { arqValoresTextBox, importacaoComposicaoValoresTextBox });
            campos.Add(infoEstagioCheckBox, new TextBox[] { arqTerceirosInfoEstagioTextBox, importacaoTerceirosInfoEstagioTextBox });

            return campos;
        }

        private bool EhValido()
        {
            // Rule one: at least one entry in the dictionary must be checked. If none is, the
            // files tab is brought forward.
            if (BuscaCampos().Keys.All(x => !x.Checked))
            {
                tabControl.SelectedTab = tabArquivos;
                MessageBox("Pelo menos um cadastro ou movimento deve ser selecionado.");

                return false;
            }

            // Rule two: at least one company mapping must exist. If none does, the companies tab
            // is shown.
            if (empresas.Count == 0)
            {
                tabControl.SelectedTab = tabEmpresas;
                MessageBox("Pelo menos uma empresa deve ser informada.");

                return false;
            }

            // Rule three: for every checked entry, both boxes must hold text. Only an exactly
            // empty string fails, so whitespace passes. The checks stop at the first gap found.
            foreach (var campo in BuscaCampos().Where(x => x.Key.Checked))
            {
                foreach (var textBox in campo.Value)
                {
                    if (textBox.Text == string.Empty)
                    {
                        // The message label comes from the box's type: an `ArquivoTextBox` is
                        // reported as "Arquivo", and any other box as "Modelo".
                        var tipo = textBox is ArquivoTextBox ? "Arquivo" : "Modelo";
                        MessageBox("O campo '" + tipo + "' de " + campo.Key.Text + " deve ser informado");
                        tabControl.SelectedTab = tabArquivos;
                        // The outer tab is selected, then the inner tab that directly contains the
                        // empty box, and then the box gets focus, so the user lands on the missing
                        // field.
                        tabControlImportacoes.SelectTab(textBox.Parent as TabPage);
                        textBox.Focus();
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Imports run in the order written here, not in the order of `campos` or of the tabs. All
        /// selected entries run, one after another. Each one receives the file path and the format
        /// taken from its model box through `GetFormatoImportacao`.
        /// </summary>
        private void FazTodasImportacoes()
        {
            if (cargosCheckBox.Checked)
                ImportaCargos(mascaraCargosTextBox.Text, arqCargosTextBox.Text, importacaoCargosTextBox.GetFormatoImportacao());

            if (horariosCheckBox.Checked)
                ImportaHorarios(arqHorariosTextBox.Text, importacaoHorariosTextBox.GetFormatoImportacao());

            if (escalasCheckBox.Checked)
                ImportaEscalas(arqEscalasTextBox.Text, importacaoEscalasTextBox.GetFormatoImportacao());

            if (deptosCheckBox.Checked)
                ImportaDepartamentos(mascaraDeptosTextBox.Text, arqDeptosTextBox.Text, importacaoDepartamentosTextBox.GetFormatoImportacao());

            if (centrosCheckBox.Checked)
                ImportaCentros(mascaraCentrosTextBox.Text, arqCentrosTextBox.Text, importacaoCentroCustosTextBox.GetFormatoImportacao());

            if (sindicatosCheckBox.Checked)
                ImportaSindicatos(arqSindicatosTextBox.Text, importacaoSindicatosTextBox.GetFormatoImportacao());

            if (sindicatosPatronaisCheckBox.Checked)
                ImportaSindicatosPatronais(arqSindicatosPatronaisTextBox.Text, importacaoSindicatosPatronaisTextBox.GetFormatoImportacao());

            if (conselhosCheckBox.Checked)
                ImportaConselhos(arqConselhosTextBox.Text, importacaoConselhosProfissionaisTextBox.GetFormatoImportacao());

            if (atestadosCheckBox.Checked)
                ImportaAtestados(arqAtestadosTextBox.Text, importacaoAtestadosTextBox.GetFormatoImportacao());

            if (examesCheckBox.Checked)
                ImportaExames(arqExamesTextBox.Text, importacaoExamesTextBox.GetFormatoImportacao());

            if (faixasSalariaisCheckBox.Checked)
                ImportaFaixasSalariais(arqFaixasSalariaisTextBox.Text, importacaoFaixasSalariaisTextBox.GetFormatoImportacao());

            // The third-party classification mask is written only when the individual or
            // other-companies kind is checked. It is written before any third-party file is
            // imported.
            if (individualCheckBox.Checked || empresasCheckBox.Checked)
                SetMascaraTerceiros(mascaraTerceirosTextBox.Text);

            // Every third-party kind goes through the same `ImportaTerceiros` call. The model box
            // passed in supplies the function name and title as well as the format.
            if (alimentacaoCheckBox.Checked)
                ImportaTerceiros(arqAlimentacaoTextBox.Text, importacaoTerceirosAlimentacaoTextBox);

            if (individualCheckBox.Checked)
                ImportaTerceiros(arqIndividualTextBox.Text, importacaoTerceirosContrIndivTextBox);

            if (infoEstagioCheckBox.Checked)
                ImportaTerceiros(arqTerceirosInfoEstagioTextBox.Text, importacaoTerceirosInfoEstagioTextBox);

            if (coopTrabCheckBox.Checked)
                ImportaTerceiros(arqCooTrabTextBox.Text, importacaoTerceirosCoopTrabTextBox);

            if (medicoCheckBox.Checked)
                ImportaTerceiros(arqMedicoTextBox.Text, importacaoTerceirosMedicoTextBox);

            if (odontologicoCheckBox.Checked)
                ImportaTerceiros(arqOdontologicoTextBox.Text, importacaoTerceirosOdontologicaTextBox);

            if (empresasCheckBox.Checked)
                ImportaTerceiros(arqEmpresasCheckBox.Text, importacaoTerceirosOutrasEmpresasTextBox);

            if (planoSaudeCheckBox.Checked)
                ImportaTerceiros(arqSaudeTextBox.Text, importacaoTerceirosPlanodeSaudeTextBox);

            if (prodRuralCheckBox.Checked)
                ImportaTerceiros(arqProdRuralTextBox.Text, importacaoTerceirosProdRuralTextBox);

            if (seguroCheckBox.Checked)
                ImportaTerceiros(arqSeguroTextBox.Text, importacaoTerceirosSeguroTextBox);

            if (transporteCheckBox.Checked)
                ImportaTerceiros(arqTransporteTextBox.Text, importacaoTerceirosTransporteTextBox);

            // Employees are imported after all the entries above, and their related movements
            // (additionals, dependents, salaries, programmed events, leaves, vacations,
            // terminations, value composition) follow in this order.
            if (empregadosCheckBox.Checked)
                ImportaEmpregados(arqEmpregadosTextBox.Text, importacaoEmpregadosTextBox.GetFormatoImportacao());

            if (adicionaisCheckBox.Checked)
                ImportaAdicionais(arqAdicionaisTextBox.Text, importacaoAdicionaisTextBox.GetFormatoImportacao());

            if (dependentesCheckBox.Checked)
                ImportaDependentes(arqDependentesTextBox.Text, importacaoDependentesTextBox.GetFormatoImportacao());

            if (salariosCheckBox.Checked)
                ImportaSalarios(arqSalariosTextBox.Text, importacaoSalariosTextBox.GetFormatoImportacao());

            if (progCheckBox.Checked)
                ImportaEventosProgramados(arqProgTextBox.Text, importacaoEventosProgramadosTextBox.GetFormatoImportacao());

            if (afastamentosCheckBox.Checked)
                ImportaAfastamentos(arqAfastamentosTextBox.Text, importacaoAfastamentosTextBox.GetFormatoImportacao());

            if (feriasCheckBox.Checked)
                ImportaFerias(arqFeriasTextBox.Text, importacaoFeriasTextBox.GetFormatoImportacao());

            if (feriasPeriodoCheckBox.Checked)
                ImportaPeriodosFerias(arqPeriodosTextBox.Text, importacaoPeriodosTextBox.GetFormatoImportacao());

            if (rescisoesCheckBox.Checked)
                ImportaRescisoes(arqRescisoesTextBox.Text, importacaoRescisoesTextBox.GetFormatoImportacao());

            if (valoresCheckBox.Checked)
                ImportaComposicaoDeValores(arqValoresTextBox.Text, importacaoComposicaoValoresTextBox.GetFormatoImportacao());
        }

        /// <summary>
        /// If a mask is given, it is applied to each company in `empresasResult` through
        /// `CargoBiz.TrocaMascara` before the file is imported. An empty or null mask skips that
        /// step and imports directly.
        /// </summary>
        private void ImportaCargos(string mascara, string file, FormatoImportacao formato)
        {
            if (!string.IsNullOrEmpty(mascara))
            {
                foreach (var empresaRadar in empresasResult)
                {
                    var cargoBiz = new CargoBiz(empresaRadar);
                    cargoBiz.TrocaMascara(mascara);
                }
            }

            // The arguments are, in order: file, import function name, display title, the name of
            // the sharing setting, and the format.
            FazImportacaoParaEmpresasRadar(file, "CargoImp", "Cargos", "CompartilhaCargos", formato);
        }

        private void ImportaHorarios(string file, FormatoImportacao formato)
        {
            FazImportacaoParaEmpresasRadar(file, "HorarioImp", "Horários", "CompartilhaHorarios", formato);
        }

        private void ImportaEscalas(string file, FormatoImportacao formato)
        {
            FazImportacaoParaEmpresasRadar(file, "Escala_Imp", "Escalas", "CompartilhaEscalas", formato);
        }

        /// <summary>
        /// Same pattern as `ImportaCargos`: the optional mask is applied per company through
        /// `DepartamentoBiz`, and then the import runs.
        /// </summary>
        private void ImportaDepartamentos(string mascara, string file, FormatoImportacao formato)
        {
            if (!string.IsNullOrEmpty(mascara))
            {
                foreach (var empresaRadar in empresasResult)
                {
                    var departamentoBiz = new DepartamentoBiz(empresaRadar);
                    departamentoBiz.TrocaMascara(mascara);
                }
            }

            FazImportacaoParaEmpresasRadar(file, "DepartamentoImp", "Departamentos", "CompartilhaDepartamentos", formato);
        }

        /// <summary>
        /// Same pattern, with the mask applied through `CentroCustoBiz`.
        /// </summary>
        private void ImportaCentros(string mascara, string file, FormatoImportacao formato)
        {
            if (!string.IsNullOrEmpty(mascara))
            {
                foreach (var empresaRadar in empresasResult)
                {
                    var centroCustoBiz = new CentroCustoBiz(empresaRadar);
                    centroCustoBiz.TrocaMascara(mascara);
                }
            }

            FazImportacaoParaEmpresasRadar(file, "CentroCustoImp", "Centros de Custos", "CompartilhaCentrosDeCusto", formato);
        }

        private void ImportaSindicatos(string file, FormatoImportacao formato)
        {
            FazImportacaoParaEmpresasRadar(file, "SindicatosImp", "Sindicatos de Empregados", "CompartilhaSindicatos", formato);
        }

        /// <summary>
        /// Employee unions and employer unions use different import functions but the same
        /// "CompartilhaSindicatos" setting name.
        /// </summary>
        private void ImportaSindicatosPatronais(string file, FormatoImportacao formato)
        {
            FazImportacaoParaEmpresasRadar(file, "SindicatosPatronaisImp", "Sindicatos Patronais", "CompartilhaSindicatos", formato);
        }

        private void ImportaConselhos(string file, FormatoImportacao formato)
        {
            FazImportacaoParaEmpresasRadar(file, "ConselhoImp", "Conselhos Profissionais", "CompartilhaConselhos", formato);
        }

        /// <summary>
        /// This import and those below call `ImportaArquivoMultiEmpresa` with a function name and a
        /// title but no sharing setting name. Only the format is taken from the UI.
        /// </summary>
        private void ImportaAtestados(string file, FormatoImportacao formato)
        {
            ImportaArquivoMultiEmpresa(file, "AtestadoImp", "Atestados", formato);
        }

        private void ImportaExames(string file, FormatoImportacao formato)
        {
            ImportaArquivoMultiEmpresa(file, "ExameImp", "Exames", formato);
        }

        private void ImportaFaixasSalariais(string file, FormatoImportacao formato)
        {
            ImportaArquivoMultiEmpresa(file, "FaixaSalarialImp", "Faixas Salariais", formato);
        }

        /// <summary>
        /// This one method serves every third-party kind. The function name, title and format all
        /// come from the given `ImportacaoTextBox`, so a new kind needs only its box set up and a
        /// call in `FazTodasImportacoes`.
        /// </summary>
        private void ImportaTerceiros(string file, ImportacaoTextBox importacaoTextBox)
        {
            ImportaArquivoMultiEmpresa(file, importacaoTextBox.Funcao, importacaoTextBox.Titulo, importacaoTextBox.GetFormatoImportacao());
        }

        private void ImportaEmpregados(string file, FormatoImportacao formato)
        {
            ImportaArquivoMultiEmpresa(file, "EmpregadoImp", "Empregados", formato);
        }

        private void ImportaAdicionais(string file, FormatoImportacao formato)
        {
            ImportaArquivoMultiEmpresa(file, "AdicionaisImp", "Adicionais", formato);
        }

        private void ImportaDependentes(string file, FormatoImportacao formato)
        {
            ImportaArquivoMultiEmpresa(file, "DependenteImp", "Dependentes", formato);
        }

        /// <summary>
        /// The salaries checkbox maps to the "ComplementosImp" function and is reported under the
        /// title "Complementos".
        /// </summary>
        private void ImportaSalarios(string file, FormatoImportacao formato)
        {
            ImportaArquivoMultiEmpresa(file, "ComplementosImp", "Complementos", formato);
        }

        private void ImportaEventosProgramados(string file, FormatoImportacao formato)
        {
            ImportaArquivoMultiEmpresa(file, "EvProgImp", "Eventos Programados", formato);
        }

        private void ImportaAfastamentos(string file, FormatoImportacao formato)
        {
            ImportaArquivoMultiEmpresa(file, "AfastamentoImp", "Afastamentos", formato);
        }

        private void ImportaFerias(string file, FormatoImportacao formato)
        {
            ImportaArquivoMultiEmpresa(file, "FeriasImp", "Férias", formato);
        }

        private void ImportaPeriodosFerias(string file, FormatoImportacao formato)
        {
            ImportaArquivoMultiEmpresa(file, "PeriodosImp", "Períodos de Férias", formato);
        }

        private void ImportaRescisoes(string file, FormatoImportacao formato)
        {
            ImportaArquivoMultiEmpresa(file, "RescisaoImp", "Rescisões", formato);
        }

        private void ImportaComposicaoDeValores(string file, FormatoImportacao formato)
        {
            ImportaArquivoMultiEmpresa(file, "ComposicaoValoresImp", "Composição de Valores", formato);
        }

        /// <summary>
        /// Does nothing for a null or empty mask. Otherwise the mask is formatted once through
        /// `ClassificacaoHelper.FormataMascara`. Then, for each company, the access settings are
        /// read, the formatted mask is set as `MascaraClassificacao`, and the settings are written
        /// back.
        /// </summary>
        private void SetMascaraTerceiros(string mascara)
        {
            if (!string.IsNullOrEmpty(mascara))
            {
                mascara = ClassificacaoHelper.FormataMascara(mascara);

                foreach (var empresaRadar in empresasResult)
                {
                    var terceiroBiz = new TerceiroBiz(empresaRadar);
                    var formasAcesso = terceiroBiz.LeFormasAcesso();
                    formasAcesso.MascaraClassificacao = mascara;

                    // The settings object is passed by `ref`, so `GravaFormasAcesso` may replace
                    // the local instance. Nothing reads it afterwards.
                    terceiroBiz.GravaFormasAcesso(ref formasAcesso);
                }
            }
        }
    }
}
