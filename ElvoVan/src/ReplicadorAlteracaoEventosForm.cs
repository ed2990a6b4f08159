/*
 * Collects one change to the event table and a list of events, then hands both to
 * EventoBiz.ReplicaAlteracaoEventosUsuario in a single call. The type chosen in
 * tipoAlteracaoComboBox decides two things: which of the stacked input panels is shown
 * (Alteracao_Mostra), and which AlteracaoEvento subclass is built from that panel when OK is
 * pressed (Alteracao_Recupera). Events reach the shared Eventos list in two ways: as codes typed
 * in a semicolon list and looked up through BizEvento on Importar, or one at a time through the
 * ItensEditor buttons. The grid is only ever bound to array copies of that list, so each path
 * rebinds and reloads it after changing the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace ElvoVan
{
    /// <summary>
    /// Derives from RadarDataForm. Every dialog in this class goes through its MessageBox
    /// overloads, and the overload used in okButton_Click returns the DialogResult that gates the
    /// replication.
    /// </summary>
    public class ReplicadorAlteracaoEventosForm : RadarDataForm
    {
        /// <summary>
        /// Backing field for BizEvento and read nowhere else. Once the getter has filled it, later
        /// changes to the current company no longer affect which company this form talks to.
        /// </summary>
        private EventoBiz bizEvento;
        /// <summary>
        /// Backing field for Eventos. It holds the chosen events in grid row order. ItensEditor row
        /// indexes are used directly as positions in this list, so the two orders must stay the
        /// same.
        /// </summary>
        private List<Evento> eventos;
        /// <summary>
        /// Designer container passed to components that need an owner, such as descEventoLabel.
        /// Dispose releases it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Each panel field from here on handles either one change type or an Adicionar/Remover
        /// pair. The panels are named one by one in the switch of Alteracao_Mostra, the switch of
        /// Alteracao_Recupera and the lists in Alteracao_LimpaCampos. A new panel must therefore be
        /// added to each of those places, or it will be left visible, never filled, or never read.
        /// </summary>
        private AlteracaoIdsAdicionaisUserControl alteracaoIdsAdicionaisUserControl;
        private AlteracaoValorUserControl alteracaoValorUserControl;
        private AlteracaoTipoEventoUserControl alteracaoTipoEventoUserControl;
        private AlteracaoSituacaoUserControl alteracaoSituacaoUserControl;
        private AlteracaoSalarioUserControl alteracaoSalarioUserControl;
        private AlteracaoRegraUserControl alteracaoRegraUserControl;
        private AlteracaoNovoEventoUserControl alteracaoNovoEventoUserControl;
        private AlteracaoIdVinculoUserControl alteracaoIdVinculoUserControl;
        private AlteracaoIdMediaUserControl alteracaoIdMediaUserControl;
        private AlteracaoFolhaUserControl alteracaoFolhaUserControl;
        private AlteracaoDescricaoUserControl alteracaoDescricaoUserControl;
        private AlteracaoDesconsiderarUserControl alteracaoDesconsiderarUserControl;
        private AlteracaoDataUserControl alteracaoDataUserControl;
        private AlteracaoCodigoUserControl alteracaoCodigoUserControl;
        private AlteracaoBaseUserControl alteracaoBaseUserControl;
        private AlteracaoAcumuladorUserControl alteracaoAcumuladorUserControl;
        /// <summary>
        /// Fallback panel, shown by the default branch of Alteracao_Mostra. No case in
        /// Alteracao_Recupera reads it, so a type that lands here produces a null change when OK is
        /// pressed.
        /// </summary>
        private AlteracaoUserControl alteracaoUserControl;
        /// <summary>
        /// Free text such as "2;4;8;15". It is read only by importarButton_Click and cleared after
        /// a successful import or replication.
        /// </summary>
        private WKTextBox codigoEventosTextBox;
        private Label label15;
        /// <summary>
        /// Its TipoAlteracaoSelecionada is read in two places: on Leave to pick the panel, and on
        /// OK to pick the subclass. The panel shown and the object built therefore both depend on
        /// the same selection.
        /// </summary>
        private TipoAlteracaoComboBox tipoAlteracaoComboBox;
        private Label label8;
        private Button okButton;
        private Button cancelarButton;
        private GroupBox eventosGroupBox;
        private Button removerButton;
        private Button alterarButton;
        private Button adicionarButton;
        /// <summary>
        /// Single-event picker used with the ItensEditor. Its EventoSelecionado becomes the object
        /// the editor adds or alters, and IdEvento is set back to 0 after each list change.
        /// </summary>
        private EventoTextBox eventoTextBox;
        private Label label1;
        /// <summary>
        /// Shows the events through the Codigo and Descricao mappings set in InitializeComponent.
        /// Its DataSource is replaced by a new array each time the list changes.
        /// </summary>
        private WKGrid eventosGrid;
        private WKToolTipLabel descEventoLabel;
        private WKGridColumn codigoEventoGridColumn;
        private WKGridColumn descricaoEventoGridColumn;
        private Button importarButton;
        private Label label2;
        /// <summary>
        /// Ties the Adicionar, Alterar and Remover buttons to eventosGrid and reports each action
        /// through its Acao event, which eventosItensEditor_Acao handles.
        /// </summary>
        private ItensEditor eventosItensEditor;
        /// <summary>
        /// The six panels declared from here down sit at the same location as the others and follow
        /// the same show/hide rules.
        /// </summary>
        private AlteracaoProporcionalizacaoUserControl alteracaoProporcionalizacaoUserControl;
        private AlteracaoInutilizadoUserControl alteracaoInutilizadoUserControl;
        private AlteracaoSituacaoBaseUserControl alteracaoSituacaoBaseUserControl;
        private AlteracaoTipoHorasUserControl alteracaoTipoHorasUserControl;
        private AlteracaoDesconsiderarProvisaoUserControl alteracaoDesconsiderarProvisaoUserControl;
        private AlteracaoDesconsiderarReciboPagamentoUserControl alteracaoDesconsiderarReciboPagamentoUserControl;

        /// <summary>
        /// The form opens with the default panel and the editor set to add mode. TipoDadoEdicao is
        /// set here because the designer leaves it null.
        /// </summary>
        public ReplicadorAlteracaoEventosForm()
        {
            // InitializeComponent must run first, because every line after it touches controls
            // that it creates.
            this.InitializeComponent();
            // Going through Alteracao_Mostra also runs Alteracao_LimpaCampos, so every panel other
            // than the one chosen starts hidden and disabled, not just in the state the designer
            // left it.
            this.Alteracao_Mostra(new AlteracaoEvento());
            // The event picker is limited to the event table with Id 1.
            this.eventoTextBox.IdTabelaEventos = 1;
            // eventosItensEditor_Acao casts ObjetoEmEdicao to Evento in every branch that uses it,
            // which matches the type given here.
            this.eventosItensEditor.TipoDadoEdicao = typeof(Evento);
            this.eventosItensEditor.OnInclusao();
        }

        /// <summary>
        /// The EventoBiz instance is created on first use, for the company that is current at that
        /// moment, and then reused for the life of the form.
        /// </summary>
        private EventoBiz BizEvento
        {
            get
            {
                if (this.bizEvento == null)
                {
                    // RadarInstance.EmpresaAtual is read only at this point, the first time any
                    // code asks for BizEvento.
                    bizEvento = new EventoBiz(RadarInstance.EmpresaAtual);
                }
                return bizEvento;
            }
        }

        /// <summary>
        /// The event list is created on first use, so it is never null when it is read.
        /// </summary>
        private List<Evento> Eventos
        {
            get
            {
                if (this.eventos == null)
                {
                    // Created empty. Both import and the ItensEditor append to this same instance,
                    // and a successful replication clears it in place.
                    eventos = new List<Evento>();
                }
                return eventos;
            }
        }

        /// <summary>
        /// Leave fires when focus moves away from the combo box, not when the selection changes.
        /// The panel is therefore rebuilt only after the user tabs or clicks elsewhere. Id 0 is
        /// passed to the constructor together with the selected type.
        /// </summary>
        private void tipoAlteracaoComboBox_Leave(object sender, EventArgs e)
        {
            // Leaving the combo box rebuilds the panel from a new, empty AlteracaoEvento of the
            // selected type. Values typed into the previous panel are discarded.
            Alteracao_Mostra(new AlteracaoEvento(0, tipoAlteracaoComboBox.TipoAlteracaoSelecionada));
        }

        /// <summary>
        /// This shows exactly one input panel for the given change type. All panels are first
        /// cleared, hidden and disabled, then the matching one is shown, enabled and filled from
        /// the alteracao.
        /// </summary>
        private void Alteracao_Mostra(AlteracaoEvento alteracao)
        {
            // The type is read once. The switch below runs on this copy, even though the panel's
            // Mostra receives the object by ref.
            TipoAlteracao tipoAlteracaoSelec = alteracao.TipoAlteracao;

            // Clearing comes before showing. Reselecting the same type therefore also empties its
            // panel, and the shown panel cannot be hidden again by this call.
            this.Alteracao_LimpaCampos();

            // Types that have an Adicionar and a Remover variant share one panel. Types with no
            // case here fall back to the generic alteracaoUserControl.
            switch (tipoAlteracaoSelec)
            {
                // Each case follows the same pattern: make the panel visible, enable it, then call
                // Mostra. Enabling it before Mostra means the panel's inputs are already usable
                // when Mostra fills them.
                case TipoAlteracao.Codigo:
                    this.alteracaoCodigoUserControl.Visible = true;
                    this.alteracaoCodigoUserControl.Enabled = true;
                    // Mostra takes the object by ref. This method does not read alteracao again
                    // after the switch, so a replacement made by a panel is not used here.
                    this.alteracaoCodigoUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.Descricao:
                    this.alteracaoDescricaoUserControl.Visible = true;
                    this.alteracaoDescricaoUserControl.Enabled = true;
                    this.alteracaoDescricaoUserControl.Mostra(ref alteracao);
                    break;
                // The Adicionar and Remover variants land on the same panel. Only the
                // TipoAlteracao carried in the object tells the panel which one is meant.
                case TipoAlteracao.IdsAdicionaisAdicionar:
                case TipoAlteracao.IdsAdicionaisRemover:
                    this.alteracaoIdsAdicionaisUserControl.Visible = true;
                    this.alteracaoIdsAdicionaisUserControl.Enabled = true;
                    this.alteracaoIdsAdicionaisUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.IdMedia:
                    this.alteracaoIdMediaUserControl.Visible = true;
                    this.alteracaoIdMediaUserControl.Enabled = true;
                    this.alteracaoIdMediaUserControl.Mostra(ref alteracao);
                    break;
                // Inativo and Reativo use the same date panel. Which one is meant is known only
                // from the type.
                case TipoAlteracao.Inativo:
                    this.alteracaoDataUserControl.Visible = true;
                    this.alteracaoDataUserControl.Enabled = true;
                    this.alteracaoDataUserControl.Mostra(ref alteracao);
                    break;
                // Same date panel as Inativo. Alteracao_Recupera builds an AlteracaoEventoReativo
                // here rather than an AlteracaoEventoInativo.
                case TipoAlteracao.Reativo:
                    this.alteracaoDataUserControl.Visible = true;
                    this.alteracaoDataUserControl.Enabled = true;
                    this.alteracaoDataUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.Regra:
                    this.alteracaoRegraUserControl.Visible = true;
                    this.alteracaoRegraUserControl.Enabled = true;
                    this.alteracaoRegraUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.TipoEvento:
                    this.alteracaoTipoEventoUserControl.Visible = true;
                    this.alteracaoTipoEventoUserControl.Enabled = true;
                    this.alteracaoTipoEventoUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.Valor:
                    this.alteracaoValorUserControl.Visible = true;
                    this.alteracaoValorUserControl.Enabled = true;
                    this.alteracaoValorUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.AcumuladorAdicionar:
                case TipoAlteracao.AcumuladorRemover:
                    this.alteracaoAcumuladorUserControl.Visible = true;
                    this.alteracaoAcumuladorUserControl.Enabled = true;
                    this.alteracaoAcumuladorUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.SituacaoBaseAdicionar:
                case TipoAlteracao.SituacaoBaseRemover:
                    this.alteracaoSituacaoBaseUserControl.Visible = true;
                    this.alteracaoSituacaoBaseUserControl.Enabled = true;
                    this.alteracaoSituacaoBaseUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.BaseCalculoAdicionar:
                case TipoAlteracao.BaseCalculoRemover:
                    this.alteracaoBaseUserControl.Visible = true;
                    this.alteracaoBaseUserControl.Enabled = true;
                    this.alteracaoBaseUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.IdVinculoAdicionar:
                case TipoAlteracao.IdVinculoRemover:
                    this.alteracaoIdVinculoUserControl.Visible = true;
                    this.alteracaoIdVinculoUserControl.Enabled = true;
                    this.alteracaoIdVinculoUserControl.Mostra(ref alteracao);
                    break;
                // Four separate change types share one Desconsiderar panel, and all of them build
                // an AlteracaoEventoDesconsiderar in Alteracao_Recupera.
                case TipoAlteracao.DesconsiderarDecimoTerceiro:
                case TipoAlteracao.DesconsiderarFerias:
                case TipoAlteracao.DesconsiderarRescisao:
                case TipoAlteracao.DesconsiderarRescisaoProporcionalizacao:
                    this.alteracaoDesconsiderarUserControl.Visible = true;
                    this.alteracaoDesconsiderarUserControl.Enabled = true;
                    this.alteracaoDesconsiderarUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.ProporcionalizacaoHorasCalculadasAdicionar:
                case TipoAlteracao.ProporcionalizacaoHorasCalculadasRemover:
                    this.alteracaoProporcionalizacaoUserControl.Visible = true;
                    this.alteracaoProporcionalizacaoUserControl.Enabled = true;
                    this.alteracaoProporcionalizacaoUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.SituacaoAdicionar:
                case TipoAlteracao.SituacaoRemover:
                    this.alteracaoSituacaoUserControl.Visible = true;
                    this.alteracaoSituacaoUserControl.Enabled = true;
                    this.alteracaoSituacaoUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.FolhaAdicionar:
                case TipoAlteracao.FolhaRemover:
                    this.alteracaoFolhaUserControl.Visible = true;
                    this.alteracaoFolhaUserControl.Enabled = true;
                    this.alteracaoFolhaUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.SalarioAdicionar:
                case TipoAlteracao.SalarioRemover:
                    this.alteracaoSalarioUserControl.Visible = true;
                    this.alteracaoSalarioUserControl.Enabled = true;
                    this.alteracaoSalarioUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.NovoEvento:
                    this.alteracaoNovoEventoUserControl.Visible = true;
                    this.alteracaoNovoEventoUserControl.Enabled = true;
                    this.alteracaoNovoEventoUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.Inutilizado:
                    this.alteracaoInutilizadoUserControl.Visible = true;
                    this.alteracaoInutilizadoUserControl.Enabled = true;
                    this.alteracaoInutilizadoUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.TipoListaHoras:
                    this.alteracaoTipoHorasUserControl.Visible = true;
                    this.alteracaoTipoHorasUserControl.Enabled = true;
                    this.alteracaoTipoHorasUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.DesconsiderarProvisao:
                    this.alteracaoDesconsiderarProvisaoUserControl.Visible = true;
                    this.alteracaoDesconsiderarProvisaoUserControl.Enabled = true;
                    this.alteracaoDesconsiderarProvisaoUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.DesconsiderarReciboPagamento:
                    this.alteracaoDesconsiderarReciboPagamentoUserControl.Visible = true;
                    this.alteracaoDesconsiderarReciboPagamentoUserControl.Enabled = true;
                    this.alteracaoDesconsiderarReciboPagamentoUserControl.Mostra(ref alteracao);
                    break;
                // Any type without a case above, including the type of a new AlteracaoEvento,
                // shows the generic panel.
                default:
                    this.alteracaoUserControl.Visible = true;
                    this.alteracaoUserControl.Enabled = true;
                    this.alteracaoUserControl.Mostra(ref alteracao);
                    break;
            }
        }

        /// <summary>
        /// This builds the change object for the selected type and lets the visible panel fill it
        /// in. It returns null for any type without a case below.
        /// </summary>
        private AlteracaoEvento Alteracao_Recupera(TipoAlteracao tipoAlteracao)
        {
            // Stays null when tipoAlteracao has no case below. okButton_Click depends on that null
            // to report that no change was given.
            AlteracaoEvento alteracao = null;
            // Because alteracao starts as null, each "is" check creates a new object of the
            // subclass that matches the type.
            switch (tipoAlteracao)
            {
                case TipoAlteracao.Codigo:
                    if (!(alteracao is AlteracaoEventoCodigo))
                    {
                        alteracao = new AlteracaoEventoCodigo();
                    }
                    // Recupera receives the object by ref. The panel copies its inputs into it and
                    // may replace it, and the object left in alteracao after the call is the one
                    // returned.
                    this.alteracaoCodigoUserControl.Recupera(ref alteracao);
                    break;
                case TipoAlteracao.Descricao:
                    if (!(alteracao is AlteracaoEventoDescricao))
                    {
                        alteracao = new AlteracaoEventoDescricao();
                    }
                    this.alteracaoDescricaoUserControl.Recupera(ref alteracao);
                    break;
                case TipoAlteracao.IdsAdicionaisAdicionar:
                case TipoAlteracao.IdsAdicionaisRemover:
                    if (!(alteracao is AlteracaoEventoIdsAdicionais))
                    {
                        alteracao = new AlteracaoEventoIdsAdicionais();
                    }
                    this.alteracaoIdsAdicionaisUserControl.Recupera(ref alteracao);
                    break;
                case TipoAlteracao.IdMedia:
                    if (!(alteracao is AlteracaoEventoIdMedia))
                    {
                        alteracao = new AlteracaoEventoIdMedia();
                    }
                    this.alteracaoIdMediaUserControl.Recupera(ref alteracao);
                    break;
                // Inativo and Reativo read their values from the same alteracaoDataUserControl but
                // produce different subclasses. Whatever that panel holds is interpreted according
                // to the selected type.
                case TipoAlteracao.Inativo:
                    if (!(alteracao is AlteracaoEventoInativo))
                    {
                        alteracao = new AlteracaoEventoInativo();
                    }
                    this.alteracaoDataUserControl.Recupera(ref alteracao);
                    break;
                // Same panel as the Inativo case above. Only the subclass differs.
                case TipoAlteracao.Reativo:
                    if (!(alteracao is AlteracaoEventoReativo))
                    {
                        alteracao = new AlteracaoEventoReativo();
                    }
                    this.alteracaoDataUserControl.Recupera(ref alteracao);
                    break;
                case TipoAlteracao.Regra:
                    if (!(alteracao is AlteracaoEventoRegra))
                    {
                        alteracao = new AlteracaoEventoRegra();
                    }
                    this.alteracaoRegraUserControl.Recupera(ref alteracao);
                    break;
                case TipoAlteracao.TipoEvento:
                    if (!(alteracao is AlteracaoEventoTipo))
                    {
                        alteracao = new AlteracaoEventoTipo();
                    }
                    this.alteracaoTipoEventoUserControl.Recupera(ref alteracao);
                    break;
                case TipoAlteracao.Valor:
                    if (!(alteracao is AlteracaoEventoValor))
                    {
                        alteracao = new AlteracaoEventoValor();
                    }
                    this.alteracaoValorUserControl.Recupera(ref alteracao);
                    break;
                // Covers both accumulator variants. The shared subclass does not say which variant
                // was chosen until the stamping step after the switch.
                case TipoAlteracao.AcumuladorAdicionar:
                case TipoAlteracao.AcumuladorRemover:
                    if (!(alteracao is AlteracaoEventoAcumulador))
                    {
                        alteracao = new AlteracaoEventoAcumulador();
                    }
                    this.alteracaoAcumuladorUserControl.Recupera(ref alteracao);
                    break;
                case TipoAlteracao.SituacaoBaseAdicionar:
                case TipoAlteracao.SituacaoBaseRemover:
                    if (!(alteracao is AlteracaoEventoSituacaoBase))
                    {
                        alteracao = new AlteracaoEventoSituacaoBase();
                    }
                    this.alteracaoSituacaoBaseUserControl.Recupera(ref alteracao);
                    break;
                case TipoAlteracao.BaseCalculoAdicionar:
                case TipoAlteracao.BaseCalculoRemover:
                    if (!(alteracao is AlteracaoEventoBase))
                    {
                        alteracao = new AlteracaoEventoBase();
                    }
                    this.alteracaoBaseUserControl.Recupera(ref alteracao);
                    break;
                case TipoAlteracao.IdVinculoAdicionar:
                case TipoAlteracao.IdVinculoRemover:
                    if (!(alteracao is AlteracaoEventoIdVinculo))
                    {
                        alteracao = new AlteracaoEventoIdVinculo();
                    }
                    this.alteracaoIdVinculoUserControl.Recupera(ref alteracao);
                    break;
                // Four types map to one subclass here. The stamp below is what keeps them apart in
                // the object that is returned.
                case TipoAlteracao.DesconsiderarDecimoTerceiro:
                case TipoAlteracao.DesconsiderarFerias:
                case TipoAlteracao.DesconsiderarRescisao:
                case TipoAlteracao.DesconsiderarRescisaoProporcionalizacao:
                    if (!(alteracao is AlteracaoEventoDesconsiderar))
                    {
                        alteracao = new AlteracaoEventoDesconsiderar();
                    }
                    this.alteracaoDesconsiderarUserControl.Recupera(ref alteracao);
                    break;
                case TipoAlteracao.ProporcionalizacaoHorasCalculadasAdicionar:
                case TipoAlteracao.ProporcionalizacaoHorasCalculadasRemover:
                    if (!(alteracao is AlteracaoEventoProporcionalizacao))
                    {
                        alteracao = new AlteracaoEventoProporcionalizacao();
                    }
                    this.alteracaoProporcionalizacaoUserControl.Recupera(ref alteracao);
                    break;
                case TipoAlteracao.SituacaoAdicionar:
                case TipoAlteracao.SituacaoRemover:
                    if (!(alteracao is AlteracaoEventoSituacao))
                    {
                        alteracao = new AlteracaoEventoSituacao();
                    }
                    this.alteracaoSituacaoUserControl.Recupera(ref alteracao);
                    break;
                case TipoAlteracao.FolhaAdicionar:
                case TipoAlteracao.FolhaRemover:
                    if (!(alteracao is AlteracaoEventoFolha))
                    {
                        alteracao = new AlteracaoEventoFolha();
                    }
                    this.alteracaoFolhaUserControl.Recupera(ref alteracao);
                    break;
                case TipoAlteracao.SalarioAdicionar:
                case TipoAlteracao.SalarioRemover:
                    if (!(alteracao is AlteracaoEventoSalario))
                    {
                        alteracao = new AlteracaoEventoSalario();
                    }
                    this.alteracaoSalarioUserControl.Recupera(ref alteracao);
                    break;
                case TipoAlteracao.NovoEvento:
                    if (!(alteracao is AlteracaoEventoNovoEvento))
                    {
                        alteracao = new AlteracaoEventoNovoEvento();
                    }
                    this.alteracaoNovoEventoUserControl.Recupera(ref alteracao);
                    break;
                case TipoAlteracao.Inutilizado:
                    if (!(alteracao is AlteracaoEventoInutilizado))
                    {
                        alteracao = new AlteracaoEventoInutilizado();
                    }
                    this.alteracaoInutilizadoUserControl.Recupera(ref alteracao);
                    break;
                case TipoAlteracao.TipoListaHoras:
                    if (!(alteracao is AlteracaoEventoTipoHoras))
                    {
                        alteracao = new AlteracaoEventoTipoHoras();
                    }
                    this.alteracaoTipoHorasUserControl.Recupera(ref alteracao);
                    break;
                case TipoAlteracao.DesconsiderarProvisao:
                    if (!(alteracao is AlteracaoEventoDesconsiderarProvisao))
                    {
                        alteracao = new AlteracaoEventoDesconsiderarProvisao();
                    }
                    this.alteracaoDesconsiderarProvisaoUserControl.Recupera(ref alteracao);
                    break;
                case TipoAlteracao.DesconsiderarReciboPagamento:
                    if (!(alteracao is AlteracaoEventoDesconsiderarReciboPagamento))
                    {
                        alteracao = new AlteracaoEventoDesconsiderarReciboPagamento();
                    }
                    this.alteracaoDesconsiderarReciboPagamentoUserControl.Recupera(ref alteracao);
                    // There is no default branch. For example, a selection that shows the generic
                    // panel falls through with alteracao still null, and okButton_Click then shows
                    // its "not informed" message.
                    break;
            }
            // The type is stamped after Recupera because one subclass serves both the Adicionar
            // and Remover variants. TipoAlteracao is what tells them apart when the change is
            // applied.
            if (alteracao != null)
            {
                // Example: AcumuladorRemover builds an AlteracaoEventoAcumulador, the panel fills
                // it, and this line then sets its type to AcumuladorRemover. Any type set by the
                // constructor or by the panel is overwritten.
                alteracao.TipoAlteracao = tipoAlteracao;
            }
            return alteracao;
        }

        /// <summary>
        /// The fields of each panel are cleared through ControlHelper, and then every panel is
        /// hidden and disabled. All panels sit at the same location, so leaving more than one
        /// visible would make them overlap.
        /// </summary>
        private void Alteracao_LimpaCampos()
        {
            // ControlHelper.LimpaCampos is called once per panel, with the form as the first
            // argument. Clearing happens before hiding, while each panel is still in whatever
            // state the previous selection left it.
            ControlHelper.LimpaCampos(this, this.alteracaoCodigoUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoRegraUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoTipoHorasUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoDescricaoUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoIdsAdicionaisUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoIdMediaUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoDataUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoTipoEventoUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoValorUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoAcumuladorUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoBaseUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoIdVinculoUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoDesconsiderarUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoSituacaoUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoFolhaUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoSalarioUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoProporcionalizacaoUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoNovoEventoUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoInutilizadoUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoSituacaoBaseUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoDesconsiderarProvisaoUserControl);
            ControlHelper.LimpaCampos(this, this.alteracaoDesconsiderarReciboPagamentoUserControl);

            // Every panel is hidden, including the generic one, before Alteracao_Mostra shows the
            // chosen panel again.
            this.alteracaoCodigoUserControl.Visible = false;
            this.alteracaoDescricaoUserControl.Visible = false;
            this.alteracaoIdsAdicionaisUserControl.Visible = false;
            this.alteracaoIdMediaUserControl.Visible = false;
            this.alteracaoDataUserControl.Visible = false;
            this.alteracaoRegraUserControl.Visible = false;
            this.alteracaoTipoEventoUserControl.Visible = false;
            this.alteracaoValorUserControl.Visible = false;
            this.alteracaoAcumuladorUserControl.Visible = false;
            this.alteracaoBaseUserControl.Visible = false;
            this.alteracaoIdVinculoUserControl.Visible = false;
            this.alteracaoDesconsiderarUserControl.Visible = false;
            this.alteracaoSituacaoUserControl.Visible = false;
            this.alteracaoFolhaUserControl.Visible = false;
            this.alteracaoSalarioUserControl.Visible = false;
            this.alteracaoProporcionalizacaoUserControl.Visible = false;
            this.alteracaoNovoEventoUserControl.Visible = false;
            this.alteracaoInutilizadoUserControl.Visible = false;
            this.alteracaoSituacaoBaseUserControl.Visible = false;
            this.alteracaoUserControl.Visible = false;
            this.alteracaoDesconsiderarProvisaoUserControl.Visible = false;
            this.alteracaoDesconsiderarReciboPagamentoUserControl.Visible = false;
            this.alteracaoTipoHorasUserControl.Visible = false;

            // A disabled panel cannot take focus or input in WinForms. A hidden panel therefore
            // cannot be edited through the keyboard either.
            this.alteracaoCodigoUserControl.Enabled = false;
            this.alteracaoDescricaoUserControl.Enabled = false;
            this.alteracaoIdsAdicionaisUserControl.Enabled = false;
            this.alteracaoIdMediaUserControl.Enabled = false;
            this.alteracaoDataUserControl.Enabled = false;
            this.alteracaoRegraUserControl.Enabled = false;
            this.alteracaoTipoEventoUserControl.Enabled = false;
            this.alteracaoValorUserControl.Enabled = false;
            this.alteracaoAcumuladorUserControl.Enabled = false;
            this.alteracaoBaseUserControl.Enabled = false;
            this.alteracaoIdVinculoUserControl.Enabled = false;
            this.alteracaoDesconsiderarUserControl.Enabled = false;
            this.alteracaoSituacaoUserControl.Enabled = false;
            this.alteracaoFolhaUserControl.Enabled = false;
            this.alteracaoSalarioUserControl.Enabled = false;
            this.alteracaoProporcionalizacaoUserControl.Enabled = false;
            this.alteracaoNovoEventoUserControl.Enabled = false;
            this.alteracaoInutilizadoUserControl.Enabled = false;
            this.alteracaoSituacaoBaseUserControl.Enabled = false;
            this.alteracaoUserControl.Enabled = false;
            this.alteracaoDesconsiderarProvisaoUserControl.Enabled = false;
            this.alteracaoDesconsiderarReciboPagamentoUserControl.Enabled = false;
            this.alteracaoTipoHorasUserControl.Enabled = false;
        }

        /// <summary>
        /// Validation runs only after the confirmation. The event list is checked first and the
        /// change second, so an empty list is reported even when the change panel is also empty.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // The user must confirm before anything is read or sent, because the replication
            // cannot be undone. Answering No leaves the form exactly as it was.
            if (base.MessageBox(string.Format("Ao replicar esta alteração nos eventos informados, não existe volta.{0}Por favor, faça backup dos dados antes de prosseguir.{1}{2}Deseja continuar?", Environment.NewLine, Environment.NewLine, Environment.NewLine), "Replicador de Alteração na Tabela de Eventos", MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Only the event Ids are sent to the business layer. The Evento objects stay in
                // the local list.
                List<ushort> list = new List<ushort>();
                // Ids are copied in list order. For example, events with Ids 2, 4 and 8 in the
                // grid become the array {2, 4, 8} passed to the business layer.
                foreach (Evento evento in Eventos)
                {
                    list.Add(evento.Id);
                }
                // An empty event list is reported and nothing is replicated, even if a change type
                // was chosen.
                if (list.Count != 0)
                {
                    // Alteracao_Recupera returns null for any change type without a case there,
                    // such as the default 0. That null case is reported below instead of being
                    // sent.
                    AlteracaoEvento alteracao = Alteracao_Recupera(tipoAlteracaoComboBox.TipoAlteracaoSelecionada);
                    // Null here means the selected type has no branch in Alteracao_Recupera. No
                    // call to BizEvento is made in that case.
                    if (alteracao != null)
                    {
                        // The wait cursor is reset in the finally block, so it is restored even
                        // when the replication throws.
                        this.Cursor = Cursors.WaitCursor;
                        // The cursor was set just before the try, so the finally block below
                        // restores it on both the success path and the exception path.
                        try
                        {
                            // A failure here shows the exception message and keeps the chosen
                            // change and the event list, so the user can try again without
                            // entering them a second time.
                            BizEvento.ReplicaAlteracaoEventosUsuario(list.ToArray(), alteracao);
                            // This message appears only when ReplicaAlteracaoEventosUsuario
                            // returns without throwing. A failure jumps straight to the catch and
                            // leaves every reset step below undone.
                            base.MessageBox("Alteração replicada nos eventos com sucesso.", "Replicador de Alteração na Tabela de Eventos", MessageBoxIcon.Asterisk);
                            // After a successful replication the form is reset: the panel goes
                            // back to the default one, the selection goes back to 0, the text is
                            // cleared and the list is emptied. This stops the same change from
                            // being sent again by accident.
                            this.Alteracao_Mostra(new AlteracaoEvento());
                            // The combo box selection is reset here, but the panel was already
                            // reset on the line before. Changing the selection in code does not go
                            // through the Leave handler.
                            this.tipoAlteracaoComboBox.TipoAlteracaoSelecionada = 0;
                            this.codigoEventosTextBox.Text = string.Empty;
                            // Clear empties the list in place. The grid still holds its earlier
                            // array until the next two lines run.
                            Eventos.Clear();
                            // DataSource is set to null before Reload so the grid no longer shows
                            // the array that was bound before.
                            this.eventosGrid.DataSource = null;
                            // Reload after a null DataSource leaves the grid with no rows, which
                            // matches the now empty Eventos.
                            this.eventosGrid.Reload();
                        }
                        catch (Exception exception)
                        {
                            // The message shows the exception text after two line breaks. Eventos,
                            // the selected type and the panel contents are kept as they were.
                            base.MessageBox(string.Format("Não foi possível replicar as alterações na tabela de eventos:{0}{1}{2}.", Environment.NewLine, Environment.NewLine, exception.Message), "Replicador de Alteração na Tabela de Eventos");
                        }
                        finally
                        {
                            // Runs after both the try and the catch, so the wait cursor set above
                            // is put back on every path.
                            this.Cursor = Cursors.Default;
                        }
                    }
                    else
                    {
                        // Reached when a type without a branch in Alteracao_Recupera is selected,
                        // for example while the generic panel is showing.
                        base.MessageBox("A alteração a ser replicada na tabela de eventos do usuário não foi informada.", "Replicador de Alteração na Tabela de Eventos");
                    }
                }
                else
                {
                    // Reached when Eventos is empty. Alteracao_Recupera is not called on this
                    // path.
                    base.MessageBox("Os códigos dos eventos não foram informados.", "Replicador de Alteração na Tabela de Eventos");
                }
            }
        }

        /// <summary>
        /// This keeps the Eventos list in step with the ItensEditor actions on the grid. The grid
        /// is bound to an array copy, so every change to the list must be followed by a rebind and
        /// Reload.
        /// </summary>
        private void eventosItensEditor_Acao(object source, ItensEditorEventArgs e)
        {
            // Add, Alter and Remove change Eventos and then rebind the grid. Edit and ClearEdit
            // only move data between the editor and eventoTextBox.
            switch (e.Acao)
            {
                case TipoAcaoItensEditor.Adicionar:
                case TipoAcaoItensEditor.Alterar:
                    // An ItemIndex of -1 means the item is appended. Any other index replaces the
                    // item at that position on Alterar, or inserts it there on Adicionar.
                    if (e.ItemIndex == -1)
                    {
                        // An ItemIndex of -1 appends. For example, with three events in the list,
                        // the new one becomes position 3 and the last grid row after the rebind.
                        Eventos.Add((Evento)e.ObjetoEmEdicao);
                    }
                    else if (e.Acao == TipoAcaoItensEditor.Alterar)
                    {
                        // An indexed set replaces the entry in place. An ItemIndex at or beyond
                        // Eventos.Count makes List<T> throw ArgumentOutOfRangeException.
                        Eventos[e.ItemIndex] = (Evento)e.ObjetoEmEdicao;
                    }
                    else
                    {
                        // Insert shifts the item at that index and every later item down by one
                        // position.
                        Eventos.Insert(e.ItemIndex, (Evento)e.ObjetoEmEdicao);
                    }
                    // ToArray gives the grid a new snapshot. Later changes to Eventos do not show
                    // until DataSource is set again.
                    this.eventosGrid.DataSource = Eventos.ToArray();
                    this.eventosGrid.Reload();
                    // The grid scrolls to its last row so the item just added can be seen.
                    this.eventosGrid.GridControl.ScrollCellInView(this.eventosGrid.RowCount, 1);
                    // The event box is reset to 0 and the editor returns to add mode, ready for
                    // the next code.
                    eventoTextBox.IdEvento = 0;
                    // Returning to add mode after each change means the next Adicionar appends,
                    // not replaces.
                    this.eventosItensEditor.OnInclusao();
                    break;
                case TipoAcaoItensEditor.Remover:
                    // ItemIndex is used as the position in Eventos, so the list order must match
                    // the grid's row order.
                    Eventos.RemoveAt(e.ItemIndex);
                    this.eventosGrid.DataSource = Eventos.ToArray();
                    this.eventosGrid.Reload();
                    eventoTextBox.IdEvento = 0;
                    // Same reset as after an add or alter: the picker goes back to 0 and the
                    // editor goes back to add mode.
                    this.eventosItensEditor.OnInclusao();
                    break;
                case TipoAcaoItensEditor.Editar:
                    // Editar only loads the chosen event into the text box and does not change the
                    // list. Focus moves to the box only when the edit was started from a button.
                    eventoTextBox.IdEvento = ((Evento)e.ObjetoEmEdicao).Id;
                    // Focus is moved only when the action came from a Button. Other sources, such
                    // as the grid, keep their focus.
                    if (e.ControleOrigem is Button)
                    {
                        ((DataForm)FindForm()).SetFocusIn(eventoTextBox);
                    }
                    break;
                case TipoAcaoItensEditor.LimparEdicao:
                    // TransferirDados hands the editor the event picked in the text box. That
                    // event becomes ObjetoEmEdicao for the next Adicionar or Alterar.
                    e.ObjetoEmEdicao = eventoTextBox.EventoSelecionado;
                    // The picked event is handed over here, so the Adicionar or Alterar that
                    // follows receives whatever eventoTextBox holds at that moment.
                    break;
            }
        }

        private void cancelarButton_Click(object sender, EventArgs e)
        {
            // Close leaves Eventos and the panels as they are. Nothing from this form is sent on
            // this path.
            this.Close();
        }

        /// <summary>
        /// Each typed code is looked up separately through BizEvento.Existe. The codes that resolve
        /// are appended after the events already in the list.
        /// </summary>
        private void importarButton_Click(object sender, EventArgs e)
        {
            // Set only when an event is actually added. Codes that parse but resolve to null, or
            // that are already in the list, leave it false.
            bool importou = false;
            // The whole text is trimmed and split on ';', so "2;4;x;8" yields four items. Each
            // item is parsed separately, so one bad item does not stop the others from importing.
            string[] list = this.codigoEventosTextBox.Text.Trim().Split(new char[] { ';' });
            // Split always returns at least one element. An empty box gives [""], which parses to
            // 0, adds nothing, and ends in the "not imported" message.
            if ((list != null) && (list.Length != 0))
            {
                ushort codEvto;
                // ushort.TryParse with its default style accepts surrounding spaces. For example,
                // "2; 4 ;8" yields 2, 4 and 8, while "4a" yields 0 and is skipped.
                foreach (string item in list)
                {
                    // TryParse leaves codEvto at 0 when an item is empty, not numeric, negative or
                    // above 65535. The check below then skips it, so "2;;x;70000;8" imports only 2
                    // and 8.
                    ushort.TryParse(item, out codEvto);
                    // A code of 0 is never looked up, whether it was typed as 0 or came from a
                    // failed parse.
                    if (codEvto > 0) 
                    {
                        // Only codes that BizEvento.Existe returns an event for are added. Codes
                        // it returns null for are dropped without a message for that item.
                        Evento evto = (Evento)BizEvento.Existe(codEvto, true);
                        // The IndexOf check keeps an event out of the list if it is already there,
                        // whether it came from an earlier import or was added by hand. Repeating a
                        // code in the text therefore adds it only once.
                        if ((evto != null) && (Eventos.IndexOf(evto) == -1))
                        {
                            // Add appends at the end, so the imported events come after those
                            // already shown, in the order their codes were typed.
                            Eventos.Add(evto);
                            // One successful add is enough for the success message, even if other
                            // codes in the same text were skipped.
                            importou = true;
                        }
                    }
                }
            }

            // The grid is rebound and the text box cleared only when at least one new event was
            // added. If nothing was added, the text stays in the box so the user can correct it.
            if (importou)
            {
                // The grid is rebound once, after the loop, rather than once for each imported
                // code.
                eventosGrid.DataSource = Eventos.ToArray();
                eventosGrid.Reload();
                base.MessageBox("Os códigos dos eventos foram importados.", "Replicador de Alteração na Tabela de Eventos", MessageBoxIcon.Asterisk);
                // The box is cleared only on this path. If nothing was imported, the text stays in
                // the box for correction.
                this.codigoEventosTextBox.Text = string.Empty;
            }
            else
            {
                // Shown when no new event was added. Causes include an empty box, codes that are
                // all 0 or unparsable, codes that are not found, and codes that are already
                // listed.
                base.MessageBox("Os códigos dos eventos não foram importados.", "Replicador de Alteração na Tabela de Eventos", MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The components container owns the components created with it, such as the tooltip label,
        /// so disposing it releases them together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only when Dispose is called directly. Managed components are
            // released only then, and the base class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All change panels are placed at Point(6, 270), so only Visible decides which one is
        /// seen. The buttons with DialogResult OK and Cancel are set here, together with the Leave,
        /// Click and Acao handlers. Adicionar, Alterar and Remover get no Click handler in this
        /// file; they are wired to eventosItensEditor through its button properties instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReplicadorAlteracaoEventosForm));
            this.codigoEventosTextBox = new WK.Windows.Forms.WKTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tipoAlteracaoComboBox = new ELDETEC.Radar.Windows.TipoAlteracaoComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.eventosGroupBox = new System.Windows.Forms.GroupBox();
            this.descEventoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.removerButton = new System.Windows.Forms.Button();
            this.alterarButton = new System.Windows.Forms.Button();
            this.adicionarButton = new System.Windows.Forms.Button();
            this.eventoTextBox = new ELDETEC.Radar.Windows.EventoTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.eventosGrid = new WK.Windows.Forms.WKGrid();
            this.codigoEventoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descricaoEventoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.importarButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.eventosItensEditor = new WK.Windows.Forms.ItensEditor();
            this.alteracaoTipoHorasUserControl = new ElvoVan.AlteracaoTipoHorasUserControl();
            this.alteracaoSituacaoBaseUserControl = new ElvoVan.AlteracaoSituacaoBaseUserControl();
            this.alteracaoInutilizadoUserControl = new ElvoVan.AlteracaoInutilizadoUserControl();
            this.alteracaoProporcionalizacaoUserControl = new ElvoVan.AlteracaoProporcionalizacaoUserControl();
            this.alteracaoIdsAdicionaisUserControl = new ElvoVan.AlteracaoIdsAdicionaisUserControl();
            this.alteracaoValorUserControl = new ElvoVan.AlteracaoValorUserControl();
            this.alteracaoTipoEventoUserControl = new ElvoVan.AlteracaoTipoEventoUserControl();
            this.alteracaoSituacaoUserControl = new ElvoVan.AlteracaoSituacaoUserControl();
            this.alteracaoSalarioUserControl = new ElvoVan.AlteracaoSalarioUserControl();
            this.alteracaoRegraUserControl = new ElvoVan.AlteracaoRegraUserControl();
            this.alteracaoNovoEventoUserControl = new ElvoVan.AlteracaoNovoEventoUserControl();
            this.alteracaoIdVinculoUserControl = new ElvoVan.AlteracaoIdVinculoUserControl();
            this.alteracaoIdMediaUserControl = new ElvoVan.AlteracaoIdMediaUserControl();
            this.alteracaoFolhaUserControl = new ElvoVan.AlteracaoFolhaUserControl();
            this.alteracaoDescricaoUserControl = new ElvoVan.AlteracaoDescricaoUserControl();
            this.alteracaoDesconsiderarUserControl = new ElvoVan.AlteracaoDesconsiderarUserControl();
            this.alteracaoDataUserControl = new ElvoVan.AlteracaoDataUserControl();
            this.alteracaoCodigoUserControl = new ElvoVan.AlteracaoCodigoUserControl();
            this.alteracaoBaseUserControl = new ElvoVan.AlteracaoBaseUserControl();
            this.alteracaoAcumuladorUserControl = new ElvoVan.AlteracaoAcumuladorUserControl();
            this.alteracaoUserControl = new ElvoVan.AlteracaoUserControl();
            this.alteracaoDesconsiderarProvisaoUserControl = new ElvoVan.AlteracaoDesconsiderarProvisaoUserControl();
            this.alteracaoDesconsiderarReciboPagamentoUserControl = new ElvoVan.AlteracaoDesconsiderarReciboPagamentoUserControl();
            this.eventosGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventosGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // codigoEventosTextBox
            // 
            this.codigoEventosTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.codigoEventosTextBox.Location = new System.Drawing.Point(86, 41);
            this.codigoEventosTextBox.Name = "codigoEventosTextBox";
            this.codigoEventosTextBox.Size = new System.Drawing.Size(382, 20);
            this.codigoEventosTextBox.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(11, 48);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 13);
            this.label15.TabIndex = 25;
            this.label15.Text = "Cód. Evtos.:";
            // 
            // tipoAlteracaoComboBox
            // 
            this.tipoAlteracaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoAlteracaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoAlteracaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoAlteracaoComboBox.Filtro = new string[] {
        "Novo Evento - Adicionar"};
            this.tipoAlteracaoComboBox.FormattingEnabled = true;
            this.tipoAlteracaoComboBox.Location = new System.Drawing.Point(86, 10);
            this.tipoAlteracaoComboBox.MaxDropDownItems = 28;
            this.tipoAlteracaoComboBox.Name = "tipoAlteracaoComboBox";
            this.tipoAlteracaoComboBox.Size = new System.Drawing.Size(251, 21);
            this.tipoAlteracaoComboBox.TabIndex = 0;
            this.tipoAlteracaoComboBox.Leave += new System.EventHandler(this.tipoAlteracaoComboBox_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 13);
            this.label8.TabIndex = 24;
            this.label8.Text = "Alteração:";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(480, 364);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 22;
            this.okButton.Text = "&OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(561, 364);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 23;
            this.cancelarButton.Text = "&Cancelar";
            this.cancelarButton.UseVisualStyleBackColor = true;
            this.cancelarButton.Click += new System.EventHandler(this.cancelarButton_Click);
            // 
            // eventosGroupBox
            // 
            this.eventosGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eventosGroupBox.Controls.Add(this.descEventoLabel);
            this.eventosGroupBox.Controls.Add(this.removerButton);
            this.eventosGroupBox.Controls.Add(this.alterarButton);
            this.eventosGroupBox.Controls.Add(this.adicionarButton);
            this.eventosGroupBox.Controls.Add(this.eventoTextBox);
            this.eventosGroupBox.Controls.Add(this.label1);
            this.eventosGroupBox.Controls.Add(this.eventosGrid);
            this.eventosGroupBox.Location = new System.Drawing.Point(14, 71);
            this.eventosGroupBox.Name = "eventosGroupBox";
            this.eventosGroupBox.Size = new System.Drawing.Size(622, 193);
            this.eventosGroupBox.TabIndex = 3;
            this.eventosGroupBox.TabStop = false;
            this.eventosGroupBox.Text = "Eventos";
            // 
            // descEventoLabel
            // 
            this.descEventoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descEventoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descEventoLabel.Location = new System.Drawing.Point(122, 130);
            this.descEventoLabel.Name = "descEventoLabel";
            this.descEventoLabel.Size = new System.Drawing.Size(494, 19);
            this.descEventoLabel.TabIndex = 6;
            // 
            // removerButton
            // 
            this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.removerButton.Location = new System.Drawing.Point(541, 158);
            this.removerButton.Name = "removerButton";
            this.removerButton.Size = new System.Drawing.Size(75, 23);
            this.removerButton.TabIndex = 3;
            this.removerButton.Text = "&Remover";
            this.removerButton.UseVisualStyleBackColor = true;
            // 
            // alterarButton
            // 
            this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.alterarButton.Location = new System.Drawing.Point(460, 158);
            this.alterarButton.Name = "alterarButton";
            this.alterarButton.Size = new System.Drawing.Size(75, 23);
            this.alterarButton.TabIndex = 2;
            this.alterarButton.Text = "A&lterar";
            this.alterarButton.UseVisualStyleBackColor = true;
            // 
            // adicionarButton
            // 
            this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.adicionarButton.Location = new System.Drawing.Point(379, 158);
            this.adicionarButton.Name = "adicionarButton";
            this.adicionarButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarButton.TabIndex = 1;
            this.adicionarButton.Text = "Adicionar";
            this.adicionarButton.UseVisualStyleBackColor = true;
            // 
            // eventoTextBox
            // 
            this.eventoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.eventoTextBox.DescricaoLabel = this.descEventoLabel;
            this.eventoTextBox.GeneroMasculino = true;
            this.eventoTextBox.Location = new System.Drawing.Point(56, 123);
            this.eventoTextBox.Name = "eventoTextBox";
            this.eventoTextBox.ObjetosSelecionados = null;
            this.eventoTextBox.Size = new System.Drawing.Size(60, 20);
            this.eventoTextBox.TabIndex = 0;
            this.eventoTextBox.TiposEvento = new ELDETEC.Radar.Objetos.TipoEvento[0];
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 130);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Evento:";
            // 
            // eventosGrid
            // 
            this.eventosGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eventosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoEventoGridColumn,
            this.descricaoEventoGridColumn});
            this.eventosGrid.Location = new System.Drawing.Point(6, 19);
            this.eventosGrid.Name = "eventosGrid";
            this.eventosGrid.Size = new System.Drawing.Size(610, 98);
            this.eventosGrid.TabIndex = 4;
            this.eventosGrid.TabStop = false;
            // 
            // codigoEventoGridColumn
            // 
            this.codigoEventoGridColumn.DefaultWidth = 70;
            this.codigoEventoGridColumn.MappingName = "Codigo";
            this.codigoEventoGridColumn.Text = "Código";
            // 
            // descricaoEventoGridColumn
            // 
            this.descricaoEventoGridColumn.DefaultWidth = 300;
            this.descricaoEventoGridColumn.MappingName = "Descricao";
            this.descricaoEventoGridColumn.Text = "Descrição";
            // 
            // importarButton
            // 
            this.importarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.importarButton.Location = new System.Drawing.Point(561, 38);
            this.importarButton.Name = "importarButton";
            this.importarButton.Size = new System.Drawing.Size(75, 23);
            this.importarButton.TabIndex = 2;
            this.importarButton.Text = "&Importar";
            this.importarButton.UseVisualStyleBackColor = true;
            this.importarButton.Click += new System.EventHandler(this.importarButton_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(474, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "Ex.: 2;4;8;15";
            // 
            // eventosItensEditor
            // 
            this.eventosItensEditor.AdicionarButton = this.adicionarButton;
            this.eventosItensEditor.AlterarButton = this.alterarButton;
            this.eventosItensEditor.Grid = this.eventosGrid;
            this.eventosItensEditor.RemoverButton = this.removerButton;
            this.eventosItensEditor.TipoDadoEdicao = null;
            this.eventosItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.eventosItensEditor_Acao);
            // 
            // alteracaoTipoHorasUserControl
            // 
            this.alteracaoTipoHorasUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoTipoHorasUserControl.Enabled = false;
            this.alteracaoTipoHorasUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoTipoHorasUserControl.Name = "alteracaoTipoHorasUserControl";
            this.alteracaoTipoHorasUserControl.Size = new System.Drawing.Size(462, 55);
            this.alteracaoTipoHorasUserControl.TabIndex = 30;
            // 
            // alteracaoSituacaoBaseUserControl
            // 
            this.alteracaoSituacaoBaseUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoSituacaoBaseUserControl.Enabled = false;
            this.alteracaoSituacaoBaseUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoSituacaoBaseUserControl.Name = "alteracaoSituacaoBaseUserControl";
            this.alteracaoSituacaoBaseUserControl.Size = new System.Drawing.Size(474, 55);
            this.alteracaoSituacaoBaseUserControl.TabIndex = 29;
            // 
            // alteracaoInutilizadoUserControl
            // 
            this.alteracaoInutilizadoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoInutilizadoUserControl.Enabled = false;
            this.alteracaoInutilizadoUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoInutilizadoUserControl.Name = "alteracaoInutilizadoUserControl";
            this.alteracaoInutilizadoUserControl.Size = new System.Drawing.Size(474, 55);
            this.alteracaoInutilizadoUserControl.TabIndex = 28;
            // 
            // alteracaoProporcionalizacaoUserControl
            // 
            this.alteracaoProporcionalizacaoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoProporcionalizacaoUserControl.Enabled = false;
            this.alteracaoProporcionalizacaoUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoProporcionalizacaoUserControl.Name = "alteracaoProporcionalizacaoUserControl";
            this.alteracaoProporcionalizacaoUserControl.Size = new System.Drawing.Size(474, 55);
            this.alteracaoProporcionalizacaoUserControl.TabIndex = 27;
            // 
            // alteracaoIdsAdicionaisUserControl
            // 
            this.alteracaoIdsAdicionaisUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoIdsAdicionaisUserControl.Enabled = false;
            this.alteracaoIdsAdicionaisUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoIdsAdicionaisUserControl.Name = "alteracaoIdsAdicionaisUserControl";
            this.alteracaoIdsAdicionaisUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoIdsAdicionaisUserControl.TabIndex = 4;
            // 
            // alteracaoValorUserControl
            // 
            this.alteracaoValorUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoValorUserControl.Enabled = false;
            this.alteracaoValorUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoValorUserControl.Name = "alteracaoValorUserControl";
            this.alteracaoValorUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoValorUserControl.TabIndex = 5;
            // 
            // alteracaoTipoEventoUserControl
            // 
            this.alteracaoTipoEventoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoTipoEventoUserControl.Enabled = false;
            this.alteracaoTipoEventoUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoTipoEventoUserControl.Name = "alteracaoTipoEventoUserControl";
            this.alteracaoTipoEventoUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoTipoEventoUserControl.TabIndex = 6;
            // 
            // alteracaoSituacaoUserControl
            // 
            this.alteracaoSituacaoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoSituacaoUserControl.Enabled = false;
            this.alteracaoSituacaoUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoSituacaoUserControl.Name = "alteracaoSituacaoUserControl";
            this.alteracaoSituacaoUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoSituacaoUserControl.TabIndex = 7;
            // 
            // alteracaoSalarioUserControl
            // 
            this.alteracaoSalarioUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoSalarioUserControl.Enabled = false;
            this.alteracaoSalarioUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoSalarioUserControl.Name = "alteracaoSalarioUserControl";
            this.alteracaoSalarioUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoSalarioUserControl.TabIndex = 8;
            // 
            // alteracaoRegraUserControl
            // 
            this.alteracaoRegraUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoRegraUserControl.Enabled = false;
            this.alteracaoRegraUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoRegraUserControl.Name = "alteracaoRegraUserControl";
            this.alteracaoRegraUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoRegraUserControl.TabIndex = 9;
            // 
            // alteracaoNovoEventoUserControl
            // 
            this.alteracaoNovoEventoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoNovoEventoUserControl.Enabled = false;
            this.alteracaoNovoEventoUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoNovoEventoUserControl.Name = "alteracaoNovoEventoUserControl";
            this.alteracaoNovoEventoUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoNovoEventoUserControl.TabIndex = 11;
            // 
            // alteracaoIdVinculoUserControl
            // 
            this.alteracaoIdVinculoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoIdVinculoUserControl.Enabled = false;
            this.alteracaoIdVinculoUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoIdVinculoUserControl.Name = "alteracaoIdVinculoUserControl";
            this.alteracaoIdVinculoUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoIdVinculoUserControl.TabIndex = 12;
            // 
            // alteracaoIdMediaUserControl
            // 
            this.alteracaoIdMediaUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoIdMediaUserControl.Enabled = false;
            this.alteracaoIdMediaUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoIdMediaUserControl.Name = "alteracaoIdMediaUserControl";
            this.alteracaoIdMediaUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoIdMediaUserControl.TabIndex = 13;
            // 
            // alteracaoFolhaUserControl
            // 
            this.alteracaoFolhaUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoFolhaUserControl.Enabled = false;
            this.alteracaoFolhaUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoFolhaUserControl.Name = "alteracaoFolhaUserControl";
            this.alteracaoFolhaUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoFolhaUserControl.TabIndex = 14;
            // 
            // alteracaoDescricaoUserControl
            // 
            this.alteracaoDescricaoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoDescricaoUserControl.Enabled = false;
            this.alteracaoDescricaoUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoDescricaoUserControl.Name = "alteracaoDescricaoUserControl";
            this.alteracaoDescricaoUserControl.Size = new System.Drawing.Size(630, 55);
            this.alteracaoDescricaoUserControl.TabIndex = 15;
            // 
            // alteracaoDesconsiderarUserControl
            // 
            this.alteracaoDesconsiderarUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoDesconsiderarUserControl.Enabled = false;
            this.alteracaoDesconsiderarUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoDesconsiderarUserControl.Name = "alteracaoDesconsiderarUserControl";
            this.alteracaoDesconsiderarUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoDesconsiderarUserControl.TabIndex = 16;
            // 
            // alteracaoDataUserControl
            // 
            this.alteracaoDataUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoDataUserControl.Enabled = false;
            this.alteracaoDataUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoDataUserControl.Name = "alteracaoDataUserControl";
            this.alteracaoDataUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoDataUserControl.TabIndex = 17;
            // 
            // alteracaoCodigoUserControl
            // 
            this.alteracaoCodigoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoCodigoUserControl.Enabled = false;
            this.alteracaoCodigoUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoCodigoUserControl.Name = "alteracaoCodigoUserControl";
            this.alteracaoCodigoUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoCodigoUserControl.TabIndex = 18;
            // 
            // alteracaoBaseUserControl
            // 
            this.alteracaoBaseUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoBaseUserControl.Enabled = false;
            this.alteracaoBaseUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoBaseUserControl.Name = "alteracaoBaseUserControl";
            this.alteracaoBaseUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoBaseUserControl.TabIndex = 19;
            // 
            // alteracaoAcumuladorUserControl
            // 
            this.alteracaoAcumuladorUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoAcumuladorUserControl.Enabled = false;
            this.alteracaoAcumuladorUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoAcumuladorUserControl.Name = "alteracaoAcumuladorUserControl";
            this.alteracaoAcumuladorUserControl.Size = new System.Drawing.Size(798, 57);
            this.alteracaoAcumuladorUserControl.TabIndex = 20;
            // 
            // alteracaoUserControl
            // 
            this.alteracaoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoUserControl.Enabled = false;
            this.alteracaoUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoUserControl.Name = "alteracaoUserControl";
            this.alteracaoUserControl.Size = new System.Drawing.Size(794, 53);
            this.alteracaoUserControl.TabIndex = 21;
            // 
            // alteracaoDesconsiderarProvisaoUserControl
            // 
            this.alteracaoDesconsiderarProvisaoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoDesconsiderarProvisaoUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoDesconsiderarProvisaoUserControl.Name = "alteracaoDesconsiderarProvisaoUserControl";
            this.alteracaoDesconsiderarProvisaoUserControl.Size = new System.Drawing.Size(462, 55);
            this.alteracaoDesconsiderarProvisaoUserControl.TabIndex = 31;
            // 
            // alteracaoDesconsiderarReciboPagamentoUserControl
            // 
            this.alteracaoDesconsiderarReciboPagamentoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoDesconsiderarReciboPagamentoUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoDesconsiderarReciboPagamentoUserControl.Name = "alteracaoDesconsiderarReciboPagamentoUserControl";
            this.alteracaoDesconsiderarReciboPagamentoUserControl.Size = new System.Drawing.Size(462, 55);
            this.alteracaoDesconsiderarReciboPagamentoUserControl.TabIndex = 31;
            // 
            // ReplicadorAlteracaoEventosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 399);
            this.Controls.Add(this.alteracaoDesconsiderarProvisaoUserControl);
            this.Controls.Add(this.alteracaoDesconsiderarReciboPagamentoUserControl);
            this.Controls.Add(this.alteracaoTipoHorasUserControl);
            this.Controls.Add(this.alteracaoSituacaoBaseUserControl);
            this.Controls.Add(this.alteracaoInutilizadoUserControl);
            this.Controls.Add(this.alteracaoProporcionalizacaoUserControl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.importarButton);
            this.Controls.Add(this.eventosGroupBox);
            this.Controls.Add(this.cancelarButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.alteracaoIdsAdicionaisUserControl);
            this.Controls.Add(this.alteracaoValorUserControl);
            this.Controls.Add(this.alteracaoTipoEventoUserControl);
            this.Controls.Add(this.alteracaoSituacaoUserControl);
            this.Controls.Add(this.alteracaoSalarioUserControl);
            this.Controls.Add(this.alteracaoRegraUserControl);
            this.Controls.Add(this.alteracaoNovoEventoUserControl);
            this.Controls.Add(this.alteracaoIdVinculoUserControl);
            this.Controls.Add(this.alteracaoIdMediaUserControl);
            this.Controls.Add(this.alteracaoFolhaUserControl);
            this.Controls.Add(this.alteracaoDescricaoUserControl);
            this.Controls.Add(this.alteracaoDesconsiderarUserControl);
            this.Controls.Add(this.alteracaoDataUserControl);
            this.Controls.Add(this.alteracaoCodigoUserControl);
            this.Controls.Add(this.alteracaoBaseUserControl);
            this.Controls.Add(this.alteracaoAcumuladorUserControl);
            this.Controls.Add(this.alteracaoUserControl);
            this.Controls.Add(this.codigoEventosTextBox);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.tipoAlteracaoComboBox);
            this.Controls.Add(this.label8);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReplicadorAlteracaoEventosForm";
            this.Text = "Replicador de Alteração na Tabela de Eventos";
            this.eventosGroupBox.ResumeLayout(false);
            this.eventosGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventosGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
