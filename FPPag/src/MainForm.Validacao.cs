/*
 * Validates and keeps in step the values of a third-party payment being edited, mostly the
 * cooperative-taker amounts (gross, materials/equipment, services, deductions), and builds the
 * filter that narrows the payment list. Leave handlers on the amount text boxes run the Valida*
 * checks, which warn and move focus on failure, then copy text box values onto
 * PagtoTerceiroCooperativa and refresh the payment suggestion. The Is*Ok predicates are shared
 * with the CustomValidation handlers, so the same rules apply on leave and on form validation. In
 * inclusion mode the checks run before values are stored; in edit mode values are stored directly,
 * and changes to materials and deductions against the stored record are flagged and shown in blue.
 * The filter is rebuilt only when the open company changes, and its results replace the editor's
 * data source.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Campos;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using Syncfusion.Windows.Forms;

namespace FPPag
{
    sealed partial class MainForm : RadarDataForm
    {
        /// <summary>
        /// Fails only when the first selected record is an individual-contributor payment and
        /// Editor.ValidaDataPagamento rejects the typed date, returning the earliest allowed date
        /// that the message then shows; every other payment type passes. The terceiro id is cast to
        /// ushort for that call.
        /// </summary>
        private void dataPagamentoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            DateTime dataMinimaPagamento;
            var pagamentoContribuinteIndividual = Editor.Selecionados[0].Editado as PagtoTerceiroContribIndiv;
            if (pagamentoContribuinteIndividual != null && !Editor.ValidaDataPagamento((ushort)terceiroTextBox.IdTerceiro, dataPagamentoTextBox.Data, out dataMinimaPagamento))
            {
                e.IsValid = false;
                e.ErrorMessage = string.Format("A data de pagamento não pode ser inferior a {0}", StringHelper.FormatDateTimeToString(dataMinimaPagamento));
                return;
            }
        }

        /// <summary>
        /// For cooperative takers the INSS base is suggested as services minus deductions, e.g.
        /// services 1000 and deductions 200 give 800. Once the user has altered the base, the
        /// suggestion no longer overwrites it.
        /// </summary>
        private void CalculaSugestaoINSSBaseCooperativa(PagtoTerceiro pagto)
        {
            if (TipoTerceiro == ELDETEC.Radar.Objetos.TipoTerceiro.TomadorCooperativa && !pagto.INSSBase.Alterado)
            {
                pagto.INSSBase.Vlr = PagtoTerceiroCooperativa.ValorServicos - PagtoTerceiroCooperativa.ValorDeducoes;
            }
        }

        /// <summary>
        /// Services is derived as gross minus materials/equipment, e.g. gross 1500 and materials
        /// 500 give 1000. A zero gross leaves services at 0 instead of a negative value. The result
        /// goes to both the text box and the record before the payment suggestion is refreshed.
        /// </summary>
        private void AtualizaValorServicos()
        {
            if (TipoTerceiro != ELDETEC.Radar.Objetos.TipoTerceiro.TomadorCooperativa)
                return;
            
            if (PagtoTerceiroCooperativa != null)
            {
                decimal valorServicos = 0;
                if (PagtoTerceiroCooperativa.ValorBruto != 0)
                {
                    valorServicos = PagtoTerceiroCooperativa.ValorBruto - valorMateriaisEquipamentosTextBox.Valor;
                }
                valorServicosTextBox.Valor = valorServicos;
                PagtoTerceiroCooperativa.ValorServicos = valorServicos;
                SetaSugestaoPagtoUserControl(true);
            }
        }

        /// <summary>
        /// In inclusion mode, materials must not exceed gross before services is recomputed, and
        /// materials plus services must not exceed gross before materials is written to the record;
        /// if either check fails, the record keeps its previous materials value. In edit mode both
        /// updates run with no checks.
        /// </summary>
        private void valorMateriaisEquipamentosTextBox_Leave(object sender, EventArgs e)
        {
            if (PagtoTerceiroCooperativa != null)
            {
                if (Editor.EmInclusao)
                {
                    if (ValidaMateriaisEquipamentos())
                    {
                        AtualizaValorServicos();
                        if (ValidaSomaValoresMateriaisServicos(sender as WKTextBox))
                        {
                            AtualizaValorMateriaisEquipamentos();
                        }
                    }
                }
                else
                {
                    AtualizaValorServicos();
                    AtualizaValorMateriaisEquipamentos();
                }
            }
        }

        /// <summary>
        /// The changed flag is sticky: once true it is never reset here, and it is only raised in
        /// edit mode when the typed value differs from the record's stored one. The flag must be
        /// computed before the record is overwritten, or the comparison would always be equal.
        /// </summary>
        private void AtualizaValorMateriaisEquipamentos()
        {
            if (!ValorMateriaisAlterado)
            {
                ValorMateriaisAlterado = !Editor.EmInclusao && PagtoTerceiroCooperativa.ValorMateriaisEquipamentos != valorMateriaisEquipamentosTextBox.Valor;
            }
            PagtoTerceiroCooperativa.ValorMateriaisEquipamentos = valorMateriaisEquipamentosTextBox.Valor;
            VerificaAlteracoes();
        }

        /// <summary>
        /// In inclusion mode services is stored right after its own check but before the full
        /// ValidaValoresNota run, so the suggestion is refreshed only when every amount rule
        /// passes.
        /// </summary>
        private void valorServicosTextBox_Leave(object sender, EventArgs e)
        {
            if (PagtoTerceiroCooperativa != null)
            {
                if (Editor.EmInclusao)
                {
                    if(ValidaServicos())
                    {
                        PagtoTerceiroCooperativa.ValorServicos = valorServicosTextBox.Valor;
                        if (ValidaValoresNota(sender as WKTextBox))
                        {
                            SetaSugestaoPagtoUserControl(true);
                        }
                    }
                }
                else
                {
                    PagtoTerceiroCooperativa.ValorServicos = valorServicosTextBox.Valor;
                    SetaSugestaoPagtoUserControl(true);
                }
            }
        }
        
        /// <summary>
        /// Deductions are stored and the suggestion refreshed only after ValidaDeducoes passes in
        /// inclusion mode; edit mode skips the check.
        /// </summary>
        private void valorDeducoesTextBox_Leave(object sender, EventArgs e)
        {
            if (PagtoTerceiroCooperativa != null)
            {
                if (Editor.EmInclusao)
                {
                    if(ValidaDeducoes())
                    {
                        AtualizaValorDeducoes();
                        SetaSugestaoPagtoUserControl(true);
                    }
                }
                else
                {
                    AtualizaValorDeducoes();
                    SetaSugestaoPagtoUserControl(true);
                }
            }
        }

        /// <summary>
        /// Same sticky changed-flag logic as AtualizaValorMateriaisEquipamentos, computed before
        /// the record value is replaced.
        /// </summary>
        private void AtualizaValorDeducoes()
        {
            if (!ValorDeducoesAlterado)
            {
                ValorDeducoesAlterado = !Editor.EmInclusao && PagtoTerceiroCooperativa.ValorDeducoes != valorDeducoesTextBox.Valor;
            }
            PagtoTerceiroCooperativa.ValorDeducoes = valorDeducoesTextBox.Valor;
            VerificaAlteracoes();
        }

        /// <summary>
        /// Blue marks an amount the user changed relative to the stored record; black means
        /// unchanged or new.
        /// </summary>
        private void VerificaAlteracoes()
        {
            valorMateriaisEquipamentosTextBox.ForeColor = ValorMateriaisAlterado ? Color.Blue : Color.Black;
            valorDeducoesTextBox.ForeColor = ValorDeducoesAlterado ? Color.Blue : Color.Black;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so at most one warning is
        /// shown. Each single-field check focuses its own box; only the sum check uses sender.
        /// </summary>
        private bool ValidaValoresNota(WKTextBox sender)
        {
            if (!ValidaMateriaisEquipamentos())
                return false;

            if (!ValidaServicos())
                return false;

            if (!ValidaDeducoes())
                return false;

            if (!ValidaSomaValoresMateriaisServicos(sender))
                return false;

            return true;
        }

        /// <summary>
        /// sender comes from an as-cast and may be null, in which case the warning is shown but
        /// focus stays where it is.
        /// </summary>
        private bool ValidaSomaValoresMateriaisServicos(WKTextBox sender)
        {
            if (!IsSomaValoresMateriaisServicosOk())
            {
                ((BaseForm)FindForm()).MessageBox("O valor materiais/equipamentos somado a serviços não pode ser superior ao valor bruto.", MessageBoxIcon.Warning, MessageBoxButtons.OK);
                if (sender != null)
                    sender.Focus();
                return false;
            }
            return true;
        }

        private bool ValidaServicos()
        {
            if (!IsValorServicosOk())
            {
                ((BaseForm)FindForm()).MessageBox("O valor serviços não pode ser superior ao valor bruto.", MessageBoxIcon.Warning, MessageBoxButtons.OK);
                valorServicosTextBox.Focus();
                return false;
            }
            return true;
        }

        private bool ValidaMateriaisEquipamentos()
        {
            if (!IsValorMateriaisOk())
            {
                ((BaseForm)FindForm()).MessageBox("O valor materiais/equipamentos não pode ser superior ao valor bruto.", MessageBoxIcon.Warning, MessageBoxButtons.OK);
                valorMateriaisEquipamentosTextBox.Focus();
                return false;
            }
            return true;
        }

        private bool ValidaDeducoes()
        {
            if (!IsValorDeducoesOk())
            {
                ((BaseForm)FindForm()).MessageBox("O valor deduções da base de cálculo não pode ser superior ao valor de serviços.", MessageBoxIcon.Warning, MessageBoxButtons.OK);
                valorDeducoesTextBox.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// With no cooperative payment loaded the rule passes.
        /// </summary>
        private bool IsValorMateriaisOk()
        {
            return PagtoTerceiroCooperativa == null || valorMateriaisEquipamentosTextBox.Valor <= PagtoTerceiroCooperativa.ValorBruto;
        }

        private void valorMateriaisCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = IsValorMateriaisOk();
        }

        /// <summary>
        /// Compares against gross; e.g. gross 1000 and services 1200 fails.
        /// </summary>
        private bool IsValorServicosOk()
        {
            return PagtoTerceiroCooperativa == null || valorServicosTextBox.Valor <= PagtoTerceiroCooperativa.ValorBruto;
        }

        private void valorServicosCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = IsValorServicosOk();
        }

        /// <summary>
        /// Unlike the other rules, deductions are bounded by the services text box rather than by
        /// gross, and there is no check for a missing cooperative payment; e.g. services 800 and
        /// deductions 900 fails.
        /// </summary>
        private bool IsValorDeducoesOk()
        {
            return valorDeducoesTextBox.Valor <= valorServicosTextBox.Valor;
        }

        private void valorDeducoesCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = IsValorDeducoesOk();
        }

        /// <summary>
        /// Both amounts together are bounded by gross, e.g. gross 1000, materials 400 and services
        /// 700 sum to 1100 and fail.
        /// </summary>
        private bool IsSomaValoresMateriaisServicosOk()
        {
            return PagtoTerceiroCooperativa == null || valorMateriaisEquipamentosTextBox.Valor + valorServicosTextBox.Valor <= PagtoTerceiroCooperativa.ValorBruto;
        }

        private void somaValoresMateriaisServicosCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = IsSomaValoresMateriaisServicosOk();
        }

        public override Form GetFiltroForm()
        {
            return filtroForm;
        }

        /// <summary>
        /// Returns early when the existing helper was built for the same company, so fields are not
        /// registered twice. Otherwise a new helper is created, each field is mapped to a control
        /// name and editor, and the Número, Emissão and Pagamento fields are marked ParaFiltragem.
        /// The built form is kept in filtroForm, which GetFiltroForm returns.
        /// </summary>
        private void CriaFiltro(EmpresaEventArgs e)
        {
            if (filtroHelper != null && ((AbreEmpresaResult)filtroHelper.EmpresaAtual).Empresa == e.Empresa.Empresa)
                return;

            filtroHelper = new FiltroHelper<PagtoTerceiro>("FiltroPagamentoTerceiro", e.Empresa);
            filtroHelper.OnFiltrar += filtroHelper_OnFiltrar;
            filtroHelper.AdicionaCampo(x => x.Codigo).ComDescricao("Código: ").ComControl("pagto_cod").MaskedTextBox("####-######");
            filtroHelper.AdicionaCampo(x => x.IdFilial).ComDescricao("Filial: ").ComControl("pagto_fil").F4TextBoxSelecaoMultipla<Filial, FilialTextBoxSelecaoMultipla>(x => x.Id);
            filtroHelper.AdicionaCampo(x => x.IdCentroCusto).ComDescricao("Centro de Custo: ").ComControl("pagto_cent").F4TextBoxSelecaoMultipla<CentroCusto, CentroCustoTextBoxSelecaoMultipla>(x => x.Id);
            filtroHelper.AdicionaCampo(x => x.IdTerceiro).ComDescricao("Terceiro: ").ComControl("pagto_terc").TerceiroSelecaoMultipla<TerceiroBase, TerceiroTextBoxSelecaoMultipla>(x => x.Id, terceiroTextBox.Filtro);
            filtroHelper.AdicionaCampo(x => x.IdTipoServico).ComDescricao("Tipo de Serviço: ").ComControl("pagto_serv").ItensTabelaESocialSelecaoMultipla<ItemTabelaESocial, ItensTabelaESocialTextBoxSelecaoMultipla>(x=> x.Id, TipoTabelaESocial.TiposServicoPagtoTerceiros);
            filtroHelper.AdicionaCampo(x => x.IdDocumento).ComDescricao("Documento: ").ComControl("pagto_doc").F4TextBoxSelecaoMultipla<Documento, DocumentoTextBoxSelecaoMultipla>(x => x.Id);
            filtroHelper.AdicionaCampo(x => x.NumeroRPA).ComDescricao("Número: ").ParaFiltragem().ComControl("pagto_num").NumericTextBox<uint>();
            filtroHelper.AdicionaCampo(x => x.DataEmissao).ComDescricao("Emissão: ").ParaFiltragem().ComControl("pagto_emi").DataTextBox();
            filtroHelper.AdicionaCampo(x => x.DataPagamento).ComDescricao("Pagamento: ").ParaFiltragem().ComControl("pagto_pag").DataTextBox();

            filtroForm = filtroHelper.MontarForm("Filtro de Pagamentos", RadarInstalacao.DiretorioAjuda, RadarInstance.Modulo + ".ContextHelp", TamanhoTelaFiltro.MediaLarga);
        }

        /// <summary>
        /// Grid updates are batched between BeginUpdate and EndUpdate. The filtered list is wrapped
        /// in an ArrayList for Editor.SetDataSource, and the status bar shows the filter indicator
        /// only when at least one field is filtered. Editor.OnInclusao is called after the grid is
        /// rebuilt.
        /// </summary>
        private void filtroHelper_OnFiltrar(object sender, OnFiltrarEventArgs<PagtoTerceiro> args)
        {
            wkGrid.GridControl.BeginUpdate();
            var filtrado = new ArrayList(args.ListaFiltrada.ToArray());
            Editor.SetDataSource(filtrado);
            Editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();
            wkGrid.Reload();
            wkGrid.GridControl.EndUpdate();
            Editor.OnInclusao();
        }

        /// <summary>
        /// Requires filtroHelper to have been created by CriaFiltro.
        /// </summary>
        private List<uint> GetIdsFiltrados()
        {
            return filtroHelper.FiltrarCampos().Select(x => x.Id).ToList();
        }
        
        /// <summary>
        /// Items in the editor's data source that are not PagtoTerceiro are dropped by OfType
        /// before the helper receives them; the filter fields are then applied again and the grid
        /// reloaded.
        /// </summary>
        private void AtualizaTreeView()
        {
            var dataSource = Editor.DataSource as IEnumerable;
            var lista = dataSource.OfType<PagtoTerceiro>();
            filtroHelper.SetDataSource(lista);
            filtroHelper.FiltrarCampos();
            wkGrid.Reload();
        }
        /// <summary>
        /// Only runs outside inclusion mode with a selection. The copy of the first selected
        /// payment is loaded into the editor, editadoValorBruto is reset to 0 so service values are
        /// suggested afresh, and focus goes to the RPA number.
        /// </summary>
        private void copiarPagamentoCommand_CommandExecute(object sender, EventArgs e)
        {
            if (!Editor.EmInclusao && Editor.Selecionados.Count > 0)
            {
                Editor.EditaRegistros(new object[] { PagtoTerceiro.CopiaPagamento((PagtoTerceiro)Editor.Selecionados[0].Editado) });
                editadoValorBruto = 0;
                SugereValoresServico();
                numeroRPATextBox.Focus();
            }
        }

        private void copiarPagamentoCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            e.Enabled = !Editor.EmInclusao;
        }

        /// <summary>
        /// The image is appended first so that Count - 1 is its index; the button is moved to
        /// toolbar position 9 by removing and reinserting it.
        /// </summary>
        private void ConfigurarTollBar()
        {
            radarToolBar.ImageList.Images.Add(imageList.Images[0]);
            radarToolBar.Buttons.Remove(copiarPagamentoToolBarButton);
            radarToolBar.Buttons.Insert(9, copiarPagamentoToolBarButton);
            copiarPagamentoToolBarButton.ImageIndex = radarToolBar.ImageList.Images.Count - 1;
        }

        /// <summary>
        /// Only new records are checked; edits always pass.
        /// </summary>
        private void lancamentoIgualCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            if (!Editor.EmInclusao)
            {
                e.IsValid = true;
                return;
            }

            // After Editor.Recupera, the first selected record is compared with each payment
            // returned by PagtoTerceiroBiz.Busca using ConsisteIgual, and the first match fails
            // validation.
            Editor.Recupera();
            var pagamento = Editor.Selecionados[0].Editado as PagtoTerceiro;
            foreach (var pag in Editor.PagtoTerceiroBiz.Busca())
            {
                if (pagamento.ConsisteIgual(pag))
                {
                    e.IsValid = false;
                    e.ErrorMessage = "Existe outro pagamento idêntico já cadastrado.";
                    return;
                }
            }
            e.IsValid = true;
        }
    }
}
