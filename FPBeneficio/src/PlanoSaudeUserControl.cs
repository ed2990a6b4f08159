/*
 * Edits the health plans that belong to one benefit record. An ItensEditor ties the grid to the
 * add, alter and remove buttons and raises Acao, which this control handles in four ways:
 * Selecionar copies a plan into the fields, Preencher copies the fields back, Adicionar or Alterar
 * validates and stores the plan, and Remover deletes it. The in-memory Planos list holds the data.
 * After each change the grid's DataSource is rebuilt from an array copy and reloaded.
 * MostraRegistro loads the list from a BeneficioPlanoSaude, and RecuperaRegistro writes it back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Objetos;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Folha.Windows;
using Syncfusion.Windows.Forms.Grid;

namespace FPBeneficio
{
    public partial class PlanoSaudeUserControl : ComplementosBaseUserControl
    {
        /// <summary>
        /// Set only through SetTipoPlanoSaude and passed to PlanoSaudeValoresForm when a plan's
        /// values are edited.
        /// </summary>
        TipoPlanoSaude TipoPlanoSaude { get; set; }

        /// <summary>
        /// Created on first read, so callers never see null; assigning null just makes the next
        /// read start a new empty list.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        List<PlanoSaudePlano> Planos
        {
            get
            {
                if (planos == null)
                    planos = new List<PlanoSaudePlano>();

                return planos;
            }

            set
            {
                planos = value;
            }
        }
        List<PlanoSaudePlano> planos = null;

        #region // Construtor //

        public PlanoSaudeUserControl()
        {
            InitializeComponent();
            // The designer leaves this null, so the edited item type is set here after
            // InitializeComponent.
            planosItensEditor.TipoDadoEdicao = typeof(PlanoSaudePlano);
            // Lets the state list show up to 28 rows before it scrolls.
            tipoUFComboBox.MaxDropDownItems = 28;

            Beneficio = null;
            TipoPlanoSaude = default(TipoPlanoSaude);
            
            // The same reset follows each record load, type change and successful add, alter or
            // remove.
            planosItensEditor.OnInclusao();
        }

        #endregion

        #region // Interface Publica //

        /// <summary>
        /// Any terceiro that is not a PlanoSaude is ignored, and the current plan type is kept.
        /// </summary>
        public override void SetTerceiro(Terceiro terceiro)
        {
            var plano = terceiro as PlanoSaude;
            if (plano == null)
                return;

            SetTipoPlanoSaude(plano.TipoPlanoSaude);
        }

        /// <summary>
        /// Returns true for an empty list. PodeExcluir throws instead of returning false, so the
        /// first plan that has movement raises WKConsistenciaException to the caller.
        /// </summary>
        public override bool PodeExcluirPlanos()
        {
            return Planos.All(x => PodeExcluir(x));
        }

        public override void LimpaCampos()
        {
            SetPlanos(new PlanoSaudePlano[0]);
        }

        #endregion

        #region // Metodos Auxiliares //

        /// <summary>
        /// Only Medico enables accommodation and coverage. For other types these controls are
        /// disabled but keep their values, and Preencher still copies those values into the plan.
        /// </summary>
        private void SetTipoPlanoSaude(TipoPlanoSaude tipoPlanoSaude)
        {
            TipoPlanoSaude = tipoPlanoSaude;
            tipoAcomodacaoComboBox.Enabled = tipoPlanoSaude == TipoPlanoSaude.Medico;
            tipoCoberturaComboBox.Enabled = tipoPlanoSaude == TipoPlanoSaude.Medico;

            planosItensEditor.OnInclusao();
        }

        /// <summary>
        /// The list is cleared before new plans are added, so null input leaves it empty. The grid
        /// gets an array snapshot, so later changes to Planos appear only after DataSource is set
        /// again and Reload runs.
        /// </summary>
        private void SetPlanos(IEnumerable<PlanoSaudePlano> planos)
        {
            Planos.Clear();
            if (planos != null)
                Planos.AddRange(planos);

            planosGrid.DataSource = Planos.ToArray();
            planosGrid.Reload();
        }

        #endregion

        #region // Eventos dos Campos //

        private void tipoAbrangenciaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            HabilitaUF();
        }

        private void tipoUFComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            HabilitaMunicipio();
        }
        
        /// <summary>
        /// Both UF controls sit at the same spot, so visibility decides which one the user sees.
        /// The checkable box shows for any abrangência ordered at or below Regional but is enabled
        /// only for Regional. A hidden or disabled control is reset to SemEstado so Preencher
        /// cannot pick up a stale state.
        /// </summary>
        private void HabilitaUF()
        {
            tipoUFCheckableTextBox.Visible = tipoAbrangenciaComboBox.TipoSelecionado <= TipoAbrangencia.Regional;
            tipoUFComboBox.Visible = tipoAbrangenciaComboBox.TipoSelecionado == TipoAbrangencia.Estadual;
            if (!tipoUFComboBox.Visible)
                tipoUFComboBox.TipoSelecionado = WK.Objetos.TipoUF.SemEstado;
            
            tipoUFCheckableTextBox.Enabled = tipoAbrangenciaComboBox.TipoSelecionado == TipoAbrangencia.Regional;
            if (!tipoUFCheckableTextBox.Enabled)
                tipoUFCheckableTextBox.ItensSelecionados = WK.Objetos.TipoUF.SemEstado;

            HabilitaMunicipio();
        }

        /// <summary>
        /// Municipalities open only when the single-UF combo is enabled and has a state. The
        /// municipality filter follows that state, and disabling the box clears any municipalities
        /// already chosen.
        /// </summary>
        private void HabilitaMunicipio()
        {
            municipioTextBox.Enabled = tipoUFComboBox.Enabled && tipoUFComboBox.SelectedEnumValue != WK.Objetos.TipoUF.SemEstado;
            municipioTextBox.TipoUFSelecionado = tipoUFComboBox.TipoSelecionado;
            if (!municipioTextBox.Enabled)
                municipioTextBox.ItensSelecionados = null;
        }

        /// <summary>
        /// Called from TextChanged of both the code and description boxes.
        /// </summary>
        private void HabilitaValores()
        {
            valoresButton.Enabled = !string.IsNullOrEmpty(codigoTextBox.Text) &&
                !string.IsNullOrEmpty(descricaoTextBox.Text);
        }

        #endregion

        #region // Formulario //

        /// <summary>
        /// Records of other types are left unchanged.
        /// </summary>
        public override void RecuperaRegistro(Beneficio registro)
        {
            var beneficioPlanoSaude = registro as BeneficioPlanoSaude;
            if (beneficioPlanoSaude != null)
                beneficioPlanoSaude.SetPlanos(Planos);
        }

        public override void MostraRegistro(Beneficio registro)
        {
            var beneficioPlanoSaude = registro as BeneficioPlanoSaude;
            // Beneficio becomes null when the record is not a BeneficioPlanoSaude, and the null
            // passed to SetPlanos then empties the list.
            Beneficio = beneficioPlanoSaude;

            SetPlanos(beneficioPlanoSaude?.GetPlanos());

            planosItensEditor.OnInclusao();
        }

        /// <summary>
        /// Also wired to the grid's DoubleClick. Description and coparticipation are written into
        /// the plan before the dialog opens, so the form sees the current values; they stay written
        /// even if the dialog is cancelled.
        /// </summary>
        private void valoresButton_Click(object sender, EventArgs e)
        {
            var plano = planosItensEditor.ObjetoEmEdicao as PlanoSaudePlano;
            if (plano == null)
                return;

            if (string.IsNullOrEmpty(descricaoTextBox.Text))
                return;
            
            plano.Descricao = descricaoTextBox.Text;
            plano.CoparticipacaoValor = valorCopartTextBox.Valor;

            using (var form = new PlanoSaudeValoresForm(TipoPlanoSaude, plano))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    plano.SetValores(form.GetValores());
                    // After OK, the save goes through the editor's own button, so it takes the
                    // same path as a manual click.
                    if (planosItensEditor.EmInclusao)
                        planosItensEditor.AdicionarButton.PerformClick();
                    else
                        planosItensEditor.AlterarButton.PerformClick();
                }
            }
        }

        private void planosItensEditor_Acao(object source, ItensEditorEventArgs e)
        {
            // A hard cast, so an edited object of another type throws here instead of reaching the
            // null check.
            PlanoSaudePlano plano = (PlanoSaudePlano)e.ObjetoEmEdicao;
            if (plano == null)
                return;

            switch (e.Acao)
            {
                case TipoAcaoItensEditor.Selecionar:
                    codigoTextBox.Text = plano.Codigo.ToString();
                    descricaoTextBox.Text = plano.Descricao;
                    tipoAcomodacaoComboBox.TipoSelecionado = plano.TipoAcomodacao;
                    tipoCoberturaComboBox.ItensSelecionados = plano.Cobertura;
                    tipoAbrangenciaComboBox.TipoSelecionado = plano.Abrangencia;
                    valorCopartTextBox.Valor = plano.CoparticipacaoValor;

                    HabilitaUF();

                    // For Regional every stored UF goes to the checkable box; otherwise only the
                    // first one fills the single combo. This must run after HabilitaUF, because
                    // that call resets both controls and sets Enabled.
                    if (plano.UFs.Any())
                    {
                        if (tipoUFCheckableTextBox.Enabled)
                            tipoUFCheckableTextBox.Selecionados = plano.UFs.ToArray();
                        else
                            tipoUFComboBox.TipoSelecionado = plano.UFs.First();
                    }

                    // Runs after the UF is restored, so the municipality filter uses the plan's
                    // state before the ids are applied.
                    HabilitaMunicipio();
                    municipioTextBox.SetIdsSelecionados(plano.IdsMunicipios);

                    HabilitaValores();

                    // Focus moves to the code field only for button-driven selections, not clicks
                    // in the grid.
                    if (e.ControleOrigem is Button)
                        codigoTextBox.Focus();
                    break;

                case TipoAcaoItensEditor.Preencher:
                    plano.Codigo = codigoTextBox.Text;
                    plano.Descricao = descricaoTextBox.Text;
                    plano.TipoAcomodacao = tipoAcomodacaoComboBox.TipoSelecionado;
                    plano.Cobertura = tipoCoberturaComboBox.ItensSelecionados;
                    plano.Abrangencia = tipoAbrangenciaComboBox.TipoSelecionado;
                    plano.CoparticipacaoValor = valorCopartTextBox.Valor;

                    // Later assignments override earlier ones. Example: Regional with SP and RJ
                    // checked leaves the combo at SemEstado, so UFs becomes [SP, RJ] from the
                    // checkable box.
                    plano.UFs = new List<WK.Objetos.TipoUF>();
                    if (tipoUFComboBox.TipoSelecionado != WK.Objetos.TipoUF.SemEstado)
                        plano.UFs = new List<WK.Objetos.TipoUF> { tipoUFComboBox.TipoSelecionado };

                    if (tipoUFCheckableTextBox.Selecionados.Length > 0)
                        plano.UFs = tipoUFCheckableTextBox.Selecionados.ToList();

                    plano.IdsMunicipios = municipioTextBox.ItensSelecionados.Select(x => x.Id).ToList();

                    break;

                case TipoAcaoItensEditor.Adicionar:
                case TipoAcaoItensEditor.Alterar:
                    try
                    {
                        // ValidaCampos throws instead of returning false. The catch below shows
                        // the message, and Planos is left unchanged.
                        if (ValidaCampos(plano, e))
                        {
                            if (e.Acao == TipoAcaoItensEditor.Adicionar)
                                Planos.Add(plano);
                            else
                                Planos[e.ItemIndex] = plano;

                            planosGrid.DataSource = Planos.ToArray();
                            planosGrid.Reload();

                            if (e.Acao == TipoAcaoItensEditor.Adicionar)
                                planosGrid.GridControl.ScrollCellInView(planosGrid.RowCount, 1);

                            planosItensEditor.OnInclusao();
                        }
                    }
                    catch (WKConsistenciaException ex)
                    {
                        ((BaseForm)this.FindForm()).MessageBox(ex.Message, "Radar Folha", MessageBoxIcon.Warning, MessageBoxButtons.OK);
                    }
                    break;

                case TipoAcaoItensEditor.Remover:
                    try
                    {
                        // PodeExcluir either returns true or throws, so the refresh after it runs
                        // only when the removal succeeded.
                        if (PodeExcluir(plano))
                            Planos.Remove(plano);

                        planosGrid.DataSource = Planos.ToArray();
                        planosGrid.Reload();
                        planosItensEditor.OnInclusao();
                    }
                    catch (WKConsistenciaException ex)
                    {
                        ((BaseForm)this.FindForm()).MessageBox(ex.Message, "Radar Folha", MessageBoxIcon.Warning, MessageBoxButtons.OK);
                    }
                    break;
            }
        }

        private bool PodeExcluir(PlanoSaudePlano plano)
        {
            // Any result other than true, including a nullable result with no value, is treated as
            // not removable.
            if (BeneficioBiz.PodeExcluir(Beneficio, plano.Id) == true)
                return true;

            throw new WKConsistenciaException($"O plano '{plano.Descricao}' já possui movimentação e não pode ser removido.");
        }

        /// <summary>
        /// Checks run in order. The first failure moves focus to its field and throws. Coverage
        /// that includes Referencia must be the only option selected.
        /// </summary>
        private bool ValidaCampos(PlanoSaudePlano plano, ItensEditorEventArgs e)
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

            if (tipoCoberturaComboBox.Selecionados.Length > 1)
            {
                if (tipoCoberturaComboBox.ItensSelecionados.HasFlag(TipoCobertura.Referencia))
                {
                    tipoCoberturaComboBox.Focus();
                    throw new WKConsistenciaException("Não é permitida a seleção de mais de uma opção quando selecionada opção 'Referência'.");
                }
            }

            // The duplicate check runs on a copy. On Alterar the edited row is dropped first, so a
            // plan is not compared with its own earlier version. Example: codes A, B; changing
            // index 1 to "A" leaves [A], which is a duplicate. Codes are compared by exact string
            // equality.
            List<PlanoSaudePlano> tmpPlanos = Planos.ToList();
            if (e.Acao == TipoAcaoItensEditor.Alterar)
                tmpPlanos.RemoveAt(e.ItemIndex);

            if (tmpPlanos.Any(x => x.Codigo == plano.Codigo))
            {
                codigoTextBox.Focus();
                throw new WKConsistenciaException("Plano com código '" + plano.Codigo + "' já existente.");
            }

            return true;
        }

        private void planosGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            PlanoSaudePlano plano = e.DataSource as PlanoSaudePlano;
            if (plano == null)
                return;

            // The coverage column has no MappingName, so its text comes from the flag descriptions
            // here.
            if (e.Column == coberturaGridColumn)
            {
                e.Style.Text = EnumHelper.GetDescricaoFlags(plano.Cobertura, false);
            }
        }

        #endregion

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            HabilitaValores();
        }

        /// <summary>
        /// Only the upper bound is clamped: a typed 150,00 becomes 100, while the field itself
        /// accepts up to three integer digits.
        /// </summary>
        private void valorCopartTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            valorCopartTextBox.Valor = Math.Min(100, valorCopartTextBox.Valor);
        }
    }
}
