/*
 * Keeps an in-memory list of AlimentacaoAcrescimo entries for a benefit plan, shows it in a grid,
 * and lets the user add, change or remove entries through an ItensEditor. SetValores copies the
 * plan's entries into the private list, and Reload binds a snapshot array of that list to the
 * grid. Every edit goes through acrescimosItensEditor_Acao, which copies between the controls and
 * the edited object, validates it, updates the list and rebinds the grid. The two radio buttons
 * call AtualizaTipo, which switches between additions tied to overtime events and deductions tied
 * to situations by showing one of two selection boxes placed at the same spot.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace FPBeneficio
{
    public partial class AlimentacaoAcrescimosUserControl : UserControl
    {
        /// <summary>
        /// Creates the list on first read, so it is never null even before SetValores runs. The
        /// attributes keep the designer from serializing the property or showing it in the property
        /// grid.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        private List<AlimentacaoAcrescimo> Acrescimos
        {
            get { return acrescimos ?? (acrescimos = new List<AlimentacaoAcrescimo>()); }
            set { acrescimos = value; }
        }
        private List<AlimentacaoAcrescimo> acrescimos = null;

        /// <summary>
        /// Adds to a new filter each TipoSituacao value that is absent from
        /// AlimentacaoValor.SituacoesFiltro. The result is given to the situation selector both
        /// here and each time AtualizaTipo switches to deduction.
        /// </summary>
        private static SituacaoFiltro GetFiltro()
        {
            SituacaoFiltro filtro = new SituacaoFiltro();
            foreach (TipoSituacao tipoSituacao in System.Enum.GetValues(typeof(TipoSituacao)))
                if (!AlimentacaoValor.SituacoesFiltro.Contains(tipoSituacao))
                    filtro.AdicionaTipoSituacao(tipoSituacao);

            return filtro;
        }

        public AlimentacaoAcrescimosUserControl()
        {
            InitializeComponent();
            // This is assigned before the DesignMode check, so it runs in both cases; the filter
            // setup and AtualizaTipo run only when DesignMode is false.
            acrescimosItensEditor.TipoDadoEdicao = typeof(AlimentacaoAcrescimo);
            if (DesignMode) return;
            situacoesTextBoxSelecaoMultipla.Filtro = GetFiltro();
            // The designer leaves acrescimoRadioButton checked, so this starts the control in
            // addition mode: the event box is visible, and the discount checkbox and the days box
            // are enabled.
            AtualizaTipo();
        }

        public void SetFocusInPrimeiroControle()
        {
            tipoValorAcrescimoComboBox.Focus();
        }

        /// <summary>
        /// ToArray returns a new array, so callers cannot add to or remove from the control's list;
        /// the entries themselves are shared.
        /// </summary>
        public IEnumerable<AlimentacaoAcrescimo> GetAcrescimos()
        {
            return Acrescimos.ToArray();
        }

        /// <summary>
        /// The new List holds its own copy of the references, so later adds and removes here do not
        /// change the sequence that plano returned.
        /// </summary>
        public void SetValores(AlimentacaoPlano plano)
        {
            Acrescimos = new List<AlimentacaoAcrescimo>(plano.GetAcrescimos());
            Reload();
        }

        /// <summary>
        /// The grid is bound to an array snapshot rather than to the list, so it must be rebound
        /// after every list change; each edit path below repeats these three calls.
        /// </summary>
        public void Reload()
        {
            acrescimosGrid.DataSource = Acrescimos.ToArray();
            acrescimosGrid.Reload();
            acrescimosItensEditor.OnInclusao();
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure, moving focus to the
        /// matching control and throwing WKConsistenciaException. It never returns false, so the
        /// caller's if is reached only with true.
        /// </summary>
        private bool ValidaCampos(AlimentacaoAcrescimo valor)
        {
            if (valor.TipoValor == TipoValorAcrescimo.Indefinido)
            {
                tipoValorAcrescimoComboBox.Focus();
                throw new WKConsistenciaException("Campo 'Lançamento' deve ser informado.");
            }
            if (valor.Valor == 0)
            {
                valorTextBox.Focus();
                // The field name comes from the enum value's name, for example Vale or Valor.
                throw new WKConsistenciaException(string.Format("Campo '{0}' deve ser informado.", valor.TipoValor));
            }
            if (!valor.TemSituacoes)
            {
                if (valor.Tipo == TipoAcrescimo.HoraExtra)
                {
                    eventoTextBoxSelecaoMultipla.Focus();
                    throw new WKConsistenciaException("Campo 'Horas Extras' deve ser informado.");
                }
                else
                {
                    situacoesTextBoxSelecaoMultipla.Focus();
                    throw new WKConsistenciaException("Campo 'Situação' deve ser informado.");
                }
            }
            if (valor.Limite == 0)
            {
                limiteTextBox.Focus();
                throw new WKConsistenciaException("Campo 'Acima de' deve ser informado.");
            }
            // Only positive values need days. SetarValorControles stores deductions as negative
            // numbers, and AtualizaTipo sets their days to Nenhum, so this check skips deductions.
            if (valor.Valor > 0)
            {
                if (valor.TipoDiasAcrescimo == TipoDiasAcrescimo.Nenhum)
                {
                    tipoDiasAcrescimosCheckableTextBox.Focus();
                    throw new WKConsistenciaException("Campo 'Dias' deve ser informado.");
                }
            }
            return true;
        }

        private void acrescimosItensEditor_Acao(object source, ItensEditorEventArgs e)
        {
            AlimentacaoAcrescimo objetoEdicao = (AlimentacaoAcrescimo)e.ObjetoEmEdicao;
            if (objetoEdicao == null) return;

            switch (e.Acao)
            {
                case TipoAcaoItensEditor.Selecionar:
                    // The radio buttons are set first. Changing Checked fires AtualizaTipo, which
                    // clears both selection boxes and resets the days; the saved values loaded
                    // after it then overwrite those resets.
                    acrescimoRadioButton.Checked = objetoEdicao.Tipo == TipoAcrescimo.HoraExtra;
                    deducaoRadioButton.Checked = objetoEdicao.Tipo == TipoAcrescimo.Desconto;
                    tipoValorAcrescimoComboBox.TipoValorSelecionado = objetoEdicao.TipoValor;
                    // Deductions are stored negative, so the text box always shows the magnitude.
                    valorTextBox.Valor = Math.Abs(objetoEdicao.Valor);
                    if (objetoEdicao.Tipo == TipoAcrescimo.HoraExtra)
                        eventoTextBoxSelecaoMultipla.SetIdsSelecionados(objetoEdicao.GetSituacoes());
                    else
                        situacoesTextBoxSelecaoMultipla.SetIdsSelecionados(objetoEdicao.GetSituacoes());
                    limiteTextBox.HoraValue = new Hora(objetoEdicao.Limite);
                    tipoDiasAcrescimosCheckableTextBox.ItensSelecionados = objetoEdicao.TipoDiasAcrescimo;
                    aplicarDescontoCheckBox.Checked = objetoEdicao.AplicarDesconto;
                    if (acrescimosItensEditor.EmInclusao)
                        tipoDiasAcrescimosCheckableTextBox.ItensSelecionados = TipoDiasAcrescimo.Todos;
                    if (e.ControleOrigem is Button)
                        if (acrescimosItensEditor.EmInclusao)
                            acrescimoRadioButton.Focus();
                    break;

                case TipoAcaoItensEditor.SetarValorControles:
                    // SetarValorControles copies the controls back into the object. When Dedução
                    // is checked the value is negated, so an input of 10 is stored as -10.
                    objetoEdicao.TipoValor = tipoValorAcrescimoComboBox.TipoValorSelecionado;
                    objetoEdicao.Valor = valorTextBox.Valor;
                    if (deducaoRadioButton.Checked)
                        objetoEdicao.Valor *= -1;
                    // The object's existing Tipo decides which selection box supplies the ids.
                    if (objetoEdicao.Tipo == TipoAcrescimo.HoraExtra)
                        objetoEdicao.SetSituacoes(eventoTextBoxSelecaoMultipla.GetIdsSelecionados<ushort>());
                    else
                        objetoEdicao.SetSituacoes(situacoesTextBoxSelecaoMultipla.GetIdsSelecionados<ushort>());
                    // The hh:mm mask is stored as total hours and is read back through new
                    // Hora(Limite) in Selecionar and in the grid.
                    objetoEdicao.Limite = limiteTextBox.HoraValue.TotalHoras;
                    objetoEdicao.TipoDiasAcrescimo = tipoDiasAcrescimosCheckableTextBox.ItensSelecionados;
                    objetoEdicao.AplicarDesconto = aplicarDescontoCheckBox.Checked;;
                    break;

                case TipoAcaoItensEditor.Adicionar:
                case TipoAcaoItensEditor.Alterar:
                    try
                    {
                        // Adicionar appends the object; Alterar replaces the entry at e.ItemIndex.
                        // On a validation failure the list is left unchanged and the message is
                        // shown through the host form, which must be a BaseForm for the cast to
                        // work.
                        if (ValidaCampos(objetoEdicao))
                        {
                            if (e.Acao == TipoAcaoItensEditor.Adicionar)
                                Acrescimos.Add(objetoEdicao);
                            else
                                Acrescimos[e.ItemIndex] = objetoEdicao;

                            acrescimosGrid.DataSource = Acrescimos.ToArray();
                            acrescimosGrid.Reload();
                            if (e.Acao == TipoAcaoItensEditor.Adicionar)
                                acrescimosGrid.GridControl.ScrollCellInView(acrescimosGrid.RowCount, 1);
                            acrescimosItensEditor.OnInclusao();
                        }
                    }
                    catch (WKConsistenciaException exception)
                    {
                        ((BaseForm)(FindForm())).MessageBox(exception.Message, "Radar Folha",
                            MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                    }
                    break;

                case TipoAcaoItensEditor.Remover:
                    try
                    {
                        // List.Remove deletes the first entry equal to the object and returns
                        // false if there is none; the grid is rebound in either case.
                        Acrescimos.Remove(objetoEdicao);
                    }
                    catch (WKConsistenciaException exception)
                    {
                        ((BaseForm)(FindForm())).MessageBox(exception.Message, "Radar Folha",
                            MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                    }
                    acrescimosGrid.DataSource = Acrescimos.ToArray();
                    acrescimosGrid.Reload();
                    acrescimosItensEditor.OnInclusao();
                    break;
            }
        }

        /// <summary>
        /// All grid columns have a null MappingName, so this handler supplies the text for every
        /// cell from the bound AlimentacaoAcrescimo.
        /// </summary>
        private void acrescimosGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            AlimentacaoAcrescimo valor = e.DataSource as AlimentacaoAcrescimo;
            if (valor == null) return;

            if (e.Column == tipoGridColumn)
            {
                e.Style.Text = valor.Tipo.GetDescricao();
            }
            else if (e.Column == situacoesGridColumn)
            {
                ushort[] situacoes = valor.GetSituacoes();
                // A single id is looked up through the visible selector's data object, EventoBiz
                // for overtime and SituacaoBiz otherwise, and an unknown id shows as empty. No ids
                // show "(Nenhum)"; two or more show "Várias".
                if (situacoes.Length == 1)
                {
                    if (valor.Tipo == TipoAcrescimo.HoraExtra)
                    {
                        EventoSistema evento = eventoTextBoxSelecaoMultipla.EventoBiz.Le(situacoes.First());
                        e.Style.Text = evento != null ? evento.Descricao : string.Empty;
                    }
                    else
                    {
                        Situacao situacao = situacoesTextBoxSelecaoMultipla.SituacaoBiz.Le(situacoes.First());
                        e.Style.Text = situacao != null ? situacao.Descricao : string.Empty;
                    }
                }
                else
                    e.Style.Text = situacoes.Length == 0 ? "(Nenhum)" : "Várias";
            }
            else if (e.Column == limiteGridColumn)
            {
                e.Style.Text = new Hora(valor.Limite).ToStringHorasMinutos();
            }
            else if (e.Column == valesGridColumn)
            {
                // Shows the magnitude with 0 decimals for Vale and 2 decimals for any other
                // TipoValor.
                e.Style.Text = StringHelper.FormatDecimalToString(Math.Abs(valor.Valor),
                                                                   (ushort)(valor.TipoValor == TipoValorAcrescimo.Vale
                                                                                ? 0
                                                                                : 2));
            }
            else if (e.Column == diasGridColumn)
            {
                e.Style.Text = EnumHelper.GetDescricaoFlags(valor.TipoDiasAcrescimo, false);
            }
            else if (e.Column == descontoGridColumn)
            {
                e.Style.Text = Conversao.ParaString(valor.AplicarDesconto);
            }
            else if (e.Column == tipoLancamentoGridColumn)
            {
                e.Style.Text = valor.TipoValor.GetDescricao();
            }
        }

        private void AtualizaTipo()
        {
            aplicarDescontoCheckBox.Enabled = acrescimoRadioButton.Checked;
            if (!aplicarDescontoCheckBox.Enabled) aplicarDescontoCheckBox.Checked = false;
            tipoDiasAcrescimosCheckableTextBox.Enabled = acrescimoRadioButton.Checked;
            if (!tipoDiasAcrescimosCheckableTextBox.Enabled)
                tipoDiasAcrescimosCheckableTextBox.ItensSelecionados = TipoDiasAcrescimo.Nenhum;
            if (deducaoRadioButton.Checked)
            {
                situacoesTextBoxSelecaoMultipla.Filtro = GetFiltro();
                situacoesTextBoxSelecaoMultipla.ItensSelecionados = new Situacao[] { };
                eventoTextBoxSelecaoMultipla.Hide();
                situacoesTextBoxSelecaoMultipla.Show();
            }
            else
            {
                tipoDiasAcrescimosCheckableTextBox.ItensSelecionados = TipoDiasAcrescimo.Todos;
                eventoTextBoxSelecaoMultipla.ItensSelecionados = new EventoSistema[] { };
                situacoesTextBoxSelecaoMultipla.Hide();
                eventoTextBoxSelecaoMultipla.Show();
            }
            // The label names whichever selector is currently visible.
            tipoSituacaoLabel.Text = acrescimoRadioButton.Checked ? "Horas extras:" : "Situações:";
        }

        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            AtualizaTipo();
        }

        private void tipoValorAcrescimoComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Values other than Vale and Valor, such as Indefinido, leave the decimals and the
            // label unchanged.
            switch (tipoValorAcrescimoComboBox.TipoValorSelecionado)
            {
                case TipoValorAcrescimo.Vale:
                    valorTextBox.CasasDecimais  = 0;
                    quantidadeLabel.Text = "Vales:";
                    break;
                case TipoValorAcrescimo.Valor:
                    valorTextBox.CasasDecimais = 2;
                    quantidadeLabel.Text = "Valor:";
                    break;
            }
        }
    }
}
