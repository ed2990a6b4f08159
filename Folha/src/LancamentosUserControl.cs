/*
 * Edits payroll-to-finance posting settings. The user picks a launch in the upper grid and edits
 * its fields on the "Lançamento" tab; its classifications (account, value, branches and the
 * entities being classified) are edited on the "Classificação" tab. Two item editors route the
 * grid buttons into handlers. The launch handler copies form fields into the object, and the
 * classification handler does the same for its rows. Both keep in-memory lists that drive the
 * grids. The lists also record which saved launches were changed or removed, so a caller can read
 * the results with GetLancamentos and GetLancamentosExcluidos. Picking an account loads its
 * managerial relationships, and these set how the managerial allocation box behaves.
 */
#region Usings

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Integracao.Financeiro;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar.Windows;
#endregion

namespace Folha
{
    public partial class LancamentosUserControl : LancamentoBaseUserControl
    {
        #region Atributos

        /// <summary>
        /// Branch ids last taken from the branch box; assigning a new list through IdsFiliais
        /// forces a reload of the managerial relationships.
        /// </summary>
        private List<ushort> idsFiliais;

        /// <summary>
        /// Every launch shown in the upper grid, whether loaded through SetLancamentos or added on
        /// screen; new ones have Id 0.
        /// </summary>
        private readonly List<LancamentoFNConfig> listLancamentos = new List<LancamentoFNConfig>();

        /// <summary>
        /// Ids of saved launches removed on screen; launches with Id 0 are never recorded here
        /// because they exist only in memory.
        /// </summary>
        private readonly List<uint> listExcluidos = new List<uint>();

        /// <summary>
        /// Saved launches (Id other than 0) edited on screen, each kept once, in order of last
        /// edit.
        /// </summary>
        private readonly List<LancamentoFNConfig> listAlterados = new List<LancamentoFNConfig>();

        /// <summary>
        /// Classifications of the launch being edited; it is rebuilt from that launch on selection
        /// and written back into it on DadosEmEdicao.
        /// </summary>
        private readonly List<ClassificacaoFN> listClassificacao = new List<ClassificacaoFN>();

        /// <summary>
        /// Managerial allocations of the account in the classification fields; it is emptied each
        /// time the relationships are reloaded.
        /// </summary>
        private readonly List<RateioGerencial> rateiosGerenciais = new List<RateioGerencial>();

        /// <summary>
        /// Per-id caches filled lazily by the Get* helpers below, so grid painting does not read
        /// the same record again.
        /// </summary>
        private Dictionary<uint, ContaContabil> contasContabeis;

        private Dictionary<ushort, Departamento> departamentos;

        private Dictionary<ushort, CentroCusto> centrosCustos;

        private Dictionary<ushort, SindicatoBase> sindicatos;

        private Dictionary<ushort, TerceiroBase> terceiros;

        private Dictionary<uint, FuncionarioSimplificado> funcionarios;

        private HistoricoBiz historicoBiz;

        /// <summary>
        /// Classification code of the account whose relationships were last loaded;
        /// UpdateRelacionamentos compares against it to skip reloads.
        /// </summary>
        private string classificacaoContaAnterior = "";

        /// <summary>
        /// Account-to-managerial relationships for the selected account; their count decides
        /// whether the managerial box is editable.
        /// </summary>
        private RelacionamentoContabilGerencialCollection relacionamentos = new RelacionamentoContabilGerencialCollection();

        #endregion

        #region Propriedades

        /// <summary>
        /// Each cache property creates its dictionary on first access, so the Get* helpers never
        /// meet a null dictionary.
        /// </summary>
        protected Dictionary<uint, ContaContabil> ContasContabeis
        {
            get { return contasContabeis ?? (contasContabeis = new Dictionary<uint, ContaContabil>()); }
        }

        protected Dictionary<uint, FuncionarioSimplificado> Funcionarios
        {
            get { return funcionarios ?? (funcionarios = new Dictionary<uint, FuncionarioSimplificado>()); }
        }

        protected Dictionary<ushort, Departamento> Departamentos
        {
            get { return departamentos ?? (departamentos = new Dictionary<ushort, Departamento>()); }
        }

        protected Dictionary<ushort, CentroCusto> CentrosCustos
        {
            get { return centrosCustos ?? (centrosCustos = new Dictionary<ushort, CentroCusto>()); }
        }

        protected Dictionary<ushort, SindicatoBase> Sindicatos
        {
            get { return sindicatos ?? (sindicatos = new Dictionary<ushort, SindicatoBase>()); }
        }

        protected Dictionary<ushort, TerceiroBase> Terceiros
        {
            get { return terceiros ?? (terceiros = new Dictionary<ushort, TerceiroBase>()); }
        }

        /// <summary>
        /// Single branch for lookups that take one branch: the id when exactly one is selected,
        /// otherwise 0. For example [3] gives 3, while [3, 5] or an empty list give 0.
        /// </summary>
        public ushort IdFilial
        {
            get
            {
                if (IdsFiliais.Count != 1)
                    return 0;
                return IdsFiliais.First();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<ushort> IdsFiliais
        {
            get { return idsFiliais; }
            set
            {
                // Compared by reference, so OnFilialChanged, which always builds a new list,
                // always triggers a forced relationship reload.
                if (idsFiliais != value)
                {
                    idsFiliais = value;
                    // Forced because the same account may have other relationships under the new
                    // branch.
                    UpdateRelacionamentos(true);
                }
            }
        }

        #endregion Propriedades

        #region Eventos

        /// <summary>
        /// Raised after a launch is added, changed or removed, so the host can enable its apply
        /// action.
        /// </summary>
        public event EventHandler HabilitarBotaoAplicar;

        #endregion Eventos

        /// <summary>
        /// Created on first use for the current company and reused after that.
        /// </summary>
        public HistoricoBiz HistoricoBiz
        {
            get
            {
                if (historicoBiz == null)
                    historicoBiz = new HistoricoBiz(RadarInstance.EmpresaAtual);
                return historicoBiz;
            }
        }

        /// <summary>
        /// Reads the account through the cedente box's biz object once per id. A null result is
        /// stored as well, so an id with no record is not read again either.
        /// </summary>
        protected ContaContabil GetContaContabil(uint idConta)
        {
            if (!ContasContabeis.ContainsKey(idConta))
                ContasContabeis[idConta] = cedenteTextBox.PlanoContabilBiz.Le(idConta);
            return ContasContabeis[idConta];
        }

        /// <summary>
        /// Same lazy caching for employees, using the employee picker's biz object.
        /// </summary>
        protected FuncionarioSimplificado GetFuncionario(uint idFuncionario)
        {
            if (!Funcionarios.ContainsKey(idFuncionario))
                Funcionarios[idFuncionario] = empregadoTextBox.FuncionarioBiz.LeSimplificado(idFuncionario);
            return Funcionarios[idFuncionario];
        }

        /// <summary>
        /// Same lazy caching for departments.
        /// </summary>
        protected Departamento GetDepartamento(ushort idDepto)
        {
            if (!Departamentos.ContainsKey(idDepto))
                Departamentos[idDepto] = departamentoTextBox.DepartamentoBiz.Le(idDepto);
            return Departamentos[idDepto];
        }

        /// <summary>
        /// Same lazy caching for cost centres.
        /// </summary>
        protected CentroCusto GetCentroCusto(ushort idCentroCusto)
        {
            if (!CentrosCustos.ContainsKey(idCentroCusto))
                CentrosCustos[idCentroCusto] = centroCustoTextBox.CentroCustoBiz.Le(idCentroCusto);
            return CentrosCustos[idCentroCusto];
        }

        /// <summary>
        /// Same lazy caching for unions.
        /// </summary>
        protected SindicatoBase GetSindicato(ushort idSindicato)
        {
            if (!Sindicatos.ContainsKey(idSindicato))
                Sindicatos[idSindicato] = sindicatoTextBox.SindicatoBiz.Le(idSindicato);
            return Sindicatos[idSindicato];
        }

        /// <summary>
        /// Same lazy caching for third parties.
        /// </summary>
        protected TerceiroBase GetTerceiro(ushort idTerceiro)
        {
            if (!Terceiros.ContainsKey(idTerceiro))
                Terceiros[idTerceiro] = terceiroTextBox.TerceiroBiz.Le(idTerceiro);
            return Terceiros[idTerceiro];
        }

        public LancamentosUserControl()
        {
            InitializeComponent();

            // The wiring below runs only when DesignModeHelper.Nao holds.
            if (DesignModeHelper.Nao)
            {
                // The extended button opens the managerial allocation dialog.
                dalteRelrencialTextBox.BotaoEstendido.Click += OnBotaoEstendidoDalteRelrencialClicked;

                // The editor is rebuilt here because the designer instance has no grid or buttons
                // bound; OnInclusao is called once binding is complete.
                itemClassificacaoItensEditor = new ItensEditor(typeof(ClassificacaoFN));
                itemClassificacaoItensEditor.Grid = classificacaoGrid;
                itemClassificacaoItensEditor.AdicionarButton = adicionarClassButton;
                itemClassificacaoItensEditor.AlterarButton = alterarClassButton;
                itemClassificacaoItensEditor.RemoverButton = removerClassButton;
                itemClassificacaoItensEditor.Acao += itemClassificacaoEditor_Acao;
                itemClassificacaoItensEditor.OnInclusao();

                // Launch editor, bound the same way to the upper grid and its three buttons.
                lancamentoFNItensEditor = new ItensEditor(typeof(LancamentoFNConfig));
                lancamentoFNItensEditor.Grid = lancamentosGrid;
                lancamentoFNItensEditor.AdicionarButton = adicionarLancamentoButton;
                lancamentoFNItensEditor.AlterarButton = alterarLancamentoButton;
                lancamentoFNItensEditor.RemoverButton = removerLancamentoButton;
                lancamentoFNItensEditor.Acao += lancamentoFNItensEditor_Acao;
                lancamentoFNItensEditor.OnInclusao();

                // Accounting complements are hidden for these financial launches.
                complementosLctoUserControl.OcultarComplementosContabil = true;

                // The cedente box starts with the Contas a Pagar filter, matching the radio that
                // the designer leaves checked; LancarEmChecked swaps it when the treasury option
                // is chosen.
                cedenteTextBox.Filtro = new ContaContabilFiltro(TipoCaracteristicaConta.NaoSistema | TipoCaracteristicaConta.ControlaCentroCusto);
                // Classification accounts are limited to analytic accounts.
                contaTextBox.Filtro = new ContaContabilFiltro(TipoCaracteristicaConta.Analitica);

                tipoMovimentoComboBox.Sorted = true;
                tipoTransacaoComboBox.EnumType = typeof(TipoTransacao);
                tipoTransacaoComboBox.Sorted = true;

                // Third parties are limited to active suppliers.
                TerceiroFiltro filtroTerceiro = new TerceiroFiltro
                {
                    TipoTerceiro = TipoTerceiro.Fornecedor,
                    TipoDadosTerceiro = TipoDadosTerceiro.Ativos
                };
                terceiroTextBox.Filtro = filtroTerceiro;

                // Syncs the classification pickers with whatever grade type the combo starts on.
                AtualizaCampos(tipoGradeComboBox.TipoGradeFinanceiroSelecionado);
            }
        }

        /// <summary>
        /// Obtém os lançamentos contábeis configurados na tela.
        /// </summary>
        /// <returns>Lista com os lançamentos</returns>
        public LancamentoFNConfig[] GetLancamentos()
        {
            // Only edited saved launches and new ones (Id 0) are returned. For example, if saved
            // launches 7 and 9 are loaded, 9 is edited and one is added, the result is [9, new]; 7
            // is left out as unchanged.
            List<LancamentoFNConfig> lctos = new List<LancamentoFNConfig>();
            lctos.AddRange(listAlterados);
            lctos.AddRange(listLancamentos.Where(x => x.Id == 0));
            return lctos.ToArray();
        }

        /// <summary>
        /// Obtém um Array de Id's com os lançamentos que foram excluídos.
        /// </summary>
        /// <returns>Id's dos lançamentos excluídos</returns>
        public uint[] GetLancamentosExcluidos()
        {
            // Ids of saved launches the user removed since the last SetLancamentos.
            return listExcluidos.ToArray();
        }

        /// <summary>
        /// Seta os lançamentos na tela.
        /// </summary>
        /// <param name="lctos">Array com os lançamentos a serem exibidos.</param>
        public void SetLancamentos(LancamentoFNConfig[] lctos)
        {
            // Change tracking is reset, so the given array becomes the new unchanged baseline.
            listExcluidos.Clear();
            listAlterados.Clear();
            listLancamentos.Clear();
            listLancamentos.AddRange(lctos);
            OnListaLancamentosAlterada();
        }

        #region Métodos Privados

        /// <summary>
        /// Reloads the managerial relationships for the selected account. Without forcing, it does
        /// nothing when the account's classification code has not changed. An empty code clears the
        /// relationships instead of querying, and any reload also drops the current allocations.
        /// </summary>
        private void UpdateRelacionamentos(bool forcarAtualizacao)
        {
            string classificacao = "";
            if (contaTextBox.ContaSelecionada != null)
                classificacao = contaTextBox.ContaSelecionada.Classificacao;

            if (!forcarAtualizacao && classificacao == classificacaoContaAnterior)
                return;

            classificacaoContaAnterior = classificacao;
            if (String.IsNullOrEmpty(classificacao))
                relacionamentos.Clear();
            else
            {
                // Queried with the single-branch id from IdFilial, which is 0 unless exactly one
                // branch is chosen, and with DateTime.MinValue as the date.
                relacionamentos = contaTextBox.PlanoContabilBiz.BuscaRelacionamentosContabeisGerenciais(classificacao, IdFilial, DateTime.MinValue);
            }

            rateiosGerenciais.Clear();
            OnRateiosChanged();
        }

        /// <summary>
        /// Applies relationships and allocations to the managerial box. For example, with one
        /// relationship and no allocation the box is editable and shows id 0. With two allocations
        /// it is read-only. With no relationships the extended button is disabled too.
        /// </summary>
        private void OnRateiosChanged()
        {
            dalteRelrencialTextBox.ReadOnly = relacionamentos.Count != 1 || rateiosGerenciais.Count > 1;
            dalteRelrencialTextBox.BotaoEstendido.Enabled = relacionamentos.Count > 0;

            // A single allocation shows its own id; zero or several leave the box at 0.
            dalteRelrencialTextBox.IdDalteRelrencial = (uint)(rateiosGerenciais.Count == 1 ? rateiosGerenciais[0].IdDalteRelrencial : 0);

            // With exactly one relationship, the box filter is narrowed to that managerial
            // account's classification; the "Vários" text is only reached when that branch is not
            // taken.
            if (relacionamentos != null && relacionamentos.Count == 1)
                dalteRelrencialTextBox.Filtro.Classificacao = dalteRelrencialTextBox.PlanoGerencialBiz.Le(relacionamentos.Values[0].IdDalteRelrencial).Classificacao;
            else if (rateiosGerenciais.Count > 1 && dalteRelrencialTextBox.DescricaoLabel != null)
                dalteRelrencialTextBox.DescricaoLabel.Text = "Vários";
        }

        /// <summary>
        /// Handles the classification editor. SelecaoItem loads a row into the fields,
        /// DadosEmEdicao copies the fields back into the row, and Adicao, Alteracao and Remocao
        /// change listClassificacao and refresh its grid.
        /// </summary>
        private void itemClassificacaoEditor_Acao(object sender, ItensEditorEventArgs e)
        {
            ClassificacaoFN classificacao = (ClassificacaoFN)e.ObjetoEmEdicao;

            switch (e.Acao)
            {
                case TipoAcaoItensEditor.SelecaoItem:

                    // Ids are stored as uint for every grade type; the pickers other than the
                    // employee one receive them back through SetIdsSelecionados.
                    uint[] idsClassificar = classificacao.GetIdsClassificar();

                    switch (tipoGradeComboBox.TipoGradeFinanceiroSelecionado)
                    {
                        case TipoGradeFinanceiro.CentroCusto:
                        {
                            centroCustoTextBox.SetIdsSelecionados(idsClassificar);
                            // When ItemIndex is -1, focus moves to the active picker.
                            if (e.ItemIndex == -1)
                            {
                                centroCustoTextBox.Focus();
                            }
                        }
                            break;
                        case TipoGradeFinanceiro.Departamento:
                        {
                            departamentoTextBox.SetIdsSelecionados(idsClassificar);
                            if (e.ItemIndex == -1)
                            {
                                departamentoTextBox.Focus();
                            }
                        }
                            break;
                        case TipoGradeFinanceiro.Empregado:
                        {
                            empregadoTextBox.Selecionados = idsClassificar;
                            if (e.ItemIndex == -1)
                            {
                                empregadoTextBox.Focus();
                            }
                        }
                            break;
                        case TipoGradeFinanceiro.Sindicato:
                        {
                            sindicatoTextBox.SetIdsSelecionados(idsClassificar);
                            if (e.ItemIndex == -1)
                            {
                                sindicatoTextBox.Focus();
                            }
                        }
                            break;
                        case TipoGradeFinanceiro.Terceiro:
                        {
                            terceiroTextBox.SetIdsSelecionados(idsClassificar);
                            if (e.ItemIndex == -1)
                            {
                                terceiroTextBox.Focus();
                            }
                        }
                            break;
                    }

                    // Value, branches and account are loaded after the picker.
                    valorContabilTextBox.IdValorContabil = classificacao.IdValorContabil;
                    filialTextBox.SetIdsSelecionados(classificacao.GetIdsFiliais());
                    // Called directly so IdsFiliais follows the loaded branches. It comes before
                    // the account assignment, so the relationships are reloaded for the loaded
                    // account under these branches.
                    OnFilialChanged();
                    // The Conta setter loads the account id, its relationships and its saved
                    // allocations.
                    Conta = classificacao.Conta;

                    break;
                case TipoAcaoItensEditor.Adicao:
                case TipoAcaoItensEditor.Alteracao:
                    // The row is stored only if the classification validators pass; otherwise the
                    // list stays as it was.
                    if (classificacaoFormValidator.IsValid)
                    {
                        if (e.Acao == TipoAcaoItensEditor.Adicao)
                            listClassificacao.Add(classificacao);
                        else
                            listClassificacao[e.ItemIndex] = classificacao;

                        OnListaClassificacaoAlterada();
                    }
                    break;
                case TipoAcaoItensEditor.Remocao:
                    listClassificacao.RemoveAt(e.ItemIndex);
                    OnListaClassificacaoAlterada();
                    break;
                case TipoAcaoItensEditor.DadosEmEdicao:
                    // Ids are cleared first so the row holds only what is selected now, not a mix
                    // with earlier values.
                    classificacao.LimpaIdsFiliais();
                    classificacao.LimpaIdsClassificar();

                    switch (tipoGradeComboBox.TipoGradeFinanceiroSelecionado)
                    {
                        case TipoGradeFinanceiro.CentroCusto:
                            // The cost centre, department, union and third-party pickers return
                            // ushort ids, which are widened to uint to fit the shared id list.
                            classificacao.AdicionaIdsClassificar(centroCustoTextBox.GetIdsSelecionados<ushort>().Select(Convert.ToUInt32).ToArray());
                            break;
                        case TipoGradeFinanceiro.Departamento:
                            classificacao.AdicionaIdsClassificar(departamentoTextBox.GetIdsSelecionados<ushort>().Select(Convert.ToUInt32).ToArray());
                            break;
                        case TipoGradeFinanceiro.Empregado:
                            // Employee ids come from the picker's own method that takes inactive
                            // branches into account.
                            classificacao.AdicionaIdsClassificar(empregadoTextBox.GetSelecionadosConsiderandoFiliaisInativas());
                            break;
                        case TipoGradeFinanceiro.Sindicato:
                            classificacao.AdicionaIdsClassificar(sindicatoTextBox.GetIdsSelecionados<ushort>().Select(Convert.ToUInt32).ToArray());
                            break;
                        case TipoGradeFinanceiro.Terceiro:
                            classificacao.AdicionaIdsClassificar(terceiroTextBox.GetIdsSelecionados<ushort>().Select(Convert.ToUInt32).ToArray());
                            break;
                    }

                    classificacao.IdValorContabil = valorContabilTextBox.IdValorContabil;
                    classificacao.AdicionaIdsFiliais(filialTextBox.GetIdsSelecionados<ushort>().ToArray());
                    // The Conta getter builds the account with its managerial allocations.
                    classificacao.Conta = Conta;
                    break;
            }
        }

        /// <summary>
        /// Verifica se já existe um lançamento para o tipo de Movimento.
        /// </summary>
        private TipoLancamento VerificaTipoLancamento(LancamentoFNConfig lancamento)
        {
            // Reads the saved launches for the selected movement type and returns the launch type
            // of the first one that is not this launch itself. Launches held only in
            // listLancamentos are not consulted, and Nenhum is returned when there is no other.
            using (var biz = new LancamentoFNBiz(RadarInstance.EmpresaAtual))
            {
                var coll = biz.Busca(tipoMovimentoComboBox.TipoMovimentoSelecionado);
                foreach (LancamentoFNConfig item in coll)
                {
                    if (item.Id == lancamento.Id)
                        continue;

                    return item.TipoLancamento;
                }
            }

            return TipoLancamento.Nenhum;
        }

        /// <summary>
        /// Adiciona o lançamento à lista de lançamentos alterados.
        /// </summary>
        private void AdicionaLancamentoAlterado(LancamentoFNConfig lancamento)
        {
            // Removing before adding keeps one entry per launch and moves it to the end.
            if (listAlterados.Contains(lancamento))
                listAlterados.Remove(lancamento);
            listAlterados.Add(lancamento);
        }

        /// <summary>
        /// Handles the launch editor in the same way as the classification editor, and also tracks
        /// changed and removed saved launches.
        /// </summary>
        private void lancamentoFNItensEditor_Acao(object sender, ItensEditorEventArgs e)
        {
            // The two cheque movement types, handled together by the movement filter.
            TipoMovimento[] coll = new[] { TipoMovimento.FolhaCheque, TipoMovimento.LiquidoCheque };

            LancamentoFNConfig lancamentoFN = e.ObjetoEmEdicao as LancamentoFNConfig;
            if (lancamentoFN == null)
                return;

            switch (e.Acao)
            {
                case TipoAcaoItensEditor.SelecaoItem:
                    {
                        // Cleared first so the loaded launch's classifications replace those of
                        // the previous selection.
                        listClassificacao.Clear();

                        vinculoTextBox.SetCodigosSelecionados(lancamentoFN.GetVinculos());

                        // For a cheque launch, the filter gets only the other cheque type, so the
                        // launch's own type is left out of it. For any other launch, both cheque
                        // types go into the filter.
                        if (coll.Contains(lancamentoFN.TipoMovimento))
                            tipoMovimentoComboBox.Filtro = coll
                                .Where(tipo => tipo != lancamentoFN.TipoMovimento)
                                .Select(x => x.ToString())
                                .ToArray();
                        else
                            tipoMovimentoComboBox.Filtro = coll
                                .Select(x => x.ToString())
                                .ToArray();

                        tipoMovimentoComboBox.TipoMovimentoSelecionado = lancamentoFN.TipoMovimento;

                        // The treasury radio is checked only for MovimentoCaixaBanco; every other
                        // launch type shows as Contas a Pagar.
                        lancarTESRadioButton.Checked = (lancamentoFN.TipoLancamento == TipoLancamento.MovimentoCaixaBanco);
                        lancarPAGRadioButton.Checked = !lancarTESRadioButton.Checked;

                        tipoTransacaoComboBox.Text = lancamentoFN.TipoTransacao.GetDescricao();

                        cedenteTextBox.IdConta = lancamentoFN.IdCedente;
                        documentoTextBox.IdDocumento = lancamentoFN.IdDocumento;
                        historicoLctoTextBox.IdHistorico = lancamentoFN.IdHistorico;
                        complementosLctoUserControl.Complementos = lancamentoFN.GetTiposComplemento();
                        // The grade type is set before the classifications are loaded, because
                        // OnListaClassificacaoAlterada disables the combo as soon as the list is
                        // not empty.
                        tipoGradeComboBox.TipoGradeFinanceiroSelecionado = lancamentoFN.Tipo;
                        listClassificacao.AddRange(lancamentoFN.GetClassificacao());
                        OnListaClassificacaoAlterada();

                        // When ItemIndex is -1, the launch tab is brought forward with focus on
                        // the movement combo.
                        if (e.ItemIndex == -1)
                        {
                            lancamentosTabControl.SelectTab(lancamentoTabPage);
                            tipoMovimentoComboBox.Focus();
                        }
                        break;
                    }

                case TipoAcaoItensEditor.Adicao:
                case TipoAcaoItensEditor.Alteracao:
                    {
                        if (lancamentoFNFormValidator.IsValid)
                        {
                            // Se já existe um lançamento para a mesma configuração verificar se é o mesmo tipo.
                            TipoLancamento tipoLancamento = VerificaTipoLancamento(lancamentoFN);
                            // Accepted when no other saved launch exists for this movement type,
                            // or when that launch uses the same launch type. For example, a saved
                            // launch of the same movement in Contas a Pagar rejects a new one in
                            // Tesouraria.
                            if ((lancamentoFN.TipoLancamento == tipoLancamento) || (tipoLancamento == TipoLancamento.Nenhum))
                            {
                                if (e.Acao == TipoAcaoItensEditor.Adicao)
                                    listLancamentos.Add(lancamentoFN);
                                else
                                {
                                    // Saved launches that are changed are also tracked in
                                    // listAlterados; a changed launch with Id 0 stays only in
                                    // listLancamentos, where GetLancamentos picks it up by its Id.
                                    listLancamentos[e.ItemIndex] = lancamentoFN;
                                    if (lancamentoFN.Id != 0)
                                        AdicionaLancamentoAlterado(lancamentoFN);
                                }
                                OnListaLancamentosAlterada();
                                OnHabilitarBotaoAplicar(sender, e);
                            }
                            else
                            {
                                MessageBox.Show(
                                    $"Já existe um lançamento do tipo {lancamentoFN.TipoMovimento.GetDescricao()} definido para lançamento em {tipoLancamento.GetDescricao()}.",
                                    RadarWinApp.Current.Nome, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                    }
                    break;

                case TipoAcaoItensEditor.Remocao:
                    {
                        // Only saved launches are recorded for deletion; a new one simply
                        // disappears from the list.
                        if (lancamentoFN.Id != 0)
                            listExcluidos.Add(lancamentoFN.Id);
                        listLancamentos.RemoveAt(e.ItemIndex);
                        // Dropped from the changed list so a removed launch is not also returned
                        // as changed.
                        listAlterados.Remove(lancamentoFN);
                        OnListaLancamentosAlterada();
                        OnHabilitarBotaoAplicar(sender, e);
                    }
                    break;
                case TipoAcaoItensEditor.DadosEmEdicao:
                    {
                        lancamentoFN.IdCedente = cedenteTextBox.IdConta;
                        lancamentoFN.LimpaVinculos();
                        lancamentoFN.AdicionaVinculo(vinculoTextBox.GetCodigosSelecionados().ToArray());
                        lancamentoFN.IdDocumento = documentoTextBox.IdDocumento;
                        lancamentoFN.IdHistorico = historicoLctoTextBox.IdHistorico;
                        lancamentoFN.TipoMovimento = tipoMovimentoComboBox.TipoMovimentoSelecionado;

                        // The radio pair maps to ContaPagar or MovimentoCaixaBanco.
                        lancamentoFN.TipoLancamento = lancarPAGRadioButton.Checked ? TipoLancamento.ContaPagar : TipoLancamento.MovimentoCaixaBanco;
                        // Cast from the combo's enum value; when the treasury option is off,
                        // LancarEmChecked has reset it to Nenhum.
                        lancamentoFN.TipoTransacao = (TipoTransacao)tipoTransacaoComboBox.SelectedEnumValue;

                        lancamentoFN.LimpaTiposComplemento();
                        lancamentoFN.AdicionaTipoComplemento(complementosLctoUserControl.Complementos);

                        lancamentoFN.Tipo = tipoGradeComboBox.TipoGradeFinanceiroSelecionado;
                        // Classifications are replaced with the current list, so removals made on
                        // the classification tab take effect.
                        lancamentoFN.LimpaClassificacao();
                        lancamentoFN.AdicionaClassificacao(listClassificacao.ToArray());
                    }
                    break;
            }
        }

        /// <summary>
        /// Raises HabilitarBotaoAplicar only when someone has subscribed to it.
        /// </summary>
        private void OnHabilitarBotaoAplicar(object sender, EventArgs e)
        {
            if (HabilitarBotaoAplicar != null)
            {
                HabilitarBotaoAplicar(sender, e);
            }
        }

        /// <summary>
        /// Passes the chosen history to the complements control and rebuilds its combos to match.
        /// </summary>
        private void historicoLctoTextBox_RegistroChanged(object sender, EventArgs e)
        {
            complementosLctoUserControl.Historico = historicoLctoTextBox.HistoricoSelecionado;
            complementosLctoUserControl.AtualizaCombos();
        }

        private void OnListaLancamentosAlterada()
        {
            // The grid is bound to a fresh array copy each time, so the list must be changed first
            // and then this must be called for the grid to show it.
            lancamentosGrid.DataSource = listLancamentos.ToArray();
            lancamentosGrid.Reload();
            // Puts the editor back in inclusion mode after each list change.
            lancamentoFNItensEditor.OnInclusao();
        }

        private void OnListaClassificacaoAlterada()
        {
            classificacaoGrid.DataSource = listClassificacao.ToArray();
            classificacaoGrid.Reload();
            itemClassificacaoItensEditor.OnInclusao();
            // The grade type is locked while any classification exists, since stored
            // classification ids are read according to the selected grade type.
            tipoGradeComboBox.Enabled = listClassificacao.Count == 0;
        }

        /// <summary>
        /// Fills display text for the launch grid columns that have no mapping. Nothing is filled
        /// while no company is open.
        /// </summary>
        private void lancamentosGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            if (RadarInstance.TemEmpresaAberta)
            {
                LancamentoFNConfig config = (LancamentoFNConfig)e.DataSource;

                if (e.Column == vinculoGridColumn)
                {
                    ushort[] ids = config.GetVinculos();
                    if (ids.Length == 0)
                        e.Style.Text = "Todos";
                    else if (ids.Length > 1)
                        e.Style.Text = "Vários";
                    else
                    {
                        Vinculo vinculo = vinculoTextBox.VinculoBiz.Existe(ids[0]);
                        if (vinculo != null)
                            e.Style.Text = $"{vinculo.Codigo} - {vinculo.Descricao}";
                    }
                }
                else if (e.Column == cedenteGridColumn)
                {
                    // A cedente of 0 leaves the cell empty; other ids go through the account
                    // cache.
                    if (config.IdCedente != 0)
                    {
                        var conta = GetContaContabil(config.IdCedente);

                        if (conta != null)
                            e.Style.Text = conta.Nome;
                    }
                }
                else if (e.Column == documentoGridColumn)
                {
                    if (config.IdDocumento != 0)
                    {
                        // Documents and histories are read through their boxes' biz objects
                        // instead of the local caches.
                        Documento doc = documentoTextBox.DocumentoBiz.Le(config.IdDocumento);
                        if (doc != null)
                            e.Style.Text = doc.Descricao;
                    }
                }
                else if (e.Column == historicoGridColumn)
                {
                    Historico hist = historicoLctoTextBox.HistoricoBiz.Le(config.IdHistorico);
                    if (hist != null)
                        e.Style.Text = hist.Descricao;
                }
                else if (e.Column == tipoLctoGridColumn)
                {
                    e.Style.Text = config.TipoLancamento.GetDescricao();
                }
                else if (e.Column == transacaoGridColumn)
                {
                    e.Style.Text = config.TipoTransacao.GetDescricao();
                }
            }
        }

        /// <summary>
        /// Non-forced, so choosing an account with the same classification keeps the relationships
        /// and allocations.
        /// </summary>
        private void contaTextBox_RegistroChanged(object sender, EventArgs e)
        {
            UpdateRelacionamentos(false);
        }

        private void filialTextBox_RegistroChanged(object sender, EventArgs e)
        {
            OnFilialChanged();
        }

        /// <summary>
        /// Copies the branch selection into a new list, which always passes the reference check in
        /// the IdsFiliais setter.
        /// </summary>
        private void OnFilialChanged()
        {
            IdsFiliais = new List<ushort>(filialTextBox.GetIdsSelecionados<ushort>());
        }

        /// <summary>
        /// Fills classification grid text. The "Classificar Por" column is read according to the
        /// grade type selected now, and a null row is skipped.
        /// </summary>
        private void classificacaoGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            if (RadarInstance.TemEmpresaAberta)
            {
                ClassificacaoFN classificacao = (ClassificacaoFN)e.DataSource;
                if (classificacao == null)
                    return;

                if (e.Column == classificacaoGridColumn)
                {
                    uint[] ids = classificacao.GetIdsClassificar();
                    if (ids.Length == 0)
                    {
                        e.Style.Text = "Todos";
                        return;
                    }
                    else if (ids.Length > 1)
                    {
                        e.Style.Text = "Vários";
                        return;
                    }

                    switch (tipoGradeComboBox.TipoGradeFinanceiroSelecionado)
                    {
                        case TipoGradeFinanceiro.CentroCusto:
                            {
                                // The id is narrowed to ushort for the entity types with 16-bit
                                // ids; employees keep the full uint.
                                var cc = GetCentroCusto((ushort)ids[0]);
                                if (cc != null)
                                {
                                    e.Style.Text = cc.Nome;
                                    return;
                                }
                            }
                            break;
                        case TipoGradeFinanceiro.Departamento:
                            {
                                var depto = GetDepartamento((ushort)ids[0]);
                                if (depto != null)
                                {
                                    e.Style.Text = depto.Descricao;
                                    return;
                                }
                            }
                            break;
                        case TipoGradeFinanceiro.Empregado:
                            {
                                var func = GetFuncionario(ids[0]);
                                if (func != null)
                                {
                                    e.Style.Text = func.Nome;
                                    return;
                                }
                            }
                            break;
                        case TipoGradeFinanceiro.Sindicato:
                            {
                                var sind = GetSindicato((ushort)ids[0]);
                                if (sind != null)
                                {
                                    e.Style.Text = sind.Nome;
                                    return;
                                }
                            }
                            break;
                        case TipoGradeFinanceiro.Terceiro:
                            {
                                var terceiroBase = GetTerceiro((ushort)ids[0]);
                                if (terceiroBase != null)
                                {
                                    e.Style.Text = terceiroBase.Nome;
                                    return;
                                }
                            }
                            break;
                    }
                }
                else if (e.Column == valorGridColumn)
                {
                    ValorContabil vc = valorContabilTextBox.ValorContabilBiz.Le(classificacao.IdValorContabil);
                    if (vc != null)
                        e.Style.Text = vc.Descricao;
                }
                else if (e.Column == contaGridColumn)
                {
                    var conta = GetContaContabil(classificacao.Conta.Id);
                    if (conta != null)
                        e.Style.Text = conta.Nome;
                }
                else if (e.Column == filialGridColumn)
                {
                    ushort[] ids = classificacao.GetIdsFiliais();
                    // One branch shows its identification, none shows "Todas", and two or more
                    // show "Várias".
                    if (ids.Length == 1)
                    {
                        Filial f = filialTextBox.FilialBiz.Le(ids.First());
                        if (f != null)
                            e.Style.Text = f.Identificacao;
                    }
                    else
                        e.Style.Text = ids.Length == 0 ? "Todas" : "Várias";
                }
            }
        }

        #endregion Métodos Privados

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ContaLancamentoGradeContabil Conta
        {
            // Builds the account from the account box. A single managerial id in the box becomes
            // one allocation with relationship 1 and 100 percent; otherwise the allocations chosen
            // in the dialog are attached as they are.
            get
            {
                var conta = new ContaLancamentoGradeContabil
                {
                    Id = contaTextBox.IdConta
                };

                if (dalteRelrencialTextBox.IdDalteRelrencial != 0)
                {
                    var rateio = new RateioGerencial
                    {
                        IdDalteRelrencial = dalteRelrencialTextBox.IdDalteRelrencial,
                        Relacionamento = 1,
                        Percentual = 100
                    };

                    conta.AdicionaRateio(rateio);
                }
                else
                    conta.AdicionaRateios(rateiosGerenciais.ToArray());

                return conta;
            }
            set
            {
                // Null clears the account, forces a relationship reload and empties the managerial
                // box's selected objects.
                if (value == null)
                {
                    contaTextBox.IdConta = 0;
                    UpdateRelacionamentos(true);
                    dalteRelrencialTextBox.ObjetosSelecionados.Clear();
                }
                else
                {
                    contaTextBox.IdConta = value.Id;
                    // Non-forced reload first, because a reload clears rateiosGerenciais. The
                    // value's allocations are added only after that, so they are not wiped.
                    UpdateRelacionamentos(false);
                    rateiosGerenciais.Clear();
                    rateiosGerenciais.AddRange(value.GetRateios(0));
                    dalteRelrencialTextBox.ObjetosSelecionados.AddRange(rateiosGerenciais);
                }
                // Refreshes the managerial box in both branches.
                OnRateiosChanged();
            }
        }

        private void lctoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // A launch is valid only when it has at least one classification.
            e.IsValid = listClassificacao.Count != 0;
        }

        /// <summary>
        /// Wired to both radios' CheckedChanged, so a toggle runs it twice, once for each radio;
        /// the result depends only on the final checked state.
        /// </summary>
        private void LancarEmChecked(object sender, EventArgs e)
        {
            // The transaction combo and its validator are active only for treasury, while document
            // and its validator are active only for Contas a Pagar.
            tipoTransacaoComboBox.Enabled = lancarTESRadioButton.Checked;
            tipoTransacaoCompareValidator.Enabled = lancarTESRadioButton.Checked;

            documentoTextBox.Enabled = lancarPAGRadioButton.Checked;
            documentoRequiredFieldValidator.Enabled = lancarPAGRadioButton.Checked;

            if (lancarPAGRadioButton.Checked)
            {
                tipoTransacaoComboBox.SelectedEnumValue = TipoTransacao.Nenhum;
                cedenteLabel.Text = "Cedente:";
                // Each mode restores its own cedente label and account filter; treasury limits the
                // account to bank and cash accounts.
                cedenteTextBox.Filtro = new ContaContabilFiltro(TipoCaracteristicaConta.NaoSistema | TipoCaracteristicaConta.ControlaCentroCusto);
            }
            else
            {
                documentoTextBox.DocumentoSelecionado = null;
                cedenteLabel.Text = "Conta Saída:";
                cedenteTextBox.Filtro = new ContaContabilFiltro(TipoCaracteristicaConta.Banco | TipoCaracteristicaConta.Caixa);
            }

            // The cedente is cleared after each switch so an account picked under the other filter
            // does not remain.
            cedenteTextBox.ContaSelecionada = null;
        }

        /// <summary>
        /// Adjusts the form to the chosen movement type: whether value is required, which
        /// complements are hidden through the complement filter, whether cedente is required,
        /// whether the launch mode can change, and which grade types are offered.
        /// </summary>
        private void tipoMovimentoComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<string> complementosFiltrar = new List<string>();

            // Only payroll movement types use and require a accounting value; for the others the
            // value is cleared and its validator turned off.
            if (Financeiro.EhTipoFolha(tipoMovimentoComboBox.TipoMovimentoSelecionado))
            {
                valorContabilTextBox.Enabled = true;
                valorRequiredFieldValidator.Enabled = true;
            }
            else
            {
                valorContabilTextBox.Enabled = false;
                valorContabilTextBox.IdValorContabil = 0;
                valorRequiredFieldValidator.Enabled = false;

                if (!Financeiro.EhTipoGRF(tipoMovimentoComboBox.TipoMovimentoSelecionado) &&
                    Financeiro.EhTipoGRFComplementar(tipoMovimentoComboBox.TipoMovimentoSelecionado))
                {
                    complementosFiltrar.AddRange(new[]
                    {
                        TipoComplementoContabilizacao.DetalheFGTS.ToString(),
                        TipoComplementoContabilizacao.DetalheINSS.ToString(),
                        TipoComplementoContabilizacao.DetalheIRRF.ToString(),
                        TipoComplementoContabilizacao.DetalhePISPASEP.ToString(),

                        TipoComplementoContabilizacao.DetalhePrevidenciaGrf.ToString(),
                        TipoComplementoContabilizacao.DetalhePISPASEPGrf.ToString(),
                        TipoComplementoContabilizacao.DetalheIRRFGrf.ToString(),
                        TipoComplementoContabilizacao.DetalheSalarioFamiliaGrf.ToString()
                    });
                }

                // Every non-payroll type except GPS adds the payment-date complement to the
                // filter.
                if (tipoMovimentoComboBox.TipoMovimentoSelecionado != TipoMovimento.GPS)
                    complementosFiltrar.Add(TipoComplementoContabilizacao.DtPagto.ToString());

                if (!Financeiro.EhTipoGRRF(tipoMovimentoComboBox.TipoMovimentoSelecionado) &&
                    !Financeiro.EhTipoGRF(tipoMovimentoComboBox.TipoMovimentoSelecionado) &&
                    !Financeiro.EhTipoGRFComplementar(tipoMovimentoComboBox.TipoMovimentoSelecionado) &&
                    tipoMovimentoComboBox.TipoMovimentoSelecionado != TipoMovimento.GRRF &&
                    tipoMovimentoComboBox.TipoMovimentoSelecionado != TipoMovimento.GRPS)
                {
                    complementosFiltrar.AddRange(new[]
                    {
                        TipoComplementoContabilizacao.DetalhePrimeiraParcela.ToString(),
                        TipoComplementoContabilizacao.DetalheSegundaParcela.ToString(),
                        TipoComplementoContabilizacao.DetalheINSSGPS.ToString(),
                        TipoComplementoContabilizacao.DetalheSefipGPS.ToString()
                    });
                }

                if (tipoMovimentoComboBox.TipoMovimentoSelecionado != TipoMovimento.Liquido)
                {
                    complementosFiltrar.AddRange(new[]
                    {
                        TipoComplementoContabilizacao.Rvto.ToString(),
                        TipoComplementoContabilizacao.Desconto.ToString()
                    });
                }
            }

            // Cedente is not required for the Liquido movement.
            cedenteRequiredFieldValidator.Enabled = !(tipoMovimentoComboBox.TipoMovimentoSelecionado == TipoMovimento.Liquido);

            // GPS and GRF types are locked to Contas a Pagar. LancarEmChecked is called directly
            // because CheckedChanged does not fire when the radio is already checked.
            if (Financeiro.EhTipoGPS(tipoMovimentoComboBox.TipoMovimentoSelecionado) ||
                Financeiro.EhTipoGRF(tipoMovimentoComboBox.TipoMovimentoSelecionado) ||
                Financeiro.EhTipoGRFComplementar(tipoMovimentoComboBox.TipoMovimentoSelecionado))
            {
                lancarTESRadioButton.Checked = false;
                lancarTESRadioButton.Enabled = false;

                lancarPAGRadioButton.Checked = true;
                lancarPAGRadioButton.Enabled = false;
                LancarEmChecked(null, null);
            }
            else
            {
                lancarTESRadioButton.Enabled = true;
                lancarPAGRadioButton.Enabled = true;
            }

            List<string> tipoGradeFiltrar = new List<string>();

            // Sindicato goes into the grade filter unless the type is a union contribution, and
            // Terceiro unless it is a third-party payment. Empregado goes in only for a
            // third-party payment.
            if (!Financeiro.EhTipoContribuicaoSindical(tipoMovimentoComboBox.TipoMovimentoSelecionado))
                tipoGradeFiltrar.Add(TipoGradeFinanceiro.Sindicato.ToString());
            if (!Financeiro.EhTipoPagtoTerceiro(tipoMovimentoComboBox.TipoMovimentoSelecionado))
                tipoGradeFiltrar.Add(TipoGradeFinanceiro.Terceiro.ToString());
            if (Financeiro.EhTipoPagtoTerceiro(tipoMovimentoComboBox.TipoMovimentoSelecionado))
                tipoGradeFiltrar.Add(TipoGradeFinanceiro.Empregado.ToString());

            tipoGradeComboBox.Filtro = tipoGradeFiltrar.ToArray();
            // Math.Max moves a -1 index to the first entry, so a grade type is always selected
            // after the filter changes.
            tipoGradeComboBox.SelectedIndex = Math.Max(tipoGradeComboBox.SelectedIndex, 0);

            complementosLctoUserControl.Filtro = complementosFiltrar.ToArray();
        }

        /// <summary>
        /// Realiza as validações dos itens da grade financeira e compara com o cadastro do radar.
        /// </summary>
        /// <returns>Retorna um OcorrenciaCollection com as inconsistências encontradas.</returns>
        public OcorrenciaCollection VerificaInconsistenciasGradeFinanceira()
        {
            // Checks every launch in the list, changed or not, and tags each finding with the
            // launch's movement type. The cursor shows busy while the records are read.
            Cursor = Cursors.WaitCursor;

            var ocorrencias = new OcorrenciaCollection();

            foreach (LancamentoFNConfig lcto in listLancamentos)
            {
                // Realiza as validações do histórico e complementos.
                Historico historico = HistoricoBiz.Le(lcto.IdHistorico);
                IEnumerable<OcorrenciaException> ocorrHist =
                    VerificaHistorico(historico, lcto.GetTiposComplemento());

                foreach (OcorrenciaException ocorr in ocorrHist)
                    ocorrencias.Add(new OcorrenciaGradeFinanceiraException(ocorr.Message, lcto.TipoMovimento));

                foreach (ClassificacaoFN classificacao in lcto.GetClassificacao())
                {
                    // Realiza as validações dos valores contábeis.
                    ValorContabil vc = valorContabilTextBox.ValorContabilBiz.Le(classificacao.IdValorContabil);
                    // Only a value that exists and is inactive is reported; a missing value adds
                    // nothing here.
                    if (vc?.Inativo == true)
                    {
                        ocorrencias.Add(new OcorrenciaGradeFinanceiraException(
                            $"O valor contábil '{vc.Codigo} - {vc.Descricao}' está inativo.", lcto.TipoMovimento));
                    }

                    // Realiza as validações da contas contábeis.
                    ContaContabil conta = PlanoContabilBiz.Le(classificacao.Conta.Id);
                    // The classification's branches go to the account check along with the account
                    // read and the account stored in the classification.
                    List<ushort> idsFiliais = classificacao.GetIdsFiliais().ToList();
                    IEnumerable<OcorrenciaException> ocorrConta =
                        VerificaContaContabil(idsFiliais, conta, classificacao.Conta);

                    foreach (OcorrenciaException ocorr in ocorrConta)
                        ocorrencias.Add(new OcorrenciaGradeFinanceiraException(ocorr.Message, lcto.TipoMovimento));
                }
            }

            Cursor = Cursors.Default;

            return ocorrencias;
        }

        private void tipoGradeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            AtualizaCampos(tipoGradeComboBox.TipoGradeFinanceiroSelecionado);
        }

        /// <summary>
        /// Shows the one classification picker that matches the grade type. All five pickers share
        /// one screen position, so each is hidden or shown, emptied, and given the shared
        /// description label only while active.
        /// </summary>
        private void AtualizaCampos(TipoGradeFinanceiro tipoGrade)
        {
            bool isCentroCusto = false;
            bool isDepartamento = false;
            bool isFuncionario = false;
            bool isSindicato = false;
            bool isTerceiro = false;

            switch (tipoGrade)
            {
                case TipoGradeFinanceiro.CentroCusto:
                    classificarLabel.Text = "Centro de Custo:";
                    isCentroCusto = true;
                    break;
                case TipoGradeFinanceiro.Empregado:
                    classificarLabel.Text = $"{Funcionario.DescricaoTelaUpper}:";
                    isFuncionario = true;
                    break;
                case TipoGradeFinanceiro.Sindicato:
                    classificarLabel.Text = "Sindicato:";
                    isSindicato = true;
                    break;
                case TipoGradeFinanceiro.Terceiro:
                    classificarLabel.Text = "Terceiro:";
                    isTerceiro = true;
                    break;
                // Departamento and any other value, Nenhum included, fall here; Nenhum then
                // disables the department box below.
                default:
                    classificarLabel.Text = "Departamento:";
                    isDepartamento = true;
                    break;
            }

            centroCustoTextBox.SetIdsSelecionados(new List<int>());
            centroCustoTextBox.Enabled = isCentroCusto;
            centroCustoTextBox.Visible = isCentroCusto;
            centroCustoTextBox.DescricaoLabel = isCentroCusto ? descricaoClassificacaoLabel : null;

            departamentoTextBox.SetIdsSelecionados(new List<int>());
            departamentoTextBox.Enabled = isDepartamento;
            departamentoTextBox.Visible = isDepartamento;
            departamentoTextBox.DescricaoLabel = isDepartamento ? descricaoClassificacaoLabel : null;

            empregadoTextBox.Selecionados = new uint[0];
            empregadoTextBox.Enabled = isFuncionario;
            empregadoTextBox.Visible = isFuncionario;
            empregadoTextBox.DescricaoLabel = isFuncionario ? descricaoClassificacaoLabel : null;

            sindicatoTextBox.SetIdsSelecionados(new List<int>());
            sindicatoTextBox.Enabled = isSindicato;
            sindicatoTextBox.Visible = isSindicato;
            sindicatoTextBox.DescricaoLabel = isSindicato ? descricaoClassificacaoLabel : null;

            terceiroTextBox.SetIdsSelecionados(new List<int>());
            terceiroTextBox.Enabled = isTerceiro;
            terceiroTextBox.Visible = isTerceiro;
            terceiroTextBox.DescricaoLabel = isTerceiro ? descricaoClassificacaoLabel : null;

            if (tipoGrade == TipoGradeFinanceiro.Nenhum)
            {
                departamentoTextBox.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the managerial allocation dialog for the chosen account, with the current
        /// allocations, the single-branch id and the branch list. On OK the dialog's allocations
        /// replace the current ones. Without an account, a message is shown and focus returns to
        /// the account box.
        /// </summary>
        private void OnBotaoEstendidoDalteRelrencialClicked(object sender, EventArgs e)
        {
            if (contaTextBox.IdConta != 0)
            {
                LancamentoGerencialForm form = new LancamentoGerencialForm(RadarInstance.EmpresaAtual);

                // The dialog gets a full-value allocation of 100 dated DateTime.MinValue, the same
                // date used for the relationship lookup.
                RateioContabil rateio = new RateioContabil
                {
                    IdConta = contaTextBox.IdConta,
                    IdFilial = IdFilial,
                    Data = DateTime.MinValue,
                    TipoRateio = TipoRateioContabil.ValorTotal,
                    Valor = 100
                };

                rateio.AdicionaRateioGerencial(rateiosGerenciais.ToArray());

                if (form.MostraGerenciais(this, rateio, IdsFiliais) == DialogResult.OK)
                {
                    rateiosGerenciais.Clear();
                    rateiosGerenciais.AddRange(form.GerenciaisRateio);
                    dalteRelrencialTextBox.ObjetosSelecionados.AddRange(rateiosGerenciais);
                    OnRateiosChanged();
                }
                // The form is disposed whatever the dialog result.
                form.Dispose();
            }
            else
            {
                MessageBox.Show("A conta débito não foi informada", "Lançamentos Financeiro", MessageBoxButtons.OK, MessageBoxIcon.Information);
                contaTextBox.Focus();
            }
        }
    }
}
