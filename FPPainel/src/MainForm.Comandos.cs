using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using WK;
using ELDETEC.Radar;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Registros;

using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.Windows.Helpers;
using FPPainel.Controls;
using System.Linq;
using ELDETEC.Radar.Folha.eSocial;
using TipoProcessoLog = ELDETEC.Radar.Integracao.Radar.RadarLog.TipoProcessoLog;

namespace FPPainel
{
    public partial class MainForm : RadarMainForm
    {
        #region Atributos
        private RegistroeSocialGrid registrosGrid;
        private TipoRegistroeSocialComboBox tipoRegistroComboBox;
        private FilialTextBox filialTextBox; 
        private TipoRegistroeSocialTreeView eventoTreeView;
        private RadarToolBar radarToolBar;
        private EmpresaComboBox empresaComboBox;
        private ResponsavelTextBox responsavelTextBox;
        private EventosUserControl eventosUserControl;
        private WKToolTipLabel empresaDescricaoLabel;
        private MenuItem editarConversaoFase1MenuItem;
        private Label tipoAmbienteLabel;
        private TipoGrupoRegistroeSocial GrupoRegistroSelecionado;
        private List<RegistroeSocial> Selecionados;
        #endregion

        #region Propriedades
        public UsuarioPainel Usuario { get; set; }

        private static Dictionary<string, AbreEmpresaResult> Empresas { get; set; }

        private PainelUserControl PainelUserControl { get; set; }


        private Dictionary<string, Dictionary<ushort,Filial>> Filiais { get; set; }

        public RegistroeSocialRegistroEditor RegistrosEditor { get { return (RegistroeSocialRegistroEditor)Editor; } }

        public static List<string> EmpresasSelecionadas { get; set; }

        public UsuarioeSocialBiz UsuarioPainelBiz { get; set; }

        /// <summary>
        /// Guarda o ano selecionado na tree de selecao de eventos.
        /// </summary>
        private int AnoSelecionado { get; set; }

        /// <summary>
        /// Guarda o Mês/Ano selecionado na tree de selecao de eventos.
        /// </summary>
        private MesAno MesAnoSelecionado { get; set; }

        /// <summary>
        /// Guarda a empresa selecionada na tree de selecao de eventos.
        /// </summary>
        private string EmpresaSelecionada { get; set; }
        #endregion

        #region ControlEventHandler


        /// <summary>
        /// Evento que dispara cada vez que a carga inicial(Conversão) é executada.
        /// Esse evento é disparado pelo menu da fase 1 ou da fase 2 da conversão.
        /// Ao final grava um log da importação com a fase executada.
        /// </summary>
        /// <param name="sender">Objeto do botão clicado.</param>
        /// <param name="e">Dados do Evento.</param>        
        private void cargaInicialConversaoCommand_CommandExecute(object sender, EventArgs e)
        {
            // The same handler serves both conversion menus, so the phase is taken from which menu
            // item raised it: the phase 1 item gives 1, anything else gives 2.
            ushort fase = (ushort)(sender == this.editarConversaoFase1MenuItem ? 1 : 2);

            using (CargaInicialForm form = new CargaInicialForm(Usuario.Ambiente, Usuario.VersaoLeiaute, 
                GetEmpresaAtual(), TipoCargaInicial.Conversao, fase))
            {
                // Only OK and Yes start the load. Any other result, such as Cancel, closes the
                // dialog without doing anything.
                switch (form.ShowDialog())
                {
                    case DialogResult.OK:
                    case DialogResult.Yes:

                        // The wait form and cursor are restored in the finally block, so an
                        // exception during generation does not leave the window busy.
                        this.Cursor = Cursors.WaitCursor;
                        WaitForm waitForm = new WaitForm(this.FindForm(), 1);
                        OcorrenciaeSocialCollection erros = new OcorrenciaeSocialCollection();

                        try
                        {

                            // Editing is reset to inclusion mode before generating, so the editor
                            // is not holding a record that the load replaces.
                            Editor.OnInclusao();

                            this.eventosUserControl.SetEmpresa(this.GetEmpresaAtual(), this.Usuario);

                            erros.AddRange(this.eventosUserControl.GeraRegistrosIniciais(
                                form.Empresa, form.Selecionados, Usuario, new CargaInicial
                                {
                                    GerarEventos = true,
                                    Tipo = TipoCargaInicial.Conversao,
                                    IdResponsavel = form.IdResponsavel,
                                    Filiais = form.Filiais,
                                    IdsFuncionarios = new uint[0],
                                    DataBase = form.DataBase,
                                    ConsiderarRubricasUtilizadas = form.ConsiderarRubricasUtilizadas
                                }
                                , waitForm));
                        }
                        finally
                        {
                            waitForm.Close();
                            this.Cursor = Cursors.Default;
                        }

						// Where the user is taken afterwards depends on the phase the form
						// reports. Initial-load data is in the tables group, and employee data is
						// in the non-periodic group. A null EventArgs means the default period is
						// not applied.
						switch (form.GetFase())
                        {
                            case TipoAuditor.CargaInicial:
                                this.exibirTabelasCommand_CommandExecute(null, null);
                                break;

                            case TipoAuditor.Empregados:
                                this.exibirNaoPeriodicosCommand_CommandExecute(null, null);
                                break;
                        }

                        // The log is written only after a successful return. An exception thrown
                        // during generation skips both the log and the result message.
                        UsuarioPainelBiz.LogInclusao(GetHashCode(), TipoProcessoLog.Importacao, $"Importação Fase {fase} concluída");

                        // The first argument to MostraOcorrenciaseSocial is true here because
                        // conversion always generates events.
                        if (erros.Any())
                            this.MostraOcorrenciaseSocial(erros, true);
                        else
                            this.MessageBox("Geração da carga inicial (Conversão) finalizada com sucesso.", 
                                MessageBoxIcon.Asterisk, MessageBoxButtons.OK);

                        break;
                }
            }
        }

        /// <summary>
        /// Evento que dispara cada vez que a carga inicial(Auditar Empregados) é executada.
        /// Esse evento é disparado pelo menu "Auditar Empregados".
        /// </summary>
        /// <param name="sender">Objeto do botão clicado.</param>
        /// <param name="e">Dados do Evento.</param>        
        private void auditarEmpregadosCommand_CommandExecute(object sender, EventArgs e)
        {
            using (CargaInicialForm form = new CargaInicialForm(Usuario.Ambiente, Usuario.VersaoLeiaute, GetEmpresaAtual(),
                TipoCargaInicial.AuditarEmpregados, 0))
            {
                switch (form.ShowDialog())
                {
                    case DialogResult.OK:
                    case DialogResult.Yes:

                        this.Cursor = Cursors.WaitCursor;
                        WaitForm waitForm = new WaitForm(this.FindForm(), 1);
                        OcorrenciaeSocialCollection erros = new OcorrenciaeSocialCollection();

                        try
                        {

                            Editor.OnInclusao();

                            this.eventosUserControl.SetEmpresa(this.GetEmpresaAtual(), this.Usuario);

                            // An audit only checks data. GerarEventos is false, so the returned
                            // occurrences are the inconsistencies found, and no events are
                            // created.
                            erros.AddRange(this.eventosUserControl.GeraRegistrosIniciais(
                                form.Empresa, form.Selecionados, Usuario, new CargaInicial
                                {
                                    GerarEventos = false,
                                    Tipo = TipoCargaInicial.AuditarEmpregados,
                                    IdResponsavel = form.IdResponsavel,
                                    Filiais = form.Filiais,
                                    IdsFuncionarios = form.IdsFuncionarios
                                }, waitForm));
                        }
                        finally
                        {
                            waitForm.Close();
                            this.Cursor = Cursors.Default;
                        }

                        // An empty occurrence list means nothing was wrong, so a plain
                        // confirmation is shown instead of the occurrence list.
                        if (erros.Any())
                            this.MostraOcorrenciaseSocial(erros, false);
                        else
                            this.MessageBox("Nenhuma inconsistência encontrada.", MessageBoxIcon.Asterisk, MessageBoxButtons.OK);

                        break;
                }
            }
        }

        /// <summary>
        /// Método que gera o encerramento das atividades da empresa.
        /// </summary>
        /// <param name="sender">Objeto do botão clicado.</param>
        /// <param name="e">Dados do Evento.</param>        
        private void editarEncerramentoCommand_CommandExecute(object sender, EventArgs e)
        {
            using (CargaInicialForm form = new CargaInicialForm(Usuario.Ambiente, Usuario.VersaoLeiaute, GetEmpresaAtual(),
                TipoCargaInicial.Encerramento, 1))
            {
                switch (form.ShowDialog())
                {
                    case DialogResult.OK:
                    case DialogResult.Yes:

                        this.Cursor = Cursors.WaitCursor;
                        WaitForm waitForm = new WaitForm(this.FindForm(), 1);
                        OcorrenciaeSocialCollection erros = new OcorrenciaeSocialCollection();

                        try
                        {

                            Editor.OnInclusao();

                            this.eventosUserControl.SetEmpresa(this.GetEmpresaAtual(), this.Usuario);

                            erros.AddRange(this.eventosUserControl.GeraEncerramentoAtividades(
                                form.Empresa, Usuario, new CargaInicial
                                {
                                    GerarEventos = DialogResult.Yes == form.DialogResult,
                                    Tipo = TipoCargaInicial.Encerramento,
                                    IdResponsavel = form.IdResponsavel,
                                    Filiais = form.Filiais,
                                    IdsFuncionarios = new uint[0]
                                }, waitForm));
                        }
                        finally
                        {
                            waitForm.Close();
                            this.Cursor = Cursors.Default;
                        }
                        // The grid switches to the tables group after any closure run, whether or
                        // not there were errors.
                        this.exibirTabelasCommand_CommandExecute(null, null);

                        if (erros.Any())
                            this.MostraOcorrenciaseSocial(erros, DialogResult.Yes == form.DialogResult);
                        else
                            this.MessageBox("Geração do encerramento da empresa finalizada.", MessageBoxIcon.Asterisk, MessageBoxButtons.OK);

                        break;
                }
            }
        }

        /// <summary>
        /// Método que gera os eventos S-1010 dos autônomos.
        /// </summary>
        /// <param name="sender">Objeto do botão clicado.</param>
        /// <param name="e">Dados do Evento.</param>        
        private void editarAutonomoCommand_CommandExecute(object sender, EventArgs e)
        {
            using (CargaInicialForm form = new CargaInicialForm(Usuario.Ambiente, Usuario.VersaoLeiaute, GetEmpresaAtual(),
                TipoCargaInicial.GerarEventosAutonomos, 1))
            {
                switch (form.ShowDialog())
                {
                    case DialogResult.OK:
                    case DialogResult.Yes:

                        this.Cursor = Cursors.WaitCursor;
                        WaitForm waitForm = new WaitForm(this.FindForm(), 1);
                        OcorrenciaeSocialCollection erros = new OcorrenciaeSocialCollection();

                        try
                        {

                            Editor.OnInclusao();

                            this.eventosUserControl.SetEmpresa(this.GetEmpresaAtual(), this.Usuario);

                            erros.AddRange(this.eventosUserControl.GeraRegistrosIniciais(
                                form.Empresa, form.Selecionados, Usuario, new CargaInicial
                                {
                                    GerarEventos = true,
                                    Tipo = TipoCargaInicial.GerarEventosAutonomos,
                                    IdResponsavel = form.IdResponsavel,
                                    Filiais = form.Filiais,
                                    IdsFuncionarios = new uint[0],
                                    DataBase = form.DataBase,
                                    ConsiderarRubricasUtilizadas = form.ConsiderarRubricasUtilizadas
                                }, waitForm));
                        }
                        finally
                        {
                            waitForm.Close();
                            this.Cursor = Cursors.Default;
                        }

                        // The grid switches to the tables group after the run, whether or not
                        // errors occurred.
                        this.exibirTabelasCommand_CommandExecute(null, null);

                        if (erros.Any())
                            this.MostraOcorrenciaseSocial(erros, DialogResult.Yes == form.DialogResult);
                        else
                            this.MessageBox("Geração dos eventos S-1010 (Autônomos) finalizado.", MessageBoxIcon.Asterisk, MessageBoxButtons.OK);

                        break;
                }
            }
        }

        /// <summary>
        /// Método que atualiza para a versão de leiaute do usuário os eventos pendentes
        /// (não efetivos) dos registros exibidos, gravando os registros alterados.
        /// </summary>
        /// <param name="sender">Objeto do botão clicado.</param>
        /// <param name="e">Dados do Evento.</param>        
        private void atualizarVersaoCommand_CommandExecute(object sender, EventArgs e)
        {
            if (MessageBox("Deseja efetuar a alteração dos eventos pendentes para a versão " +
                WKObjecteSocial.GetVersao(this.Usuario.VersaoLeiaute) + "?", MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                WaitForm waitForm = new WaitForm(this.FindForm(), 3);

                try
                {
                    // Records are grouped by company, type and branch, so GetFilial and the wait
                    // text run once per group, not once per record.
                    foreach (var g in (this.RegistrosEditor.DataSource as System.Collections.IEnumerable).OfType<RegistroeSocial>()
                    .GroupBy(x => new { x.Empresa, x.Tipo, x.IdFilial }))
                    {
                        Filial filial = GetFilial(g.Key.Empresa, g.Key.IdFilial);
                        waitForm.Description = $"Empresa: { g.Key.Empresa}\nAtualizando versão dos registros {RegistroeSocial.GetDescricaoTipoEvento(g.Key.Tipo)}...\nMatriz: {filial.Identificacao}";

                        List<RegistroeSocial> registros = g.ToList();
                        for (int i = 0; i < registros.Count; i++)
                        {
                            RegistroeSocial reg = registros[i];

                            foreach (var evento in reg.Eventos)
                            {
                                var eventoComparacao = this.RegistrosEditor.RegistroeSocialBiz.LeEvento(
                                    new ChaveEventoeSocial(reg.Empresa, reg.Tipo, reg.IdRegistro, reg.IdFilial, evento.Id));
                                // A missing event counts as effective through "?? true" and is
                                // skipped. Only pending (non-effective) events are considered.
                                if (!(eventoComparacao?.Efetivo ?? true))
                                {
                                    // Events already on the user's layout version are left as they
                                    // are. Such records are not marked for saving.
                                    if (eventoComparacao.VersaoLeiaute != this.Usuario.VersaoLeiaute)
                                    {
                                        reg.AtualizaVersaoEvento(eventoComparacao, LeiauteseSocial.GetVersaoLeiaute(eventoComparacao.Tipo, this.Usuario.VersaoLeiaute));
                                    }
                                }
                            }

                            // Only records changed by AtualizaVersaoEvento are saved, so untouched
                            // records are not written back.
                            if (reg.DeveGravar)
                                this.RegistrosEditor.RegistroeSocialBiz.GravaRegistro(ref reg, filial);
                        }
                    }

                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    waitForm.Close();

                }

                // The grid is reloaded after the update so it shows the new versions of the saved
                // records.
                this.MessageBox("Atualização efetuada com sucesso.", MessageBoxIcon.Asterisk, MessageBoxButtons.OK);
                this.MostraRegistros();

            }
        }

        /// <summary>
        /// Método que grava nas configurações do usuário quais configurações para ordernar os eventos do eSocial.
        /// Esses dados são gravados nas configurações do usuário e poderão ser trocados a qualquer momento.
        /// </summary>
        /// <param name="sender">Objeto do botão clicado.</param>
        /// <param name="e">Dados do Evento.</param>        
        private void editarOrdenacaoCommand_CommandExecute(object sender, EventArgs e)
        {
            using (OrdenacaoForm form = new OrdenacaoForm(Usuario))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Every preference on the form is copied to the user before saving, so all of
                    // them are persisted together.
                    Usuario.Ambiente = form.AmbienteeSocial;
                    Usuario.Ordenacao = form.GetOrdenacao();
                    Usuario.VersaoLeiaute = form.VersaoLeiaute;
                    Usuario.DemonstrarTotalizacoes = form.DemonstrarTotalizacoes;
                    Usuario.DesconsiderarPendenciasIndevidas = form.DesconsiderarPendenciasIndevidas;
                    Usuario.FiltrarPeloPeriodoAtual = form.FiltrarRegistrosPeriodoAtual;
                    Usuario.DesconsiderarAberturaPendencias = form.DesconsiderarAberturaPendencias;
                    Usuario.GerarRateioCC = form.GerarRateioCC;
                    Usuario.GerarCamposFacultativos = form.GerarCamposFacultativos;

                    // Atualiza a nova configuração.
                    this.UsuarioPainelBiz.Grava(Usuario);
                    // The environment chosen on the form must reach both the business layer and
                    // the grid. Otherwise new records and the grid display would still use the old
                    // environment.
                    this.RegistrosEditor.RegistroeSocialBiz.SetAmbienteeSocial(form.AmbienteeSocial);
                    this.registrosGrid.SetAmbienteeSocial(form.AmbienteeSocial);

					// The environment label is refreshed from the user settings that were just
					// saved.
					LabelTipoAmbienteHelper.AtualizaLabelTipoAmbiente(ref this.tipoAmbienteLabel, ref this.radarToolBar, Usuario);

                    // Records are reloaded first. Ordering is applied and the grid refreshed
                    // afterwards, so the new ordering is used on the reloaded data.
                    this.MostraRegistros();
                    this.RegistrosEditor.AplicaOrdenacao(Usuario);
					this.registrosGrid.Reload();
                    Editor.OnInclusao();
                }

            }
        }

        /// <summary>
        /// Método que abre a tela que mostra as empresas do escritório para seleção.
        /// </summary>
        /// <param name="sender">Objeto do botão clicado.</param>
        /// <param name="e">Dados do Evento.</param>        
        private void exibirEmpresasCommand_CommandExecute(object sender, EventArgs e)
        {
            // The wait form covers only the loading of companies. It is closed before the
            // selection dialog opens.
            var wait = new WaitForm(this.FindForm(), 1);
            using (EmpresasForm form = new EmpresasForm())
            {
				try
				{
					wait.Description = "Carregando empresas do escritório...";
					form.CarregaEmpresas(EmpresasSelecionadas);
				}
				finally
				{
					wait.Close();
				}

				if (form.ShowDialog() == DialogResult.OK)
                {
                    List<AbreEmpresaResult> empresaResults = form.GetEmpresas();

                    // Only the company identifiers are stored in the user settings. The full
                    // results go to the combo box.
                    this.Usuario.Empresas = empresaResults.Select(x => x.Empresa).ToList();
                    this.UsuarioPainelBiz.Grava(Usuario);

                    this.empresaComboBox.SetEmpresas(empresaResults);
                    AtualizaEmpresas();
                    this.MostraRegistros();
                }

            }

        }

        /// <summary>
        /// Método que dispara quando uma empresa é selecionada no combobox. Atualiza a descrição da empresa
        /// e habilita os controles de edição de acordo com a empresa selecionada.
        /// </summary>
        /// <param name="sender">Objeto do botão clicado.</param>
        /// <param name="e">Dados do Evento.</param>        
        private void empresaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection clears the description and disables and empties the responsible
            // field.
            if(this.empresaComboBox.EmpresaSelecionada != null)
                this.empresaDescricaoLabel.Text = this.empresaComboBox.EmpresaSelecionada.RazaoSocial.ToUpper();
            else
            {
                this.empresaDescricaoLabel.Text = string.Empty;
                this.responsavelTextBox.Enabled = false;
                this.responsavelTextBox.ResponsavelSelecionado = null;
            }

            // The panel control is optional. When no company is selected it is disabled and its
            // fields are cleared.
            if (PainelUserControl != null)
            {
                PainelUserControl.Enabled = this.empresaComboBox.EmpresaSelecionada != null;
                if (!PainelUserControl.Enabled)
                {
                    this.PainelUserControl.LimpaCampos();
                }
            }

            // The label and panel are already updated at this point. While a record is being
            // shown, the editing controls and the ids below are not touched, so the displayed
            // record stays intact.
            if (this.Editor.EstaMostrandoRegistro)
                return;

            if (this.empresaComboBox.NomeEmpresaSelecionada != RadarComboBox.NENHUM)
            {
                this.responsavelTextBox.Empresa = this.empresaComboBox.EmpresaSelecionada;
                // A branch can only be chosen once a record type is selected.
                this.filialTextBox.Enabled = this.tipoRegistroComboBox.TipoSelecionado != TipoRegistroeSocial.Nenhum;
                this.filialTextBox.Empresa = this.empresaComboBox.EmpresaSelecionada;
                this.eventosUserControl.SetEmpresa(this.empresaComboBox.EmpresaSelecionada, this.Usuario);

                this.MostraControles(this.empresaComboBox.EmpresaSelecionada,
                    RegistroeSocialHelper.GetRegistroVersao(this.tipoRegistroComboBox.TipoSelecionado,
                    new RegistroeSocial(), this.Usuario.VersaoLeiaute));
            }
            else
            {
                eventosUserControl.Enabled = false;
                this.filialTextBox.Enabled = false;
                this.responsavelTextBox.Enabled = false;
                eventosUserControl.LimpaCampos();
            }

            // Responsible and branch ids are reset on every company change, because ids from
            // another company would not match.
            this.responsavelTextBox.IdResponsavel = 0;
            this.filialTextBox.IdFilial = 0;

        }

        /// <summary>
        /// Tree handlers are detached while the tree is reinitialised. This keeps selection changes
        /// made in code from firing the handlers and reloading the grid mid-setup.
        /// </summary>
        private void SetEventosTreeViewEventHandlers(bool habilita)
        {
            if (eventoTreeView == null)
                return;

            if (habilita)
            {
                eventoTreeView.SelecionouElementoRaiz += new TreeViewEventHandler(eventoTreeView_SelecionouElementoRaiz);
                eventoTreeView.SelecionouTipoEvento += new TipoRegistroeSocialTreeViewEventHandler(eventoTreeView_SelecionouTipoEvento);
            }
            else
            {
                eventoTreeView.SelecionouElementoRaiz -= new TreeViewEventHandler(eventoTreeView_SelecionouElementoRaiz);
                eventoTreeView.SelecionouTipoEvento -= new TipoRegistroeSocialTreeViewEventHandler(eventoTreeView_SelecionouTipoEvento);
            }
        }

        /// <summary>
        /// Método que mostras as tabelas do eSocial no grid principal de eventos.
        /// </summary>
        /// <param name="sender">Objeto do botão clicado.</param>
        /// <param name="e">Dados do Evento.</param>        
        private void exibirTabelasCommand_CommandExecute(object sender, EventArgs e)
        {
            // The group is set before the tree is rebuilt. The CommandUpdate handlers read it to
            // check the menu item.
            GrupoRegistroSelecionado = TipoGrupoRegistroeSocial.Tabelas;

            SetEventosTreeViewEventHandlers(false);

            //Restaura os contadores
            InicializaControles();
            
            //Restaura configuração anterior quando não existe nenhuma selecionado na grid
            if (!AplicaSelecaoTree() && e != null && Usuario.FiltrarPeloPeriodoAtual)
                this.AnoSelecionado = DateTimeHelper.Today.Year;

            // The handlers are reattached before MostraRegistros, so later user clicks in the tree
            // are handled again.
            SetEventosTreeViewEventHandlers(true);
            
            this.MostraRegistros();

        }

        /// <summary>
        /// Método que mostras os Eventos Períodicos do eSocial no grid principal de eventos.
        /// </summary>
        /// <param name="sender">Objeto do botão clicado.</param>
        /// <param name="e">Dados do Evento.</param>   
        private void exibirPeriodicosCommand_CommandExecute(object sender, EventArgs e)
        {
            GrupoRegistroSelecionado = TipoGrupoRegistroeSocial.Periodico;

            SetEventosTreeViewEventHandlers(false);

            //Restaura os contadores
            InicializaControles();

            //Restaura configuração anterior quando não existe nenhuma selecionado na grid
            if (!AplicaSelecaoTree() && e != null && Usuario.FiltrarPeloPeriodoAtual)
                MesAnoSelecionado = new MesAno(DateTimeHelper.Today);

            SetEventosTreeViewEventHandlers(true);
            
            this.MostraRegistros();
        }

        /// <summary>
        /// Método que mostras os eventos NAO Períodicos do eSocial no grid principal de eventos.
        /// </summary>
        /// <param name="sender">Objeto do botão clicado.</param>
        /// <param name="e">Dados do Evento.</param>   
        private void exibirNaoPeriodicosCommand_CommandExecute(object sender, EventArgs e)
        {
            GrupoRegistroSelecionado = TipoGrupoRegistroeSocial.NaoPeriodico;

            SetEventosTreeViewEventHandlers(false);

            //Restaura os contadores
            InicializaControles();
            
            //Restaura configuração anterior quando não existe nenhuma selecionado na grid
            if (!AplicaSelecaoTree() && e != null && Usuario.FiltrarPeloPeriodoAtual)
                this.AnoSelecionado = DateTimeHelper.Today.Year;

            SetEventosTreeViewEventHandlers(true);

            this.MostraRegistros();
        }

        /// <summary>
        /// Método que mostras os eventos trabalhistas do eSocial no grid principal de eventos.
        /// </summary>
        /// <param name="sender">Objeto do botão clicado.</param>
        /// <param name="e">Dados do Evento.</param>   
        private void exibirTrabalhistasCommand_CommandExecute(object sender, EventArgs e)
        {
            GrupoRegistroSelecionado = TipoGrupoRegistroeSocial.Trabalhista;

            SetEventosTreeViewEventHandlers(false);

            //Restaura os contadores
            InicializaControles();

            //Restaura configuração anterior quando não existe nenhuma selecionado na grid
            if (!AplicaSelecaoTree() && e != null && Usuario.FiltrarPeloPeriodoAtual)
                this.AnoSelecionado = DateTimeHelper.Today.Year;

            SetEventosTreeViewEventHandlers(true);
            
            this.MostraRegistros();
        }

        /// <summary>
        /// Marca o menu que mostra as tabelas no grid, de acordo com o grupo
        /// que está na variável GrupoRegistroSelecionado.
        /// </summary>
        /// <param name="sender">Objeto do botão clicado.</param>
        /// <param name="e">Dados do Evento.</param>
        private void exibirTabelasCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            e.Checked = this.GrupoRegistroSelecionado == TipoGrupoRegistroeSocial.Tabelas;
        }

        /// <summary>
        /// Marca o menu que mostra os períodicos no grid, de acordo com o grupo
        /// que está na variável GrupoRegistroSelecionado.
        /// </summary>
        /// <param name="sender">Objeto do botão clicado.</param>
        /// <param name="e">Dados do Evento.</param>
        private void exibirPeriodicosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            e.Checked = this.GrupoRegistroSelecionado == TipoGrupoRegistroeSocial.Periodico;
        }

        /// <summary>
        /// Marca o menu que mostra os nao períodicos no grid, de acordo com o grupo
        /// que está na variável GrupoRegistroSelecionado.
        /// </summary>
        /// <param name="sender">Objeto do botão clicado.</param>
        /// <param name="e">Dados do Evento.</param>
        private void exibirNaoPeriodicosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            e.Checked = this.GrupoRegistroSelecionado == TipoGrupoRegistroeSocial.NaoPeriodico;
        }

        /// <summary>
        /// Marca o menu que mostra os trabalhistas no grid, de acordo com o grupo
        /// que está na variável GrupoRegistroSelecionado.
        /// </summary>
        /// <param name="sender">Objeto do botão clicado.</param>
        /// <param name="e">Dados do Evento.</param>
        private void exibirTrabalhistasCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            e.Checked = this.GrupoRegistroSelecionado == TipoGrupoRegistroeSocial.Trabalhista;
        }

        /// <summary>
        /// Evento que dispara quando o tipo do evento é selecionado na combo. Os controles de edição
        /// são alterados de acordo com o tipo selecionado na combo.
        /// </summary>
        /// <param name="sender">Objeto do botão clicado.</param>
        /// <param name="e">Dados do Evento.</param>
        private void tipoIdRegistroeSocialComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A type change only rebuilds the editing controls when a company is open and no
            // record is being shown.
            if (!RadarInstance.TemEmpresaAberta || Editor.EstaMostrandoRegistro)
                return;

            this.MostraControles(this.empresaComboBox.EmpresaSelecionada, 
                RegistroeSocialHelper.GetRegistroVersao(this.tipoRegistroComboBox.TipoSelecionado,
                new RegistroeSocial(), this.Usuario.VersaoLeiaute));
        }

        // Bloqueia o botão do menu, quando não tiver nenhuma empresa selecionada
        private void mensageriaCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            e.Enabled = RadarInstance.TemEmpresaAberta;
        }

        /// <summary>
        /// Executa o programa de mensageria para envio dos eventos.
        /// </summary>
        /// <param name="sender">Objeto do botão clicado.</param>
        /// <param name="e">Dados do Evento.</param>
        private void mensageriaCommand_CommandExecute(object sender, EventArgs e)
        {
            // The send program is started with this program's T and P parameters passed on to it.
            RadarWinApp.ExecutaProgramaRadar(Modulo.eSocial, "FPEnvEvts.exe",
                BaseForm.GetParametros<string>("T", "P"));
        }

        // Identifica se a empresa está selecionada prá habilitar 
        private void periodicosCommand_CommandUpdate(object sender, CommandUpdateEventArgs e)
        {
            e.Enabled = RadarInstance.TemEmpresaAberta;
        }

        /// <summary>
        /// Executa o executável da amarração dos eventos periodicos.
        /// </summary>
        /// <param name="sender">Objeto do botão clicado.</param>
        /// <param name="e">Dados do Evento.</param>
        private void periodicosCommand_CommandExecute(object sender, EventArgs e)
        {
            RadarWinApp.ExecutaProgramaRadar(Modulo.eSocial, "FPPeriodo.exe");
        }

        /// <summary>
        /// Trata a mensagem WM_COPYDATA recebida de outros programas, guardando o comando recebido.
        /// </summary>
        /// <param name="m">Objeto de mensagem.</param>
        protected override void WndProc(ref Message m)
        {
            // WM_COPYDATA is how other programs pass a command string to this window.
            const int WM_COPYDATA = 0x004A;

            if (m.Msg == WM_COPYDATA)
            {
                WK.Windows.Win32.COPYDATASTRUCT cds =
                   (WK.Windows.Win32.COPYDATASTRUCT)
                   System.Runtime.InteropServices.Marshal.PtrToStructure(m.LParam, typeof(WK.Windows.Win32.COPYDATASTRUCT));

                // Only messages tagged with dwData 2 carry a command. The data is read as an ANSI
                // string, so the sender must send ANSI text.
                if ((int)cds.dwData == 2)
                {
                    string comm = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(cds.lpData);
                    Comando = comm;
                }
            }
            // Every message, including WM_COPYDATA, is still passed to the base window procedure.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Método que faz a seleção das informações ao carregar o programa.
        /// </summary>
        /// <param name="sender">Objeto do botão clicado.</param>
        /// <param name="e">Dados do Evento.</param>   
        private void MainForm_Load(object sender, EventArgs e)
        {
            // From Vista onward, messages from lower-integrity processes are filtered out.
            // Allowing 0x004A on this window lets other programs deliver WM_COPYDATA to it.
            if (WK.Helpers.EnvironmentHelper.SistemaOperacionalSuperiorAoVista())
            {
                var changeFilter = default(WK.Windows.Win32.CHANGEFILTERSTRUCT);
                changeFilter.size = (uint)System.Runtime.InteropServices.Marshal.SizeOf(changeFilter);
                changeFilter.info = WK.Windows.Win32.MessageFilterInfo.None;

                WK.Windows.Win32.ChangeWindowMessageFilterEx(base.Handle, 0X004A, WK.Windows.Win32.ChangeWindowMessageFilterExAction.Allow, ref changeFilter);
            }


            // The V argument holds the event to select at startup. When it is absent, the
            // non-periodic events are shown.
            var arg = RadarWinApp.GetArgumento("V");

            SelecionaEvento(arg);
        }

        private string Comando { get; set; }

        /// <summary>
        /// Processo para selecionar um evento da grid prá ficar selecionado e posicionado
        /// pela chave do registro.
        /// </summary>
        /// <param name="args">Parâmetro com os seletores de eventos que compõem a key do evento.</param>
        public void SelecionaEvento(string args)
        {
            if (string.IsNullOrEmpty(args))
            {
                // A non-null EventArgs is passed on purpose, so the current-period filter is
                // applied just as for a user click.
                this.exibirNaoPeriodicosCommand_CommandExecute(null, new EventArgs());
                return;
            }

            // The expected format has at least four parts separated by '|'. Part 1 is the type,
            // part 2 the key and part 3 the command. Part 0 is not read. Fewer parts throw an
            // IndexOutOfRangeException.
            string[] partes = args.Split('|');
            TipoRegistroeSocial tipoRegistro = EnumHelper.Parse<TipoRegistroeSocial>(partes[1]);
            ChaveRegistroeSocial chave = ChaveRegistroeSocial.Parse(RadarInstance.EmpresaAtual.Empresa, tipoRegistro, partes[2]);
            string comando = partes[3];

            // An exclusion record is shown under the group of the record it refers to, so the type
            // is taken from its reference. If the exclusion cannot be read, its own type is kept.
            if (RegistroeSocial.RegistroExclusao(tipoRegistro))
            {
                var evento = RegistrosEditor.RegistroeSocialBiz.Le(chave);

                if (evento != null)
                    tipoRegistro = evento.IdReferencia.Tipo;
            }

            // The group view is loaded before selecting, so that the record to be positioned is in
            // the grid.
            switch (RegistroeSocial.GetTipoGrupo(tipoRegistro))
            {
                case TipoGrupoRegistroeSocial.Tabelas:
                    exibirTabelasCommand_CommandExecute(null, null);
                    break;
                case TipoGrupoRegistroeSocial.Periodico:
                    exibirPeriodicosCommand_CommandExecute(null, null);
                    break;
                case TipoGrupoRegistroeSocial.NaoPeriodico:
                    exibirNaoPeriodicosCommand_CommandExecute(null, null);
                    break;

                case TipoGrupoRegistroeSocial.Trabalhista:
                    exibirTrabalhistasCommand_CommandExecute(null, null);
                    break;
            }
            
            // A command starting with R passes the remaining text as a string. Any other command
            // must be a number, or uint.Parse throws.
            if (comando.StartsWith("R"))
            {
                SelecionaEvento(chave, comando.Remove(0, 1));
            }
            else
            {
                SelecionaEvento(chave, uint.Parse(comando));
            }
        }
        #endregion

        private void exportarXMLCommand_CommandExecute(object sender, EventArgs e)
        {
            using (ExportacaoXMLForm frm = new ExportacaoXMLForm(this.Usuario))
            {
                // The grid is reloaded whatever the dialog result is, because an export may have
                // changed the records' state.
                frm.ShowDialog(this);
                MostraRegistros();
            }
        }

		private void importaCommand_CommandExecute(object sender, EventArgs e)
		{
			using (var form = new RadarImportacaoForm()
			{
				Funcao = "EvteSocialImp",
				Modulo = Modulo.eSocial,
				Controle = this,
				ImportacaoType = typeof(ELDETEC.Radar.Folha.eSocial.ImportacaoEventoeSocial),
				Text = "Importação de Processamento de Eventos"
			})
			{
                // The import runs locally, never remotely, from this window.
                form.ExecutarImportacaoRemota = false;
                form.ShowDialog(this.FindForm());

				// The application is refreshed only when the import actually brought in records.
				if (form.ImportouRegistros)
				{
					RadarWinApp.Current.Atualiza();
				}

			}
		}

		private void importarSSTCommand_CommandExecute(object sender, EventArgs e)
		{
			using (MigracaoSSTForm form = new MigracaoSSTForm(Usuario))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // After a confirmed migration the current company is reloaded, so the panel
                    // sees the migrated data.
                    RecarregaEmpresa(RadarInstance.EmpresaAtual);
                }
            }
		}

		private void migracaoCommand_CommandExecute(object sender, EventArgs e)
		{
			using (MigracaoForm form = new MigracaoForm(Usuario))
			{
				// The migrated events joined the open company's records: it is read again.
				if (form.ShowDialog(this) == DialogResult.OK)
					RecarregaEmpresa(RadarInstance.EmpresaAtual);
			}
		}

		private void exportarSSTCommand_CommandExecute(object sender, EventArgs e)
		{
			using (ExportacaoSSTForm form = new ExportacaoSSTForm())
			{
				form.ShowDialog();
			}
		}
	}
}
