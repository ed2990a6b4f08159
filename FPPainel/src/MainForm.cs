/*
 * Caches company-specific reference data and drives a form for eSocial records, keyed by company
 * code. The Get* lookups each load a company's full list into a per-company dictionary on first
 * use and then answer by id or composite key. OnMostraRegistros sets the company on the child
 * controls, builds the panel through MostraControles and then has the data binder fill the form.
 * OnRecuperaRegistros turns the edited record into the layout-version object for the chosen type,
 * copies the form's values into it and, for new records, sets the fields and events that depend on
 * the record type. The swapped panel control, the validator and the binder are shared by these
 * steps, so the swap must finish before any binding.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Registros;
using FPPainel.Controls;

namespace FPPainel
{
    public partial class MainForm : RadarMainForm
    {
        #region Recupera Descritores
        /// <summary>
        /// Loads every rubric of the company once, system events included, as a dictionary keyed by
        /// id. A company not in Empresas gets null with no query. Unlike the other lookups, an id
        /// missing from the loaded list is read on its own with Le, and the result is stored in the
        /// cache, so the next call for that id makes no query.
        /// </summary>
        private EventoSistema GetRubrica(string empresa, ushort id)
        {
            if (!Rubricas.ContainsKey(empresa) && Empresas.ContainsKey(empresa))
            {
                using (EventoBiz biz = new EventoBiz(GetEmpresa(empresa)))
                {
                    EventoFiltro filtro = new EventoFiltro();
                    filtro.IncluirEventosSistema = true;
                    Rubricas[empresa] = biz.Busca(filtro).MontaDictionary(x => x.Id);
                }
            }
            if (Rubricas.ContainsKey(empresa))
            {
                if (!Rubricas[empresa].ContainsKey(id))
                {
                    using (EventoBiz biz = new EventoBiz(GetEmpresa(empresa)))
                    {
                        // Whatever Le returns is cached under the id, so the indexer on the next
                        // line always finds a key and never throws for a missing id.
                        Rubricas[empresa][id] = biz.Le(id);
                    }
                }
                return Rubricas[empresa][id];
            }
            return null;
        }

        /// <summary>
        /// The lookups from here on share one pattern. The first call for a known company loads the
        /// whole list, disposes the biz object at once, and later calls read only from the
        /// dictionary. If the company or the id is absent, the result is null and no error is
        /// raised.
        /// </summary>
        private CentroCusto GetCentroCusto(string empresa, ushort id)
        {
            if (!CentrosCusto.ContainsKey(empresa) && Empresas.ContainsKey(empresa))
            {
                using (CentroCustoBiz biz = new CentroCustoBiz(GetEmpresa(empresa)))
                {
                    CentrosCusto[empresa] = biz.Busca().MontaDictionary(x => x.Id);
                }
            }
            return (CentrosCusto.ContainsKey(empresa) && CentrosCusto[empresa].ContainsKey(id) ? CentrosCusto[empresa][id] : null);
        }

        private SindicatoBase GetSindicato(string empresa, ushort id)
        {
            if (!Sindicatos.ContainsKey(empresa) && Empresas.ContainsKey(empresa))
            {
                using (SindicatoBiz biz = new SindicatoBiz(GetEmpresa(empresa)))
                {
                    Sindicatos[empresa] = biz.Busca().MontaDictionary(x => x.Id);
                }
            }
            return (Sindicatos.ContainsKey(empresa) && Sindicatos[empresa].ContainsKey(id) ? Sindicatos[empresa][id] : null);
        }

        private Processo GetProcesso(string empresa, ushort id)
        {
            if (!Processos.ContainsKey(empresa) && Empresas.ContainsKey(empresa))
            {
                using (PAJBiz biz = new PAJBiz(GetEmpresa(empresa)))
                {
                    Processos[empresa] = biz.Busca().MontaDictionary(x => x.Id);
                }
            }
            return (Processos.ContainsKey(empresa) && Processos[empresa].ContainsKey(id) ? Processos[empresa][id] : null);
        }

        /// <summary>
        /// The filter includes dismissed workers, inactive branches and deleted entries, so ids
        /// stored on older eSocial records still find a match.
        /// </summary>
        private FuncionarioSimplificado GetFuncionario(string empresa, uint id)
        {
            if (!Funcionarios.ContainsKey(empresa) && Empresas.ContainsKey(empresa))
            {
                FuncionarioFiltro filtro = new FuncionarioFiltro();
                filtro.IncluirDemitidos = true;
                filtro.IncluirFiliaisInativas = true;
                filtro.ConsiderarExcluidos = true;
                using (FuncionarioBiz biz = new FuncionarioBiz(GetEmpresa(empresa)))
                {
                    Funcionarios[empresa] = biz.BuscaSimplificado(filtro).MontaDictionary(x => x.Id);
                }
            }
            return (Funcionarios.ContainsKey(empresa) && Funcionarios[empresa].ContainsKey(id) ? Funcionarios[empresa][id] : null);
        }

        /// <summary>
        /// Self-employed workers go in a cache of their own, loaded with the same inclusive filter
        /// as employees. An id found in one cache says nothing about the other.
        /// </summary>
        private FuncionarioSimplificado GetAutonomo(string empresa, uint id)
        {
            if (!Autonomos.ContainsKey(empresa) && Empresas.ContainsKey(empresa))
            {
                FuncionarioFiltro filtro = new FuncionarioFiltro();
                filtro.IncluirDemitidos = true;
                filtro.IncluirFiliaisInativas = true;
                filtro.ConsiderarExcluidos = true;
                using (AutonomoBiz biz = new AutonomoBiz(GetEmpresa(empresa)))
                {
                    Autonomos[empresa] = biz.BuscaSimplificado(filtro).MontaDictionary(x => x.Id);
                }
            }
            return (Autonomos.ContainsKey(empresa) && Autonomos[empresa].ContainsKey(id) ? Autonomos[empresa][id] : null);
        }

        /// <summary>
        /// Third parties in labour lawsuits use the employees' simplified shape and inclusive
        /// filter, but come from their own biz object and cache.
        /// </summary>
        private FuncionarioSimplificado GetOutroReclamante(string empresa, uint id)
        {
            if (!OutrosReclamantes.ContainsKey(empresa) && Empresas.ContainsKey(empresa))
            {
                FuncionarioFiltro filtro = new FuncionarioFiltro();
                filtro.IncluirDemitidos = true;
                filtro.IncluirFiliaisInativas = true;
                filtro.ConsiderarExcluidos = true;
                using (TerceiroProcTrabBiz biz = new TerceiroProcTrabBiz(GetEmpresa(empresa)))
                {
                    OutrosReclamantes[empresa] = biz.BuscaSimplificado(filtro).MontaDictionary(x => x.Id);
                }
            }
            return (OutrosReclamantes.ContainsKey(empresa) && OutrosReclamantes[empresa].ContainsKey(id) ? OutrosReclamantes[empresa][id] : null);
        }

        private AdmissaoPreliminar GetAdmissao(string empresa, uint id)
        {
            if (!Admissoes.ContainsKey(empresa) && Empresas.ContainsKey(empresa))
            {
                using (AdmissaoPreliminarBiz biz = new AdmissaoPreliminarBiz(GetEmpresa(empresa)))
                {
                    Admissoes[empresa] = biz.Busca(true).MontaDictionary(x => x.Id);
                }
            }
            return (Admissoes.ContainsKey(empresa) && Admissoes[empresa].ContainsKey(id) ? Admissoes[empresa][id] : null);
        }

        /// <summary>
        /// Leaves are keyed by their composite Codigo, not a numeric id, so the caller must pass
        /// the full key.
        /// </summary>
        private Afastamento GetAfastamento(string empresa, ChaveComposta codigo)
        {
            if (!Afastamentos.ContainsKey(empresa) && Empresas.ContainsKey(empresa))
            {
                using (AfastamentoBiz biz = new AfastamentoBiz(GetEmpresa(empresa)))
                {
                    Afastamentos[empresa] = biz.Busca(null).MontaDictionary(x => x.Codigo);
                }
            }
            return (Afastamentos.ContainsKey(empresa) && Afastamentos[empresa].ContainsKey(codigo) ? Afastamentos[empresa][codigo] : null);
        }

        /// <summary>
        /// Health certificates are also keyed by the composite Codigo.
        /// </summary>
        private ASOEmpregado GetAtestado(string empresa, ChaveComposta codigo)
        {
            if (!Atestados.ContainsKey(empresa) && Empresas.ContainsKey(empresa))
            {
                using (ASOBiz biz = new ASOBiz(GetEmpresa(empresa)))
                {
                    Atestados[empresa] = biz.Busca().MontaDictionary(x => x.Codigo);
                }
            }
            return (Atestados.ContainsKey(empresa) && Atestados[empresa].ContainsKey(codigo) ? Atestados[empresa][codigo] : null);
        }

        private Rescisao GetRescisao(string empresa, uint id)
        {
            if (!Rescisoes.ContainsKey(empresa) && Empresas.ContainsKey(empresa))
            {
                using (RescisaoBiz biz = new RescisaoBiz(GetEmpresa(empresa)))
                {
                    Rescisoes[empresa] = biz.Busca().MontaDictionary(x => x.Id);
                }
            }
            return (Rescisoes.ContainsKey(empresa) && Rescisoes[empresa].ContainsKey(id) ? Rescisoes[empresa][id] : null);
        }

        private TerceiroBase GetTerceiro(string empresa, ushort id)
        {
            if (!Terceiros.ContainsKey(empresa) && Empresas.ContainsKey(empresa))
            {
                using (TerceiroBiz biz = new TerceiroBiz(GetEmpresa(empresa)))
                {
                    Terceiros[empresa] = biz.Busca().MontaDictionary(x => x.Id);
                }
            }
            return (Terceiros.ContainsKey(empresa) && Terceiros[empresa].ContainsKey(id) ? Terceiros[empresa][id] : null);
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Application.Exit closes every open form and ends the message loop, not just this window.
        /// </summary>
        private void OnSair(object sender, EventArgs e)
        {
            Application.Exit();
        }
        #endregion

        #region Mostra - Recupera
        /// <summary>
        /// Rebuilds the type-specific panel for the record and then sets which fields are enabled.
        /// Nothing happens when the record is null. The switch picks a new control for the type.
        /// The block after it replaces the current panel only when it has to, and the last part
        /// sets the enabled state of the branch, responsible person, panel and OK button.
        /// </summary>
        private void MostraControles(AbreEmpresaResult empresa, RegistroeSocial registro)
        {
            if (registro != null)
            {
                PainelUserControl control = null;

                // x is the label column and y the text-box column. Each panel constructor takes
                // the text-box column first, then the label column.
                int x = codigoLabel.Location.X;
                int y = codigoTextBox.Location.X;

                if (!Editor.EmInclusao)
                {
                    // The events control is told the record type only when an existing record is
                    // being edited. In inclusion mode the type is not yet fixed.
                    eventosUserControl.SetTipoRegistroeSocial(registro.Tipo);
                }
                switch (registro.Tipo)
                {
                    // Id: 1000
                    case TipoRegistroeSocial.InformacoesEmpregador:
                        // The employer-information record gets no panel, so control stays null and
                        // any current panel is removed below. The branch is filled in from the
                        // company's branches instead.
                        MostraControlesTipoIdRegistro(false);
                        if (empresa != null)
                        {
                            if (!Filiais.ContainsKey(empresa.Empresa) && Empresas.ContainsKey(empresa.Empresa))
                            {
                                using (FilialFolhaBiz biz = new FilialFolhaBiz(GetEmpresa(empresa.Empresa)))
                                {
                                    Filiais[empresa.Empresa] = biz.Busca().MontaDictionary(filial => filial.Id);
                                }
                            }
                            // Branches are loaded into their own cache, then filtered to those
                            // flagged Matriz, with a null branch counting as not Matriz. Only when
                            // exactly one head office is found is it preselected. With zero or two
                            // or more, the branch box keeps its value.
                            ushort[] ids = Filiais[empresa.Empresa].Values.Where(filial => filial?.Matriz ?? false).Select(filial => filial.Id).ToArray();
                            if (ids != null && ids.Length == 1)
                            {
                                filialTextBox.IdFilial = ids[0];
                            }
                        }
                        break;
                    // Id: 1010
                    case TipoRegistroeSocial.Rubricas:
                        control = new RubricaUserControl(y, x) { Empresa = empresa, Dock = DockStyle.Fill };
                        MostraControlesTipoIdRegistro(false);
                        break;
                    // Ids: 1005, 1020
                    case TipoRegistroeSocial.LotacoesTributarias:
                    case TipoRegistroeSocial.TabelaTerceiros:
                        // Tax-allocation and third-party tables are the only types that show the
                        // ID-type combo. The panel depends on its current choice: cost center or
                        // branch.
                        MostraControlesTipoIdRegistro(true);
                        control = MostraControleConformeTipoID(empresa, tipoIdRegistroeSocialComboBox.TipoSelecionado, x, y);
                        break;
                    // Ids: 1030, 1040
                    case TipoRegistroeSocial.S1030:
                    case TipoRegistroeSocial.TabelaCargosPublicos:
                        control = new CargoUserControl(y, x) { Empresa = empresa, Dock = DockStyle.Fill };
                        MostraControlesTipoIdRegistro(false);
                        break;
                    // Id: 1050
                    case TipoRegistroeSocial.TabelaHorarios:
                        control = new HorarioUserControl(y, x) { Empresa = empresa, Dock = DockStyle.Fill };
                        MostraControlesTipoIdRegistro(false);
                        break;
                    // Id: 2190
                    case TipoRegistroeSocial.AdmissaoPreliminar:
                        control = new AdmissaoPreliminarUserControl(y, x) { Empresa = empresa, Dock = DockStyle.Fill };
                        MostraControlesTipoIdRegistro(false);
                        break;
                    // Ids: 2200, 2205, 2206, 2230, 2250, 2260, 2299, 2300, 2306
                    case TipoRegistroeSocial.eSocial_S2200:
                    case TipoRegistroeSocial.AlteracaoCadastralTrabalhador:
                    case TipoRegistroeSocial.eSocial_S2206:
                    case TipoRegistroeSocial.AfastamentoTemporario:
                    case TipoRegistroeSocial.eSocial_S2250:
                    case TipoRegistroeSocial.ConvocacaoTrabalhoIntermitente:
                    case TipoRegistroeSocial.eSocial_S2299:
                    case TipoRegistroeSocial.DadosTrabalhadorPorTSVInicio:
                    case TipoRegistroeSocial.AlteracaoContratualTSV:
                        // The same worker record types get a self-employed panel or an employee
                        // panel, chosen by the type stored in the record's IdRegistro.
                        if (registro.IdRegistro.Tipo == TipoIdRegistroeSocial.Autonomo)
                        {
                            control = new AutonomoUserControl(y, x) { Empresa = empresa, Dock = DockStyle.Fill };
                            MostraControlesTipoIdRegistro(false);
                        }
                        else
                        {
                            control = new FuncionarioUserControl(y, x) { Empresa = empresa, Dock = DockStyle.Fill };
                            MostraControlesTipoIdRegistro(false);
                        }
                        break;
                    // Ids: 3000, 3500
                    case TipoRegistroeSocial.ExclusaoEventos:
                    case TipoRegistroeSocial.ExclusaoEventosExtemporaneo:
                        // Exclusion records, and any type not listed, use a period panel with
                        // Obrigatorio set to false, so the period is not required by that panel.
                        control = new PeriodoUserControl(y, x) { Empresa = empresa, Dock = DockStyle.Fill, Obrigatorio = false };
                        MostraControlesTipoIdRegistro(false);
                        break;
                    default:
                        control = new PeriodoUserControl(y, x) { Empresa = empresa, Dock = DockStyle.Fill, Obrigatorio = false };
                        MostraControlesTipoIdRegistro(false);
                        break;
                }

                // The panel is replaced when there is no new control, when there is no current
                // one, when their types differ, or when the current one belongs to a different
                // company. If the type and company match, the existing panel stays, along with its
                // validator and binding, and the newly built control is not used.
                if (control == null || PainelUserControl == null || 
                    PainelUserControl.GetType() != control.GetType() || 
                    (PainelUserControl.Empresa != null && PainelUserControl.Empresa != empresa))
                {
                    if (PainelUserControl != null)
                    {
                        // The validator and the binding are detached before Dispose, so later
                        // validation or binding never reaches the disposed control.
                        formValidator.Validators.Remove(PainelUserControl.Validator);
                        formDataBinder.SetBindProperty(PainelUserControl.Control, null);
                        PainelUserControl.Dispose();
                        userControlPanel.Controls.Remove(PainelUserControl);
                    }
                    // When control is null, as for employer information, this leaves
                    // PainelUserControl null and nothing is added back.
                    PainelUserControl = control;
                    if (PainelUserControl != null)
                    {
                        formValidator.Validators.Add(PainelUserControl.Validator);
                        switch (registro.Tipo)
                        {
                            case TipoRegistroeSocial.LotacoesTributarias:
                            case TipoRegistroeSocial.Rubricas:
                            case TipoRegistroeSocial.TabelaTerceiros:
                            case TipoRegistroeSocial.S1030:
                            case TipoRegistroeSocial.TabelaCargosPublicos:
                            case TipoRegistroeSocial.TabelaHorarios:
                            case TipoRegistroeSocial.AdmissaoPreliminar:
                            case TipoRegistroeSocial.eSocial_S2200:
                            case TipoRegistroeSocial.AlteracaoCadastralTrabalhador:
                            case TipoRegistroeSocial.eSocial_S2206:
                            case TipoRegistroeSocial.AfastamentoTemporario:
                            case TipoRegistroeSocial.eSocial_S2250:
                            case TipoRegistroeSocial.ConvocacaoTrabalhoIntermitente:
                            case TipoRegistroeSocial.eSocial_S2299:
                            case TipoRegistroeSocial.DadosTrabalhadorPorTSVInicio:
                            case TipoRegistroeSocial.AlteracaoContratualTSV:
                                // Types that identify a table entry or a worker bind the panel to
                                // IdRegistro.Id. All other types bind it to the record's Periodo.
                                formDataBinder.SetBindProperty(PainelUserControl.Control, "IdRegistro.Id");
                                break;
                            default:
                                formDataBinder.SetBindProperty(PainelUserControl.Control, "Periodo");
                                break;
                        }
                        userControlPanel.Controls.Add(PainelUserControl);
                    }
                }

                // The branch can be chosen only once a company and a real record type are
                // selected. Otherwise it is reset to 0, so a stale branch is not carried into the
                // record.
                filialTextBox.Enabled = (empresaComboBox.EmpresaSelecionada != null && tipoRegistroComboBox.TipoSelecionado != TipoRegistroeSocial.Nenhum);
                if (!filialTextBox.Enabled)
                {
                    filialTextBox.IdFilial = 0;
                }

                // A responsible person applies only in inclusion mode and only for record types
                // that have one. When it applies, the principal responsible for the current filter
                // is preselected. When it does not, the id is cleared.
                responsavelTextBox.Enabled = (empresaComboBox.EmpresaSelecionada != null && Editor.EmInclusao && registro.TemResponsavel);
                if (!responsavelTextBox.Enabled)
                {
                    responsavelTextBox.IdResponsavel = 0;
                }
                else if (Editor.EmInclusao)
                {
                    responsavelTextBox.ResponsavelSelecionado = responsavelTextBox.ResponsavelBiz.GetPrincipalInformacao(responsavelTextBox.GetFiltroResponsavel());
                }

                if (PainelUserControl != null)
                {
                    PainelUserControl.Enabled = ((empresa != null) && registro.Tipo != TipoRegistroeSocial.Nenhum);
                }

                // In inclusion mode, OK is enabled only for employer information. When editing, it
                // is enabled only for the types listed in TiposAlteracao.
                if (Editor.EmInclusao)
                {
                    okButton.Enabled = registro.Tipo == TipoRegistroeSocial.InformacoesEmpregador;
                }
                else
                {
                    okButton.Enabled = TiposAlteracao.Contains(registro.Tipo);
                }
            }
        }

        /// <summary>
        /// Returns a cost-center panel when the ID type is CentroCusto, and a branch panel for any
        /// other value, Nenhum included.
        /// </summary>
        private static PainelUserControl MostraControleConformeTipoID(AbreEmpresaResult empresa, TipoIdRegistroeSocial tipoIdRegistro, int labelX, int controlX)
        {
            PainelUserControl control;
            // Centro de Custo
            if (tipoIdRegistro == TipoIdRegistroeSocial.CentroCusto)
            {
                control = new CentroCustoUserControl(controlX, labelX) { Empresa = empresa, Dock = DockStyle.Fill };
            }
            // Filial
            else
            {
                control = new FilialUserControl(controlX, labelX) { Empresa = empresa, Dock = DockStyle.Fill };
            }
            return control;
        }

        /// <summary>
        /// Showing the ID-type row moves the panel and the events group down by 26 pixels: 172
        /// becomes 198, and 203 becomes 229. Hiding it moves them back and also resets their X to 0
        /// and 3.
        /// </summary>
        private void MostraControlesTipoIdRegistro(bool mostrar)
        {
            tipoIDLabel.Visible = mostrar;
            tipoIdRegistroeSocialComboBox.Visible = mostrar;
            if (mostrar)
            {
                userControlPanel.Location = new System.Drawing.Point(userControlPanel.Location.X, 198);
                eventosGroupBox.Location = new System.Drawing.Point(eventosGroupBox.Location.X, 229);
            }
            else
            {
                userControlPanel.Location = new System.Drawing.Point(0, 172);
                eventosGroupBox.Location = new System.Drawing.Point(3, 203);
            }
        }

        /// <summary>
        /// Runs on each visibility change of the combo. It shrinks or grows the events group by the
        /// same 26 pixels that MostraControlesTipoIdRegistro shifts it, so its bottom edge stays in
        /// place. Two calls with the same visibility raise no event, so the height changes only
        /// once per real change.
        /// </summary>
        private void tipoIdRegistroeSocialComboBox_VisibleChanged(object sender, EventArgs e)
        {
            if (tipoIdRegistroeSocialComboBox.Visible)
            {
                eventosGroupBox.Size = new System.Drawing.Size(eventosGroupBox.Size.Width, eventosGroupBox.Size.Height - 26);
            }
            else
            {
                eventosGroupBox.Size = new System.Drawing.Size(eventosGroupBox.Size.Width, eventosGroupBox.Size.Height + 26);
            }
        }

        /// <summary>
        /// Only the first record's initial state drives the form. An IdRegistro.Id of 0 marks a
        /// record not yet saved, which unlocks company, branch, ID type, record type and
        /// responsible person, and makes the panel editable.
        /// </summary>
        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            RegistroeSocial registro = (RegistroeSocial)e.Registros[0].Inicial;

            tipoIdRegistroeSocialComboBox.TipoSelecionado = registro.IdRegistro.Tipo;

            // The record's own company, when it has one, goes to each child control before
            // MostraControles runs, so the panel is built for that company. With no company, the
            // current company is used and the child controls keep their previous company.
            if (!registro.Empresa.IsNullOrEmpty())
            {
                responsavelTextBox.Empresa = GetEmpresa(registro.Empresa);
                filialTextBox.Empresa = GetEmpresa(registro.Empresa);
                eventosUserControl.SetEmpresa(GetEmpresa(registro.Empresa), Usuario);
                MostraControles(GetEmpresa(registro.Empresa), registro);
            }
            else
            {
                MostraControles(GetEmpresaAtual(), registro);
            }
            empresaComboBox.Enabled = (registro.IdRegistro.Id == 0);
            filialTextBox.Enabled = ((registro.IdRegistro.Id == 0) && empresaComboBox.EmpresaSelecionada != null);
            tipoIdRegistroeSocialComboBox.Enabled = (registro.IdRegistro.Id == 0);
            responsavelTextBox.Enabled = (registro.IdRegistro.Id == 0 && registro.TemResponsavel);
            if (PainelUserControl != null)
            {
                PainelUserControl.ReadOnly = (registro.IdRegistro.Id != 0);
            }

            // Binding runs after MostraControles, because the panel's bound property,
            // IdRegistro.Id or Periodo, is set there.
            formDataBinder.Mostra(e.Registros);
            codigoTextBox.Text = registro.Chave.ToString();

            tipoRegistroComboBox.TipoSelecionado = registro.Tipo;
            tipoRegistroComboBox.Enabled = (registro.IdRegistro.Id == 0);

            // The responsible id is cleared on every display, after the enabled states have been
            // set.
            responsavelTextBox.IdResponsavel = 0;

            // The user's settings for cost-center allocation and optional fields are copied onto
            // the record before the events control receives it.
            registro.GerarRateioCC = Usuario.GerarRateioCC;
            registro.GerarCamposFacultativos = Usuario.GerarCamposFacultativos;
            eventosUserControl.SetRegistroeSocial(registro);

            // A new record starts with no grid selection, cleared fields and focus on the first
            // control.
            if (Editor.EmInclusao)
            {
                registrosGrid.Selections.Clear();
                ZeraCampos();
                this.SetFocusInPrimeiroControle();
            } 
        }

        /// <summary>
        /// Builds the record in the class for the selected type and the user's layout version,
        /// starting from the edited record. If that helper returns null, nothing is written back
        /// and the edited record stays as it was.
        /// </summary>
        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroeSocial registro = RegistroeSocialHelper.GetRegistroVersao(tipoRegistroComboBox.TipoSelecionado, (RegistroeSocial)e.Registros[0].Editado, Usuario.VersaoLeiaute);
            if (registro != null)
            {
                registro.Usuario = RadarInstance.EmpresaAtual.GetUsuarioeSocial();
                registro.IdResponsavel = responsavelTextBox.IdResponsavel;
                registro.SetEventos(eventosUserControl.GetEventos());
                // The versioned object replaces the edited one before Recupera, so the binder
                // writes the form's fields into the object that will be saved, including the user,
                // responsible person and events set above.
                e.Registros[0].Editado = registro;
                formDataBinder.Recupera(e.Registros);

                if (RegistrosEditor.EmInclusao)
                {
                    // Only new records get their origin marked as created in the panel, and get
                    // the type-specific setup below. Edits keep what the binder produced.
                    registro.Origem = OrigemRegistroeSocial.CriadoPainel;
                    switch (registro.Tipo) 
                    {
                        case TipoRegistroeSocial.InformacoesEmpregador:
                            // Employer information needs the head office's eSocial start date. A
                            // zeroed date raises a consistency exception with the head office's
                            // code and name, and the record is not completed.
                            if (filialTextBox.FilialSelecionada.InicioeSocial.EhDataZerada())
                            {
                                throw new WK.WKConsistenciaException(string.Format("A matriz '{0} - {1}' não possui data de início do eSocial informada.",
                                    filialTextBox.FilialSelecionada.Codigo, filialTextBox.FilialSelecionada.Identificacao));
                            }
                            // The period is the phase 1 start date found for the selected head
                            // office. IdRegistro is then keyed by the branch id, with a system ID
                            // type and sequence 0.
                            registro.Periodo = new Competencia(RegistrosEditor.RegistroeSocialBiz.GetInicioFase(((byte)FasesImplantacaoeSocial.Fase1), filialTextBox.FilialSelecionada));
                            registro.IdRegistro = new VinculoeSocial(registro.IdFilial, TipoIdRegistroeSocial.Sistema, 0);
                            registro.GeraEvento(registro.IdFilial, null, null, TipoIdRegistroeSocial.Nenhum, TipoOperacaoEvento.Inclusao, 0, "");
                            break;
                        case TipoRegistroeSocial.LotacoesTributarias:
                        case TipoRegistroeSocial.TabelaTerceiros:
                            // Keeps the id and sequence the binder produced, but takes the ID type
                            // from the combo, for example CentroCusto, because that choice is not
                            // bound to the record.
                            registro.IdRegistro = new VinculoeSocial(registro.IdRegistro.Id, tipoIdRegistroeSocialComboBox.TipoSelecionado, registro.IdRegistro.Sequencia);
                            registro.GeraEvento(registro.IdFilial, null, null, TipoIdRegistroeSocial.Nenhum, TipoOperacaoEvento.Inclusao, 0, "");
                            break;
                        // Periodic totalization, reopening and closing records need no further
                        // setup, only the inclusion event. Other new types get no event generated
                        // here.
                        case TipoRegistroeSocial.SolicitacaoTotalizacaoContingencia:
                        case TipoRegistroeSocial.ReaberturaEventosPeriodicos:
                        case TipoRegistroeSocial.FechamentoEventosPeriodicos:
                            registro.GeraEvento(registro.IdFilial, null, null, TipoIdRegistroeSocial.Nenhum, TipoOperacaoEvento.Inclusao, 0, "");
                            break;
                    }
                }
            }            
        }

        #endregion

    }
}
