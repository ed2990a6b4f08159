/*
 * Edits the Evento record held in Editor.Selecionados[0].Editado from this form's controls, and
 * every handler here reads or writes that one record. Two item editors keep the standard and the
 * personalized accumulator lists; each goes Edita (load into controls), Edicao (write back), then
 * Inclusao/EdicaoIndice or Exclusao (change the record, rebind the grid, reset the controls).
 * Paired list boxes move display strings between "available" and "selected" lists. The Recupera*
 * methods later turn the selected strings back into keys by matching them against the situacoes,
 * vinculos, folhas and salarios dictionaries. Rule changes switch the form between the media and
 * the adicional field, and the copy command opens a cleaned duplicate as a new record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using System.Collections;

using WK;
using WK.Windows.Forms;


using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using Syncfusion.Windows.Forms.Grid;
using System.Collections.Generic;

namespace DFEvento
{
	internal sealed partial class MainForm : RadarDataFormFiltro<Evento> 
	{
        #region Event Handlers
        /// <summary>
        /// Each ItensEditor action arrives here in turn: Edita fills the combos from the item,
        /// Edicao copies the combos back into that same item, and Inclusao/EdicaoIndice commit it
        /// to the record. Consistency errors from the record are shown in a message box and leave
        /// the editor where it was.
        /// </summary>
        private void acumuladoresItensEditor_Acao(object source, ItensEditorEventArgs e)
        {
            Acumulador acumulTemp = (Acumulador)e.ObjetoEmEdicao;

            switch (e.Acao)
            {
                case TipoAcaoItensEditor.Edita:
                    acumuladorTipoComboBox.TipoAcumuladorSelecionado = acumulTemp.Tipo;
                    acumuladorOperacaoComboBox.TipoOperacaoSelecionado = acumulTemp.Operacao;

                    // Focus moves to the first combo only when a Button started the edit; any
                    // other source control keeps the focus it has.
                    if (e.ControleOrigem is Button)
                        ((DataForm)FindForm()).SetFocusIn(acumuladorTipoComboBox);

                    break;

                case TipoAcaoItensEditor.Edicao:
                    acumulTemp.Tipo = acumuladorTipoComboBox.TipoAcumuladorSelecionado;
                    acumulTemp.Operacao = acumuladorOperacaoComboBox.TipoOperacaoSelecionado;
                    break;

                case TipoAcaoItensEditor.Inclusao:
                case TipoAcaoItensEditor.EdicaoIndice:
                    // When the validator fails, nothing is committed and no message is shown from
                    // here.
                    if (acumuladoresFormValidator.IsValid)
                    {
                        try
                        {
                            Evento evento = Editor.Selecionados[0].Editado as Evento;
                            Acumulador[] acumuladores = evento.GetAcumuladores();

                            if (e.Acao == TipoAcaoItensEditor.Inclusao)
                            {
                                // Duplicates are found with Array.IndexOf, so the check depends on
                                // how Acumulador defines equality. It runs only on inclusion, so
                                // an index edit may put back an item equal to another one.
                                if (Array.IndexOf(acumuladores, acumulTemp) != -1)
                                    throw new WKConsistenciaException(String.Format("O acumulador {0} já existe nesta rubrica", EnumHelper.GetDescricao(acumulTemp.Tipo)));
                                evento.AdicionaAcumulador(acumulTemp);
                            }
                            else
                            {
                                // An index edit removes the item and inserts the new one at the
                                // same index, so it keeps its position. For example, replacing
                                // item 2 of 4 shrinks the list to 3 and then puts the new item
                                // back at 2.
                                evento.RemoveAcumulador(e.ItemIndex);
                                evento.AdicionaAcumulador(e.ItemIndex, acumulTemp);
                            }

                            // The grid is rebound to what GetAcumuladores returns after the change
                            // and then reloaded. It scrolls to the last row so that an item
                            // appended at the end is visible.
                            acumuladoresGrid.DataSource = evento.GetAcumuladores();
                            acumuladoresGrid.Reload();
                            acumuladoresGrid.GridControl.ScrollCellInView(acumuladoresGrid.RowCount, 1);

                            // Resetting both combos to 0 and calling OnInclusao leaves the editor
                            // ready for the next new item.
                            acumuladorTipoComboBox.TipoAcumuladorSelecionado = 0;
                            acumuladorOperacaoComboBox.TipoOperacaoSelecionado = 0;
                            acumuladoresItensEditor.OnInclusao();
                        }
                        catch (WKConsistenciaException WKEx)
                        {
                            ((BaseForm)FindForm()).MessageBox(WKEx.Message);
                        }
                    }
                    break;

                case TipoAcaoItensEditor.Exclusao:
                    try
                    {
                        Evento evento = Editor.Selecionados[0].Editado as Evento;

                        // Removal runs only when the list has items; the grid refresh and the
                        // control reset run either way.
                        if (evento.GetAcumuladores().Length > 0)
                            evento.RemoveAcumulador(e.ItemIndex);

                        acumuladoresGrid.DataSource = evento.GetAcumuladores();
                        acumuladoresGrid.Reload();
                        acumuladorTipoComboBox.TipoAcumuladorSelecionado = 0;
                        acumuladorOperacaoComboBox.TipoOperacaoSelecionado = 0;
                        acumuladoresItensEditor.OnInclusao();
                    }
                    catch (WKConsistenciaException WKEx)
                    {
                        ((BaseForm)FindForm()).MessageBox(WKEx.Message);
                    }
                    break;
            }
        }
        /// <summary>
        /// Fills each cell's text at render time. The operation column comes straight from the enum
        /// description. Every other column looks up the AcumuladorNovo by IdAcumuladorNovo through
        /// AcumuladorBiz, so one row makes a lookup per such column.
        /// </summary>
        private void acumulPersonalizadosGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            AcumuladorNovoEvento acumul = e.DataSource as AcumuladorNovoEvento;

            if (e.Column == acumulOperacaoGridColumn)
            {
                e.Style.Text = EnumHelper.GetDescricao(acumul.Operacao);
                return;
            }
            
            // When the lookup gives null, the row shows "-" and a not-found message in red instead
            // of code and description, so a reference to a missing accumulator stays visible
            // rather than blank.
            AcumuladorNovo novoAcumulador = Editor.AcumuladorBiz.Le(acumul.IdAcumuladorNovo);

            if (novoAcumulador != null)
            {
                if (e.Column == acumulCodigoGridColumn)
                    e.Style.Text = novoAcumulador.Codigo.ToString();
                else if (e.Column == acumulDescricaoGridColumn)
                    e.Style.Text = novoAcumulador.Descricao;
            }
            else
            {
                if (e.Column == acumulCodigoGridColumn)
                    e.Style.Text = "-";
                else if (e.Column == acumulDescricaoGridColumn)
                    e.Style.Text = "Acumulador não encontrado";

                // Red is set for every non-operation column of a missing accumulator, including
                // columns other than code and description.
                e.Style.TextColor = Color.Red;
            }
        }
        /// <summary>
        /// Same action flow as the standard accumulator editor, but items are AcumuladorNovoEvento,
        /// identified by IdAcumuladorNovo and entered through a text box lookup.
        /// </summary>
        private void acumulItensEditor_Acao(object source, ItensEditorEventArgs e)
        {
            AcumuladorNovoEvento acumulTemp = (AcumuladorNovoEvento)e.ObjetoEmEdicao;

            switch (e.Acao)
            {
                case TipoAcaoItensEditor.Edita:
                    acumulPersonalizadoTextBox.IdAcumulador = acumulTemp.IdAcumuladorNovo;
                    acumulPersonalizadoTipoOperacaoComboBox.TipoOperacaoSelecionado = acumulTemp.Operacao;

                    if (e.ControleOrigem is Button)
                        ((DataForm)FindForm()).SetFocusIn(acumulPersonalizadoTextBox);

                    break;

                case TipoAcaoItensEditor.Edicao:
                    acumulTemp.IdAcumuladorNovo = acumulPersonalizadoTextBox.IdAcumulador;
                    acumulTemp.Operacao = acumulPersonalizadoTipoOperacaoComboBox.TipoOperacaoSelecionado;
                    break;

                case TipoAcaoItensEditor.Inclusao:
                case TipoAcaoItensEditor.EdicaoIndice:
                    if (acumulFormValidator.IsValid)
                    {
                        try
                        {
                            Evento evento = Editor.Selecionados[0].Editado as Evento;
                            AcumuladorNovoEvento[] acumuladores = evento.GetAcumuladoresPersonalizados();

                            // On inclusion only, a duplicate is any existing item with the same
                            // IdAcumuladorNovo, whatever its operation. The message takes code and
                            // description from the text box's current selection.
                            if (e.Acao == TipoAcaoItensEditor.Inclusao)
                                foreach (AcumuladorNovoEvento tempAcumul in acumuladores)
                                    if (tempAcumul.IdAcumuladorNovo == acumulTemp.IdAcumuladorNovo)
                                        throw new WKConsistenciaException(String.Format("O acumulador {0} - {1} já existe nesta rubrica", acumulPersonalizadoTextBox.AcumuladorSelecionado.Codigo, acumulPersonalizadoTextBox.AcumuladorSelecionado.Descricao));

                            // Inclusion and index edit both pass e.ItemIndex to
                            // AdicionaAcumuladorPersonalizado; how that index is handled is
                            // decided inside Evento.
                            evento.AdicionaAcumuladorPersonalizado(e.ItemIndex, acumulTemp);

                            acumulPersonalizadosGrid.DataSource = evento.GetAcumuladoresPersonalizados();
                            acumulPersonalizadosGrid.Reload();
                            acumulPersonalizadosGrid.GridControl.ScrollCellInView(acumulPersonalizadosGrid.RowCount, 1);

                            // Clearing the id and the operation, then OnInclusao, readies the
                            // editor for another entry, as in the standard list.
                            acumulPersonalizadoTextBox.IdAcumulador = 0;
                            acumulPersonalizadoTipoOperacaoComboBox.TipoOperacaoSelecionado = 0;
                            acumulItensEditor.OnInclusao();
                        }
                        catch (WKConsistenciaException WKEx)
                        {
                            ((BaseForm)FindForm()).MessageBox(WKEx.Message);
                        }
                    }
                    break;

                case TipoAcaoItensEditor.Exclusao:
                    try
                    {
                        Evento evento = Editor.Selecionados[0].Editado as Evento;

                        // As with standard accumulators, removal is skipped on an empty list, but
                        // the grid is still rebound and the controls reset.
                        if (evento.GetAcumuladoresPersonalizados().Length > 0)
                            evento.RemoveAcumuladorPersonalizado(e.ItemIndex);

                        acumulPersonalizadosGrid.DataSource = evento.GetAcumuladoresPersonalizados();
                        acumulPersonalizadosGrid.Reload();
                        acumulPersonalizadoTextBox.IdAcumulador = 0;
                        acumulPersonalizadoTipoOperacaoComboBox.TipoOperacaoSelecionado = 0;
                        acumulItensEditor.OnInclusao();
                    }
                    catch (WKConsistenciaException WKEx)
                    {
                        ((BaseForm)FindForm()).MessageBox(WKEx.Message);
                    }
                    break;
            }
        }
        /// <summary>
        /// A change in the text box replaces the whole IdsAdicionais array with a single id, so any
        /// earlier multiple selection made through the extended dialog is dropped.
        /// </summary>
        private void adicionalTextBox_RegistroChanged(object sender, EventArgs e)
        {
            ((Evento)Editor.Selecionados[0].Editado).IdsAdicionais = new ushort[] { adicionalTextBox.IdAdicional };
        }
		/// <summary>
		/// Opens the multi-select dialog preloaded with the record's current ids and filtered by
		/// the text box's adicional type. The record is updated only on OK.
		/// </summary>
		private void adicionalTextBox_BotaoEstendido_Click(object sender, EventArgs e)
		{
			Evento evt = Editor.Selecionados[0].Editado as Evento;

			AdicionaisBotaoEstendidoForm.IdsAdicionaisSelecionados = evt.IdsAdicionais;
			AdicionaisBotaoEstendidoForm.TipoAdicionalFiltro = adicionalTextBox.TipoAdicional;

			if (AdicionaisBotaoEstendidoForm.ShowDialog(FindForm()) == DialogResult.OK)
				evt.IdsAdicionais = AdicionaisBotaoEstendidoForm.IdsAdicionaisSelecionados;

			// The text box display is rebuilt from the dialog's current selection. A null or empty
			// selection clears the displayed objects.
			ushort[] listaIds = AdicionaisBotaoEstendidoForm.IdsAdicionaisSelecionados;
			if ((listaIds != null) && (listaIds.Length > 0))
				adicionalTextBox.ObjetosSelecionados = GetListaAdicionais(AdicionaisBotaoEstendidoForm.IdsAdicionaisSelecionados);
			else //deve refletir as alterações feitas no link
				adicionalTextBox.ObjetosSelecionados = null;
		}
		/// <summary>
		/// Reads each id through AdicionalBiz.Le and keeps the ids' order; the list holds whatever
		/// Le returns for each id.
		/// </summary>
		private ArrayList GetListaAdicionais(ushort[] idsAdics)
		{
			ArrayList adicionais = new ArrayList();

			foreach (ushort id in idsAdics)
				adicionais.Add(adicionalTextBox.AdicionalBiz.Le(id));

			return adicionais;
		}
        /// <summary>
        /// Keeps the record from holding both a media and adicionais. RendimentoPorTempo shows the
        /// adicional field and zeroes IdMediaEvento. Every other group shows the media field and
        /// empties IdsAdicionais, and lets it be edited only for MediaPorEvento.
        /// </summary>
        private void ConfiguraCamposAdicionalMedia(TipoMedia tipoMediaRegra, TipoAdicional tipoAdicionalRegra, TipoGrupoRegra tipoGrupoRegra)
        {
            Evento eventoEditado = Editor.Selecionados[0].Editado as Evento;

            if (tipoGrupoRegra == TipoGrupoRegra.RendimentoPorTempo)
            {
                mediaEventoTextBox.Visible = false;
                mediaEventoTextBox.Enabled = false;
                descMediaLabel.Visible = false;
                adicionalTextBox.Visible = true;
                adicionalTextBox.Enabled = true;
                descAdicionalLabel.Visible = true;
                eventoEditado.IdMediaEvento = 0;
            }
            else
            {
                adicionalTextBox.Visible = false;
                adicionalTextBox.Enabled = false;
                descAdicionalLabel.Visible = false;
                mediaEventoTextBox.Visible = true;
                mediaEventoTextBox.Enabled = (tipoGrupoRegra == TipoGrupoRegra.MediaPorEvento);
                descMediaLabel.Visible = true;
                eventoEditado.IdsAdicionais = new ushort[0];
            }

            // The "desconsiderar" checkbox is usable only while the adicional field is shown, that
            // is only for RendimentoPorTempo.
            desconsiderarEventoCheckBox.Enabled = adicionalTextBox.Visible;

            labelMediaAdicional.Text = tipoGrupoRegra == TipoGrupoRegra.RendimentoPorTempo ? "Adicional:" : "Média:";

            // PorEstimativa is checked first, so it labels the field "Percentual:" even when the
            // adicional type is Anuenio.
            if (tipoGrupoRegra == TipoGrupoRegra.PorEstimativa)
                labelValor.Text = "Percentual:";
            else if (tipoAdicionalRegra == TipoAdicional.Anuenio)
                labelValor.Text = "Anos:";
            else
                labelValor.Text = "Valor:";

            // The types are pushed to both text boxes whichever one is visible, so each lookup is
            // filtered for the current rule.
            mediaEventoTextBox.TipoMedia = tipoMediaRegra;
            adicionalTextBox.TipoAdicional = tipoAdicionalRegra;
        }
        /// <summary>
        /// DateTime.MinValue marks an empty date field. The record is inactivated only if it has no
        /// history entry at that date or the entry there is an activation, and reactivation works
        /// the other way round, so the same state is not recorded twice.
        /// </summary>
        private void RecuperaEventoInativoReativo(Evento eventoEditado)
        {
            try
            {
                if (inativoDesdeTextBox.Data != DateTime.MinValue)
                {
                    Evento.HistoricoEvento historico = eventoEditado.GetHistoricoData(inativoDesdeTextBox.Data);

                    if (historico == null || historico.Ativar == true)
                        eventoEditado.SetInativo(inativoDesdeTextBox.Data);
                }

                // The two steps are independent: if SetAtivo raises a consistency error after
                // SetInativo succeeded, the inactivation stays and only the message is shown.
                if (reativarApartirTextBox.Data != DateTime.MinValue)
                {
                    Evento.HistoricoEvento historico = eventoEditado.GetHistoricoData(reativarApartirTextBox.Data);

                    if (historico == null || historico.Ativar == false)
                        eventoEditado.SetAtivo(reativarApartirTextBox.Data);
                }
            }
            catch (WKConsistenciaException WKEx)
            {
                MessageBox(WKEx.Message);
            }
        }
        /// <summary>
        /// Clears the list and rebuilds it from the selected list's strings, looking up each string
        /// among the situacoes values. The break keeps the first key found, and strings with no
        /// matching value are skipped.
        /// </summary>
        private void RecuperaProporcionalizacoes(Evento evento)
        {
            evento.LimpaProporcionalizacoes();

            foreach (string item in propSelecListBox.Items)
                foreach (KeyValuePair<TipoSituacao, string> pair in situacoes)
                    if (pair.Value == item)
                    {
                        evento.AdicionaProporcionalizacao(pair.Key);
                        break;
                    }
        }
        /// <summary>
        /// The same clear-then-rebuild by display text is done for each of the four filters, so
        /// items the user removed from a selected list do not remain in the record.
        /// </summary>
        private void RecuperaFiltros(Evento evento)
        {
            evento.LimpaVinculos();

            foreach (string item in vinSelecListBox.Items)
                foreach (KeyValuePair<ushort, string> pair in vinculos)
                    if (pair.Value == item)
                    {
                        evento.AdicionaVinculo(pair.Key);
                        break;
                    }

            evento.LimpaSituacoes();

            foreach (string item in sitSelecListBox.Items)
                foreach (KeyValuePair<TipoSituacao, string> pair in situacoes)
                    if (pair.Value == item)
                    {
                        evento.AdicionaSituacao(pair.Key);
                        break;
                    }

            evento.LimpaTiposFolha();

            foreach (string item in folSelecListBox.Items)
                foreach (KeyValuePair<TipoFolha, string> pair in folhas)
                    if (pair.Value == item)
                    {
                        evento.AdicionaTipoFolha(pair.Key);
                        break;
                    }

            evento.LimpaTiposSalario();

            foreach (string item in salSelecListBox.Items)
                foreach (KeyValuePair<TipoSalario, string> pair in salarios)
                    if (pair.Value == item)
                    {
                        evento.AdicionaTipoSalario(pair.Key);
                        break;
                    }
        }

        //Vínculos
		private void addVinButton_Click(object sender, EventArgs e)
		{
			// Each item is added to the other list before RemoveAt, because the selection is lost
			// once it is removed. The loop runs until no selected item is left, so a
			// multi-selection is moved one item at a time.
			while (vinDispoListBox.SelectedItem != null)
			{
				vinSelecListBox.Items.Add(vinDispoListBox.SelectedItem);
                vinDispoListBox.Items.RemoveAt(vinDispoListBox.SelectedIndex);
			}

            // The filter checkbox is enabled only while at least one vínculo is selected.
            vinCheckBox.Enabled = (vinSelecListBox.Items.Count > 0);
		}
		private void addAllVinButton_Click(object sender, EventArgs e)
		{
			// AddRange copies every available item in order before the source is cleared. It
			// ignores the selection and does not check the checkbox.
			vinSelecListBox.Items.AddRange(vinDispoListBox.Items);
            vinDispoListBox.Items.Clear();

            vinCheckBox.Enabled = (vinSelecListBox.Items.Count > 0);
		}
		private void remButton_Click(object sender, EventArgs e)
		{			
			// Reverse of the add loop: selected items go back to the available list one at a time
			// until none is selected.
			while (vinSelecListBox.SelectedItem != null)
			{
				vinDispoListBox.Items.Add(vinSelecListBox.SelectedItem);
				vinSelecListBox.Items.RemoveAt(vinSelecListBox.SelectedIndex);
			}

            vinCheckBox.Enabled = (vinSelecListBox.Items.Count > 0);

            // An emptied selection also unchecks the box, so the filter flag cannot stay set with
            // nothing to filter on.
            if (!vinCheckBox.Enabled)
                vinCheckBox.Checked = false;
		}
		private void remAllButton_Click(object sender, EventArgs e)
		{
			vinDispoListBox.Items.AddRange(vinSelecListBox.Items);
			vinSelecListBox.Items.Clear();

            // After removing everything the list is surely empty, so the box is disabled and
            // unchecked without counting.
            vinCheckBox.Enabled = false;
            vinCheckBox.Checked = false;
        }

        //Situações
		private void addSitButton_Click(object sender, EventArgs e)
		{
			// Same selection-driven move as for vínculos, here for situações.
			while (sitDispoListBox.SelectedItem != null)
			{
				sitSelecListBox.Items.Add(sitDispoListBox.SelectedItem);
				sitDispoListBox.Items.RemoveAt(sitDispoListBox.SelectedIndex);
			}

            // The situações checkbox follows whether the selected list has any item.
            sitCheckBox.Enabled = (sitSelecListBox.Items.Count > 0);
		}
		private void addAllSitButton_Click(object sender, EventArgs e)
		{
			// Moves all situações in order and then updates the checkbox from the new count.
			sitSelecListBox.Items.AddRange(sitDispoListBox.Items);
            sitDispoListBox.Items.Clear();

            sitCheckBox.Enabled = (sitSelecListBox.Items.Count > 0);
		}
		private void remSitButton_Click(object sender, EventArgs e)
		{			
			// Moves selected situações back until none is selected.
			while (sitSelecListBox.SelectedItem != null)
			{
				sitDispoListBox.Items.Add(sitSelecListBox.SelectedItem);
				sitSelecListBox.Items.RemoveAt(sitSelecListBox.SelectedIndex);
			}

            sitCheckBox.Enabled = (sitSelecListBox.Items.Count > 0);

            // The checkbox is unchecked whenever it ends up disabled.
            if (!sitCheckBox.Enabled)
                sitCheckBox.Checked = false;
        }
		private void remAllSitButton_Click(object sender, EventArgs e)
		{
			// Moving all situações back always empties the selection, so the box is disabled and
			// unchecked.
			sitDispoListBox.Items.AddRange(sitSelecListBox.Items);
			sitSelecListBox.Items.Clear();

            sitCheckBox.Enabled = false;
            sitCheckBox.Checked = false;
        }

        //Tipos de Folha
        private void addFolButton_Click(object sender, EventArgs e)
        {
            // Same move loop for tipos de folha.
            while (folDispoListBox.SelectedItem != null)
            {
                folSelecListBox.Items.Add(folDispoListBox.SelectedItem);
                folDispoListBox.Items.RemoveAt(folDispoListBox.SelectedIndex);
            }

            // Enabled only while the tipos de folha selection is not empty.
            folCheckBox.Enabled = (folSelecListBox.Items.Count > 0);
        }
        private void addAllFolButton_Click(object sender, EventArgs e)
        {
            // Copies all available tipos de folha in order, then clears the source.
            folSelecListBox.Items.AddRange(folDispoListBox.Items);
            folDispoListBox.Items.Clear();

            folCheckBox.Enabled = (folSelecListBox.Items.Count > 0);
        }
        private void remFolButton_Click(object sender, EventArgs e)
        {
            // Returns the selected tipos de folha to the available list.
            while (folSelecListBox.SelectedItem != null)
            {
                folDispoListBox.Items.Add(folSelecListBox.SelectedItem);
                folSelecListBox.Items.RemoveAt(folSelecListBox.SelectedIndex);
            }

            folCheckBox.Enabled = (folSelecListBox.Items.Count > 0);

            // Keeps the tipos de folha checkbox from staying checked with an empty list.
            if (!folCheckBox.Enabled)
                folCheckBox.Checked = false;
        }
        private void remAllFolButton_Click(object sender, EventArgs e)
        {
            // Moves all tipos de folha back and always disables and unchecks the box.
            folDispoListBox.Items.AddRange(folSelecListBox.Items);
            folSelecListBox.Items.Clear();

            folCheckBox.Enabled = false;
            folCheckBox.Checked = false;
        }

        //Tipos de Salario
        private void addSalButton_Click(object sender, EventArgs e)
        {
            // Same move loop for tipos de salário.
            while (salDispoListBox.SelectedItem != null)
            {
                salSelecListBox.Items.Add(salDispoListBox.SelectedItem);
                salDispoListBox.Items.RemoveAt(salDispoListBox.SelectedIndex);
            }

            // Enabled only while at least one tipo de salário is selected.
            salCheckBox.Enabled = (salSelecListBox.Items.Count > 0);
        }
        private void addAllSalButton_Click(object sender, EventArgs e)
        {
            // Moves every available tipo de salário at once and updates the box from the count.
            salSelecListBox.Items.AddRange(salDispoListBox.Items);
            salDispoListBox.Items.Clear();

            salCheckBox.Enabled = (salSelecListBox.Items.Count > 0);
        }
        private void remSalButton_Click(object sender, EventArgs e)
        {
            // Returns the selected tipos de salário to the available list.
            while (salSelecListBox.SelectedItem != null)
            {
                salDispoListBox.Items.Add(salSelecListBox.SelectedItem);
                salSelecListBox.Items.RemoveAt(salSelecListBox.SelectedIndex);
            }

            salCheckBox.Enabled = (salSelecListBox.Items.Count > 0);

            // An empty salário selection also unchecks its box.
            if (!salCheckBox.Enabled)
                salCheckBox.Checked = false;
        }
        private void remAllSalButton_Click(object sender, EventArgs e)
        {
            // Moves all tipos de salário back; the box is always disabled and unchecked.
            salDispoListBox.Items.AddRange(salSelecListBox.Items);
            salSelecListBox.Items.Clear();

            salCheckBox.Enabled = false;
            salCheckBox.Checked = false;
        }

        //Ponto
		private void addPropButton_Click(object sender, EventArgs e)
		{
			// Proportionalization lists move items the same way but have no checkbox to keep in
			// step.
			while (propDispoListBox.SelectedItem != null)
			{
				propSelecListBox.Items.Add(propDispoListBox.SelectedItem);
                propDispoListBox.Items.RemoveAt(propDispoListBox.SelectedIndex);
			}
		}
		private void addAllPropButton_Click(object sender, EventArgs e)
		{
			// Moves every available proportionalization item in order, then clears the source.
			propSelecListBox.Items.AddRange(propDispoListBox.Items);
            propDispoListBox.Items.Clear();
		}
		private void remPropButton_Click(object sender, EventArgs e)
		{
			while (propSelecListBox.SelectedItem != null)
			{
				// Returns the selected proportionalization items to the available list until none
				// is selected.
				propDispoListBox.Items.Add(propSelecListBox.SelectedItem);
				propSelecListBox.Items.RemoveAt(propSelecListBox.SelectedIndex);
			}
		}
		private void remAllPropButton_Click(object sender, EventArgs e)
		{
            // Moves all proportionalization items back and empties the selected list.
            propDispoListBox.Items.AddRange(propSelecListBox.Items);
			propSelecListBox.Items.Clear();
		}
        private void regraTextBox_RegistroChanged(object sender, EventArgs e)
        {
            // Ignored while mostrandoRegistro is set, so displaying a record does not reset its
            // fields. Only a rule the user picks reconfigures the form.
            if (!mostrandoRegistro)
            {
                // The selected rule is read by reflection from the sender's RegraSelecionada
                // property, so the handler depends on the sender having that property.
                RegraDescricao descricao = (RegraDescricao)ReflectionHelper.GetPropertyValue(sender, "RegraSelecionada");

                if (descricao != null)
                {
					if (descricao.HabilitarCampoValor)
					{
						valorTextBox.ReadOnly = false;
					}
					else
					{
						// Without HabilitarCampoValor, the value is editable only when the new
						// group is PorEstimativa or RendimentoPorTempo and the initial record's
						// group is neither. For example, moving from MediaPorEvento to
						// PorEstimativa gives false || false, so the field is editable; if the
						// initial group was already PorEstimativa it stays read-only.
						valorTextBox.ReadOnly = (((descricao.Grupo != TipoGrupoRegra.PorEstimativa) && (descricao.Grupo != TipoGrupoRegra.RendimentoPorTempo)) || ((Editor.Selecionados[0].Inicial as Evento).GrupoRegra == TipoGrupoRegra.PorEstimativa || (Editor.Selecionados[0].Inicial as Evento).GrupoRegra == TipoGrupoRegra.RendimentoPorTempo));
					}


                    // Compares against Inicial, the record's state before editing. Leaving
                    // PorEstimativa from a record that started there, or choosing a non-Anuenio
                    // rule on a record that started as RendimentoPorTempo, zeroes the value.
                    if (descricao.Grupo != TipoGrupoRegra.PorEstimativa && (Editor.Selecionados[0].Inicial as Evento).GrupoRegra == TipoGrupoRegra.PorEstimativa)
                        valorTextBox.Valor = 0;
                    else if (descricao.TipoAdicional != TipoAdicional.Anuenio && (Editor.Selecionados[0].Inicial as Evento).GrupoRegra == TipoGrupoRegra.RendimentoPorTempo)
                        valorTextBox.Valor = 0;
                }
                else
                {
                    valorTextBox.ReadOnly = true;
                }
                              
                // Without a rule, every type is NaoAplica, which takes the non-RendimentoPorTempo
                // branch: the media field is shown but disabled and the adicionais are cleared.
                if (descricao != null)
                    ConfiguraCamposAdicionalMedia(descricao.TipoMedia, descricao.TipoAdicional, descricao.Grupo);
                else
                    ConfiguraCamposAdicionalMedia(TipoMedia.NaoAplica, TipoAdicional.NaoAplica, TipoGrupoRegra.NaoAplica);
            }
        }
        private void sincronizarTabelaEventosCommand_CommandExecute(object sender, EventArgs e)
        {
            // The dialog gets Folha whenever PossuiFolha is true, else Ponto, the same priority
            // used for copying.
            SelecaoAcaoEventos form = new SelecaoAcaoEventos(PossuiFolha ? Modulo.Folha : Modulo.Ponto);

            if (form.ShowDialog(FindForm()) == DialogResult.OK)
            {
                // The editor and the grid are refreshed only on OK.
                Editor.Atualiza();
                wkGrid.Reload();
            }
        }
        #endregion
        #region Métodos
        private void ConfiguraToolBar()
        {
            // The image is appended first, so Count - 1 is its index when the button's ImageIndex
            // is set below.
            this.radarToolBar.ImageList.Images.Add(this.imageList.Images[0]);

            // Inserting at position 9 needs the toolbar to already have at least nine buttons.
            this.radarToolBar.Buttons.Insert(9, copiarEventoToolBarButton);
            this.radarCommandList.SetCommand(copiarEventoToolBarButton, copiarEventoCommand);

            copiarEventoToolBarButton.ImageIndex = this.radarToolBar.ImageList.Images.Count - 1;
        }
        private void copiarEventoCommand_CommandExecute(object sender, EventArgs e)
        {
            Registro selecionado = Editor.Selecionados[0];

            // The copy starts from Inicial, so unsaved changes to the selected record are not
            // carried into it.
            Evento eventoClipBoard = selecionado.Inicial as Evento;
            Evento eventoCopiado = new Evento(eventoClipBoard);

            // Clears the fields that must not be carried into the copy for the active module;
            // payroll has priority, as in the rest of the form.
            eventoCopiado.LimpaEventoParaCopia(PossuiFolha ? Modulo.Folha : Modulo.Ponto);

            // The copy is opened in the editor as a new record in place of the selected one.
            Editor.EditaRegistros(new object[] { eventoCopiado }, false, true);

            // Same value-field rule as the rule handler, but without the initial-group term: with
            // no rule it is read-only, and otherwise it is editable if the rule allows it or the
            // group is PorEstimativa or RendimentoPorTempo.
            if (descricaoAtual == null)
                valorTextBox.ReadOnly = true;
            else if (descricaoAtual.HabilitarCampoValor)
                valorTextBox.ReadOnly = false;
            else
                valorTextBox.ReadOnly = (descricaoAtual.Grupo != TipoGrupoRegra.PorEstimativa) && (descricaoAtual.Grupo != TipoGrupoRegra.RendimentoPorTempo);
        }
        private void copiarEventoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            // Disabled during inclusion, so only a record that is not being included can be
            // copied.
            e.Enabled = !Editor.EmInclusao;
        }
        private void CarregaAssembliesFolha(ref Assembly assemblyFolhaObjetos, ref Assembly assemblyFolhaWindows)
        {
            // Both assemblies are loaded by partial name from the GAC into the form's fields; the
            // ref parameters are not assigned.
            this.assemblyFolhaWindows = ReflectionHelper.LoadAssemblyFromGACPartialName("ELDETEC.Radar.Folha.Windows", "FP");
            this.assemblyFolhaObjetos = ReflectionHelper.LoadAssemblyFromGACPartialName("ELDETEC.Radar.Folha.Objetos", "FP");

            // Windows is checked before Objetos, so when both are missing only the Windows message
            // is raised.
            if (AssemblyFolhaWindows == null)
                throw new WK.WKBizException("Não foi possível localizar o assembly 'ELDETEC.Radar.Folha.Windows.dll'. É necessário reinstalar o produto");
            else if (AssemblyFolhaObjetos == null)
                throw new WK.WKBizException("Não foi possível localizar o assembly 'ELDETEC.Radar.Folha.Objetos.dll'. É necessário reinstalar o produto");
        }
        private void CarregaAssembliesPonto(ref Assembly assemblyPontoObjetos, ref Assembly assemblyPontoWindows)
        {
            // Loads Objetos first but, as in the payroll loader, still checks Windows first when
            // raising the error.
            this.assemblyPontoObjetos = ReflectionHelper.LoadAssemblyFromGACPartialName("ELDETEC.Radar.Ponto.Objetos", "PN");
            this.assemblyPontoWindows = ReflectionHelper.LoadAssemblyFromGACPartialName("ELDETEC.Radar.Ponto.Windows", "PN");

            if (AssemblyPontoWindows == null)
                throw new WK.WKBizException("Não foi possível localizar o assembly 'ELDETEC.Radar.Ponto.Windows.dll'. É necessário reinstalar o produto");
            else if (AssemblyPontoObjetos == null)
                throw new WK.WKBizException("Não foi possível localizar o assembly 'ELDETEC.Radar.Ponto.Objetos.dll'. É necessário reinstalar o produto");
        }
        #endregion
    }
	#region Comentários
	//
	// CONTROLE DE VERSÃO
	//
	// Identificação e data da versão:
	//
	// 5.20.1.175 - 22/02/2008
	//
	// Problema(s) resolvido(s):
	//
	// 43847 - Inclusão do evento não lançado.
	// 44067 - Inclusão do evento não lançado - agora ativa o campo Valor.
	// 44073 - ToolButton Copiar Evento adicionado.
	// 44091 - AdicionaTodos não Seleciona, somente Remove Todos.
	// 44110 - Inclusão de note no evento está inativa.
	// 43866 - Remoção da validação de preenchimento do campo Valor quando estiver em branco na Inclusão.
	//
	// Histórico:
	//
	#endregion
}
