/*
 * Deletes, validates and saves eSocial records on the panel, keeps the filter list in step with
 * the results, and loads or clears the state of the open company. When a company is initialized,
 * the menus are refreshed, the company is reloaded and training pending items are generated once
 * for each company. Before a deletion, OnExcluiRegistros rewrites the event's records into pairs
 * of initial and edited values. OnRegistrosExcluidos and OnRegistrosGravados then apply those
 * pairs to filtroHelper: a null edited value removes the row, and any other value updates it.
 * Caches keyed by company name are dropped on reload and on close.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK;
using ELDETEC.Extensions;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Registros;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows.Helpers;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Filtro;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using FPPainel.Controls;

namespace FPPainel
{
    /// <summary>
    /// Formulario principal do aplicativo
    /// </summary>
    public partial class MainForm : RadarMainForm
    {
        #region OnPaintEvents

        /// <summary>
        /// Method que é evocado antes de excluir um registro.
        /// </summary>
        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            // reg collects the replacement pairs. At the end they replace e.Registros, so the
            // handlers that run later see, for each record, whether it still exists (edited set)
            // or disappeared (edited null).
            RegistroCollection reg = new RegistroCollection();
            var editado = e.Registros[0].Editado as RegistroeSocial;
            var inicial = e.Registros[0].Inicial as RegistroeSocial;
            // Only the first entry of e.Registros is read. If its initial type is Nenhum, the
            // whole editor data source is processed. Otherwise only that single record is handled.
            if (inicial.Tipo == TipoRegistroeSocial.Nenhum)
            {
                this.Cursor = Cursors.WaitCursor;
                // The wait form and the cursor are reset in the finally block, so an exception
                // thrown by a deletion does not leave the screen blocked.
                var wait = new WaitForm(this.FindForm(), 1);
                try
                {
                    this.RecarregaEmpresa(RadarInstance.EmpresaAtual);
                    // Records are grouped by the anonymous key {Empresa, Tipo}. For example, three
                    // records of company A type X and one of company A type Y lead to two calls to
                    // ExcluiRegistrosPendentes.
                    foreach (var grupo in (RegistrosEditor.DataSource as IEnumerable).OfType<RegistroeSocial>().GroupBy(x => new { x.Empresa, x.Tipo }))
                    {
                        wait.Description = $"Empresa: {grupo.Key.Empresa}\n" + $"Excluindo registros {RegistroeSocial.GetDescricaoTipoEvento(grupo.Key.Tipo)}...";
                        var gpEventos = new GrupoRegistroseSocial(grupo.Key.Tipo, grupo.ToArray());
                        // gpEventos is passed by ref, so the loop below reads the group as
                        // returned by the business call.
                        this.RegistrosEditor.RegistroeSocialBiz.ExcluiRegistrosPendentes(grupo.Key.Empresa, ref gpEventos);
                        foreach (RegistroeSocial registro in gpEventos.Registros.Cast<RegistroeSocial>())
                        {
                            // A record that still has events after the deletion is paired with
                            // itself and is updated in the filter. One without events is paired
                            // with null and is removed.
                            if (registro.TemEventos())
                                reg.Add(new Registro(registro, registro));
                            else
                                reg.Add(new Registro(registro, null));
                        }
                    }
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    wait.Close();
                }
            }
            else
            {
                // For a single record, excluded events are removed when PodeRemoverExcluidos
                // allows it; otherwise pending events are excluded. The result becomes the edited
                // value beside the original initial value.
                if (editado.PodeRemoverExcluidos())
                    editado = RegistrosEditor.RegistroeSocialBiz.RemoveEventosExcluidos(editado);
                else
                    editado = RegistrosEditor.RegistroeSocialBiz.ExcluiEventosPendentes(editado);
                reg.Add(new Registro(inicial, editado));
            }
            
            e.Registros.Clear();
            e.Registros.AddRange(reg);
        }

        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            // An empty list does nothing, not even resetting the editor to inclusion.
            if (e.Registros.Count > 0)
            {
                foreach (Registro registro in e.Registros)
                {
                    var inicial = registro.Inicial as RegistroeSocial;
                    var editado = registro.Editado as RegistroeSocial;
                    // A null edited value removes the row by Chave. Otherwise the row is updated
                    // only when inicial.IdRegistro differs from VinculoeSocial.MinValue; pairs
                    // carrying that value are left untouched.
                    if (editado is null)
                        this.filtroHelper.ExcluiRegistro(x => x.Chave, inicial);
                    else if (inicial.IdRegistro != VinculoeSocial.MinValue)
                        this.filtroHelper.AtualizaRegistros(x => x.Chave, editado);
                }
                // The editor goes back to inclusion mode after the filter has been updated.
                base.Editor.OnInclusao();
            }
        }

        #endregion

        #region OnFieldValidator

        /// <summary>
        /// Evento referente a validação dos campos da tela.
        /// </summary>
        private void eventoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {            
            // The checks run in order and only the first failure is reported. Each one sets
            // IsValid to false, a message, and ControlToValidate to the offending control.
            if (empresaComboBox.EmpresaSelecionada == null)
            {
                e.IsValid = false;
                e.ErrorMessage = "Campo 'Empresa' deve ser informado.";
                this.eventoCustomValidator.ControlToValidate = empresaComboBox;
            }

            else if (this.tipoRegistroComboBox.TipoSelecionado == TipoRegistroeSocial.Nenhum)
            {
                e.IsValid = false;
                e.ErrorMessage = "Campo 'Evento' deve ser informado.";
                this.eventoCustomValidator.ControlToValidate = this.tipoRegistroComboBox;
            }

            else if (this.filialTextBox.Enabled && this.filialTextBox.IdFilial == 0)
            {
                e.IsValid = false;
                e.ErrorMessage = "Campo 'Filial' deve ser informado.";
                this.eventoCustomValidator.ControlToValidate = this.filialTextBox;
            }
            else if (this.filialTextBox.Enabled && !this.filialTextBox.FilialSelecionada.Matriz)
            {
                this.filialTextBox.Focus();
                throw new WKConsistenciaException("Geração dos registros permitida apenas para filiais do tipo 'Matriz'.");
            }
            else if (base.Editor.EmInclusao &&
                this.responsavelTextBox.Enabled &&
                this.responsavelTextBox.IdResponsavel == 0)
            {
                e.IsValid = false;
                e.ErrorMessage = "Campo 'Responsável' deve ser informado.";
                this.eventoCustomValidator.ControlToValidate = this.responsavelTextBox;
            }
        }

        /// <summary>
        /// Evento referente ao botao para incluir Registros, quando clicado valida os campos 
        /// para incluir registros.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // Nothing is recorded when the form validator reports invalid fields.
            if (this.formValidator.IsValid)
            {
                // The wait cursor is set on the containing BaseForm. It is restored in finally,
                // which also covers the early return on a duplicate.
                var currentForm = (this.FindForm() as BaseForm);
                currentForm.Cursor = Cursors.WaitCursor;
                try
                {
                    // The record is read from Selecionados[0].Editado only after Recupera has run.
                    base.Editor.Recupera();

                    var registro = (RegistroeSocial)base.Editor.Selecionados[0].Editado;
                    if (base.Editor.EmInclusao)
                    {
                        // A non-null result from Existe means a record already exists for the
                        // type, branch and period. The method returns without saving.
                        if (this.RegistrosEditor.RegistroeSocialBiz.Existe(registro) != null)
                        {
                            base.MessageBox("Já existe um registro para o Tipo, Filial e Período informados.",
                                            "Radar Folha", MessageBoxIcon.Exclamation, MessageBoxButtons.OK);                            
                            return;
                        }
                    }
                    else
                    {
                        // In edit mode, a non-zero responsible person is copied to every event
                        // whose status is at or below AguardandoRetornoAssincrono in enum order.
                        // Events with later statuses keep their own responsible person.
                        if (registro.IdResponsavel != 0)
                        {                            
                            foreach (var eve in registro.Eventos.Where(x => x.Status <= StatusRegistroeSocial.AguardandoRetornoAssincrono))
                            {
                                if (registro.IdResponsavel != 0)
                                    eve.IdResponsavel = registro.IdResponsavel;
                            }
                        }
                    }
                    // Grava saves the record, then OnInclusao returns the editor to inclusion
                    // mode.
                    base.Editor.Grava();
                    base.Editor.OnInclusao();
                }
                finally 
                {
                    currentForm.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Method que é evocado após os Registros serem gravados.
        /// Atualiza os registros do filtro de acordo com os registros gravados.
        /// </summary>
        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            // Unlike the handler that runs after deletion, every non-null edited value is updated
            // here regardless of IdRegistro, and the editor mode is left unchanged.
            if (e.Registros.Count > 0)
            {
                foreach (Registro registro in e.Registros)
                {
                    var inicial = registro.Inicial as RegistroeSocial;
                    var editado = registro.Editado as RegistroeSocial;
                    if (editado is null)
                        this.filtroHelper.ExcluiRegistro(x => x.Chave, inicial);
                    else
                        this.filtroHelper.AtualizaRegistros(x => x.Chave, editado);
                }
            }
        }

        #endregion       

        private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
        {
            this.exibirConfigurarListaMenuItem.MenuItems.Clear();// Limpa os itens de menu antes de adicionar novamente para não criar registro duplicado.
            // The submenu is rebuilt on each selection, first with the grid configuration items
            // and then with the command list entries.
            this.registrosGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
            radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
        }

        public void SetEmpresa(AbreEmpresaResult empresa)
        {
            // usuarioPainelBiz is null after a company is closed, so this call has no effect until
            // it is recreated.
            if(this.usuarioPainelBiz != null)
                usuarioPainelBiz.Empresa = empresa;
        }

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // The menus are refreshed before the reload. The training pass runs after it because
            // it iterates the Empresas dictionary, which the reload fills when empty.
            personalizacaoFolhaInfo = null;
            this.AtualizaMenus();
            this.RecarregaEmpresa(e.Empresa);
            this.GerarPendenciaTreinamentoeSocial();
        }

        private void GerarPendenciaTreinamentoeSocial()
        {
            // Each company is processed at most once: the GerouPendenciaTreinamentoeSocial flag in
            // the RH properties skips it. The flag is saved even when no record was written.
            foreach (var empresa in Empresas.Values)
            {
                using var rbiz = new TreinamentoMovimentoBiz(empresa);
                var info = rbiz.LePropriedadesRH();
                if (info.GerouPendenciaTreinamentoeSocial)
                    continue;

                using var fbiz = new FuncionarioBiz(empresa);
                foreach (TreinamentoMovimentoEmpregado movto in rbiz.Busca())
                {
                    // Movements whose employee can no longer be read are skipped.
                    Funcionario func = fbiz.Le(movto.IdFuncionario);
                    if (func == null)
                        continue;

                    using TreinamentoBiz tBiz = new TreinamentoBiz(empresa);
                    // A record is written only when the training is considered and the movement
                    // considers the S2206 event for the employee at its occurrence date.
                    if (tBiz.ConsideraTreinamento(movto) && movto.ConsideraEvento(TipoRegistroeSocial.eSocial_S2206, func, movto.DataOcorrencia))
                        rbiz.GravaRegistroeSocial(movto);
                }
                info.GerouPendenciaTreinamentoeSocial = true;
                rbiz.GravaPropriedadesRH(info);
            }
        }

        private void AtualizaMenus()
        {
            // The migration menus are shown only when a company is open and the user has the
            // HabilitaMigracaoESocial permission.
            this.HabilitarMigracaoeSocial = RadarInstance.TemEmpresaAberta
                && RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.HabilitaMigracaoESocial));
            this.separadorConversaoMenuItem.Visible = this.editarConversaoMenuItem.Visible = this.HabilitarMigracaoeSocial;
            this.separadorConversaoXmlMenuItem.Visible = this.editarExportacaoMenuItem.Visible = this.HabilitarMigracaoeSocial;

            // The SST import menu is shown when a company is open and either eSocial is enabled or
            // the personalization has SST import.
            bool habilitaImportSST = RadarInstance.TemEmpresaAberta && (RadarInstance.HabilitareSocial || RadarPersonalizacaoBaseInfo.TemImportacaoSST);
            this.separadorSSTMenuItem.Visible = this.arquivoSSTMenuItem.Visible = habilitaImportSST;
        }

        private List<AbreEmpresaResult> GetEmpresas(List<string> empresas)
        {
            var empresasLocal = new List<AbreEmpresaResult>();
            // With CopiaEscritorio, only listed companies whose RH info has VersaoSistema 34 and
            // that resolve through GetEmpresa are kept. For example, ["A","B"] with only B at 34
            // gives [B].
            if (this.RadarPersonalizacaoBaseInfo?.CopiaEscritorio ?? false)
            {
                foreach (var emp in empresas)
                {
                    if (ELDETEC.Radar.Data.PropriedadesRHDataService.Instance.LeInfoRH(emp).VersaoSistema == 34)
                        empresasLocal.AddIfNotNull(RadarInstance.GetEmpresa(emp));
                }
            }
            // When nothing qualifies, or CopiaEscritorio is false or null, the list falls back to
            // the current company alone.
            if (empresasLocal.Count is 0)
                empresasLocal.Add(RadarInstance.EmpresaAtual);
            return empresasLocal;
        }

        /// <summary>
        /// Atualiza a grid e o TreeView das empresas que o usuario tem acesso.
        /// </summary>
        private void AtualizaEmpresas()
        {
            Empresas = this.empresaComboBox.GetEmpresas().MontaDictionary(x => x.Empresa);
            // With exactly one company, the column placed after empresaGridColumn is hidden and
            // its width is set to 0. Otherwise it gets the default width of empresaGridColumn.
            var naoExibe = Empresas.Count == 1;
            this.registrosGrid.GridControl.BeginUpdate();
            int indexInserir = this.registrosGrid.Columns.GetColumnIndex(empresaGridColumn) + 1;
            this.registrosGrid.GridControl.SetColHidden(indexInserir, indexInserir, naoExibe);
            this.registrosGrid.GridControl.SetColWidth(indexInserir, indexInserir, naoExibe ? 0 : this.empresaGridColumn.DefaultWidth);
            this.registrosGrid.GridControl.EndUpdate();
            this.SetSelecionadas(Usuario.Empresas);
        }

        private void RecarregaEmpresa(AbreEmpresaResult empresa)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The periods are loaded first because PreencheTree reads them further down.
                this.Periodos = RegistrosEditor.RegistroeSocialBiz.LePeriodoMovimentacaoBloqueio();
                this.SetEmpresa(empresa);
                this.Usuario = UsuarioPainelBiz.GetUsuarioeSocial(empresa, TipoUsuarioeSocial.Painel) as UsuarioPainel;
                eventosUserControl.SetEmpresa(empresa, this.Usuario);
                // The user's environment is passed to both the business object and the grid.
                this.RegistrosEditor.RegistroeSocialBiz.SetAmbienteeSocial(this.Usuario.Ambiente);
                this.registrosGrid.SetAmbienteeSocial(this.Usuario.Ambiente);
                // The company list is built only when Empresas is empty, which happens on the
                // first load or after OnFechouEmpresa has cleared it.
                if (Empresas.Count == 0)
                {
                    this.empresaComboBox.SetEmpresas(this.GetEmpresas(Usuario.Empresas));
                    this.AtualizaEmpresas();
                }
                // This company's caches are dropped before the tree is refilled. PreencheTree
                // throws if the viewing start date is zero.
                this.LimpaCaches(empresa.Empresa);
                this.PreencheTree();
                LabelTipoAmbienteHelper.AtualizaLabelTipoAmbiente(ref this.tipoAmbienteLabel, ref this.radarToolBar, this.Usuario);
                // Pending items open once per company opening. firstShow is cleared here and set
                // back to true in OnFechouEmpresa. They are skipped when the user opted out or the
                // form is not visible.
                if (!this.Usuario.DesconsiderarAberturaPendencias && this.Visible && this.firstShow)
                {
                    this.firstShow = false;
                    this.MostraPendencias(false);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Zera as empresas armazenadas no grid.
        /// </summary>
        private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
        {     
            Empresas.Clear();
            EmpresasSelecionadas.Clear();
            this.LimpaCaches(e.Empresa.Empresa);

            RegistrosEditor.SetDataSource(new ArrayList());
            // The business object is disposed and set to null, so SetEmpresa does nothing until a
            // company is reloaded.
            this.usuarioPainelBiz?.Dispose();
            this.usuarioPainelBiz = null;
            this.firstShow = true;
            this.AtualizaMenus();
            this.LimpaCampos();
        }

        private void LimpaCaches(string empresa)
        {
            // Each cache may be null, and the null-conditional check skips it. Only the entry of
            // the given company is removed, while the event control caches and dictSelecaoTree are
            // cleared entirely.
            if (this.cargos?.ContainsKey(empresa) ?? false)
                this.cargos.Remove(empresa);
            if (this.filiais?.ContainsKey(empresa) ?? false)
                this.filiais.Remove(empresa);
            if (this.funcionarios?.ContainsKey(empresa) ?? false)
                this.funcionarios.Remove(empresa);
            if (this.centrosCusto?.ContainsKey(empresa) ?? false)
                this.centrosCusto.Remove(empresa);
            if (this.sindicatos?.ContainsKey(empresa) ?? false)
                this.sindicatos.Remove(empresa);
            if (this.horarios?.ContainsKey(empresa) ?? false)
                this.horarios.Remove(empresa);
            if (this.rubricas?.ContainsKey(empresa) ?? false)
                this.rubricas.Remove(empresa);
            if (this.processos?.ContainsKey(empresa) ?? false)
                this.processos.Remove(empresa);
            if (this.admissoes?.ContainsKey(empresa) ?? false)
                this.admissoes.Remove(empresa);
            if (this.afastamentos?.ContainsKey(empresa) ?? false)
                this.afastamentos.Remove(empresa);
            if (this.atestados?.ContainsKey(empresa) ?? false)
                this.atestados.Remove(empresa);
            if (this.rescisoes?.ContainsKey(empresa) ?? false)
                this.rescisoes.Remove(empresa);
            if (this.terceiros?.ContainsKey(empresa) ?? false)
                this.terceiros.Remove(empresa);
            this.eventosUserControl.LimpaCaches();
            this.dictSelecaoTree?.Clear();
        }

        /// <summary>
        /// Atribui o DataSource do grid para o filtro recuperar novamente apos a classe RegistroBiz
        /// gravar os Registros que o usuario selecionou.
        /// </summary>
        private void SetDataSourceFiltro(Boolean filtraCampos)
        {
            // Only RegistroeSocial items are passed to the filter. Field filtering is reapplied
            // only when requested.
            var registros = (this.RegistrosEditor.DataSource as IEnumerable).OfType<RegistroeSocial>();
            this.filtroHelper.SetDataSource(registros);
            if (filtraCampos)
                this.filtroHelper.FiltrarCampos();
        }

        /// <summary>
        /// Zera os campos da tela.
        /// </summary>
        private void ZeraCampos()
        {
            this.codigoTextBox.Text = ChaveRegistroeSocial.MinValue.ToString();
            // When exactly one company is selected, it is preset and the combo is locked.
            // Otherwise the combo shows NENHUM and stays enabled for the user to choose.
            this.empresaComboBox.NomeEmpresaSelecionada = EmpresasSelecionadas.Count == 1 ? EmpresasSelecionadas.First() : RadarComboBox.NENHUM;
            this.empresaComboBox.Enabled = this.empresaComboBox.NomeEmpresaSelecionada == RadarComboBox.NENHUM;
            this.tipoRegistroComboBox.TipoSelecionado = TipoRegistroeSocial.Nenhum;
            this.filialTextBox.IdFilial = 0;
        }
        
        private void PreencheTree()
        {
            // A zero viewing start date is rejected with WKException. The end date is not checked.
            if (this.Periodos.InicioVisualizacao == DateTime.MinValue)
                throw new WKException("O campo 'Visualizar movimentos a partir de:' em Propriedades Gerais do Radar Folha, não pode conter valor zerado");

            this.dataTreeView.SetPeriodo(this.Periodos.InicioVisualizacao, this.Periodos.TerminoVisualizacao);
            this.dataTreeView.PeriodosEmpresarial = RegistrosEditor.RegistroeSocialBiz.GetPeriodosEmpresarial();
            this.dataTreeView.Nodes[0].Expand();           
        }

        private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            // Rows that are not a RegistroeSocial keep their default style. For the others, the
            // text color comes from the record in every column.
            var rs = e.DataSource as RegistroeSocial;
            if (rs is null)
                return;
            e.Style.TextColor = rs.Color;
            if (e.Column == this.eventoGridColumn)
                e.Style.Text = this.GetTipoEvento(rs.Tipo);
            else if (e.Column == this.descricaoGridColumn)
                e.Style.Text = this.GetDescricao(rs);
            else if (e.Column == this.dataGeracaoGridColumn)
                e.Style.Text = rs.DataGeracao.FormatDateTimeToString();
            else if (e.Column == this.codigoGridColumn)
                e.Style.Text = rs.Chave.ToString();
            else if (e.Column == this.empresaGridColumn)
                e.Style.Text = rs.Empresa;
            else if (e.Column == this.filialGridColumn)
            {
                var filial = this.GetFilial(rs.Empresa, rs.IdFilial);
                // The branch cell shows "Codigo - Identificacao", or stays empty when GetFilial
                // returns null.
                e.Style.Text = filial != null ? $"{filial.Codigo} - {filial.Identificacao}" : string.Empty;
            }
            else if (e.Column == this.periodoGridColumn)
                e.Style.Text = rs.PeriodoTela.ToString();
            else if (e.Column == this.statusGridColumn)
                e.Style.Text = rs.Status.GetDescricao();
            else if (e.Column == this.prazoGridColumn)
                e.Style.Text = rs.Prazo.EhDataZerada() ? "-" : rs.Prazo.FormatDateTimeToString();
        }


        public override Form GetFiltroForm()
        {
            return this.filtroForm;
        }
    }
}
