/*
 * Keeps the list of DesoneracaoObra periods for one branch and edits it through an ItensEditor
 * tied to the grid. The editor raises Acao, and OnAcao dispatches on the action: Selecionar copies
 * the item into the fields, LimparEdicao reads the fields back into the object, Adicionar and
 * Alterar validate before writing to the list, and Remover checks before deleting. Every change is
 * written to Desoneracoes first and then shown by rebinding the grid to a fresh copy. The period
 * limits come from the Periodos property and are read on first use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPDeson
{
    public partial class DesoneracaoObraUserControl : DesoneracaoUserControl
    {
        /// <summary>
        /// Null until Desoneracoes is first read; the property creates the list on demand.
        /// </summary>
        private List<DesoneracaoObra> desoneracoes;
        /// <summary>
        /// The Periodos getter reads the real limits only while BloquearAte equals MesAno.MinValue.
        /// </summary>
        private PeriodoMovimentacaoBloqueio periodos = new PeriodoMovimentacaoBloqueio();

        /// <summary>
        /// Hidden keeps the designer from writing the list into InitializeComponent.
        /// </summary>
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<DesoneracaoObra> Desoneracoes
        {
            // Never returns null; after a null set, the next get creates a new empty list.
            get { return desoneracoes ?? (desoneracoes = new List<DesoneracaoObra>()); }
            set { desoneracoes = value; }
        }

        public DesoneracaoObraUserControl()
        {
            InitializeComponent();

            desoneracaoItensEditor.Grid = desoneracoesGrid;
            // OnAcao drops any ObjetoEmEdicao that is not a DesoneracaoObra, so this type must
            // match it.
            desoneracaoItensEditor.TipoDadoEdicao = typeof(DesoneracaoObra);
            desoneracaoItensEditor.Acao += OnAcao;

            centroCustoTextBox.AdicionaTipoCentroCusto(TipoTerceiro.Obra);
        }

        protected PeriodoMovimentacaoBloqueio Periodos
        {
            get
            {
                // If the limits read still have BloquearAte at MesAno.MinValue, they are read
                // again on the next access.
                if (periodos.BloquearAte == MesAno.MinValue)
                {
                    using (var desoneracaoBiz = new DesoneracaoBiz(RadarInstance.EmpresaAtual))
                    {
                        periodos = desoneracaoBiz.LePeriodoMovimentacaoBloqueio();
                    }
                }

                return periodos;
            }
        }

        /// <summary>
        /// Clears the list and the grid, and resets the editor.
        /// </summary>
        public override void SetDesoneracoes(Boolean enabled)
        {
            Enabled = enabled;
            Desoneracoes.Clear();
            // The grid gets an array copy, so it shows later list changes only after it is
            // rebound.
            desoneracoesGrid.DataSource = Desoneracoes.ToArray();
            desoneracoesGrid.Reload();
            desoneracaoItensEditor.OnInclusao();
        }

        public void SetDesoneracoes(DesoneracaoFilialObra desoneracaoFilialObra)
        {
            // A branch with Id 0 leaves the control disabled, but its items are still loaded and
            // shown.
            Enabled = desoneracaoFilialObra.Id != 0;
            Desoneracoes.Clear();
            Desoneracoes.AddRange(desoneracaoFilialObra.GetDesoneracoes());

            // BeginUpdate and EndUpdate wrap the reload and the sort on column 1. Only this load
            // sorts; later rebinds use the list order.
            desoneracoesGrid.GridControl.BeginUpdate();
            desoneracoesGrid.DataSource = new System.Collections.ArrayList(Desoneracoes);
            desoneracoesGrid.Reload();
            desoneracoesGrid.GridControl.SortColumn(1, ListSortDirection.Ascending);
            desoneracoesGrid.GridControl.EndUpdate();

            desoneracaoItensEditor.OnInclusao();
        }

        public DesoneracaoObra[] GetDesoneracoes()
        {
            // A new array, but it holds the same objects as the list.
            return Desoneracoes.ToArray();
        }

        private void VerificaPermissoes(TipoAcaoItensEditor acao)
        {
            // One permission is checked for every action. The message lowercases the first letter
            // of the action name, so Alterar gives "alterar".
            if (!RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.Empregado, TipoPermissaoFolha.VerificarBloqueiododesonerações)))
            {
                throw new WKConsistenciaException(String.Format("Você não possui permissão para {0} as desonerações", StringHelper.FirstCharToLower(acao.ToString())));
            }
        }

        /// <summary>
        /// Checks two versions of the item. For Alterar, the stored item at itemIndex must lie
        /// inside the movement period and after BloquearAte. Then the incoming object must pass the
        /// same three rules. Example: with a start month M1, an end month M12 and BloquearAte M3,
        /// an item from M4 to M6 passes. One starting at M3 fails, because the last rule uses
        /// &lt;=. For Alterar, itemIndex must be a valid index into Desoneracoes.
        /// </summary>
        private void VerificarPeriodosBloqueio(DesoneracaoObra desoneracaoObra, Int32 itemIndex, TipoAcaoItensEditor acao)
        {
            if (acao == TipoAcaoItensEditor.Alterar)
            {
                if (Desoneracoes[itemIndex].InicioVigencia > Periodos.TerminoMovimentacao || Desoneracoes[itemIndex].TerminoVigencia > Periodos.TerminoMovimentacao)
                {
                    throw new WKConsistenciaException(String.Format("Não é permitido alterar desonerações com vigência maior que o campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", Periodos.TerminoMovimentacao));
                }

                if (Desoneracoes[itemIndex].InicioVigencia < Periodos.InicioMovimentacao || Desoneracoes[itemIndex].TerminoVigencia < Periodos.InicioMovimentacao)
                {
                    throw new WKConsistenciaException(String.Format("Não é permitido alterar desonerações com vigência menor que o campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", Periodos.InicioMovimentacao));
                }

                if (Desoneracoes[itemIndex].InicioVigencia <= Periodos.BloquearAte || Desoneracoes[itemIndex].TerminoVigencia <= Periodos.BloquearAte)
                {
                    throw new WKConsistenciaException(String.Format("Não é permitido alterar desonerações com vigência igual ou menor que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", Periodos.BloquearAte));
                }
            }

            // Without a new value, only the Alterar checks run.
            if (desoneracaoObra == null)
            {
                return;
            }

            if (desoneracaoObra.InicioVigencia > Periodos.TerminoMovimentacao || desoneracaoObra.TerminoVigencia > Periodos.TerminoMovimentacao)
            {
                throw new WKConsistenciaException(String.Format("Vigência da desoneração deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", Periodos.TerminoMovimentacao));
            }

            if (desoneracaoObra.InicioVigencia < Periodos.InicioMovimentacao || desoneracaoObra.TerminoVigencia < Periodos.InicioMovimentacao)
            {
                throw new WKConsistenciaException(String.Format("Vigência da desoneração deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", Periodos.InicioMovimentacao));
            }

            if (desoneracaoObra.InicioVigencia <= Periodos.BloquearAte || desoneracaoObra.TerminoVigencia <= Periodos.BloquearAte)
            {
                throw new WKConsistenciaException(String.Format("Vigência da desoneração deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", Periodos.BloquearAte));
            }
        }

        private void OnAcao(Object sender, ItensEditorEventArgs e)
        {
            // The wait cursor is reset at each return path below.
            Cursor = Cursors.WaitCursor;

            var desoneracaoObra = e.ObjetoEmEdicao as DesoneracaoObra;

            if (desoneracaoObra == null)
            {
                Cursor = Cursors.Default;
                return;
            }

            switch (e.Acao)
            {
                case TipoAcaoItensEditor.Selecionar:
                    desoneracaoFormDataBinder.Mostra(desoneracaoObra);
                    // The cost-centre box has no bind property, so its ids are set here and not by
                    // the binder.
                    centroCustoTextBox.SetIdsSelecionados(desoneracaoObra.CentrosCusto);
                    // Focus moves to the start field only when the selection came from a button.
                    // The host form must be a DataForm.
                    if (e.ControleOrigem is Button)
                    {
                        ((DataForm) FindForm()).SetFocusIn(inicioVigenciaTextBox);
                    }
                    break;

                case TipoAcaoItensEditor.LimparEdicao:
                    // Copies the selected ids into a new list before Recupera fills the bound date
                    // fields.
                    desoneracaoObra.CentrosCusto = new List<UInt16>(centroCustoTextBox.GetIdsSelecionados<UInt16>());
                    desoneracaoFormDataBinder.Recupera(desoneracaoObra);
                    break;

                case TipoAcaoItensEditor.Adicionar:
                case TipoAcaoItensEditor.Alterar:
                    try
                    {
                        // If a field is invalid, nothing is changed here.
                        if (desoneracaoFormValidator.IsValid)
                        {
                            // Period rules are checked before permission, so a period error is the
                            // one reported.
                            VerificarPeriodosBloqueio(desoneracaoObra, e.ItemIndex, e.Acao);
                            VerificaPermissoes(e.Acao);

                            if (e.Acao == TipoAcaoItensEditor.Adicionar)
                            {
                                Desoneracoes.Add(desoneracaoObra);
                            }
                            else
                            {
                                // Marks the item so it is saved again with its branch, then
                                // replaces the item at the editor's index.
                                desoneracaoObra.Editada = true;
                                Desoneracoes[e.ItemIndex] = desoneracaoObra;
                            }

                            desoneracoesGrid.DataSource = Desoneracoes.ToArray();
                            desoneracoesGrid.Reload();
                            if (e.Acao == TipoAcaoItensEditor.Adicionar)
                            {
                                // Scrolls to the last row so the added item is visible.
                                desoneracoesGrid.GridControl.ScrollCellInView(desoneracoesGrid.RowCount, 1);
                            }
                            desoneracaoItensEditor.OnInclusao();
                        }
                    }
                    catch (WKConsistenciaException ex)
                    {
                        ((BaseForm) FindForm()).MessageBox(ex.Message, "Não foi possível adicionar a desoneração.", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                        // After the message, focus returns to the first field for correction.
                        inicioVigenciaTextBox.Focus();
                    }

                    break;

                case TipoAcaoItensEditor.Remover:

                    try
                    {
                        VerificarPeriodosBloqueio(desoneracaoObra, e.ItemIndex, e.Acao);
                        VerificaPermissoes(e.Acao);

                        // DesoneracaoObra does not override Equals. This removes only the very
                        // instance held in the list; otherwise the list stays unchanged.
                        Desoneracoes.Remove(desoneracaoObra);
                        desoneracoesGrid.DataSource = Desoneracoes.ToArray();
                        desoneracoesGrid.Reload();
                    }
                    catch (WKConsistenciaException ex)
                    {
                        ((BaseForm) FindForm()).MessageBox(ex.Message, "Não foi possível remover a desoneração.", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                    }

                    // Runs whether or not the removal succeeded.
                    desoneracaoItensEditor.OnInclusao();

                    break;
            }

            Cursor = Cursors.Default;
        }

        private void centrosCustoRequiredFieldValidator_CustomValidation(Object sender, CustomValidationEventArgs e)
        {
            // Passes only when at least one cost centre is selected.
            e.IsValid = centroCustoTextBox.ItensSelecionados.Length > 0;
        }

        private void desoneracoesGrid_LoadCellStyle(Object sender, LoadCellStyleEventArgs e)
        {
            var desoneracaoObra = e.DataSource as DesoneracaoObra;

            if (desoneracaoObra == null)
            {
                return;
            }

            // This column has no MappingName, so its text is built here for each cell.
            if (e.Column == centroCustoGridColumn && desoneracaoObra.CentrosCusto.Count > 0)
            {
                var listaCentroCusto = new List<String>();

                foreach (var id in desoneracaoObra.CentrosCusto)
                {
                    // Reads each id through the box's business object; ids that return null are
                    // skipped.
                    var centroCusto = centroCustoTextBox.CentroCustoBiz.Le(id);

                    if (centroCusto != null)
                    {
                        listaCentroCusto.Add(String.Format("{0} - {1}", centroCusto.Codigo, centroCusto.Nome));
                    }
                }

                // Two centres give text such as "10 - X / 12 - Y". With no centre found, the text
                // is empty.
                e.Style.Text = String.Join(" / ", listaCentroCusto);
            }
        }

        public override Boolean Editavel
        {
            // Editable is the inverse of the editor's ReadOnly.
            get { return !desoneracaoItensEditor.ReadOnly; }
            set { desoneracaoItensEditor.ReadOnly = !value; }
        }
    }
}
