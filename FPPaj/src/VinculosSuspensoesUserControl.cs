/*
 * Shows the suspension links of a process in a grid and lets the user edit one row at a time
 * through itensEditor, using multi-select boxes for cost centres, employees, third parties and
 * rubrics, an absence box and two court-decision check boxes. Mostra stores the VinculosProcesso
 * and binds its list, and it must run before editing because the handlers read VinculosProcesso.
 * itensEditor_Acao moves values between the selected row and the fields, and
 * HabilitaConformeIndicativo chooses which fields and grid columns apply to the process indicator.
 * The computed grid cells are filled in suspensoesGrid_LoadCellStyle through lookups that each
 * cache per id, and LimpaCaches resets those caches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar;

namespace FPPaj
{
    public partial class VinculosSuspensoesUserControl : UserControl
    {
        #region Bizs
        /// <summary>
        /// Each Biz below is created on first use with the company that is current at that moment
        /// and is then reused until LimpaCaches sets the field back to null.
        /// </summary>
        EventoBiz eventoBiz;
        public EventoBiz EventoBiz
        {
            get { return eventoBiz ?? (eventoBiz = new EventoBiz(RadarInstance.EmpresaAtual)); }
        }

        TerceiroBiz terceiroBiz;
        public TerceiroBiz TerceiroBiz
        {
            get { return terceiroBiz ?? (terceiroBiz = new TerceiroBiz(RadarInstance.EmpresaAtual)); }
        }

        CentroCustoBiz centroCustoBiz;
        public CentroCustoBiz CentroCustoBiz
        {
            get { return centroCustoBiz ?? (centroCustoBiz = new CentroCustoBiz(RadarInstance.EmpresaAtual)); }
        }

        FuncionarioBiz funcionarioBiz;
        public FuncionarioBiz FuncionarioBiz
        {
            get { return funcionarioBiz ?? (funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual)); }
        }

        AfastamentoBiz afastamentoBiz;
        public AfastamentoBiz AfastamentoBiz
        {
            get { return afastamentoBiz ?? (afastamentoBiz = new AfastamentoBiz(RadarInstance.EmpresaAtual)); }
        }


        #endregion

        #region caches
        /// <summary>
        /// Lookup caches for the grid's computed cells, keyed by record id; each property creates
        /// an empty dictionary when its field is null, so callers never see null.
        /// </summary>
        Dictionary<ushort, EventoSistema> rubricas;
        Dictionary<ushort, EventoSistema> Rubricas
        {
            get { return rubricas ?? (rubricas = new Dictionary<ushort, EventoSistema>()); }
            set { rubricas = value; }
        }

        Dictionary<ushort, TerceiroBase> terceiros;
        Dictionary<ushort, TerceiroBase> Terceiros
        {
            get { return terceiros ?? (terceiros = new Dictionary<ushort, TerceiroBase>()); }
            set { terceiros = value; }
        }

        Dictionary<ushort, CentroCusto> centrosCusto;
        Dictionary<ushort, CentroCusto> CentrosCusto
        {
            get { return centrosCusto ?? (centrosCusto = new Dictionary<ushort, CentroCusto>()); }
            set { centrosCusto = value; }
        }

        Dictionary<uint, FuncionarioSimplificado> funcionarios;
        Dictionary<uint, FuncionarioSimplificado> Funcionarios
        {
            get { return funcionarios ?? (funcionarios = new Dictionary<uint, FuncionarioSimplificado>()); }
            set { funcionarios = value; }
        }

        /// <summary>
        /// Returns the rubric for id and queries EventoBiz only on the first request; whatever Le
        /// returns, null included, is stored, so a later request for the same id is not queried
        /// again.
        /// </summary>
        private EventoSistema GetRubrica(ushort id)
        {
            if (!Rubricas.ContainsKey(id))
            {
                Rubricas[id] = EventoBiz.Le(id);
            }

            return Rubricas[id];
        }

        private TerceiroBase GetTerceiro(ushort id)
        {
            if (!Terceiros.ContainsKey(id))
            {
                Terceiros[id] = TerceiroBiz.Le(id);
            }

            return Terceiros[id];
        }

        private CentroCusto GetCentroCusto(ushort id)
        {
            if (!CentrosCusto.ContainsKey(id))
            {
                CentrosCusto[id] = CentroCustoBiz.Le(id);
            }

            return CentrosCusto[id];
        }

        private FuncionarioSimplificado GetFuncionario(uint id)
        {
            if (!Funcionarios.ContainsKey(id))
            {
                Funcionarios[id] = FuncionarioBiz.LeSimplificado(id);
            }

            return Funcionarios[id];
        }

        /// <summary>
        /// Drops every Biz so that the next access builds a new one with the then-current
        /// RadarInstance.EmpresaAtual, and empties the four lookup caches so that names are fetched
        /// again.
        /// </summary>
        public void LimpaCaches()
        {
            eventoBiz = null;
            terceiroBiz = null;
            centroCustoBiz = null;
            funcionarioBiz = null;
            afastamentoBiz = null;
            // These go through the properties, so a cache that was never created is created here
            // and then cleared.
            Rubricas.Clear();
            Terceiros.Clear();
            CentrosCusto.Clear();
            Funcionarios.Clear();
        }
        #endregion

        /// <summary>
        /// Sets up the controls, limits the absence box to the listed situation types and tells
        /// itensEditor what item type it edits.
        /// </summary>
        public VinculosSuspensoesUserControl()
        {
            InitializeComponent();
            afastamentoTextBox.TiposSituacao.AddRange(new TipoSituacao[] {
                         TipoSituacao.AfastamentoAuxilioDoenca,
                         TipoSituacao.AfastamentoAuxilioDoencaAcidenteTrabalho,
                         TipoSituacao.AfastamentoAposentadoriaPorInvalidez,
                         TipoSituacao.AfastamentoLicencaSemVencimentos,
                         TipoSituacao.AfastamentoLicencaMaternidade,
                         TipoSituacao.AfastamentoLicencaPaternidade,
                         TipoSituacao.AfastamentoSuspencaoComContrato,
                         TipoSituacao.AfastamentoPrisaoPreventivaSemConclusao,
                         TipoSituacao.AfastamentoAguardandoBeneficioDoPrevidenciaSocial,
                         TipoSituacao.AfastamentoAguardandoBeneficioDoPrevidenciaSocialAcidenteTrabalho,
                         TipoSituacao.AfastamentoParasFeridasVidaEmRisco});
            // The five columns with no MappingName, plus Excluída, get their text only in
            // suspensoesGrid_LoadCellStyle, so that event must fire for every cell.
            suspensoesGrid.GridControl.ForcarLoadCellStyle = true;
            // itensEditor_Acao and outrasEntidadesButton_Click cast the object being edited to
            // VinculosSuspensao, which depends on this type.
            itensEditor.TipoDadoEdicao = typeof(VinculosSuspensao);
        }

        /// <summary>
        /// Set by the public Mostra and read by the handlers to get the process, its indicator and
        /// its branch.
        /// </summary>
        VinculosProcesso VinculosProcesso { get; set; }

        /// <summary>
        /// Método que mostra as informações do vinculo de suspensão ao processo na tela.
        /// </summary>
        /// <param name="vinculosProcesso">Dados que vão ser exibidos na tela.</param>
        public void Mostra(VinculosProcesso vinculosProcesso)
        {
            // The grid is bound to the VinculosSuspensoes list itself, so row edits change that
            // list directly, and Recupera returns the same instance.
            VinculosProcesso = vinculosProcesso;
            Mostra(VinculosProcesso.VinculosSuspensoes);
        }

        /// <summary>
        /// Rebinds the grid, repaints it and puts the editor back into inclusion mode; the Alterada
        /// branch calls this after replacing an item.
        /// </summary>
        private void Mostra(List<VinculosSuspensao> dataSource)
        {
            suspensoesGrid.DataSource = dataSource;
            Reload();
            itensEditor.OnInclusao();
        }

        /// <summary>
        /// Método que pega a lista con todos os vinculos a suspensões de tela.
        /// </summary>
        /// <returns>Lista com todos os vínculos a suspensões de tela.</returns>
        public List<VinculosSuspensao> Recupera()
        {
            // Casts the current DataSource back, so it returns the list given to Mostra, or the
            // one rebound after Alterada, including every edit made since.
            return (List<VinculosSuspensao>)suspensoesGrid.DataSource;
        }

        /// <summary>
        /// Método que recarrega o controle para mostrar as alterações.
        /// </summary>
        public void Reload()
        {
            suspensoesGrid.Reload();
        }



        /// <summary>
        /// Handles every editor action: Editada loads the row into the fields, GravadoComSucesso
        /// writes the fields back to the row, and Alterada replaces the list item and redisplays.
        /// Nova changes nothing. Each path then reaches the ReadOnly updates at the end, except the
        /// early returns.
        /// </summary>
        private void itensEditor_Acao(object source, ItensEditorEventArgs e)
        {
            var suspensao = (VinculosSuspensao)e.ObjetoEmEdicao;
            var acao = e.Acao;

            switch (acao)
            {
                case TipoAcaoItensEditor.Nova:
                    break;
                case TipoAcaoItensEditor.Alterada:
                    // If the kind of other entities implied by the fields differs from the one
                    // stored on the row, the method returns without replacing the item and without
                    // the ReadOnly updates at the end.
                    if (GetTipoOutrasEntidades(suspensao) != suspensao.TipoOutrasEntidades)
                    {
                        return;
                    }
                    // ItemIndex is the edited row's position in the bound list, so the edited
                    // object takes that slot before the grid is rebound.
                    List<VinculosSuspensao> dataSource = (List<VinculosSuspensao>)suspensoesGrid.DataSource;
                    dataSource[e.ItemIndex] = suspensao;
                    Mostra(dataSource);
                    break;
                case TipoAcaoItensEditor.Editada:
                    // Copies each selection list and value from the row into its field.
                    centroCustoTextBoxSelecaoMultipla.SetIdsSelecionados(suspensao.CentrosCusto);
                    funcionarioTextBoxSelecaoMultipla.SetIdsSelecionados(suspensao.Empregados);
                    admissaoDecisaoJudicialCheckBox.Checked = suspensao.AdmissaoDecisaoJudicial;
                    desligamentoDecisaoJudicialCheckBox.Checked = suspensao.DesligamentoJudicial;
                    terceiroTextBoxSelecaoMultipla.SetIdsSelecionados(suspensao.Terceiros);
                    rubricaTextBoxSelecaoMultipla.SetIdsSelecionados(suspensao.Rubricas);
                    afastamentoTextBox.IdRegistroSelecionado = suspensao.Afastamento;
                    // Null when the row has no Suspensao; a suspension counts as terminative when
                    // its TipoSituacao has the Terminativo flag.
                    bool? suspensaoTerminativa = suspensao.Suspensao?.TipoSituacao.HasFlag(TipoSituacaoSuspensao.Terminativo);
                    // The button is enabled only for a non-terminative row that
                    // HabilitaOutrasEntidades accepts. That check requires a Processo, so the
                    // click handler can read VinculosProcesso.Processo.IdFilial.
                    outrasEntidadesButton.Enabled = !(suspensaoTerminativa == true) && HabilitaOutrasEntidades(suspensao);
                    if (suspensaoTerminativa == true)
                    {
                        // A terminative row locks every field. The values loaded above stay on
                        // screen, and the grid columns keep the visibility they already had,
                        // because DesabilitaTodos does not call SetColumn.
                        DesabilitaTodos();
                    }
                    //NÃo tem suspensão original com esse indicativo, então não desabilito a tela.
                    else if (VinculosProcesso.Processo != null)
                    {
                        // Re-applies the enabled state for the process indicator. This also
                        // empties any field that the indicator disables, so a value loaded above
                        // for such a field is cleared.
                        HabilitaConformeIndicativo(VinculosProcesso.Processo.IndicativoProcesso);
                    }
                    break;
                case TipoAcaoItensEditor.GravadoComSucesso:
                    // Before copying the fields back, this checks whether the kind of other
                    // entities has changed. If it has and the row already holds other entities,
                    // the user must confirm.
                    if (GetTipoOutrasEntidades(suspensao) != suspensao.TipoOutrasEntidades)
                    {
                        // Any answer other than Yes, including Cancel or closing the box, returns
                        // before anything is written back to the row.
                        if (suspensao.TemOutrasEntidades &&
                            MessageBox.Show(
                                this.FindForm(),
                                $"Existem suspensões para '{EnumHelper.GetDescricao(suspensao.TipoOutrasEntidades)}' já informadas, que serão removidas.\n\nDeseja continuar?",
                                "Vinculação de Processos",
                                MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Question) != DialogResult.Yes)
                        {
                            return;
                        }

                        // CentrosCusto is replaced on the next line in any case, so what this
                        // branch leaves for the new kind is an empty OutrasEntidades.
                        suspensao.CentrosCusto.Clear();
                        suspensao.OutrasEntidades.Clear();
                    }

                    // Overwrites each list with the current selection. A field that is disabled
                    // for the indicator was emptied by HabilitaConformeIndicativo, so it saves an
                    // empty list.
                    suspensao.CentrosCusto = centroCustoTextBoxSelecaoMultipla.GetIdsSelecionados<ushort>().ToList();
                    suspensao.Empregados = funcionarioTextBoxSelecaoMultipla.GetIdsSelecionados<uint>().ToList();
                    suspensao.AdmissaoDecisaoJudicial = admissaoDecisaoJudicialCheckBox.Checked;
                    suspensao.DesligamentoJudicial = desligamentoDecisaoJudicialCheckBox.Checked;
                    suspensao.Terceiros = terceiroTextBoxSelecaoMultipla.GetIdsSelecionados<ushort>().ToList();
                    suspensao.Rubricas = rubricaTextBoxSelecaoMultipla.GetIdsSelecionados<ushort>().ToList();
                    suspensao.Afastamento = afastamentoTextBox.ChaveAfastamento;
                    break;
                default:
                    break;
            }

            // The selection fields are read-only while the editor reports inclusion mode and
            // editable otherwise.
            centroCustoTextBoxSelecaoMultipla.ReadOnly = itensEditor.EmInclusao;
            funcionarioTextBoxSelecaoMultipla.ReadOnly = itensEditor.EmInclusao;
            // The checkboxes follow the employee field, but only Falencia lets them be ticked. In
            // inclusion mode they are always disabled.
            admissaoDecisaoJudicialCheckBox.Enabled = !itensEditor.EmInclusao && funcionarioTextBoxSelecaoMultipla.Enabled && VinculosProcesso?.Processo?.IndicativoProcesso == TipoIndicativoProcesso.Falencia;
            desligamentoDecisaoJudicialCheckBox.Enabled = !itensEditor.EmInclusao && funcionarioTextBoxSelecaoMultipla.Enabled && VinculosProcesso?.Processo?.IndicativoProcesso == TipoIndicativoProcesso.Falencia;
            terceiroTextBoxSelecaoMultipla.ReadOnly = itensEditor.EmInclusao;
            rubricaTextBoxSelecaoMultipla.ReadOnly = itensEditor.EmInclusao;
            afastamentoTextBox.ReadOnly = itensEditor.EmInclusao;
        }

        /// <summary>
        /// True only when a process is loaded, the row has a nonzero IdSuspensao, the indicator is
        /// one of the five listed, and the row's stored TipoOutrasEntidades is not Nenhum. For
        /// example, a Judicial process with a row where IdSuspensao is 7 and the kind is
        /// CentroCusto gives true, and the same row under Ferias gives false.
        /// </summary>
        bool HabilitaOutrasEntidades(VinculosSuspensao vinculoSuspensao)
        {
            // With no process or no suspension id there is nothing to attach other entities to, so
            // the answer is false before the indicator is looked at.
            if (VinculosProcesso.Processo == null || vinculoSuspensao.IdSuspensao == 0)
            {
                return false;
            }

            switch (VinculosProcesso.Processo.IndicativoProcesso)
            {
                case TipoIndicativoProcesso.Judicial:
                case TipoIndicativoProcesso.JudicialContratoExemplificativo:
                case TipoIndicativoProcesso.JudicialNaoExemplificativo:
                case TipoIndicativoProcesso.Gorjetas:
                case TipoIndicativoProcesso.DecimoTerceiro:
                    break;
                default:
                    return false;
            }

            return vinculoSuspensao.TipoOutrasEntidades != TipoOutrasEntidadesSuspensao.Nenhum;
        }

        /// <summary>
        /// Método que habilita campos baseadas no indicativo de processo passado.
        ///
        /// Regra de habilitar campos:
        /// Judicial a Particular Indica Centro de Custo-
        ///
        /// Judicial a Particular Exemplificativa Simples- Forçar vínculo a Estabelecimento e Centro de Custo, com listagem de Empregados.
        /// Judicial a Particular Exemplificativa complexa.- Forçar vínculo a Estabelecimento e Centro de Custo, com listagem de Empregados
        /// Judicial a Particular Exemplificativa simples coletiva Forçar vínculo a Estabelecimento e Centro de Custo, com listagem de Empregados.
        /// Judicial a Particular Exemplificativa Simples Litisconsorcial Forçar vínculo a Estabelecimento e Centro de Custo, com listagem de Empregados.
        /// Horas extras
        /// Férias
        /// Gorjetas
        /// Outras verbas/Diversos - Forçar vínculo a Rubrica e Estabelecimento
        /// 13º salário
        ///
        /// Segundo Na denominada “categorias”, quatro “opções” deverão ser desdobradas em
        /// “subcategoria vínculo”:
        /// - Judicial Contrato
        /// - Judicial Substituição Processual
        /// - Judicial Pessoa
        /// - Administrativo
        /// - Convocação/Notificação/Intimação
        /// - Classe
        /// </summary>
        /// <param name="indicativoProcesso">Indicativo de processo que irá definer a habilitação dos campos.</param>
        public void HabilitaConformeIndicativo(TipoIndicativoProcesso indicativoProcesso)
        {
            // Each case sets the Enabled state of all seven fields. Indicator values not listed
            // here leave each field as it was, and the column and clearing steps below still
            // follow that state.
            switch (indicativoProcesso)
            {
                case TipoIndicativoProcesso.Nenhum:
                case TipoIndicativoProcesso.Administrativo:
                    DesabilitaTodos();
                    break;
                // Plain Judicial allows cost centres, third parties and rubrics.
                case TipoIndicativoProcesso.Judicial: //- Judicial a Particular Indica Centro de Custo
                    centroCustoTextBoxSelecaoMultipla.Enabled = true;
                    funcionarioTextBoxSelecaoMultipla.Enabled = false;
                    admissaoDecisaoJudicialCheckBox.Enabled = false;
                    desligamentoDecisaoJudicialCheckBox.Enabled = false;
                    terceiroTextBoxSelecaoMultipla.Enabled = true;
                    rubricaTextBoxSelecaoMultipla.Enabled = true;
                    afastamentoTextBox.Enabled = false;
                    break;
                // These four indicators allow cost centres only.
                case TipoIndicativoProcesso.JudicialContrato:
                case TipoIndicativoProcesso.JudicialNaoExemplificativo:
                case TipoIndicativoProcesso.JudicialContratoExemplificativo:
                case TipoIndicativoProcesso.ConvocacaoNotificacaoIntimacao:
                    // Judicial a Particular Exemplificativa Simples- Forçar vínculo a Estabelecimento e Centro de Custo, com listagem de Empregados.
                    // Judicial a Particular Exemplificativa complexa.- Forçar vínculo a Estabelecimento e Centro de Custo, com listagem de Empregados
                    // Judicial a Particular Exemplificativa simples coletiva Forçar vínculo a Estabelecimento e Centro de Custo, com listagem de Empregados.
                    // Judicial a Particular Exemplificativa Simples Litisconsorcial Forçar vínculo a Estabelecimento e Centro de Custo, com listagem de Empregados.
                    centroCustoTextBoxSelecaoMultipla.Enabled = true;
                    funcionarioTextBoxSelecaoMultipla.Enabled = false;
                    admissaoDecisaoJudicialCheckBox.Enabled = false;
                    desligamentoDecisaoJudicialCheckBox.Enabled = false;
                    terceiroTextBoxSelecaoMultipla.Enabled = false;
                    rubricaTextBoxSelecaoMultipla.Enabled = false;
                    afastamentoTextBox.Enabled = false;
                    break;
                // Reclamacao allows employees only.
                case TipoIndicativoProcesso.Reclamacao:
                    centroCustoTextBoxSelecaoMultipla.Enabled = false;
                    funcionarioTextBoxSelecaoMultipla.Enabled = true;
                    admissaoDecisaoJudicialCheckBox.Enabled = false;
                    desligamentoDecisaoJudicialCheckBox.Enabled = false;
                    terceiroTextBoxSelecaoMultipla.Enabled = false;
                    rubricaTextBoxSelecaoMultipla.Enabled = false;
                    afastamentoTextBox.Enabled = false;
                    break;
                // Only the absence box is enabled. The employees column is still shown, because
                // the grid derives the employee from the chosen absence.
                case TipoIndicativoProcesso.Afastamento:
                    //Afastamento Forçar vínculo na rotina de afastamento.
                    centroCustoTextBoxSelecaoMultipla.Enabled = false;
                    funcionarioTextBoxSelecaoMultipla.Enabled = false;
                    admissaoDecisaoJudicialCheckBox.Enabled = false;
                    desligamentoDecisaoJudicialCheckBox.Enabled = false;
                    terceiroTextBoxSelecaoMultipla.Enabled = false;
                    rubricaTextBoxSelecaoMultipla.Enabled = false;
                    afastamentoTextBox.Enabled = true;
                    break;
                // These four indicators allow rubrics only.
                case TipoIndicativoProcesso.HorasExtras:
                case TipoIndicativoProcesso.Ferias:
                case TipoIndicativoProcesso.Gorjetas:
                case TipoIndicativoProcesso.DecimoTerceiro:
                    // Horas extras
                    // Férias
                    // Gorjetas
                    // Outras verbas/Diversos - Forçar vínculo a Rubrica e Estabelecimento
                    // 13º salário
                    centroCustoTextBoxSelecaoMultipla.Enabled = false;
                    funcionarioTextBoxSelecaoMultipla.Enabled = false;
                    admissaoDecisaoJudicialCheckBox.Enabled = false;
                    desligamentoDecisaoJudicialCheckBox.Enabled = false;
                    terceiroTextBoxSelecaoMultipla.Enabled = false;
                    rubricaTextBoxSelecaoMultipla.Enabled = true;
                    afastamentoTextBox.Enabled = false;
                    break;
                // Falencia is the only case that enables the two court-decision check boxes,
                // alongside employees and third parties.
                case TipoIndicativoProcesso.Falencia:
                    centroCustoTextBoxSelecaoMultipla.Enabled = false;
                    funcionarioTextBoxSelecaoMultipla.Enabled = true;
                    admissaoDecisaoJudicialCheckBox.Enabled = true;
                    desligamentoDecisaoJudicialCheckBox.Enabled = true;
                    terceiroTextBoxSelecaoMultipla.Enabled = true;
                    rubricaTextBoxSelecaoMultipla.Enabled = false;
                    afastamentoTextBox.Enabled = false;
                    break;
            }

            // Each column is shown only when its field is enabled, which has to be read after the
            // switch has settled the state.
            SetColumn(centrosCustosGridColumn, centroCustoTextBoxSelecaoMultipla.Enabled);
            // The employees column also shows for the absence case, because LoadCellStyle can
            // resolve an employee from an absence.
            SetColumn(funcionariosGridColumn, funcionarioTextBoxSelecaoMultipla.Enabled || afastamentoTextBox.Enabled);
            SetColumn(terceirosGridColumn, terceiroTextBoxSelecaoMultipla.Enabled);
            SetColumn(rubricasGridColumn, rubricaTextBoxSelecaoMultipla.Enabled);
            SetColumn(afastamentoGridColumn, afastamentoTextBox.Enabled);

            // A disabled field is emptied, so stale ids from another indicator are neither shown
            // nor copied back into the row on save.
            if (!centroCustoTextBoxSelecaoMultipla.Enabled)
            {
                centroCustoTextBoxSelecaoMultipla.SetIdsSelecionados(new List<ushort>());
            }

            if (!funcionarioTextBoxSelecaoMultipla.Enabled)
            {
                funcionarioTextBoxSelecaoMultipla.SetIdsSelecionados(new List<uint>());
            }

            if (!terceiroTextBoxSelecaoMultipla.Enabled)
            {
                terceiroTextBoxSelecaoMultipla.SetIdsSelecionados(new List<ushort>());
            }

            if (!rubricaTextBoxSelecaoMultipla.Enabled)
            {
                rubricaTextBoxSelecaoMultipla.SetIdsSelecionados(new List<ushort>());
            }

            if (!afastamentoTextBox.Enabled)
            {
                // An empty ChaveComposta clears the absence selection.
                afastamentoTextBox.IdRegistroSelecionado = new ChaveComposta();
            }
        }

        /// <summary>
        /// Hides or shows a column and sets its width, using 0 when hidden and DefaultWidth when
        /// shown; for example, the Rubricas column comes back at 150.
        /// </summary>
        void SetColumn(WKGridColumn column, bool visible)
        {
            // AlwaysInvisible keeps the choice on the column object; the two GridControl calls
            // below apply it to the rendered grid.
            column.AlwaysInvisible = !visible;
            // The GridControl column number is the position in Columns plus one; for example,
            // Centros de Custo at index 5 becomes grid column 6.
            var indexColuna = suspensoesGrid.Columns.GetColumnIndex(column) + 1;
            suspensoesGrid.GridControl.SetColHidden(indexColuna, indexColuna, column.AlwaysInvisible);
            suspensoesGrid.GridControl.SetColWidth(indexColuna, indexColuna, column.AlwaysInvisible ? 0 : column.DefaultWidth);
        }

        /// <summary>
        /// Disables all seven fields but leaves their values and the column visibility as they are.
        /// </summary>
        void DesabilitaTodos()
        {
            centroCustoTextBoxSelecaoMultipla.Enabled = false;
            funcionarioTextBoxSelecaoMultipla.Enabled = false;
            admissaoDecisaoJudicialCheckBox.Enabled = false;
            desligamentoDecisaoJudicialCheckBox.Enabled = false;
            terceiroTextBoxSelecaoMultipla.Enabled = false;
            rubricaTextBoxSelecaoMultipla.Enabled = false;
            afastamentoTextBox.Enabled = false;
        }

        /// <summary>
        /// Gives the kind of other entities that the current fields imply. Any selected cost centre
        /// gives CentroCusto. With none selected, a row that HabilitaOutrasEntidades accepts gives
        /// CentroCustoVinculados, and anything else gives Nenhum. For example, a Judicial row
        /// stored as CentroCusto whose cost centres were all unselected now yields
        /// CentroCustoVinculados, which no longer matches what is stored.
        /// </summary>
        TipoOutrasEntidadesSuspensao GetTipoOutrasEntidades(VinculosSuspensao vinculoSuspensao)
        {
            // The on-screen cost-centre selection takes precedence over the row's stored state.
            if (centroCustoTextBoxSelecaoMultipla.GetIdsSelecionados<ushort>().Any())
            {
                return TipoOutrasEntidadesSuspensao.CentroCusto;
            }
            if (HabilitaOutrasEntidades(vinculoSuspensao))
            {
                return TipoOutrasEntidadesSuspensao.CentroCustoVinculados;
            }

            return TipoOutrasEntidadesSuspensao.Nenhum;
        }

        /// <summary>
        /// Opens the other-entities dialog for the row being edited. It first reconciles a change
        /// in kind in the same way as GravadoComSucesso does, and then saves through the editor's
        /// Alterar button.
        /// </summary>
        private void outrasEntidadesButton_Click(object sender, EventArgs e)
        {
            // With no row in edit, such as in inclusion mode, the click does nothing.
            var vinculoSuspensao = itensEditor.ObjetoEmEdicao as VinculosSuspensao;
            if (vinculoSuspensao == null)
            {
                return;
            }

            if (GetTipoOutrasEntidades(vinculoSuspensao) != vinculoSuspensao.TipoOutrasEntidades)
            {
                // Existing other entities are dropped only after a Yes; any other answer leaves
                // the row untouched.
                if (vinculoSuspensao.TemOutrasEntidades &&
                    MessageBox.Show(
                        this.FindForm(),
                        $"Existem suspensões para '{EnumHelper.GetDescricao(vinculoSuspensao.TipoOutrasEntidades)}' já informadas, que serão removidas.\n\nDeseja continuar?",
                        "Vinculação de Processos",
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                vinculoSuspensao.CentrosCusto.Clear();
                vinculoSuspensao.OutrasEntidades.Clear();
            }

            // Adds only the selected cost centres that are not already present; Except also drops
            // repeats. For example, stored [1, 2] and selected [2, 3, 3] add only [3].
            vinculoSuspensao.CentrosCusto.AddRange(centroCustoTextBoxSelecaoMultipla.GetIdsSelecionados<ushort>().Except(vinculoSuspensao.CentrosCusto).ToList());

            // The dialog is created per click and disposed by using, whether or not it returns OK.
            using (var form = new OutrasEntidadesForm())
            {
                form.SetOutrasEntidades(vinculoSuspensao, VinculosProcesso.Processo.IdFilial);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Only OK replaces the row's other entities with the dialog's items;
                    // cancelling keeps the cost centres added above but not the dialog's changes.
                    vinculoSuspensao.OutrasEntidades.SetItens(form.GetItens());
                    // Clicking Alterar sends the change through itensEditor, so its Acao events
                    // run for this row as they would for a manual save.
                    itensEditor.AlterarButton.PerformClick();
                }
            }
        }

        /// <summary>
        /// Fills the grid cells that have no data binding and colours terminative rows. Cells of
        /// rows that are not VinculosSuspensao are left unchanged.
        /// </summary>
        private void suspensoesGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            var vinculosSuspensao = e.DataSource as VinculosSuspensao;
            if (vinculosSuspensao == null)
            {
                return;
            }

            // The Suspensao?. chain followed by == true makes a row without a Suspensao count as
            // non-terminative.
            bool terminativo = vinculosSuspensao.Suspensao?.TipoSituacao.HasFlag(TipoSituacaoSuspensao.Terminativo) == true;
            if (terminativo)
            {
                // Every cell of a terminative row is painted dark red, whatever its column.
                e.Style.TextColor = System.Drawing.Color.DarkRed;
            }


            if (e.Column == centrosCustosGridColumn)
            {
                if (vinculosSuspensao.TemCentrosCusto)
                {
                    // A single id shows code and name from the cached lookup, and several ids show
                    // "Vários". When the lookup returns null, or when TemCentrosCusto is false,
                    // the cell text is left as it was. The three columns that follow use the same
                    // pattern.
                    if (vinculosSuspensao.CentrosCusto.Count == 1)
                    {
                        var centroCusto = GetCentroCusto(vinculosSuspensao.CentrosCusto.First());
                        if (centroCusto != null)
                        {
                            e.Style.Text = centroCusto.Codigo + " - " + centroCusto.Nome;
                        }
                    }
                    else
                    {
                        e.Style.Text = "Vários";
                    }
                }
            }
            else if (e.Column == rubricasGridColumn)
            {
                if (vinculosSuspensao.TemRubricas)
                {
                    if (vinculosSuspensao.Rubricas.Count == 1)
                    {
                        var rubrica = GetRubrica(vinculosSuspensao.Rubricas.First());
                        if (rubrica != null)
                        {
                            e.Style.Text = $"{rubrica.Codigo} - {rubrica.Descricao}";
                        }
                    }
                    else
                    {
                        e.Style.Text = "Vários";
                    }
                }
            }
            else if (e.Column == funcionariosGridColumn)
            {
                if (vinculosSuspensao.TemFuncionarios)
                {
                    if (vinculosSuspensao.Empregados.Count == 1)
                    {
                        var funcionario = GetFuncionario(vinculosSuspensao.Empregados.First());
                        if (funcionario != null)
                        {
                            e.Style.Text = $"{funcionario.Codigo} - {funcionario.Nome}";
                        }
                    }
                    else
                    {
                        e.Style.Text = "Vários";
                    }
                }
                else if (vinculosSuspensao.TemAfastamentos)
                {
                    // When the row has no employees but has an absence, the employee is taken from
                    // that absence. This read is not cached, so it runs each time the cell's style
                    // is loaded.
                    var afastamento = AfastamentoBiz.Le(vinculosSuspensao.Afastamento);
                    if (afastamento != null)
                    {
                        var funcionario = GetFuncionario(afastamento.IdFuncionario);
                        if (funcionario != null)
                        {
                            e.Style.Text = $"{funcionario.Codigo} - {funcionario.Nome}";
                        }
                    }
                }
            }
            else if (e.Column == terceirosGridColumn)
            {
                if (vinculosSuspensao.TemTerceiros)
                {
                    if (vinculosSuspensao.Terceiros.Count == 1)
                    {
                        var terceiro = GetTerceiro(vinculosSuspensao.Terceiros.First());
                        if (terceiro != null)
                        {
                            e.Style.Text = $"{terceiro.Codigo} - {terceiro.Nome}";
                        }
                    }
                    else
                    {
                        e.Style.Text = "Vários";
                    }
                }
            }
            else if (e.Column == afastamentoGridColumn)
            {
                if (vinculosSuspensao.TemAfastamentos)
                {
                    // Shows the absence key's string form rather than a description.
                    e.Style.Text = $"{vinculosSuspensao.Afastamento}";
                }
            }
            else if (e.Column == excluidaGridColumn)
            {
                // Excluída shows the terminative flag through Conversao.ParaString, so it follows
                // the same test that colours the row.
                e.Style.Text = Conversao.ParaString(terminativo);
            }
        }
    }
}
