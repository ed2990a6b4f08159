/*
 * Edits the list of private pension plans attached to a benefit record. MostraRegistro fills the
 * shared Planos list from a BeneficioPrevidenciaPrivada, and RecuperaRegistro hands that same list
 * back to the record. The ItensEditor drives the add, change and remove buttons and the grid, and
 * planosItensEditor_Acao does the work: it loads a plan into the fields, copies the fields back
 * into it, then validates and stores it or checks it can be removed. After every change the grid
 * is given a fresh array copy of Planos and reloaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using WK;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace FPBeneficio
{
    public partial class PrevidenciaPrivadaUserControl : ComplementosBaseUserControl
    {
        /// <summary>
        /// Hidden from the property grid and from designer serialization, so the list is only
        /// filled at run time.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private List<PrevidenciaPrivadaPlano> Planos
        {
            // Created on first read, so callers never see null.
            get { return planos ?? (planos = new List<PrevidenciaPrivadaPlano>()); }
            set { planos = value; }
        }

        private List<PrevidenciaPrivadaPlano> planos = null;

        public PrevidenciaPrivadaUserControl()
        {
            InitializeComponent();

            // Outside design mode, the filter holds the descriptions of every TipoBaseEvento value
            // except the four listed.
            if (DesignModeHelper.Nao)
                tipoBaseEventoComboBox.Filtro = Enum.GetValues(typeof(TipoBaseEvento))
                    .Cast<TipoBaseEvento>()
                    .Where(valor => valor != TipoBaseEvento.Nenhum
                                 && valor != TipoBaseEvento.Salario_Base
                                 && valor != TipoBaseEvento.Dissidio_Isento
                                 && valor != TipoBaseEvento.Dissidio_Desconto)
                    .Select(valor => EnumHelper.GetDescricao(valor))
                    .ToArray();

            tipoBaseEventoComboBox.TipoBaseEventoSelecionado = TipoBaseEvento.Nenhum;
            // The base only applies to percentage values, the same rule
            // valorTextBox_TipoValorChanged keeps.
            tipoBaseEventoComboBox.Enabled = valorTextBox.TipoValor == TipoValor.Percentual;
            // Same rule as tipoBaseEventoComboBox_SelectedValueChanged: the check box only applies
            // to the Salario_Base base.
            considerarHoristaCheckBox.Enabled = tipoBaseEventoComboBox.TipoBaseEventoSelecionado == TipoBaseEvento.Salario_Base;
            // planosItensEditor_Acao casts ObjetoEmEdicao to this type.
            planosItensEditor.TipoDadoEdicao = typeof(PrevidenciaPrivadaPlano);

            // Start with no record; PodeExcluir passes this value to BeneficioBiz.PodeExcluir.
            Beneficio = null;
            planosItensEditor.OnInclusao();
        }

        public override void SetTerceiro(ELDETEC.Radar.Objetos.Terceiro terceiro)
        {
        }

        public override bool PodeExcluirPlanos()
        {
            // True for an empty list. PodeExcluir throws instead of returning false, so the first
            // plan that has movements stops the check with a WKConsistenciaException.
            return Planos.All(PodeExcluir);
        }

        public override void LimpaCampos()
        {
            SetPlanos(new PrevidenciaPrivadaPlano[0]);
        }

        /// <summary>
        /// Clears and refills the existing list in place, so a null argument leaves it empty.
        /// </summary>
        private void SetPlanos(IEnumerable<PrevidenciaPrivadaPlano> planos)
        {
            Planos.Clear();

            if (planos != null)
                Planos.AddRange(planos);

            planosGrid.DataSource = Planos.ToArray();
            planosGrid.Reload();
        }

        public override void RecuperaRegistro(Beneficio registro)
        {
            // Any other benefit type is left unchanged. The record receives the live Planos list.
            if (registro is BeneficioPrevidenciaPrivada)
                ((BeneficioPrevidenciaPrivada)registro).SetPlanos(Planos);
        }

        public override void MostraRegistro(Beneficio registro)
        {
            var beneficio = registro as BeneficioPrevidenciaPrivada;

            Beneficio = beneficio;

            // A record of another type sets Beneficio to null and shows an empty list.
            SetPlanos(beneficio?.GetPlanos());
            planosItensEditor.OnInclusao();
        }

        private void planosItensEditor_Acao(object source, ItensEditorEventArgs e)
        {
            var plano = (PrevidenciaPrivadaPlano)e.ObjetoEmEdicao;

            if (plano == null) return;

            // A new plan with no value type defaults to Fixo before any case runs.
            if (e.EmInclusao && plano.TipoValor == TipoValor.Nenhum)
                plano.TipoValor = TipoValor.Fixo;

            switch (e.Acao)
            {
                case TipoAcaoItensEditor.CarregaParaAlterar:
                    codigoTextBox.Text = plano.Codigo;
                    descricaoTextBox.Text = plano.Descricao;
                    valorTextBox.Text = plano.Valor.ToString();
                    // The value type is set before the base, and the base before the check box,
                    // because the handlers for those controls can reset the base and clear the
                    // check box.
                    valorTextBox.TipoValor = plano.TipoValor;
                    tipoBaseEventoComboBox.TipoBaseEventoSelecionado = plano.TipoBaseEvento;

                    if (plano.ConsiderarHorista)
                        considerarHoristaCheckBox.Checked = true;
                    else
                        considerarHoristaCheckBox.Checked = false;

                    // Focus moves only when a button started the edit.
                    if (e.ControleOrigem is System.Windows.Forms.Button)
                        codigoTextBox.Focus();

                    break;

                case TipoAcaoItensEditor.AtualizaItem:
                    plano.Codigo = codigoTextBox.Text;
                    plano.Descricao = descricaoTextBox.Text;
                    // Reads the parsed Valor, not the text.
                    plano.Valor = valorTextBox.Valor;
                    plano.TipoValor = valorTextBox.TipoValor;
                    plano.TipoBaseEvento = tipoBaseEventoComboBox.TipoBaseEventoSelecionado;

                    if (considerarHoristaCheckBox.Checked)
                        plano.ConsiderarHorista = true;
                    else
                        plano.ConsiderarHorista = false;

                    break;

                case TipoAcaoItensEditor.IncluirItem:
                case TipoAcaoItensEditor.AlterarItem:

                    try
                    {
                        // ValidaCampos returns true or throws, so a failed check skips storing and
                        // the editor reset.
                        if (ValidaCampos(plano, e))
                        {
                            if (e.Acao == TipoAcaoItensEditor.IncluirItem)
                                Planos.Add(plano);
                            else
                                Planos[e.ItemIndex] = plano;

                            planosGrid.DataSource = Planos.ToArray();
                            planosGrid.Reload();

                            if (e.Acao == TipoAcaoItensEditor.IncluirItem)
                                planosGrid.GridControl.ScrollCellInView(planosGrid.RowCount, 1);

                            planosItensEditor.OnInclusao();
                        }
                    }
                    catch (WKConsistenciaException ex)
                    {
                        ((BaseForm)FindForm()).MessageBox(ex.Message, "Radar Folha", System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxButtons.OK);
                    }

                    break;

                case TipoAcaoItensEditor.ExcluirItem:

                    try
                    {
                        // When removal is not allowed PodeExcluir throws, so the list and grid
                        // stay as they were and a warning is shown.
                        if (PodeExcluir(plano))
                            Planos.Remove(plano);

                        planosGrid.DataSource = Planos.ToArray();
                        planosGrid.Reload();
                        planosItensEditor.OnInclusao();
                    }
                    catch (WKConsistenciaException ex)
                    {
                        ((BaseForm)FindForm()).MessageBox(ex.Message, "Radar Folha", System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxButtons.OK);
                    }

                    break;
            }
        }

        private bool PodeExcluir(PrevidenciaPrivadaPlano plano)
        {
            // Never returns false: a plan with movements raises the message the Acao handler
            // shows.
            if (BeneficioBiz.PodeExcluir(Beneficio, plano.Id))
                return true;
            else
                throw new WKConsistenciaException("O plano '" + plano.Descricao + "' já possui movimentação e não pode ser removido.");
        }

        /// <summary>
        /// Checks run in order, and the first failure focuses its field. A value of zero fails, but
        /// a negative value passes.
        /// </summary>
        private bool ValidaCampos(PrevidenciaPrivadaPlano plano, ItensEditorEventArgs e)
        {
            if (string.IsNullOrEmpty(plano.Codigo))
            {
                codigoTextBox.Focus();
                throw new WKConsistenciaException("Campo 'Código' deve ser informado.");
            }

            if (string.IsNullOrEmpty(plano.Descricao))
            {
                descricaoTextBox.Focus();
                throw new WKConsistenciaException("Campo 'Descrição' deve ser informado.");
            }

            if (plano.Valor == 0)
            {
                valorTextBox.Focus();
                throw new WKConsistenciaException("Campo 'Valor' deve ser informado.");
            }

            if (plano.TipoValor == TipoValor.Percentual && plano.TipoBaseEvento == TipoBaseEvento.Nenhum)
            {
                tipoBaseEventoComboBox.Focus();
                throw new WKConsistenciaException("Campo 'Base' deve ser informado.");
            }

            var existentes = Planos.ToList();

            // Drops the plan being changed so its own code does not count as a duplicate. With
            // codes A and B, changing B and keeping B passes, but changing it to A fails.
            if (e.Acao == TipoAcaoItensEditor.AlterarItem)
                existentes.RemoveAt(e.ItemIndex);

            // The code comparison is exact and case-sensitive.
            if(existentes.Any(x => x.Codigo == plano.Codigo))
            {
                codigoTextBox.Focus();
                throw new WKConsistenciaException("Plano com código '" + plano.Codigo + "' já existente.");
            }

            return true;
        }

        private void valorTextBox_TipoValorChanged(object sender, EventArgs e)
        {
            tipoBaseEventoComboBox.Enabled = valorTextBox.TipoValor == TipoValor.Percentual;

            // A fixed value clears the base. Other types keep it but leave the combo disabled.
            if (valorTextBox.TipoValor == TipoValor.Fixo)
                tipoBaseEventoComboBox.TipoBaseEventoSelecionado = TipoBaseEvento.Nenhum;
        }

        private void tipoBaseEventoComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (tipoBaseEventoComboBox.TipoBaseEventoSelecionado == TipoBaseEvento.Salario_Base)
                considerarHoristaCheckBox.Enabled = true;
            else
            {
                // Unchecking here keeps AtualizaItem from saving a stale true for any base other
                // than Salario_Base.
                considerarHoristaCheckBox.Checked = false;
                considerarHoristaCheckBox.Enabled = false;
            }
        }
    }
}
