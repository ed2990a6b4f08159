/*
 * Event handlers for the payroll properties form. Checkbox handlers enable or disable their
 * dependent controls and reset those controls to default values when the option is turned off. Two
 * confirmation-guarded handlers rewrite stored payroll and vacation calculations so their
 * LiberarRadarWeb flag is set. Validators check the environment, a day range, the lead time and
 * group choices. The automatic-sending group editor works on the enviosAutomaticosGrupos list:
 * Editar copies the group into the controls, LimparEdicao copies the controls back into the group,
 * Incluir and Alterar validate and store it by index, and Excluir removes it, each change
 * rebuilding the grid through ReloadEnviosAutomaticos.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.Helper;
using ELDETEC.Radar.Objetos;
using WK;
using ELDETEC.Radar.Windows;
using ELDETEC;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

#endregion

namespace Folha
{
    /// <summary>
    /// Classe <c>PropriedadesFolhaForm</c>
    /// </summary>
    public partial class PropriedadesFolhaForm : RadarDataForm
    {
        #region Manipuladores de Eventos

        /// <summary>
        /// Método <c>reciboPagamentoCICheckBox_CheckedChanged</c>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void reciboPagamentoCICheckBox_CheckedChanged(object sender, EventArgs e)
        {
            visualizarRecibosCICheckBox.Enabled = reciboPagamentoCICheckBox.Checked;
            tipoDiasAnterioresPagamentoCIComboBox.Enabled = reciboPagamentoCICheckBox.Checked;
            diasAnterioresPagamentoCILabel.Enabled = reciboPagamentoCICheckBox.Checked;
            desconsiderarSabadoCICheckBox.Enabled = reciboPagamentoCICheckBox.Checked;
            leiauteRPCIComboBox.Enabled = reciboPagamentoCICheckBox.Checked;


            // This branch runs exactly when the receipt option is unchecked, and it resets the
            // dependent values so disabled controls keep no leftover settings; MesAno.MinValue is
            // the "no date" value.
            if (visualizarRecibosCICheckBox.Enabled == false)
            {
                visualizarRecibosCICheckBox.Checked = false;
                dataVisualizacaoRecibosCITextBox.MesAno = MesAno.MinValue;
                tipoDiasAnterioresPagamentoCIComboBox.TipoDiasAnterioresPagamentoSelecionado = ELDETEC.Radar.Objetos.TipoDiasAnterioresPagamento.Padrao;
                desconsiderarSabadoCICheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Método <c>visualizarRecibosCICheckBox_CheckedChanged</c>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void visualizarRecibosCICheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The date is editable only while receipt viewing is on; turning it off blanks the
            // date with MesAno.MinValue.
            dataVisualizacaoRecibosCITextBox.Enabled = visualizarRecibosCICheckBox.Checked;

            if (dataVisualizacaoRecibosCITextBox.Enabled == false)
            {
                dataVisualizacaoRecibosCITextBox.MesAno = MesAno.MinValue;
            }
        }

        /// <summary>
        /// Método <c>reciboFeriasCheckBox_CheckedChanged</c>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void reciboFeriasCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            tipoDiasAnterioresPagamentoFeriasComboBox.Enabled = reciboFeriasCheckBox.Checked;
            diasAnterioresPagamentoFeriasLabel.Enabled = reciboFeriasCheckBox.Checked;
            visualizarRecibosFeriasLabel.Enabled = reciboFeriasCheckBox.Checked;
            desconsiderarSabadoFeriasCheckBox.Enabled = reciboFeriasCheckBox.Checked;
            efetuarLiberacaoFeriasCheckBox.Enabled = reciboFeriasCheckBox.Checked;
            leiauteFeriasComboBox.Enabled = reciboFeriasCheckBox.Checked;
            tipoQuantidadePeriodoFeriasComboBox.Enabled = reciboFeriasCheckBox.Checked;

            if (reciboFeriasCheckBox.Checked == false)
            {
                tipoQuantidadePeriodoFeriasComboBox.TipoQuantidadePeriodoSelecionado = TipoQuantidadePeriodo.Todos;
                tipoDiasAnterioresPagamentoFeriasComboBox.TipoDiasAnterioresPagamentoSelecionado = ELDETEC.Radar.Objetos.TipoDiasAnterioresPagamento.Padrao;
                desconsiderarSabadoFeriasCheckBox.Checked = false;
                efetuarLiberacaoFeriasCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Método <c>efetuarLiberacaoCalculosCheckBox_CheckedChanged</c>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void efetuarLiberacaoCalculosCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Skips the bulk rewrite while the form cannot take focus (hidden or disabled), so
            // setting Checked from code in that state changes no stored data.
            if (CanFocus == false)
            {
                return;
            }

            // Both options must be checked; unchecking never reverts calculations that were
            // already released.
            if (efetuarLiberacaoCalculosCheckBox.Checked == false ||
                visualizarRecibosCheckBox.Checked == false)
            {
                return;
            }

            MesAno mesInicial = dataVisualizacaoRecibosTextBox.MesAno;

            // A blank start month would leave the competence range undefined, so the user is asked
            // for it and nothing is written.
            if (mesInicial == MesAno.MinValue)
            {
                MessageBox("A data em \"Visualizar recibos a partir de\" deve ser informada.");
                return;
            }

            string mensagem = String.Format("Ao marcar esta opção, todos os cálculos do período {0} até o período atual serão regravados com a opção \"Liberar Radar Web\" marcada.\n\nDeseja continuar?", mesInicial.ToString());
            if (MessageBox(mensagem, MessageBoxIcon.Question, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            Cursor = Cursors.WaitCursor;
            try
            {
                // Only regular calculations are selected (vacation, termination and simulated ones
                // are excluded), from the start month's competence up to Competencia.Atual.
                CalculoFiltro filtro = new CalculoFiltro();
                filtro.IncluirFerias = false;
                filtro.IncluirRescisao = false;
                filtro.IncluirSimulado = false;
                filtro.CompetenciaInicial = new Competencia(mesInicial);
                filtro.CompetenciaFinal = Competencia.Atual;
                Calculo[] calculos = CalculoBiz.Busca(filtro);
                for (int i = 0; i < calculos.Length; i++)
                {
                    // Only calculations not yet flagged are saved, so running this again writes
                    // just the remaining ones.
                    if (calculos[i].LiberarRadarWeb == false)
                    {
                        calculos[i].LiberarRadarWeb = true;
                        CalculoBiz.GravaSimplificado(ref calculos[i], false);
                    }
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Método <c>efetuarLiberacaoFeriasCheckBox_CheckedChanged</c>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void efetuarLiberacaoFeriasCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            
            if (CanFocus == false)
            {
                return;
            }

            if (efetuarLiberacaoFeriasCheckBox.Checked == false)
            {
                return;
            }

            // The message has no placeholders, so String.Format returns it unchanged.
            string mensagem = String.Format("Ao marcar esta opção, todos os cálculos de férias considerando o período de visualização dos recibos até o período atual serão regravados com a opção \"Liberar Radar Web\" marcada.\n\nDeseja continuar?");
            if (MessageBox(mensagem, MessageBoxIcon.Question, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            Cursor = Cursors.WaitCursor;
            try
            {
                // The empty filter loads every vacation record; how many are processed is limited
                // by the count below, not by a date.
                Ferias[] ferias = FeriasBiz.Busca(new FeriasFiltro());
                // Sort ascending, then reverse so the most recent come first. The count limit
                // below keeps the first entries in this order.
                Array.Sort(ferias, new ELDETEC.Radar.Folha.Objetos.Comparers.FeriasIndividualComparer(TipoOrdenacao.Ascendente));
                Array.Reverse(ferias);

                // The loop stops at whichever is smaller, the array length or this count; for
                // example, 10 records and a count of 3 process the 3 most recent.
                int contar = PeriodoHelper.DefineQuantidadePeriodos(tipoQuantidadePeriodoFeriasComboBox.TipoQuantidadePeriodoSelecionado);
                for (int i = 0; i < ferias.Length && i < contar; i++)
                {
                    Ferias feria = ferias[i];
                    CalculoFerias[] calculosFerias = feria.GetCalculosFerias();
                    bool gravarFerias = false;
                    // A vacation record can hold several calculations. Collective ones are saved
                    // on their own FeriasColetivas record, while the others are changed in place
                    // and the vacation is saved once after the loop if any changed.
                    foreach (CalculoFerias calculo in calculosFerias)
                    {
                        // Calculo de ferias coletivas - nesse caso temos que alterar os registros de Ferias Coletivas
                        if (calculo.IdFeriasColetivas != 0)
                        {
                            FeriasColetivas feriasColetivas = FeriasBiz.Le(calculo.IdFeriasColetivas);
                            if (feriasColetivas.LiberarRadarWeb == false)
                            {
                                feriasColetivas.LiberarRadarWeb = true;
                                FeriasBiz.GravaSimplificado(feriasColetivas);
                            }
                            continue;
                        }

                        // Calculo normal ou antecipado
                        if (calculo.LiberarRadarWeb == false)
                        {
                            calculo.LiberarRadarWeb = true;
                            // Puts the changed calculation back at its own index in the vacation,
                            // so the later FeriasBiz.GravaSimplificado call stores the flag.
                            feria.AdicionaCalculoFerias((int)calculo.Indice, calculo);
                            gravarFerias = true;                     
                        }
                    }

                    if (gravarFerias)
                    {
                        FeriasBiz.GravaSimplificado(feria);
                    }

                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Método <c>identificacaoAmbienteCustomValidator_CustomValidation</c>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void identificacaoAmbienteCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Indefinido means no environment was chosen; any other value passes.
            e.IsValid = identificacaoAmbienteComboBox.IdentificacaoAmbienteSelecionado != TipoIdentificacaoAmbiente.Indefinido;
        }

        /// <summary>
        /// Accepts only days 1 through 30 and stops at the first value outside that range; for
        /// example, {5, 31} fails on 31, and an empty list is valid.
        /// </summary>
        private static void ValidaDiasMes(CustomValidationEventArgs e, List<int> dias)
        {
            foreach (int dia in dias)
            {
                if (dia < 1 || dia > 30)
                {
                    e.IsValid = false;
                    return;
                }
            }
            e.IsValid = true;
        }

        private void envioAutomaticoWkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            // Rows that are not EnvioAutomaticoGrupo keep their default style.
            var dataItem = e.DataSource as EnvioAutomaticoGrupo;
            if (dataItem != null)
            {
                if (e.Column == responsavelEnvioAutomaticoGridColumn)
                {
                    // The responsible person is looked up each time a cell is styled; if the
                    // lookup returns null, the cell text is left unchanged.
                    var responsavel = ResponsavelBiz.Le(dataItem.IdResponsavel);
                    if (responsavel != null)
                    {
                        e.Style.Text = $"{responsavel.Codigo} - {responsavel.Nome}";
                    }
                }

                if (e.Column == grupoEventoGridColumn)
                {
                    // The cell shows the descriptions of the group's types, joined by commas.
                    e.Style.Text = StringHelper.Join(dataItem.TiposGrupo.Select(x => x.GetDescricao()).ToList(), ',', true);
                }
            }
        }

        private void envioLoteProgramadoItensEditor_Acao(object source, ItensEditorEventArgs e)
        {
            var envioAutomaticoGrupo = (EnvioAutomaticoGrupo)e.ObjetoEmEdicao;
            switch (e.Acao)
            {
                case TipoAcaoItensEditor.Editar:
                    // A group with no types opens with Folha preselected, so the required-group
                    // validator starts out satisfied.
                    tipoGrupoRegistroeSocialCheckableTextBox.Selecionados = envioAutomaticoGrupo.TiposGrupo.Count != 0 ? envioAutomaticoGrupo.TiposGrupo.ToArray() : new[] {TipoGrupoRegistroeSocial.Folha};
                    envioAntecipadoLoteNumericUpDown.Value = envioAutomaticoGrupo.DiasEnvioAntecipado;
                    criarLotesAutomaticamenteCheckBox.Checked = envioAutomaticoGrupo.CriarLotesAutomaticamente;
                    responsavelEnvioLoteTextBox.IdResponsavel = envioAutomaticoGrupo.IdResponsavel;
                    break;
                case TipoAcaoItensEditor.LimparEdicao:
                    envioAutomaticoGrupo.TiposGrupo = tipoGrupoRegistroeSocialCheckableTextBox.Selecionados.ToList();
                    // The decimal value is truncated to ushort; envioAntecipadoCustomValidator
                    // limits saved values to the range 1 to 7.
                    envioAutomaticoGrupo.DiasEnvioAntecipado = (ushort)envioAntecipadoLoteNumericUpDown.Value;
                    envioAutomaticoGrupo.CriarLotesAutomaticamente = criarLotesAutomaticamenteCheckBox.Checked;
                    envioAutomaticoGrupo.IdResponsavel = responsavelEnvioLoteTextBox.IdResponsavel;
                    break;
                case TipoAcaoItensEditor.Incluir:
                case TipoAcaoItensEditor.Alterar:
                    // When the form is invalid, the list and grid are left untouched.
                    if (!loteProgramadoFormValidator.IsValid)
                    {
                        return;
                    }

                    // An ItemIndex of -1 marks a new group, which is appended; any other index
                    // replaces the group at that position.
                    if (e.ItemIndex == -1)
                    {
                        enviosAutomaticosGrupos.Add(envioAutomaticoGrupo);
                    }
                    else
                    {
                        enviosAutomaticosGrupos[e.ItemIndex] = envioAutomaticoGrupo;
                    }

                    ReloadEnviosAutomaticos();

                    break;
                case TipoAcaoItensEditor.Excluir:
                    // The group is removed by position, so ItemIndex must point into the list.
                    enviosAutomaticosGrupos.RemoveAt(e.ItemIndex);
                    ReloadEnviosAutomaticos();

                    break;
            }
        }

        private void ReloadEnviosAutomaticos()
        {
            // The grid gets a snapshot array, so it must be rebuilt after every list change;
            // OnInclusao then returns the editor to adding a new item.
            envioAutomaticoWkGrid.DataSource = enviosAutomaticosGrupos.ToArray();
            envioAutomaticoWkGrid.Reload();
            envioLoteProgramadoItensEditor.OnInclusao();
        }

        private void envioAntecipadoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Both bounds are exclusive, so 1 through 7 days pass and 0 or 8 fail.
            e.IsValid = envioAntecipadoLoteNumericUpDown.Value > 0 && envioAntecipadoLoteNumericUpDown.Value < 8;
        }

        private void grupoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // At least one group type must be selected.
            e.IsValid = tipoGrupoRegistroeSocialCheckableTextBox.Selecionados.Any();
        }

        private void unicoGrupoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // The group being edited is excluded by Equals, so when an existing group is changed
            // its own types are not counted against it.
            var envioAutomaticoEmEdicao = envioLoteProgramadoItensEditor.ObjetoEmEdicao as EnvioAutomaticoGrupo;

            // Valid only when CollectionHelper.Contem does not report the edited group's types
            // within the combined types of every other group.
            e.IsValid = !CollectionHelper.Contem(enviosAutomaticosGrupos.Where(x => !x.Equals(envioAutomaticoEmEdicao)).SelectMany(x => x.TiposGrupo).ToList(), envioAutomaticoEmEdicao.TiposGrupo);
        }

        #endregion Manipuladores de Eventos
    }
}
