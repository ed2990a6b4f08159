/*
 * Edits one event record (Evento) at a time through the inherited Editor, whose Selecionados[0]
 * holds both the Inicial and the Editado copy used throughout. The handlers move display strings
 * between paired "available" and "selected" list boxes. The Recupera* methods turn those strings
 * back into keys through the situacoes, vinculos, folhas and salarios dictionaries and write them
 * into the event. Choosing a rule sets which value, additional and media fields are shown, enabled
 * and zeroed. History edits compare the record rebuilt from the screen with the stored history
 * through eventoComparer, ask SelecaoAcaoEventos whether the month and action are consistent, and
 * hand list editing to ListaHistoricoRubricaForm.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using System.Collections.Generic;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace DFEvento
{
    internal sealed partial class MainForm : EventoMainForm
    {
        /// <summary>
        /// Seeds the shared additional dialog with the text box's current ids and type filter. Only
        /// an OK result resolves the returned ids into objects and writes them back, so Cancel
        /// leaves the previous selection untouched.
        /// </summary>
        private void adicionalTextBox_BotaoEstendido_Click(object sender, EventArgs e)
        {
            AdicionaisBotaoEstendidoForm.IdsAdicionaisSelecionados = adicionalTextBox.IdsSelecionados;
            AdicionaisBotaoEstendidoForm.TipoAdicionalFiltro = adicionalTextBox.TipoAdicional;
            if ((AdicionaisBotaoEstendidoForm.ShowDialog(FindForm()) == DialogResult.OK))
            {
                adicionalTextBox.ObjetosSelecionados = GetListaAdicionais(AdicionaisBotaoEstendidoForm.IdsAdicionaisSelecionados);
            }
        }

        /// <summary>
        /// Returns null rather than an empty list when there are no ids. Otherwise it reads each id
        /// through the text box's AdicionalBiz in order, one entry per id, duplicates included. For
        /// example, ids {3, 7} give a two-element list of Le(3) then Le(7).
        /// </summary>
        private ArrayList GetListaAdicionais(ushort[] idsAdics)
        {
            if (((idsAdics == null) 
                        || (idsAdics.Length == 0)))
            {
                return null;
            }
            else
            {
                ArrayList listaAdicionais = new ArrayList();
                foreach (ushort idAdic in idsAdics)
                {
                    listaAdicionais.Add(adicionalTextBox.AdicionalBiz.Le(idAdic));
                }
                return listaAdicionais;
            }
        }

        /// <summary>
        /// Requires Editor.Selecionados to hold at least one record. Besides swapping which box is
        /// visible, it clears the hidden mode's data on the edited event (IdMediaEvento = 0 or an
        /// empty IdsAdicionais). Without that, a value chosen under the previous rule would still
        /// be saved.
        /// </summary>
        private void ConfiguraCamposAdicionalMedia(TipoMedia tipoMediaRegra, TipoAdicional tipoAdicionalRegra, TipoGrupoRegra tipoGrupoRegra)
        {
            Evento eventoEditado = ((Evento)(Editor.Selecionados[0].Editado));
            if ((tipoGrupoRegra == TipoGrupoRegra.Adicional))
            {
                adicionalTextBox.Visible = true;
                adicionalTextBox.Enabled = true;
                descAdicionalLabel.Visible = true;
                mediaEventoTextBox.Visible = false;
                mediaEventoTextBox.Enabled = false;
                descMediaLabel.Visible = false;
                eventoEditado.IdMediaEvento = 0;
            }
            else
            {
                mediaEventoTextBox.Visible = true;
                // The media box is shown for every non-Adicional group but enabled only for
                // MediaAdicional. A Percentual rule therefore shows it disabled.
                mediaEventoTextBox.Enabled = (tipoGrupoRegra == TipoGrupoRegra.MediaAdicional);
                descMediaLabel.Visible = true;
                adicionalTextBox.Visible = false;
                adicionalTextBox.Enabled = false;
                descAdicionalLabel.Visible = false;
                eventoEditado.IdsAdicionais = new ushort[0];
            }
            // Ties the checkbox to the additional box's visibility, so it can only be used while
            // the group is Adicional.
            desconsiderarEventoCheckBox.Enabled = adicionalTextBox.Visible;
            labelMediaAdicional.Text = ((tipoGrupoRegra == TipoGrupoRegra.Adicional) 
                        ? "Adicional:" : "Média:");
            // Percentual is tested before the additional type. A Percentual rule whose
            // TipoAdicional is Anos is still labelled "Percentual:".
            if ((tipoGrupoRegra == TipoGrupoRegra.Percentual))
            {
                labelValor.Text = "Percentual:";
            }
            else if ((tipoAdicionalRegra == TipoAdicional.Anos))
            {
                labelValor.Text = "Anos:";
            }
            else
            {
                labelValor.Text = "Valor:";
            }
            // Both types are pushed even to the hidden box, so each box always reflects the
            // current rule.
            mediaEventoTextBox.TipoMedia = tipoMediaRegra;
            adicionalTextBox.TipoAdicional = tipoAdicionalRegra;
        }

        /// <summary>
        /// Copies the checkbox flag, then the activation and inactivation dates from the history
        /// control, into the event. A consistency exception from SetEstado is only shown as a
        /// message and swallowed. The caller continues, and the flag already assigned stays set.
        /// </summary>
        private void RecuperaInfoSemHistorico(Evento eventoEditado)
        {
            eventoEditado.DesconsiderarRubricaReciboPagamento = desconsiderarRubricaReciboPagamentoCheckBox.Checked;
            try
            {
                eventoEditado.SetEstado(this.historicoAtivacaoUserControl.GetDataAtivacao(), this.historicoAtivacaoUserControl.GetDataInativacao());
            }
            catch (WK.WKConsistenciaException ex)
            {
                MessageBox(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the list from scratch: it clears it, then maps each selected string back to its
        /// TipoSituacao by scanning situacoes. The first key whose value matches wins, and a string
        /// with no match is skipped silently.
        /// </summary>
        private void RecuperaProporcionalizacoes(Evento evento)
        {
            evento.LimpaProporcionalizacoes();
            foreach (string item in propSelecListBox.Items)
            {
                foreach (KeyValuePair<TipoSituacao, string> pair in situacoes)
                {
                    if ((pair.Value == item))
                    {
                        evento.AdicionaProporcionalizacao(pair.Key);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Repeats the clear-then-map pattern for four filter categories, each with its own list
        /// box and dictionary. The situacoes dictionary is the same one used for
        /// proportionalizations.
        /// </summary>
        private void RecuperaFiltros(Evento evento)
        {
            // Vínculos
            evento.LimpaVinculos();
            foreach (string item in vinSelecListBox.Items)
            {
                foreach (KeyValuePair<ushort, string> pair in vinculos)
                {
                    if ((pair.Value == item))
                    {
                        evento.AdicionaVinculo(pair.Key);
                        break;
                    }
                }
            }
            // Situações
            evento.LimpaSituacoes();
            foreach (string item in sitSelecListBox.Items)
            {
                foreach (KeyValuePair<TipoSituacao, string> pair in situacoes)
                {
                    if ((pair.Value == item))
                    {
                        evento.AdicionaSituacao(pair.Key);
                        break;
                    }
                }
            }
            // Tipo de Folha
            evento.LimpaTiposFolha();
            foreach (string item in folSelecListBox.Items)
            {
                foreach (KeyValuePair<TipoFolha, string> pair in folhas)
                {
                    if ((pair.Value == item))
                    {
                        evento.AdicionaTipoFolha(pair.Key);
                        break;
                    }
                }
            }
            // Tipo de Salário
            evento.LimpaTiposSalario();
            foreach (string item in salSelecListBox.Items)
            {
                foreach (KeyValuePair<TipoSalario, string> pair in salarios)
                {
                    if ((pair.Value == item))
                    {
                        evento.AdicionaTipoSalario(pair.Key);
                        break;
                    }
                }
            }
        }

        #region Eventos

        /// <summary>
        /// SelectedItem is the first selected entry. Each pass moves it and removes it by index,
        /// which exposes the next selected entry, so the loop moves the whole multi-selection and
        /// stops when none is selected.
        /// </summary>
        private void addVinButton_Click(object sender, System.EventArgs e)
        {
            while ((vinDispoListBox.SelectedItem != null))
            {
                this.vinSelecListBox.Items.Add(this.vinDispoListBox.SelectedItem);
                this.vinDispoListBox.Items.RemoveAt(this.vinDispoListBox.SelectedIndex);
            }
            // The filter checkbox is usable only while at least one bond is selected.
            this.vinCheckBox.Enabled = (this.vinSelecListBox.Items.Count != 0);
        }

        /// <summary>
        /// AddRange runs before Clear so the items are transferred before the source list is
        /// emptied.
        /// </summary>
        private void addAllVinButton_Click(object sender, System.EventArgs e)
        {
            this.vinSelecListBox.Items.AddRange(this.vinDispoListBox.Items);
            this.vinDispoListBox.Items.Clear();
            this.vinCheckBox.Enabled = (this.vinSelecListBox.Items.Count != 0);
        }

        /// <summary>
        /// Moving items back can empty the selected list.
        /// </summary>
        private void remButton_Click(object sender, System.EventArgs e)
        {
            while ((this.vinSelecListBox.SelectedItem != null))
            {
                this.vinDispoListBox.Items.Add(this.vinSelecListBox.SelectedItem);
                this.vinSelecListBox.Items.RemoveAt(this.vinSelecListBox.SelectedIndex);
            }
            this.vinCheckBox.Enabled = (this.vinSelecListBox.Items.Count != 0);
            // In that case the checkbox is also unchecked, so a disabled filter cannot stay
            // checked.
            if ((!this.vinCheckBox.Enabled))
            {
                this.vinCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// After everything is moved back the selected list is empty, so the checkbox is disabled
        /// and unchecked unconditionally.
        /// </summary>
        private void remAllButton_Click(object sender, System.EventArgs e)
        {
            this.vinDispoListBox.Items.AddRange(this.vinSelecListBox.Items);
            this.vinSelecListBox.Items.Clear();
            this.vinCheckBox.Enabled = false;
            this.vinCheckBox.Checked = false;
        }

        /// <summary>
        /// Same move pattern as the bond lists, applied to situations and sitCheckBox.
        /// </summary>
        private void addSitButton_Click(object sender, System.EventArgs e)
        {
            while ((this.sitDispoListBox.SelectedItem != null))
            {
                this.sitSelecListBox.Items.Add(this.sitDispoListBox.SelectedItem);
                this.sitDispoListBox.Items.RemoveAt(this.sitDispoListBox.SelectedIndex);
            }
            this.sitCheckBox.Enabled = (this.sitSelecListBox.Items.Count != 0);
        }

        private void addAllSitButton_Click(object sender, System.EventArgs e)
        {
            this.sitSelecListBox.Items.AddRange(this.sitDispoListBox.Items);
            this.sitDispoListBox.Items.Clear();
            this.sitCheckBox.Enabled = (this.sitSelecListBox.Items.Count != 0);
        }

        /// <summary>
        /// Unchecks sitCheckBox when the selected situations run out.
        /// </summary>
        private void remSitButton_Click(object sender, System.EventArgs e)
        {
            while ((this.sitSelecListBox.SelectedItem != null))
            {
                this.sitDispoListBox.Items.Add(this.sitSelecListBox.SelectedItem);
                this.sitSelecListBox.Items.RemoveAt(this.sitSelecListBox.SelectedIndex);
            }
            this.sitCheckBox.Enabled = (this.sitSelecListBox.Items.Count != 0);
            if ((!this.sitCheckBox.Enabled))
            {
                this.sitCheckBox.Checked = false;
            }
        }

        private void remAllSitButton_Click(object sender, System.EventArgs e)
        {
            this.sitDispoListBox.Items.AddRange(this.sitSelecListBox.Items);
            this.sitSelecListBox.Items.Clear();
            this.sitCheckBox.Enabled = false;
            this.sitCheckBox.Checked = false;
        }

        /// <summary>
        /// Same move pattern for payroll types, gated by folCheckBox.
        /// </summary>
        private void addFolButton_Click(object sender, System.EventArgs e)
        {
            while ((this.folDispoListBox.SelectedItem != null))
            {
                this.folSelecListBox.Items.Add(this.folDispoListBox.SelectedItem);
                this.folDispoListBox.Items.RemoveAt(this.folDispoListBox.SelectedIndex);
            }
            this.folCheckBox.Enabled = (this.folSelecListBox.Items.Count != 0);
        }

        private void addAllFolButton_Click(object sender, System.EventArgs e)
        {
            this.folSelecListBox.Items.AddRange(this.folDispoListBox.Items);
            this.folDispoListBox.Items.Clear();
            this.folCheckBox.Enabled = (this.folSelecListBox.Items.Count != 0);
        }

        /// <summary>
        /// Unchecks folCheckBox when no payroll type remains selected.
        /// </summary>
        private void remFolButton_Click(object sender, System.EventArgs e)
        {
            while ((this.folSelecListBox.SelectedItem != null))
            {
                this.folDispoListBox.Items.Add(this.folSelecListBox.SelectedItem);
                this.folSelecListBox.Items.RemoveAt(this.folSelecListBox.SelectedIndex);
            }
            this.folCheckBox.Enabled = (this.folSelecListBox.Items.Count != 0);
            if ((!this.folCheckBox.Enabled))
            {
                this.folCheckBox.Checked = false;
            }
        }

        private void remAllFolButton_Click(object sender, System.EventArgs e)
        {
            this.folDispoListBox.Items.AddRange(this.folSelecListBox.Items);
            this.folSelecListBox.Items.Clear();
            this.folCheckBox.Enabled = false;
            this.folCheckBox.Checked = false;
        }

        /// <summary>
        /// Same move pattern for salary types, gated by salCheckBox.
        /// </summary>
        private void addSalButton_Click(object sender, System.EventArgs e)
        {
            while ((this.salDispoListBox.SelectedItem != null))
            {
                this.salSelecListBox.Items.Add(this.salDispoListBox.SelectedItem);
                this.salDispoListBox.Items.RemoveAt(this.salDispoListBox.SelectedIndex);
            }
            this.salCheckBox.Enabled = (this.salSelecListBox.Items.Count != 0);
        }

        private void addAllSalButton_Click(object sender, System.EventArgs e)
        {
            this.salSelecListBox.Items.AddRange(this.salDispoListBox.Items);
            this.salDispoListBox.Items.Clear();
            this.salCheckBox.Enabled = (this.salSelecListBox.Items.Count != 0);
        }

        /// <summary>
        /// Unchecks salCheckBox when no salary type remains selected.
        /// </summary>
        private void remSalButton_Click(object sender, System.EventArgs e)
        {
            while ((this.salSelecListBox.SelectedItem != null))
            {
                this.salDispoListBox.Items.Add(this.salSelecListBox.SelectedItem);
                this.salSelecListBox.Items.RemoveAt(this.salSelecListBox.SelectedIndex);
            }
            this.salCheckBox.Enabled = (this.salSelecListBox.Items.Count != 0);
            if ((!this.salCheckBox.Enabled))
            {
                this.salCheckBox.Checked = false;
            }
        }

        private void remAllSalButton_Click(object sender, System.EventArgs e)
        {
            this.salDispoListBox.Items.AddRange(this.salSelecListBox.Items);
            this.salSelecListBox.Items.Clear();
            this.salCheckBox.Enabled = false;
            this.salCheckBox.Checked = false;
        }

        /// <summary>
        /// The proportionalization lists use the same move pattern but have no checkbox to enable
        /// or uncheck.
        /// </summary>
        private void addPropButton_Click(object sender, System.EventArgs e)
        {
            while ((this.propDispoListBox.SelectedItem != null))
            {
                this.propSelecListBox.Items.Add(this.propDispoListBox.SelectedItem);
                this.propDispoListBox.Items.RemoveAt(this.propDispoListBox.SelectedIndex);
            }
        }

        private void addAllPropButton_Click(object sender, System.EventArgs e)
        {
            this.propSelecListBox.Items.AddRange(this.propDispoListBox.Items);
            this.propDispoListBox.Items.Clear();
        }

        private void remPropButton_Click(object sender, System.EventArgs e)
        {
            while ((this.propSelecListBox.SelectedItem != null))
            {
                this.propDispoListBox.Items.Add(this.propSelecListBox.SelectedItem);
                this.propSelecListBox.Items.RemoveAt(this.propSelecListBox.SelectedIndex);
            }
        }

        private void remAllPropButton_Click(object sender, System.EventArgs e)
        {
            this.propDispoListBox.Items.AddRange(this.propSelecListBox.Items);
            this.propSelecListBox.Items.Clear();
        }

        /// <summary>
        /// Does nothing while mostrandoRegistro is set, so showing a stored record does not reset
        /// its value. The selected rule is read from the sender's RegraSelecionada property by
        /// reflection.
        /// </summary>
        private void regraTextBox_RegistroChanged(object sender, System.EventArgs e)
        {
            if (mostrandoRegistro)
            {
                return;
            }
            RegraDescricao desc = ((RegraDescricao)(WK.ReflectionHelper.GetPropertyValue(sender, "RegraSelecionada")));
            if ((desc != null))
            {
                if (desc.HabilitarCampoValor)
                {
                    // A rule that explicitly enables the value field always makes it editable.
                    valorTextBox.ReadOnly = false;
                }
                else
                {
                    // Otherwise the field is editable only when the new group is Percentual or
                    // Adicional and the initial event's group is neither. For example, new group
                    // Percentual with initial group Percentual gives false || true || false, so
                    // the field is read-only.
                    valorTextBox.ReadOnly = (((desc.Grupo != TipoGrupoRegra.Percentual) 
                                    && (desc.Grupo != TipoGrupoRegra.Adicional)) 
                                    || ((Evento)(Editor.Selecionados[0].Inicial)).GrupoRegra == TipoGrupoRegra.Percentual || ((Evento)(Editor.Selecionados[0].Inicial)).GrupoRegra == TipoGrupoRegra.Adicional);
                }
                // Zera o campo valor, caso necessário
                if ((desc.Grupo != TipoGrupoRegra.Percentual) 
                            && (((Evento)(Editor.Selecionados[0].Inicial)).GrupoRegra == TipoGrupoRegra.Percentual))
                {
                    valorTextBox.Valor = 0;
                }
                else
                {
                    if (((desc.TipoAdicional != TipoAdicional.Anos) 
                                && (((Evento)(Editor.Selecionados[0].Inicial)).GrupoRegra == TipoGrupoRegra.Adicional)))
                    {
                        valorTextBox.Valor = 0;
                    }
                }
            }
            else
            {
                // With no rule selected there is nothing to drive the value, so it is locked.
                valorTextBox.ReadOnly = true;
            }
            if ((desc != null))
            {
                ConfiguraCamposAdicionalMedia(desc.TipoMedia, desc.TipoAdicional, desc.Grupo);
            }
            else
            {
                // Without a rule, the fields are still configured, using each enum's default
                // value.
                ConfiguraCamposAdicionalMedia(default(TipoMedia), default(TipoAdicional), default(TipoGrupoRegra));
            }
        }

        /// <summary>
        /// Returns true at once when the standard table is current. Otherwise it warns, runs the
        /// pending update, and returns that update's result, so callers proceed only after a
        /// successful update.
        /// </summary>
        private bool TabelaPadraoEstaAtualizada()
        {
            if (Editor.TabelaEventoBiz.TabelaPadraoEstaAtualizada())
            {
                return true;
            }
            MessageBox("As alterações automáticas pendentes da tabela de rubricas do sistema devem ser efetuadas," +
                        " para possibilitar a sua sincronização.");
            return AtualizacaoTabelaPadrao.AtualizaTabelaRubricas(RadarInstance.EmpresaAtual, this, Limites);
        }

        private void sincronizarTabelaEventosCommand_CommandExecute(object sender, EventArgs e)
        {
            if (TabelaPadraoEstaAtualizada())
            {
                // The module passed depends on PossuiFolha. After the dialog closes, the editor
                // and grid are reloaded whatever the dialog's result.
                new SelecaoAcaoEventos(PossuiFolha ? Modulo.Folha : Modulo.Ponto, Limites).ShowDialog(this.FindForm());
                Editor.Atualiza();
                this.wkGrid.Reload();
            }
        }

        /// <summary>
        /// Adds the copy icon to the toolbar's image list and inserts the button at position 9.
        /// ImageIndex is computed after the Add, so Count - 1 points at the icon just appended.
        /// </summary>
        private void ConfiguraToolBar()
        {
            radarToolBar.ImageList.Images.Add(imageList.Images[0]);
            radarToolBar.Buttons.Insert(9, copiarEventoToolBarButton);
            radarCommandList.SetCommand(copiarEventoToolBarButton, copiarEventoCommand);
            copiarEventoToolBarButton.ImageIndex = radarToolBar.ImageList.Images.Count - 1;
        }

        private void copiarEventoCommand_CommandExecute(object sender, EventArgs e)
        {
            // Builds a new event from the history shown for the current month, clears it for
            // copying in the active module, and opens it as a new record.
            Evento copia = new Evento((Evento)((Evento)Editor.Selecionados[0].Inicial).GetHistorico(this.historicoTextBox.MesAno));
            copia.LimpaEventoParaCopia(PossuiFolha ? Modulo.Folha : Modulo.Ponto);
            Editor.EditaRegistros(new object[] {
                        copia}, false, true);
            // Recomputes the value field's lock from descricaoAtual, following the rule change
            // handler but without the initial-group terms. Here only Percentual and Adicional
            // groups make the field editable.
            if (this.descricaoAtual == null)
            {
                this.valorTextBox.ReadOnly = true;
            }
            else
            {
                if (descricaoAtual.HabilitarCampoValor)
                {
                    this.valorTextBox.ReadOnly = false;
                }
                else
                {
                    this.valorTextBox.ReadOnly = ((this.descricaoAtual.Grupo != TipoGrupoRegra.Percentual) 
                                    && (this.descricaoAtual.Grupo != TipoGrupoRegra.Adicional));
                }
            }
        }

        private void copiarEventoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            // Copying needs an open company and is disabled while a record is being inserted.
            e.Enabled = RadarInstance.TemEmpresaAberta && !Editor.EmInclusao;
        }

        private void CarregaAssembliesFolha()
        {
            // Loads the payroll Windows assembly by partial name. If it cannot be found, the check
            // below throws WKBizException.
            this.assemblyFolhaWindows = WK.ReflectionHelper.LoadAssemblyFromGACPartialName("WK.Radar.Folha.Windows", "FP");
            if ((this.AssemblyFolhaWindows == null))
            {
                throw new WK.WKBizException("Não foi possível localizar o assembly 'WK.Radar.Folha.Windows.dll'. É necessário reinstalar o produto");
            }
        }

        /// <summary>
        /// Runs only if the form is not disposed. Each dynamically created control is unregistered
        /// from the validator and data binder before the container is disposed. The container is
        /// then set to null, so a later close skips the loop. Window redraw is locked for the
        /// duration.
        /// </summary>
        private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
        {
            if (!this.IsDisposed)
            {
                Cursor = Cursors.WaitCursor;
                WK.Windows.Win32.LockWindowUpdate(this);
                if ((this.componentesDinamicos != null))
                {
                    foreach (object component in this.componentesDinamicos.Components)
                    {
                        Control ctrl = (component as Control);
                        if ((ctrl != null))
                        {
                            this.formValidator.Validators.RemoveControl(ctrl);
                            formDataBinder.RemoveControl(ctrl);
                            formDataBinder.RemoveControl(ctrl);
                        }
                    }
                    this.componentesDinamicos.Dispose();
                    this.componentesDinamicos = null;
                }
                WK.Windows.Win32.UnlockWindowUpdate();
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Decides whether saving may proceed. An event without histories only needs the inclusion
        /// check for the month shown.
        /// </summary>
        private bool VerificaHistoricosRubrica()
        {
            Evento original = (Evento)Editor.Selecionados[0].Inicial;
            Evento editado = (Evento)Editor.Selecionados[0].Editado;
            if (editado.Historicos.Count == 0)
            {
                return PermiteAlteracao(historicoTextBox.MesAno, TipoAcaoItensEditor.Inclusao);
            }
            else if ((original.UltimoHistorico == historicoTextBox.MesAno 
                        && (HistoricoRubricaModificado(editado) 
                        && (MessageBox("Deseja efetuar a gravação das alterações efetuadas sem a gravação de um novo histórico?", 
                                    FindForm().Text, MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.No))))
            {
                // Opens the history list in exclusion mode. On OK the chosen history becomes the
                // one being edited and the screen record is added as a history; otherwise saving
                // is refused.
                ListaHistoricoRubricaForm form = new ListaHistoricoRubricaForm(ModoListaHistorico.Exclusao, editado, Limites, PossuiFolha ? Modulo.Folha : Modulo.Ponto);
                if ((form.ShowDialog(this) == DialogResult.OK))
                {
                    this.historicoTextBox.MesAno = form.Selecionado.Inicio;
                    this.HistoricoEdicao = form.Selecionado;
                    editado.AdicionaHistorico(RecuperaRegistro());
                }
                else
                {
                    return false;
                }
            }
            // Passes when the screen matches the stored history, or when a modification at the
            // shown month is allowed.
            return (!HistoricoRubricaModificado(editado) || PermiteAlteracao(historicoTextBox.MesAno, TipoAcaoItensEditor.Modificacao));
        }

        private void tipoHorasCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Fails only when no hours type is chosen while the edited event has base situations.
            e.IsValid = true;
            if (((tipoHorasComboBox.TipoHorasSelecionado == TipoHoras.Nenhum) 
                        && (((Evento)Editor.Selecionados[0].Editado).GetSituacoesBase().Length != 0)))
            {
                e.IsValid = false;
            }
        }

        /// <summary>
        /// Compares the stored history for the month on screen with a record rebuilt from the
        /// current field values.
        /// </summary>
        private bool HistoricoRubricaModificado(Evento evento)
        {
            HistoricoRubrica historico1 = evento.GetHistorico(historicoTextBox.MesAno);
            HistoricoRubrica historico2 = RecuperaRegistro();
            return HistoricoRubricaModificado(historico1, historico2);
        }

        private bool HistoricoRubricaModificado(HistoricoRubrica historico1, HistoricoRubrica historico2)
        {
            // Both histories are compared as Evento through eventoComparer. True means they
            // differ.
            return !eventoComparer.Equals((Evento)historico1, (Evento)historico2);
        }

        private void historicoButton_Click(object sender, EventArgs e)
        {
            // Does nothing while inserting or when the event has no histories.
            if ((Editor.EmInclusao))
            {
                return;
            }
            Evento eventoEditado = (Evento)Editor.Selecionados[0].Editado;
            if (eventoEditado.Historicos.Any())
            {
                HistoricoRubrica historicoEditado = eventoEditado.GetHistorico(historicoTextBox.MesAno);
                HistoricoRubrica historicoNaTela = RecuperaRegistro();
                // Before opening the list, unsaved screen changes are resolved first. Yes reloads
                // the stored history, Cancel aborts, and No keeps the edits as a history if the
                // consistency check allows it.
                if (HistoricoRubricaModificado(historicoEditado, historicoNaTela))
                {
                    DialogResult resultado = MessageBox("Deseja desfazer as alterações efetuadas no histórico selecionado?", 
                                FindForm().Text, MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel);
                    switch (resultado)
                    {
                        case DialogResult.Yes:
                            MostraRegistro(eventoEditado, historicoEditado);
                            break;
                        case DialogResult.Cancel:
                            return;
                        // Only No acts here. Any other result falls through to open the list
                        // unchanged.
                        default:
                            if ((resultado == DialogResult.No))
                            {
                                if (PermiteAlteracao(historicoNaTela.Inicio, TipoAcaoItensEditor.Modificacao))
                                {
                                    eventoEditado.AdicionaHistorico(historicoNaTela);
                                }
                                else
                                {
                                    return;
                                }
                            }
                            break;
                    }
                }

                // On OK the event's histories are replaced wholesale by the form's list. Then
                // either the selected history or the one returned for MesAno.MaxValue is shown.
                ListaHistoricoRubricaForm form = new ListaHistoricoRubricaForm(ModoListaHistorico.Inclusao | ModoListaHistorico.Alteracao | 
                    ModoListaHistorico.Exclusao, eventoEditado, Limites, PossuiFolha ? Modulo.Folha : Modulo.Ponto);
                if ((form.ShowDialog(this) == DialogResult.OK))
                {
                    eventoEditado.LimpaHistoricos();
                    foreach (HistoricoRubrica historico in form.GetHistoricos())
                    {
                        eventoEditado.AdicionaHistorico(historico);
                    }
                    if ((form.Selecionado != null))
                    {
                        MostraRegistro(eventoEditado, form.Selecionado);
                    }
                    else
                    {
                        MostraRegistro(eventoEditado, eventoEditado.GetHistorico(WK.MesAno.MaxValue));
                    }
                    // If the list came back empty, the month on screen becomes the initial history
                    // month.
                    if ((eventoEditado.Historicos.Count == 0))
                    {
                        eventoEditado.HistoricoInicial = historicoTextBox.MesAno;
                    }
                }
            }
        }

        private void MainForm_Load(object sender, System.EventArgs e)
        {
            // An empty report parameter means normal startup. Otherwise the parameter must parse
            // as a ushort id (0–65535), and that rubric is opened for editing.
            string param = ParametroRelatorio;
            if (string.IsNullOrEmpty(param)) return;
            ushort idEventoSelecionado = ushort.Parse(param);
            ELDETEC.Radar.Objetos.EventoSistema rubrica = this.Editor.EventoBiz.Existe(idEventoSelecionado);
            this.Editor.EditaRegistros(new object[] { rubrica }, false);
        }

        #endregion

        #region Métodos Públicos
        public bool PermiteAlteracao(WK.MesAno mesAno, WK.Windows.Forms.TipoAcaoItensEditor acao)
        {
            // Checks against an empty history list with item index -1.
            return PermiteAlteracao(mesAno, acao, new System.Collections.Generic.List<HistoricoRubrica>(), -1);
        }

        public bool PermiteAlteracao(WK.MesAno mesAno, WK.Windows.Forms.TipoAcaoItensEditor acao, System.Collections.Generic.List<HistoricoRubrica> historicos, int itemIndex)
        {
            // An empty message means the change is allowed. Any other message is shown as a
            // warning and the change is refused.
            string mensagem = SelecaoAcaoEventos.GetConsistenciaHistorico(this.Limites, mesAno, acao, historicos, itemIndex);

            if ((mensagem == string.Empty))
            {
                return true;
            }
            System.Windows.Forms.MessageBox.Show(mensagem, "Históricos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;

        }
        #endregion

        #region Sobrescritos

        protected override WK.Windows.Filtro.Enums.TamanhoTelaFiltro TamanhoTelaFiltro()
        {
            // Makes the filter screen use the small size.
            return WK.Windows.Filtro.Enums.TamanhoTelaFiltro.Pequeno;
        }

        #endregion
    }
}
