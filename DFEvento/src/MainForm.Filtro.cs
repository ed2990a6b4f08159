/*
 * Filter and situation-editing half of the rubric maintenance form. AdicionaCamposFiltro registers
 * the filter fields; when PossuiPonto is set, only code, description and type are offered. The
 * custom OnFiltrar handlers narrow the list by keeping events that match at least one selected
 * value, and OnFiltrar pushes the result into the editor grid. Base situations are edited through
 * situacoesBaseItensEditor_Acao, which writes straight into the first selected Evento, while the
 * LoadCellStyle handler paints each situation row. On load, a report parameter opens one record by
 * its numeric code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using WK;
using ELDETEC.Radar.Windows;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace DFEvento
{
    internal sealed partial class MainForm : RadarDataFormFiltro<Evento>
    {
        /// <summary>
        /// Runs when the company is closed: it detaches each dynamically created control from the
        /// validator and the data binder, then disposes the container and sets it to null so that a
        /// later call skips the loop. Window updates stay locked during the teardown, so the form
        /// is not redrawn after each removal.
        /// </summary>
        private void OnFechouEmpresa(object sender, ELDETEC.Radar.EmpresaEventArgs e)
        {
            // Once the form is disposed there is nothing left to tear down, and the cursor and
            // window calls below are not made.
            if (IsDisposed)
            {
                return;
            }
            Cursor = Cursors.WaitCursor;
            Win32.LockWindowUpdate(this);
            if (componentesDinamicos != null)
            {
                foreach (Component componente in componentesDinamicos.Components)
                {
                    var control = componente as Control;
                    // Only Control instances are registered with the validator and binder; other
                    // components are simply disposed along with the container.
                    if (control == null)
                    {
                        continue;
                    }
                    formValidator.Validators.RemoveControl(control);
                    formDataBinder.RemoveControl(control);
                    formDataBinder.RemoveControl(control);
                }
                componentesDinamicos.Dispose();
                componentesDinamicos = null;
            }
            Win32.UnlockWindowUpdate();
            Cursor = Cursors.Default;
        }

        protected override string TituloFiltro => "Filtro de Rubricas";

        /// <summary>
        /// The base filter identifies each Evento by its Id.
        /// </summary>
        public override Func<Evento, IComparable> ChaveAlteracaoFiltro
        {
            get { return x => x.Id; }
        }
        
        protected override WK.Windows.Filtro.Enums.TamanhoTelaFiltro TamanhoTelaFiltro()
        {
            return WK.Windows.Filtro.Enums.TamanhoTelaFiltro.Pequena;
        }

        public override void AdicionaCamposFiltro()
        {
            // Only these five event types are offered in the Tipo combo box, passed as their enum
            // names.
            var tipoEvento = new[]
            {
                TipoEvento.Provento.ToString(), TipoEvento.Desconto.ToString(), TipoEvento.ParceladoProvento.ToString(),
                TipoEvento.ParceladoDesconto.ToString(), TipoEvento.DescMaxProventos.ToString(),
            };
            // Subset of salary types listed in the Tipos Salário checkable box, passed as enum
            // names.
            var tiposSalario = new[]
            {
                TipoSalario.Salario13Integral.ToString(),
                TipoSalario.SalarioFamilia.ToString(),
                TipoSalario.Salario13Adiantamento.ToString(),
                TipoSalario.Rescisao.ToString(),
                TipoSalario.AdiantamentoRescisao.ToString(),
                TipoSalario.FaltaAdiantamentoRescisao13Alt.ToString()
            };
            // Code filter at top priority; the numeric box is typed UInt16, so entries fall within
            // 0 to 65535.
            filtroHelper.AdicionaCampo(x=>x.Codigo).ComPrioridade(PrioridadeFiltro.Maxima).ComDescricao("Código: ").
                ParaFiltragem(TipoFiltro.FiltragemHabilitada).ComControl("ev_cod").NumericTextBox<UInt16>();
            filtroHelper.AdicionaCampo(x=>x.Descricao).ComDescricao("Descrição: ").ParaFiltragem(TipoFiltro.FiltragemPorString).
            ComControl("ev_des").WKTextBox();
            // Without PossuiPonto the full field set is registered; with it, only the type field
            // is added after code and description.
            if (!PossuiPonto)
            {
                // The typed text is matched by OnFiltrarRegra against the rule name that Editor
                // resolves for each event, not against the raw Regra value.
                filtroHelper.AdicionaCampo(x=>x.Regra).ComPrioridade(PrioridadeFiltro.Padrao).ComDescricao("Regra: ").
                    FiltroCustom(OnFiltrarRegra).ParaFiltragem(TipoFiltro.FiltragemPorString).ComControl("ev_reg").WKTextBox();
                filtroHelper.AdicionaCampo(x=>x.Tipo).ComDescricao("Tipo: ").ComControl("ev_tipo").BaseEnumComboBox<TipoEvento>(tipoEvento);
                filtroHelper.AdicionaCampo(x=>x.IdMediaEvento).ComDescricao("Média: ").ComControl("ev_media").F4TextBoxSelecaoMultipla<MediaEvento, MediaEventoTextBoxSelecaoMultipla>(x=>x.Id);
                // Although the field is bound to Descricao, the match comes from
                // OnFiltrarAdicionais, which compares the selected Adicional IdPadrao values with
                // each event's IdsAdicionais.
                filtroHelper.AdicionaCampo(x => x.Descricao).ComPrioridade(PrioridadeFiltro.Padrao).ComDescricao("Adicional: ")
                    .FiltroCustom(OnFiltrarAdicionais).ComControl("ev_add").F4TextBoxSelecaoMultipla<Adicional, AdicionalTextBoxSelecaoMultipla>(x => x.IdPadrao);
                filtroHelper.AdicionaCampo(x => x.IdPadrao).ComPrioridade(PrioridadeFiltro.Padrao).ComDescricao("Vínculos: ")
                    .FiltroCustom(OnFiltrarVinculo).ComControl("ev_vinc").F4TextBoxSelecaoMultipla<Vinculo, VinculoTextBoxSelecaoMultipla>(x => x.Id);
                filtroHelper.AdicionaCampo(x=>x.TemSituacoesBase).ComPrioridade(PrioridadeFiltro.Padrao).ComDescricao("Situação: ")
                    .FiltroCustom(OnFiltrarSituacao).ComControl("ev_sit").F4TextBoxSelecaoMultipla<Situacao, SituacaoTextBoxSelecaoMultipla>(x=>x.Id);
                filtroHelper.AdicionaCampo(x => x.INSSFolha).ComPrioridade(PrioridadeFiltro.Padrao).ComDescricao("Folhas: ")
                    .FiltroCustom(OnFiltrarTipoFolha).ComControl("ev_folh").CheckableTextBox<TipoFolha>();
                filtroHelper.AdicionaCampo(x => x.DesconsideraTipoSalario).ComPrioridade(PrioridadeFiltro.Padrao)
                    .ComDescricao("Tipos Salário: ").FiltroCustom(OnFiltrarSalario).ComControl("ev_sal").CheckableTextBox<TipoSalario>(1, tiposSalario);
                // Accumulator options are shown by their enum descriptions, and only INSS and IRRF
                // are listed.
                var tiposAcumulador = new[]
                {
                    WK.EnumHelper.GetDescricao(TipoAcumulador.INSS),
                    WK.EnumHelper.GetDescricao(TipoAcumulador.IRRF)
                };
                filtroHelper.AdicionaCampo(x => x.Codigo).ComPrioridade(PrioridadeFiltro.Padrao).ComDescricao("Acumuladores: ")
                    .FiltroCustom(OnFiltrarAcumuladores).ComControl("ev_acum").CheckableTextBox<TipoAcumulador>(2, true ,tiposAcumulador);
            }
            else
            {
                filtroHelper.AdicionaCampo(x=>x.Tipo).ComDescricao("Tipo: ").ComControl("ev_tipo").BaseEnumComboBox<TipoEvento>(tipoEvento);
            }   
        }

        /// <summary>
        /// Keeps events whose IdsAdicionais pass ContemGeneric against the IdPadrao values of the
        /// selected adicionais. ids is a deferred query, so it is enumerated again for every event
        /// tested.
        /// </summary>
        private static IEnumerable<Evento> OnFiltrarAdicionais(object sender,
            OnFiltrarCustomEventArgs<Evento> args)
        {
            var ids = args.CampoFiltro.Valores.OfType<Adicional>().Select(x=>x.IdPadrao);
            return args.ListaFiltrada.Where(evento => ids.ContemGeneric(evento.IdsAdicionais));
        }

        /// <summary>
        /// Keeps an event when it considers at least one selected vínculo; because Any is used, an
        /// empty selection would reject every event.
        /// </summary>
        private static IEnumerable<Evento> OnFiltrarVinculo(object sender,
            OnFiltrarCustomEventArgs<Evento> args)
        {
            var vinculos = args.CampoFiltro.Valores.OfType<Vinculo>();
            return args.ListaFiltrada.Where(evento => vinculos.Any(vinculo=>evento.EventoConsideraVinculo(vinculo.Id)));
        }

        /// <summary>
        /// Same any-match rule as vínculos, with EventoConsideraSituacao passed as a method group.
        /// </summary>
        private static IEnumerable<Evento> OnFiltrarSituacao(object sender,
            OnFiltrarCustomEventArgs<Evento> args)
        {
            var situacoes = args.CampoFiltro.Valores.OfType<Situacao>();
            return args.ListaFiltrada.Where(evento => situacoes.Any(evento.EventoConsideraSituacao));
        }

        /// <summary>
        /// ToList runs the OfType cast once, not once per event; an event passes when it considers
        /// any chosen salary type.
        /// </summary>
        private static IEnumerable<Evento> OnFiltrarSalario(object sender,
            OnFiltrarCustomEventArgs<Evento> args)
        {
            var tipoSalario = args.CampoFiltro.Valores.OfType<TipoSalario>().ToList();
            return args.ListaFiltrada.Where(evento => tipoSalario.Any(evento.EventoConsideraTipoSalario));
        }

        /// <summary>
        /// An event passes when EventoConsideraTipoFolha is true for at least one ticked folha
        /// type.
        /// </summary>
        private static IEnumerable<Evento> OnFiltrarTipoFolha(object sender,
            OnFiltrarCustomEventArgs<Evento> args)
        {
            var tipoFolha = args.CampoFiltro.Valores.OfType<TipoFolha>().ToList();
            return args.ListaFiltrada.Where(evento => tipoFolha.Any(evento.EventoConsideraTipoFolha));
        }

        /// <summary>
        /// An event passes when TemAcumulador is true for at least one ticked accumulator; for
        /// example, with only INSS ticked, an event that has only IRRF is excluded.
        /// </summary>
        private static IEnumerable<Evento> OnFiltrarAcumuladores(object sender,
            OnFiltrarCustomEventArgs<Evento> args)
        {
            var tipoAcumulador = args.CampoFiltro.Valores.OfType<TipoAcumulador>().ToList();
            return args.ListaFiltrada.Where(evento => tipoAcumulador.Any(evento.TemAcumulador));
        }

        /// <summary>
        /// Unlike the other handlers this one is an instance method, because it needs Editor to
        /// resolve each event's rule name. Only the first filter value is read, and
        /// StringHelper.Contains decides the match.
        /// </summary>
        private IEnumerable<Evento> OnFiltrarRegra(object sender,
            OnFiltrarCustomEventArgs<Evento> args)
        {
            var regra = Convert.ToString(args.CampoFiltro.Valores.FirstOrDefault());
            return args.ListaFiltrada.Where(evento => StringHelper.Contains(Editor.GetNomeRegra(evento), regra));
        }

        /// <summary>
        /// Rebinds the editor to a new ArrayList of the filtered events between BeginUpdate and
        /// EndUpdate, so the grid redraws once. The status bar flag shows whether any field is
        /// active, and OnInclusao puts the editor back in insert mode after the reload.
        /// </summary>
        public override void OnFiltrar(object sender, OnFiltrarEventArgs<Evento> args)
        {
            wkGrid.GridControl.BeginUpdate();
            var nova = new ArrayList(args.ListaFiltrada.ToArray());
            this.Editor.SetDataSource(nova);
            Editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();
            this.wkGrid.Reload();
            this.wkGrid.GridControl.EndUpdate();

            Editor.OnInclusao();
        }
        
        /// <summary>
        /// Drives the situation items editor: PreInclusao loads an item into the controls,
        /// PreInstanciacao copies the controls back into the item, Inclusao and Alteracao validate
        /// it and store it on the edited event, and Exclusao removes it. The store and remove
        /// branches read Editor.Selecionados[0], so a record must be in edit.
        /// </summary>
        private void situacoesBaseItensEditor_Acao(object source, ItensEditorEventArgs e)
        {
            var itemEditavel = (SituacaoBaseEvento)e.ObjetoEmEdicao;
            switch (e.Acao)
            {
                case TipoAcaoItensEditor.PreInclusao:
                    this.situacaoTextBox.SetSituacao(itemEditavel);
                    this.tipoOperacaoSituacoesComboBox.TipoOperacaoSelecionado = itemEditavel.Operacao;
                    // Focus moves to the situation box only when the action came from a button.
                    if (e.ControleOrigem is Button)
                    {
                        ((DataForm) FindForm()).SetFocusIn(this.situacaoTextBox);
                    }
                    break;
                case TipoAcaoItensEditor.PreInstanciacao:
                    // A nonzero IdPadrao marks a standard situation and becomes the stored id;
                    // with IdPadrao 0, the text box's own IdSituacao is used. For example,
                    // IdPadrao 7 gives EhPadrao true and IdSituacao 7.
                    itemEditavel.EhPadrao = !(this.situacaoTextBox.SituacaoSelecionada.IdPadrao == 0);
                    if (itemEditavel.EhPadrao)
                    {
                        itemEditavel.IdSituacao = this.situacaoTextBox.SituacaoSelecionada.IdPadrao;
                    }
                    else
                    {
                        itemEditavel.IdSituacao = this.situacaoTextBox.IdSituacao;
                    }
                    itemEditavel.Operacao = this.tipoOperacaoSituacoesComboBox.TipoOperacaoSelecionado;
                    break;
                case TipoAcaoItensEditor.Inclusao:
                case TipoAcaoItensEditor.Alteracao:
                    if ((this.situacaoFormValidator.IsValid))
                    {
                        try
                        {
                            var evento = Editor.Selecionados[0].Editado as Evento;
                            var situacoes = evento.GetSituacoesBase();
                            if (e.Acao == TipoAcaoItensEditor.Inclusao)
                            {
                                // The duplicate check compares both the id and EhPadrao, so a
                                // standard situation and a non-standard one with the same id can
                                // coexist.
                                if ((from t in situacoes
                                     where
                                         t.IdSituacao == itemEditavel.IdSituacao  && t.EhPadrao == itemEditavel.EhPadrao
                                     select t).Any())
                                {
                                    throw new WKConsistenciaException($"A situação {situacaoTextBox.SituacaoSelecionada.Codigo} - {situacaoTextBox.SituacaoSelecionada.Descricao} já existe nesta rubrica");
                                }

                                evento.AdicionaSituacaoBase(itemEditavel);
                            }
                            else
                            {
                                // Alteracao removes the item and inserts it again at the same
                                // index, so the row keeps its position.
                                evento.RemoveSituacaoBase(e.ItemIndex);
                                evento.AdicionaSituacaoBase(e.ItemIndex, itemEditavel);
                            }
                            this.situacoesGrid.DataSource = evento.GetSituacoesBase();
                            this.situacoesGrid.Reload();
                            // Scrolls to the last row so that a newly added situation is visible.
                            this.situacoesGrid.GridControl.ScrollCellInView(this.situacoesGrid.RowCount, 1);

                            // Clear TextBox            
                            this.situacaoTextBox.IdSituacao = 0;
                            // Clearing the inputs and calling OnInclusao leaves the editor ready
                            // for the next insert.
                            this.tipoOperacaoSituacoesComboBox.TipoOperacaoSelecionado = 0;
                            this.situacoesBaseItensEditor.OnInclusao();
                        }
                        catch (WKConsistenciaException ex)
                        {
                            ((BaseForm) FindForm()).MessageBox(ex.Message);
                        }
                    }
                    break;
                case TipoAcaoItensEditor.Exclusao:
                    try
                    {
                        var evento = Editor.Selecionados[0].Editado as Evento;
                        // Removal is skipped when the list is empty, so RemoveSituacaoBase is not
                        // called with no items.
                        if (evento.GetSituacoesBase().Length > 0) 
                        {
                            evento.RemoveSituacaoBase(e.ItemIndex);
                        }
                        this.situacoesGrid.DataSource = evento.GetSituacoesBase();
                        this.situacoesGrid.Reload();

                        // Clear TextBox          
                        this.situacaoTextBox.IdSituacao = 0;
                        this.tipoOperacaoSituacoesComboBox.TipoOperacaoSelecionado = 0;
                        this.situacoesBaseItensEditor.OnInclusao();
                    }
                    catch (WKConsistenciaException ex)
                    {
                        ((BaseForm) FindForm()).MessageBox(ex.Message);
                    }
                    break;
            }
        }

        /// <summary>
        /// The operation column is filled from the item alone, while code and description need a
        /// lookup through SituacaoBiz. Standard situations are drawn in black and non-standard ones
        /// in blue; a situation the lookup cannot find shows a dash and a not-found text in red.
        /// </summary>
        private void situacoesGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            var situacoesBase = e.DataSource as SituacaoBaseEvento;
            if (ReferenceEquals(e.Column, operacaoSituacoesGridColumn))
            {
                e.Style.Text = WK.EnumHelper.GetDescricao(situacoesBase.Operacao);
                e.Style.TextColor = (situacoesBase.EhPadrao) ? Color.Black : Color.Blue;
                return;
            }

            // The lookup runs once per non-operation cell, not once per row.
            var s = Editor.SituacaoBiz.Le(situacoesBase);
            if (s != null)
            {
                if (ReferenceEquals(e.Column, this.codigoSituacoesGridColumn))
                {
                    e.Style.Text = s.Codigo.ToString();
                }
                else if (ReferenceEquals(e.Column, this.descricaoSituacoesGridColumn))
                {
                    e.Style.Text = s.Descricao;
                }
                e.Style.TextColor = (situacoesBase.EhPadrao) ? Color.Black : Color.Blue;
            }
            else
            {
                if (ReferenceEquals(e.Column, this.codigoSituacoesGridColumn))
                {
                    e.Style.Text = "-";
                }
                else if (ReferenceEquals(e.Column, this.descricaoSituacoesGridColumn))
                {
                    e.Style.Text = "Situação não encontrada";
                }
                e.Style.TextColor = Color.Red;
            }
        }

        /// <summary>
        /// Invalid only when no hours type is chosen while the edited event still has base
        /// situations; every other combination passes.
        /// </summary>
        private void tipoHorasCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = true;
            if (this.tipoHorasComboBox.TipoHorasSelecionado == TipoHoras.Nenhuma)
            {
                var evento = (Evento)Editor.Selecionados[0].Editado;
                if (evento.GetSituacoesBase().Length > 0)
                {
                    e.IsValid = false;
                }
            }
        }

        /// <summary>
        /// When the form opens with a report parameter, the value is parsed as a ushort event code,
        /// and ushort.Parse throws on text that is not a number from 0 to 65535. The event returned
        /// by Existe is then handed to EditaRegistros.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            var paramRelatorio = this.ParametroRelatorio;
            if (string.IsNullOrEmpty(paramRelatorio))
            {
                return;
            }

            ushort id = ushort.Parse(paramRelatorio);
            var evento = Editor.EventoBiz.Existe(id);
            this.Editor.EditaRegistros(new[] {evento}, false);
        }

        /// <summary>
        /// The payslip-exclusion checkbox is enabled only for the ParceladoProvento type when
        /// PossuiFolha is set; any other type disables it.
        /// </summary>
        private void tipoEventoComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            var tipoEvento = tipoEventoComboBox.TipoEventoSelecionado;
            this.desconsiderarRubricaReciboPagamentoCheckBox.Enabled = tipoEvento == TipoEvento.ParceladoProvento && PossuiFolha;
        }
    }
}
