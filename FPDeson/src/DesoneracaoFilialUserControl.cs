/*
 * Edits a list of Desonera entries for one branch. A grid shows the list, a panel of bound
 * controls edits one entry, and the items editor sends each action (Editar, LimparEdicao, Incluir,
 * Alterar, Exclusao) to OnAcao. Callers load the list through a SetDesoneracoes overload, which
 * also stores a default rate and DARF type. These defaults fill empty fields when an entry is
 * opened. Incluir and Alterar run the form validator, then the period check against the movement
 * and lock months from Periodos, then the permission check; only after all three does the list
 * change and the grid get rebuilt. Validated handlers on the value boxes keep the calculation
 * base, the contribution/other-activities split, the side labels and the tax value in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using Desonera = ELDETEC.Radar.Folha.Objetos.Desoneracao;

namespace FPDeson
{
   public partial class DesoneracaoFilialUserControl : DesoneracaoUserControl
   {
      #region Construtor
      public DesoneracaoFilialUserControl()
      {
         InitializeComponent();

         this.tipoDesoneracaoDARFComboBox.EnumType = typeof(TipoDesoneracaoDARF);

         // The designer leaves TipoDadoEdicao null, so the editor is told here to work with
         // Desonera instances. OnAcao receives every action it raises.
         desoneracaoItensEditor.Grid = desoneracoesGrid;
         desoneracaoItensEditor.TipoDadoEdicao = typeof(Desonera);
         desoneracaoItensEditor.Acao += OnAcao;

         this.centroCustoTextBox.AdicionaTipoCentroCusto(TipoTerceiro.Cliente);
      }
      #endregion

      #region Atributos.

      /// <summary>
      /// Stays null until first read through Desoneracoes, which creates it. The setter accepts
      /// null, and the next get then creates a new empty list.
      /// </summary>
      private List<Desonera> desoneracoes;
      /// <summary>
      /// A fresh instance whose BloquearAte equals MesAno.MinValue; Periodos treats that value as
      /// "not loaded yet".
      /// </summary>
      private PeriodoMovimentacaoBloqueio periodos = new PeriodoMovimentacaoBloqueio();

      #endregion

      #region Propriedades

      /// <summary>
      /// Both defaults are stored by the SetDesoneracoes overloads and used only in the Editar
      /// branch of OnAcao, for an entry whose rate is 0 or whose DARF type is Nenhum.
      /// </summary>
      private decimal AliquotaPadrao { get; set; }
      private TipoDesoneracaoDARF TipoDesoneracaoDARFPadrao { get; set; }

      /// <summary>
      /// Hidden from designer serialization, so the list is never written into InitializeComponent.
      /// </summary>
      [DefaultValue(null), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public List<Desonera> Desoneracoes
      {
         get { return desoneracoes ?? (desoneracoes = new List<Desonera>()); }
         set { desoneracoes = value; }
      }

      protected PeriodoMovimentacaoBloqueio Periodos
      {
         get
         {
            // Loads from DesoneracaoBiz on first use. If the loaded BloquearAte is still
            // MesAno.MinValue, every later access loads again.
            if (periodos.BloquearAte == MesAno.MinValue)
            {
               using (DesoneracaoBiz desoneracaoBiz = new DesoneracaoBiz(RadarInstance.EmpresaAtual))
               {
                  periodos = desoneracaoBiz.LePeriodoMovimentacaoBloqueio();
               }
            }

            return periodos;
         }
      }

      #endregion

      #region Métodos - Public

      /// <summary>
      /// Define a habilitação do componente e limpa as desonerações.
      /// </summary>
      public override void SetDesoneracoes(bool enabled)
      {
         // Passes 0 and Nenhum as defaults, so opening an entry adds no rate or DARF type to it.
         SetDesoneracoes(0M, TipoDesoneracaoDARF.Nenhum, enabled);
      }

      public void SetDesoneracoes(decimal aliquota, TipoDesoneracaoDARF tipoDARF, bool enabled = true)
      {
         AliquotaPadrao = aliquota;
         TipoDesoneracaoDARFPadrao = tipoDARF;

         Enabled = enabled;
         // Empties the list and gives the grid an empty array, so no earlier rows stay visible.
         // OnInclusao is then called, as after every completed action in OnAcao.
         Desoneracoes.Clear();
         desoneracoesGrid.DataSource = Desoneracoes.ToArray();
         desoneracoesGrid.Reload();
         desoneracaoItensEditor.OnInclusao();
      }

      public void SetDesoneracoes(DesoneracaoFilial desoneracaoFilial, decimal aliquota = 0, TipoDesoneracaoDARF tipoDARF = TipoDesoneracaoDARF.Nenhum)
      {
         AliquotaPadrao = aliquota;
         TipoDesoneracaoDARFPadrao = tipoDARF;

         // A branch record whose Id is 0 leaves the control disabled, though its entries are still
         // loaded into the grid.
         Enabled = desoneracaoFilial.Id != 0;
         Desoneracoes.Clear();
         Desoneracoes.AddRange(desoneracaoFilial.GetDesoneracoes());

         // BeginUpdate and EndUpdate wrap reload and sort so the grid repaints once. The ArrayList
         // is a copy, so sorting by column index 1 changes only the grid's view, not the order of
         // Desoneracoes.
         desoneracoesGrid.GridControl.BeginUpdate();
         desoneracoesGrid.DataSource = new ArrayList(Desoneracoes);
         desoneracoesGrid.Reload();
         desoneracoesGrid.GridControl.SortColumn(1, ListSortDirection.Ascending);
         desoneracoesGrid.GridControl.EndUpdate();

         desoneracaoItensEditor.OnInclusao();
      }

      public Desonera[] GetDesoneracoes()
      {
         // Returns a new array; later changes to the list do not affect it, though the Desonera
         // objects are shared.
         return Desoneracoes.ToArray();
      }

      #endregion

      #region Métodos - Private

      /// <summary>
      /// For Alterar, the stored entry at itemIndex is checked first, so an entry whose current
      /// competence is already outside the window cannot be changed. The edited values are then
      /// checked. Example with start month M1, end month M12 and lock month M3: M3 and earlier
      /// fail, M4 to M12 pass, and any month after M12 fails.
      /// </summary>
      private void VerificarPeriodosBloqueio(Desonera desoneracao, Int32 itemIndex, TipoAcaoItensEditor acao)
      {
         if (acao == TipoAcaoItensEditor.Alterar)
         {
            if (Desoneracoes[itemIndex].MesAno > Periodos.TerminoMovimentacao)
            {
               throw new WKConsistenciaException(String.Format("Não é permitido alterar desonerações com competência maior que o campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", Periodos.TerminoMovimentacao));
            }
            if (Desoneracoes[itemIndex].MesAno < Periodos.InicioMovimentacao)
            {
               throw new WKConsistenciaException(String.Format("Não é permitido alterar desonerações com competência menor que o campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", Periodos.InicioMovimentacao));
            }
            if (Desoneracoes[itemIndex].MesAno <= Periodos.BloquearAte)
            {
               throw new WKConsistenciaException(String.Format("Não é permitido alterar desonerações com competência igual ou menor que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", Periodos.BloquearAte));
            }
         }

         // A null entry is accepted once the stored-entry check for Alterar has passed.
         if (desoneracao == null)
         {
            return;
         }
         if (desoneracao.MesAno > Periodos.TerminoMovimentacao)
         {
            throw new WKConsistenciaException(String.Format("Competência da desoneração deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", Periodos.TerminoMovimentacao));
         }

         if (desoneracao.MesAno < Periodos.InicioMovimentacao)
         {
            throw new WKConsistenciaException(String.Format("Competência da desoneração deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", Periodos.InicioMovimentacao));
         }
         if (desoneracao.MesAno <= Periodos.BloquearAte)
         {
            throw new WKConsistenciaException(String.Format("Competência da desoneração deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", Periodos.BloquearAte));
         }
      }

      /// <summary>
      /// The same Folha/Desoneracao permission is required for every action. The action name only
      /// shapes the message, with its first letter lowered.
      /// </summary>
      private static void VerificaPermissoes(TipoAcaoItensEditor acao)
      {
         if (!RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.Desoneracao)))
         {
            throw new WKConsistenciaException(String.Format("Você não possui permissão para {0} as desonerações", StringHelper.FirstCharToLower(acao.ToString())));
         }
      }

      #endregion

      #region Eventos

      private void OnAcao(object sender, ItensEditorEventArgs e)
      {
         Cursor = Cursors.WaitCursor;

         // Any action without a Desonera object is ignored, after the wait cursor is reset.
         Desonera desoneracao = e.ObjetoEmEdicao as Desonera;
         if (desoneracao == null)
         {
            Cursor = Cursors.Default;
            return;
         }

         switch (e.Acao)
         {
            case (TipoAcaoItensEditor.Editar):
               // The binder binds only the .Valor of the two revenue fields. Their TipoValor is
               // therefore copied to the boxes here and copied back in LimparEdicao.
               receitaContribuicaoTextBox.TipoValor = desoneracao.ReceitaBrutaContribuicao.TipoValor;
               receitaDemaisAtividadesTextBox.TipoValor = desoneracao.ReceitaBrutaDemaisAtividades.TipoValor;

               desoneracaoFormDataBinder.Mostra(desoneracao);
               // An entry with no DARF type or a zero rate shows the stored defaults instead. The
               // entry itself changes only when the form is read back.
               if (desoneracao.TipoDesoneracaoDARF == TipoDesoneracaoDARF.Nenhum)
               {
                  tipoDesoneracaoDARFComboBox.SelectedEnumValue = TipoDesoneracaoDARFPadrao;
               }
               if (desoneracao.AliquotaImposto == 0)
               {
                  aliquotaTextBox.Valor = AliquotaPadrao;
               }
               // Recomputes the side labels and the tax value for the values just shown.
               FormataValoresReceitasBrutas();

               // Focus moves to the competence box only when the edit came from a button.
               if (e.ControleOrigem is Button)
               {
                  ((DataForm)FindForm()).SetFocusIn(mesAnoTextBox);
               }
               break;

            case (TipoAcaoItensEditor.LimparEdicao):
               // Reads the panel into the object being edited. TipoValor is written back
               // separately because the binder does not carry it.
               desoneracaoFormDataBinder.Recupera(desoneracao);
               desoneracao.ReceitaBrutaContribuicao.TipoValor = receitaContribuicaoTextBox.TipoValor;
               desoneracao.ReceitaBrutaDemaisAtividades.TipoValor = receitaDemaisAtividadesTextBox.TipoValor;
               break;

            case (TipoAcaoItensEditor.Alterar):
            case (TipoAcaoItensEditor.Incluir):
               try
               {
                  // IsValid runs the required-field validators for competence and rate, then
                  // desoneracaoCustomValidator. If any fails, nothing is changed and no message
                  // box comes from this branch.
                  if (desoneracaoFormValidator.IsValid)
                  {
                     VerificarPeriodosBloqueio(desoneracao, e.ItemIndex, e.Acao);
                     VerificaPermissoes(e.Acao);

                     // Incluir appends to the list. Alterar replaces the entry at the editor's
                     // ItemIndex and marks it Editada.
                     if (e.Acao == TipoAcaoItensEditor.Incluir)
                     {
                        Desoneracoes.Add(desoneracao);
                     }
                     else
                     {
                        desoneracao.Editada = true;
                        Desoneracoes[e.ItemIndex] = desoneracao;
                     }

                     // The grid is given a new array after each change, so it never holds the live
                     // list.
                     desoneracoesGrid.DataSource = Desoneracoes.ToArray();
                     desoneracoesGrid.Reload();

                     if (e.Acao == TipoAcaoItensEditor.Incluir)
                     {
                        // After an append, the new last row is scrolled into view.
                        desoneracoesGrid.GridControl.ScrollCellInView(desoneracoesGrid.RowCount, 1);
                     }

                     desoneracaoItensEditor.OnInclusao();
                  }
               }
               catch (WKConsistenciaException exc)
               {
                  ((BaseForm)FindForm()).MessageBox(exc.Message, "Não foi possível adicionar a desoneração.", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                  mesAnoTextBox.Focus();
               }
               break;

            case (TipoAcaoItensEditor.Exclusao):
               try
               {
                  VerificarPeriodosBloqueio(desoneracao, e.ItemIndex, e.Acao);
                  VerificaPermissoes(e.Acao);

                  // Removes by List.Remove, which drops the first entry Equals-matching the edited
                  // object. OnInclusao below runs whether or not removal succeeded.
                  Desoneracoes.Remove(desoneracao);

                  desoneracoesGrid.DataSource = Desoneracoes.ToArray();
                  desoneracoesGrid.Reload();
               }
               catch (WKConsistenciaException exc)
               {
                  ((BaseForm)FindForm()).MessageBox(exc.Message, "Não foi possível remover a desoneração.", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
               }
               desoneracaoItensEditor.OnInclusao();
               break;
         }

         Cursor = Cursors.Default;
      }

      /// <summary>
      /// Only three columns get custom text; the others use their MappingName. A revenue column
      /// shows "R$ " with 2 decimals in Decimal mode and 4 decimals with " %" otherwise.
      /// </summary>
      private void desoneracoesGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
      {
         Desonera desoneracao = e.DataSource as Desonera;
         if (desoneracao == null)
         {
            return;
         }

         if (e.Column == receitaBrutaContribuicaoGridColumn)
         {
            if (desoneracao.ReceitaBrutaContribuicao.TipoValor == TipoValor.Decimal)
            {
               e.Style.Text = "R$ " + StringHelper.FormatDecimalToString(desoneracao.ReceitaBrutaContribuicao.Valor, 2);
            }
            else
            {
               e.Style.Text = StringHelper.FormatDecimalToString(desoneracao.ReceitaBrutaContribuicao.Valor, 4) + " %";
            }
         }
         else if (e.Column == receitaDemaisAtividadesGridColumn)
         {
            if (desoneracao.ReceitaBrutaDemaisAtividades.TipoValor == TipoValor.Decimal)
            {
               e.Style.Text = "R$ " + StringHelper.FormatDecimalToString(desoneracao.ReceitaBrutaDemaisAtividades.Valor, 2);
            }
            else
            {
               e.Style.Text = StringHelper.FormatDecimalToString(desoneracao.ReceitaBrutaDemaisAtividades.Valor, 4) + " %";
            }
         }
         else if (e.Column == centroCustoGridColumn && desoneracao.IdCentroCusto != 0)
         {
            // The cost-centre name is looked up through CentroCustoBiz each time a cell is styled.
            // An Id of 0, or a lookup that returns null, leaves the cell's default text.
            CentroCusto centroCusto = centroCustoTextBox.CentroCustoBiz.Le(desoneracao.IdCentroCusto);
            if (centroCusto != null)
            {
               e.Style.Text = centroCusto.Nome;
            }
         }
      }

      private void receitaContribuicaoTextBox_Validated(object sender, EventArgs e)
      {
         FormataReceitaContribuicoes();
         FormataValoresReceitasBrutas();
      }

      private void receitaDemaisAtividadesTextBox_Validated(object sender, EventArgs e)
      {
         FormataReceitasDemaisAtividades();
         FormataValoresReceitasBrutas();
      }

      private void aliquotaTextBox_Validated(object sender, EventArgs e)
      {
         FormataValorImposto();
      }

      private void valoresReceitaBrutaValidated(object sender, EventArgs e)
      {
         // Base = receita bruta minus exclusões, never negative. For example, 1000 − 200 gives
         // 800, and 1000 − 1200 gives 0.
         baseCalculoTextBox.Valor = Math.Max(receitaBrutaTextBox.Valor - exclusoesTextBox.Valor, 0);

         // After the base changes, the split is re-derived from the contribution value, and then
         // the labels and tax are recomputed.
         FormataReceitaContribuicoes();
         FormataValoresReceitasBrutas();
      }

      private void receitasBrutasTipoValorChanged(object sender, EventArgs e)
      {
         // Both revenue boxes share this handler. A mode change on either one forces the same mode
         // on both and zeros both values, with 2 decimals for Decimal and 4 otherwise.
         WKValorTextBox tipoValorTextBox = sender as WKValorTextBox;
         if (tipoValorTextBox == null)
         {
            return;
         }

         receitaDemaisAtividadesTextBox.TipoValor = tipoValorTextBox.TipoValor;
         receitaDemaisAtividadesTextBox.Valor = 0;
         receitaDemaisAtividadesTextBox.CasasDecimais = tipoValorTextBox.TipoValor == TipoValor.Decimal ? (Byte)2 : (Byte)4;

         receitaContribuicaoTextBox.TipoValor = tipoValorTextBox.TipoValor;
         receitaContribuicaoTextBox.Valor = 0;
         receitaContribuicaoTextBox.CasasDecimais = tipoValorTextBox.TipoValor == TipoValor.Decimal ? (Byte)2 : (Byte)4;

         FormataValoresReceitasBrutas();
      }

      #endregion
      #region Formatações

      private void FormataValorImposto()
      {
         // Builds a temporary Desonera from the form only so that its ValorImposto calculation can
         // be used. The list is not touched.
         var desoneracao = new Desonera
            {
               ReceitaBruta = receitaBrutaTextBox.Valor,
               ExclusoesReceita = exclusoesTextBox.Valor,
               ReceitaBrutaContribuicao = receitaContribuicaoTextBox.ValorComTipoValor,
               ReceitaBrutaDemaisAtividades = receitaDemaisAtividadesTextBox.ValorComTipoValor,
               AliquotaImposto = aliquotaTextBox.Valor
            };
         valorImpostoTextBox.Valor = desoneracao.ValorImposto;
      }

      private void FormataReceitasDemaisAtividades()
      {
         // A zero value leaves both boxes as they are. Otherwise the value is capped at the total
         // (100 in percent mode, the base otherwise), and the contribution box gets the remainder.
         // Example: percent mode with 30 gives 70 for contribution.
         if (receitaDemaisAtividadesTextBox.Valor == 0)
         {
            return;
         }
         Decimal valorTotal = receitaDemaisAtividadesTextBox.TipoValor == TipoValor.Percentual ? 100 : baseCalculoTextBox.Valor;

         receitaDemaisAtividadesTextBox.Valor = Math.Min(receitaDemaisAtividadesTextBox.Valor, valorTotal);
         receitaContribuicaoTextBox.Valor = valorTotal - receitaDemaisAtividadesTextBox.Valor;
      }

      private void FormataReceitaContribuicoes()
      {
         // Mirror of FormataReceitasDemaisAtividades. Example in Decimal mode with a base of 800:
         // 900 is capped to 800 and other activities become 0.
         if (receitaContribuicaoTextBox.Valor == 0)
         {
            return;
         }
         Decimal valorTotal = receitaContribuicaoTextBox.TipoValor == TipoValor.Percentual ? 100 : baseCalculoTextBox.Valor;

         receitaContribuicaoTextBox.Valor = Math.Min(receitaContribuicaoTextBox.Valor, valorTotal);
         receitaDemaisAtividadesTextBox.Valor = valorTotal - receitaContribuicaoTextBox.Valor;
      }

      private void FormataValoresReceitasBrutas()
      {
         // Each label shows the other form of its box's value. Example with a base of 800: 30 %
         // shows "240,00", and an amount of 200 shows "25,0000 %". A zero base skips both
         // divisions and shows placeholder text instead.
         if (baseCalculoTextBox.Valor != 0)
         {
            if (receitaContribuicaoTextBox.TipoValor == TipoValor.Percentual)
            {
               receitaContribuicaoLabel.Text = StringHelper.FormatDecimalToString(baseCalculoTextBox.Valor * receitaContribuicaoTextBox.Valor / 100, 2);
            }
            else
            {
               receitaContribuicaoLabel.Text = StringHelper.FormatDecimalToString(receitaContribuicaoTextBox.Valor * 100 / baseCalculoTextBox.Valor, 4) + " %";
            }

            if (receitaDemaisAtividadesTextBox.TipoValor == TipoValor.Percentual)
            {
               receitaDemaisAtividadesLabel.Text = StringHelper.FormatDecimalToString(baseCalculoTextBox.Valor * receitaDemaisAtividadesTextBox.Valor / 100, 2);
            }
            else
            {
               receitaDemaisAtividadesLabel.Text = StringHelper.FormatDecimalToString(receitaDemaisAtividadesTextBox.Valor * 100 / baseCalculoTextBox.Valor, 4) + " %";
            }
         }
         else
         {
            receitaContribuicaoLabel.Text = receitaContribuicaoTextBox.TipoValor == TipoValor.Decimal ? "0,0000 %" : "0,00";
            receitaDemaisAtividadesLabel.Text = receitaDemaisAtividadesTextBox.TipoValor == TipoValor.Decimal ? "0,0000 %" : "0,00";
         }

         // Every path through here ends by recomputing the tax value.
         FormataValorImposto();
      }

      #endregion

      private void desoneracaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
      {
         // The DARF type is checked before the revenues, so only one message appears at a time.
         // ControlToValidate is pointed at the failing control, and it keeps that value after
         // later valid runs.
         if (tipoDesoneracaoDARFComboBox.SelectedEnumValue.Equals(TipoDesoneracaoDARF.Nenhum))
         {
            e.IsValid = false;
            e.ErrorMessage = "Tipo DARF deve ser informado.";
            desoneracaoCustomValidator.ControlToValidate = tipoDesoneracaoDARFComboBox;
         }
         else if (receitaContribuicaoTextBox.Valor == 0 && receitaDemaisAtividadesTextBox.Valor == 0)
         {
            e.IsValid = false;
            e.ErrorMessage = "Receita Bruta Contribuição Previdenciária e/ou Demais Atividades devem ser informadas.";
            desoneracaoCustomValidator.ControlToValidate = receitaContribuicaoTextBox;
         }
      }

      /// <summary>
      /// Editavel is the inverse of the items editor's ReadOnly.
      /// </summary>
      public override bool Editavel
      {
         get { return !desoneracaoItensEditor.ReadOnly; }
         set { desoneracaoItensEditor.ReadOnly = !value; }
      }
   }
}
