/*
 * Lists SOC events in a grid, shows the selected event's details beside its matching eSocial
 * event, and sends eSocial receipts back through the SOC client. Selecting a node in the date or
 * matrix tree calls MostraRegistros. That method builds an EventoSOCFiltro from the tab in view,
 * loads it through the shared editor and reloads the grid. Computed grid columns and the detail
 * panel look up the eSocial event through the parent MainForm. The business objects behind those
 * lookups are created lazily per company. Callers must set Periodos before PreencheTree or
 * MostraRegistros, and SetAmbienteeSocial before the SOC client is first used.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using WK;
using ELDETEC.Radar;
using WK.Helpers;
using WK.Importacao;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Registros;
using ELDETEC.Radar.eSocial.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using System.Linq;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using System.Collections.Generic;
using System.Drawing;

namespace FPSOC
{
    /// <summary>
    /// One EventoSOCRegistroEditor is shared by the grid, the form binder and the receipt flow; the
    /// business objects held below belong to this instance and are bound to the company current
    /// when each is first read.
    /// </summary>
    public class EventosSOCUserControl : UserControl
    {
        /// <summary>
        /// Cast of the direct parent; calls that use it fail unless this control sits straight on a
        /// MainForm.
        /// </summary>
        private MainForm MainForm { get { return (MainForm)Parent; } }

        public EventosSOCUserControl()
        {
            // Creates the grid, binder and tree controls that the lines below and WKInitializeForm
            // reference, so it has to run first.
            InitializeComponent();
            // The editor must exist before WKInitializeForm, which wires the grid and its events
            // to it.
            this.Editor = new EventoSOCRegistroEditor();

            this.WKInitializeForm();
            // Each receipt send requested from the grid is routed through
            // EventosGrid_OnEnviarRecibo, which reloads the list afterwards.
            this.eventosGrid.OnEnviarRecibo += EventosGrid_OnEnviarRecibo;
            // Forces LoadCellStyle for every cell, which the computed columns rely on for their
            // text.
            this.eventosGrid.GridControl.ForcarLoadCellStyle = true;
        }

        /// <summary>
        /// Holds the enum default until SetAmbienteeSocial is called; it is copied into the SOC
        /// client and into each receipt's parameters.
        /// </summary>
        TipoIdentificacaoAmbiente Ambiente { get; set; }

        /// <summary>
        /// Sets the environment on the editor as well; the SOC client is created lazily with the
        /// environment current at its first use, so a later change does not reach an existing
        /// client.
        /// </summary>
        public void SetAmbienteeSocial(TipoIdentificacaoAmbiente ambiente)
        {
            Ambiente = ambiente;
            Editor.SetAmbiente(ambiente);
        }

        /// <summary>
        /// Unhooks the editor events, since the editor is a public property and may outlive this
        /// control, and disposes the business objects created on demand.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Editor.MostraRegistros -= OnMostraRegistros;
                Editor.RecuperaRegistros -= OnRecuperaRegistros;

                if (components != null)
                    components.Dispose();

                if (filialBiz != null)
                    filialBiz.Dispose();

                if (funcionarioBiz != null)
                    funcionarioBiz.Dispose();

                if (parametrosSOCBiz != null)
                    parametrosSOCBiz.Dispose();

                if (loteEnvioeSocialBiz != null)
                    loteEnvioeSocialBiz.Dispose();

                // Dropping the dictionary lets the GC reclaim the cached matrices; reading Filiais
                // again would create an empty one.
                filiais = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// WKInitializeForm runs once in the constructor, so a different editor assigned later is
        /// not attached to the grid or to the handlers below.
        /// </summary>
        public EventoSOCRegistroEditor Editor { get; set; }

        FilialBiz filialBiz;
        /// <summary>
        /// Created on first use for the company current at that moment and kept until disposal.
        /// </summary>
        private FilialBiz FilialBiz
        {
            get
            {
                if (filialBiz == null)
                    filialBiz = new FilialBiz(RadarInstance.EmpresaAtual);

                return filialBiz;
            }
        }

        /// <summary>
        /// Same lazy pattern as FilialBiz; used only to fill the employee column.
        /// </summary>
        FuncionarioBiz funcionarioBiz;
        FuncionarioBiz FuncionarioBiz
        {
            get
            {
                if (funcionarioBiz == null)
                    funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual);

                return funcionarioBiz;
            }
        }

        /// <summary>
        /// Used both to build receipt parameters and to fill the SOC parameters column.
        /// </summary>
        ParametrosSOCBiz parametrosSOCBiz;
        ParametrosSOCBiz ParametrosSOCBiz
        {
            get
            {
                if (parametrosSOCBiz == null)
                    parametrosSOCBiz = new ParametrosSOCBiz(RadarInstance.EmpresaAtual);

                return parametrosSOCBiz;
            }
        }

        /// <summary>
        /// Read only by GetOcorrenciaEvento, to find the batch that holds a rejected event.
        /// </summary>
        LoteEnvioeSocialBiz loteEnvioeSocialBiz;
        LoteEnvioeSocialBiz LoteEnvioeSocialBiz
        {
            get
            {
                if (loteEnvioeSocialBiz == null)
                    loteEnvioeSocialBiz = new LoteEnvioeSocialBiz(RadarInstance.EmpresaAtual);

                return loteEnvioeSocialBiz;
            }
        }

        /// <summary>
        /// Keyed by matrix id and handed to RepositoryHelper.ReadFromCache as the cache for the
        /// matrix column.
        /// </summary>
        Dictionary<ushort, Filial> filiais;
        public Dictionary<ushort, Filial> Filiais
        {
            // Created on demand so Reload can drop it by setting the field to null.
            get { return filiais ?? (filiais = new Dictionary<ushort, Filial>()); }
        }

        /// <summary>
        /// Hidden from the designer and never set here; PreencheTree and MostraRegistros
        /// dereference it, so the host must assign it first.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PeriodoMovimentacaoBloqueio Periodos { get; set; }
        #region inicializa Tela
        /// <summary>
        /// Starts the editor in inclusion mode once the grid and handlers are attached.
        /// </summary>
        private void WKInitializeForm()
        {
            // The grid and this control work on the same editor instance.
            eventosGrid.Editor = Editor;
            Editor.MostraRegistros += OnMostraRegistros;
            Editor.RecuperaRegistros += OnRecuperaRegistros;
            Editor.OnInclusao();
        }
        #endregion

        #region Base
        /// <summary>
        /// Hands the editor's records to the binder's Recupera, the counterpart of the Mostra call
        /// in OnMostraRegistros.
        /// </summary>
        void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            formDataBinder.Recupera(e.Registros);
        }
        void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            // Reads the first selected record before binding, so Mostra is only valid while at
            // least one record is selected.
            var eventoSOC = Editor.Selecionados[0].Inicial as EventoSOC;

            // Binding fills the controls that carry a bind property; the controls after this line
            // are set by hand, so their values win.
            formDataBinder.Mostra(e.Registros);

            // The code box is written after Mostra, so this value is the one that shows.
            this.codigoTextBox.Text = eventoSOC.Codigo.ToString();

            // Reset to black first so a colour from the previously shown record never carries
            // over.
            statuseSocialLabel.ForeColor = Color.Black;
            // Only Pendente (green) and Consumido (gray) have their own colour; any other SOC
            // status stays black.
            this.statusSOCLabel.ForeColor = GetColorStatusSOC(eventoSOC.Status);

            // Only a key above the minimum refers to an eSocial event; at or below it the event
            // has no eSocial counterpart and shows "(Nenhum)".
            if (eventoSOC.Chave > ChaveEventoeSocial.MinValue)
            {
                // MainForm resolves the eSocial event for this SOC event; null is shown as "Não
                // encontrado" in red, with an empty receipt.
                EventoeSocial evento = this.MainForm.GetEvento(eventoSOC);

                if (evento != null)
                {
                    this.reciboTextBox.Text = evento.NroRecibo;
                    this.statuseSocialLabel.Text = EnumHelper.GetDescricao(evento.Status);
                    this.statuseSocialLabel.ForeColor = GetColorStatuseSocial(evento.Status);
                }
                else
                {
                    this.reciboTextBox.Text = string.Empty;
                    this.statuseSocialLabel.Text = "Não encontrado";
                    this.statuseSocialLabel.ForeColor = Color.Red;
                }
            }
            else
            {
                this.reciboTextBox.Text = string.Empty;
                this.statuseSocialLabel.Text = "(Nenhum)";
                this.statuseSocialLabel.ForeColor = Color.Black;
            }

            // The record type is bound for display only and must stay read-only after each bind.
            tipoRegistroComboBox.Enabled = false;
        }

        /// <summary>
        /// Wired in the constructor, not in InitializeComponent.
        /// </summary>
        private void EventosGrid_OnEnviarRecibo(EventoSOC eventoSOC)
        {
            // Shows the occurrences and then reloads the list so the new status appears.
            OcorrenciaForm.MostraOcorrencias(EnviarReciboEvento(eventoSOC), FindForm());
            // Reloads whether or not the send succeeded, so the grid shows the stored SOC status
            // either way.
            MostraRegistros();
        }

        /// <summary>
        /// Sends the eSocial receipt of one SOC event to the provider and returns every occurrence
        /// raised; exceptions are caught and turned into occurrences, so callers get a collection
        /// rather than an error.
        /// </summary>
        public OcorrenciaCollection EnviarReciboEvento(EventoSOC eventoSOC)
        {
            // Stays empty when the eSocial event exists but is not yet processed.
            OcorrenciaCollection ocorrencias = new OcorrenciaCollection();

            using (WaitForm waitForm = new WaitForm(FindForm(), 1))
            {
                waitForm.Description = "Enviando recibo...";
                try
                {
                    EventoeSocial evento = this.MainForm.GetEvento(eventoSOC);

                    // When no eSocial event matches, one occurrence keyed by the SOC event's key
                    // is added and nothing is sent.
                    if (evento != null)
                    {
                        // An event found but not yet processed sends nothing and adds no
                        // occurrence, so the user sees an empty occurrence list.
                        if (evento.Processado)
                        {
                            // Parameters start from the SOC parameter record the event refers to;
                            // environment, event id and receipt are then set over it.
                            ParametrosEnvioRecibo parametros = new ParametrosEnvioRecibo(ParametrosSOCBiz.Le(eventoSOC.IdParametros));
                            parametros.Ambiente = Ambiente;
                            parametros.IDEvento = evento.IDEvento;
                            parametros.Recibo = evento.NroRecibo;

                            // A rejected event is reported back with status "1", a "-" in place of
                            // the receipt and the rejection occurrences as the return text; any
                            // other processed event goes as status "2" with its own receipt.
                            if (evento.Status == StatusRegistroeSocial.Rejeitado)
                            {
                                parametros.Status = "1";
                                parametros.Recibo = "-";
                                // Empty when the rejection cannot be traced to a batch entry, in
                                // which case the status "1" goes with no return text.
                                parametros.Retorno = GetOcorrenciaEvento(evento);
                            }
                            else
                                parametros.Status = "2";

                            // The SOC event is marked consumed and saved only when the send
                            // reports success; on failure it stays in its current status and the
                            // occurrences carry the reason.
                            if (ComunicacaoSOCClient.EnviarReciboSOC(parametros, ocorrencias))
                            {
                                eventoSOC.Status = StatusEventoSOC.Consumido;
                                // Grava takes the event by reference and may replace it; the grid
                                // is refreshed only by the caller's reload.
                                Editor.EventoSOCBiz.Grava(ref eventoSOC);
                            }
                        }
                    }
                    else
                        ocorrencias.Add(new OcorrenciaException(eventoSOC.Chave.ToString(), "Não foi possível localizar o evento eSocial."));
                }
                catch (Exception ex)
                {
                    // Any exception from the lookup, the send or the save ends up here as one
                    // occurrence carrying the exception message.
                    ocorrencias.Add(new OcorrenciaException("Não foi possível efetuar o envio do recibo eSocial.", ex.Message));
                }
                finally
                {
                    // Closes the wait window before the using block disposes it, on success and on
                    // failure alike.
                    waitForm.Close();
                }
            }

            return ocorrencias;
        }

        /// <summary>
        /// Builds one line per processing occurrence of the event inside its send batch, for
        /// example "Erro código :123 Descrição :..." joined by newlines; returns an empty string
        /// when the event has no batch, the batch is not found or the event is not in it.
        /// </summary>
        private string GetOcorrenciaEvento(EventoeSocial evento)
        {
            // An IdLote of zero means the event was never placed in a batch, so there is nothing
            // to report.
            if (evento.IdLote != 0)
            {
                var lote = LoteEnvioeSocialBiz.Le(evento.IdLote);

                if (lote != null)
                {
                    // The batch may hold several events; this one is found by its IDEvento.
                    var eventolote = lote.GetEvento(evento.IDEvento);

                    if (eventolote != null)
                    {
                        List<string> ocorrencias = new List<string>();

                        foreach (var item in eventolote.ProcessamentoEvento.Ocorrencias)
                            ocorrencias.Add($"{EnumHelper.GetDescricao(item.Tipo)} código :{item.Codigo} Descrição :{item.Descricao}");

                        // Lines are separated by a single "\n" with no trailing newline; an entry
                        // with no occurrences gives an empty string.
                        return string.Join("\n", ocorrencias);
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Statuses not listed fall back to black.
        /// </summary>
        private Color GetColorStatuseSocial(StatusRegistroeSocial status)
        {
            // Both awaiting-batch statuses share dark blue.
            switch (status)
            {
                case StatusRegistroeSocial.Assinado: return Color.OrangeRed;
                case StatusRegistroeSocial.AssinadoAguardandoLote: return Color.DarkGreen;
                case StatusRegistroeSocial.AguardandoEnvioConsultaIdentificadoresLoteSalvo:
                case StatusRegistroeSocial.AguardandoConsultaLote: return Color.DarkBlue;
                case StatusRegistroeSocial.Rejeitado: return Color.DarkRed;
                case StatusRegistroeSocial.Finalizado: return Color.Gray;
            }

            return Color.Black;
        }

        private Color GetColorStatusSOC(StatusEventoSOC status)
        {
            switch (status)
            {
                case StatusEventoSOC.Pendente: return Color.Green;
                case StatusEventoSOC.Consumido: return Color.Gray;
                default: return Color.Black;
            }
        }

        /// <summary>
        /// Unmapped columns get their text here, so every visible cell of those columns triggers a
        /// lookup; matrices go through the Filiais cache, while events, employees and parameters
        /// are read on each paint.
        /// </summary>
        private void eventosGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            // Rows whose data source is not an EventoSOC keep the grid's default style.
            var eventoSOC = e.DataSource as EventoSOC;

            if (eventoSOC == null)
                return;

            // Colour is set for the whole row before the column-specific text, so the "Não
            // Encontrado" red below overrides it for that one cell.
            e.Style.TextColor = GetColorStatusSOC(eventoSOC.Status);

            if (e.Column == filialGridColumn)
            {
                // Cached in Filiais by id; Reload clears that cache so renamed matrices are
                // re-read.
                var filial = RepositoryHelper.ReadFromCache(eventoSOC.IdFilial, FilialBiz, Filiais);

                // An unknown matrix id leaves the cell empty instead of showing an error.
                e.Style.Text = filial != null ? string.Format("{0} - {1}", filial.Codigo, filial.Identificacao) : string.Empty;

            }
            else if (e.Column == statusEventoGridColumn)
            {
                // The status, receipt and operation columns each call GetEvento separately, so one
                // row can trigger three lookups per paint.
                var evento = this.MainForm.GetEvento(eventoSOC);

                if (evento != null)
                    e.Style.Text = EnumHelper.GetDescricao(evento.Status);
                else
                {
                    e.Style.Text = "Não Encontrado";
                    e.Style.TextColor = Color.Red;
                }
            }
            else if (e.Column == reciboGridColumn)
            {
                // A missing eSocial event leaves the receipt cell without text.
                var evento = this.MainForm.GetEvento(eventoSOC);

                if (evento != null)
                    e.Style.Text = evento.NroRecibo;
            }
            else if (e.Column == empregadoGridColumn)
            {
                // The employee is read from the register id inside the event key.
                var funcionario = FuncionarioBiz.LeSimplificado(eventoSOC.Chave.IdRegistro.Id);

                // An unknown employee leaves the cell without text.
                if (funcionario != null)
                    e.Style.Text = string.Format("{0} - {1}", funcionario.Codigo, funcionario.Nome);
            }
            else if (e.Column == dataGeracaoGridColumn)
                e.Style.Text = eventoSOC.DataGeracao.FormatDateTimeWithHourToString();
            else if (e.Column == parametrosSOCGridColumn)
            {
                // Read on every paint of this column, with no cache.
                var parametros = ParametrosSOCBiz.Le(eventoSOC.IdParametros);

                if (parametros != null)
                    e.Style.Text = string.Format("{0} - {1}", parametros.Codigo, parametros.Descricao);
            }
            else if (e.Column == operacaoGridColumn)
            {
                // The operation comes from the eSocial event, not from the SOC event.
                var evento = this.MainForm.GetEvento(eventoSOC);

                if (evento != null)
                    e.Style.Text = EnumHelper.GetDescricao(evento.OperacaoeSocial);
            }
        }
        #endregion

        /// <summary>
        /// Exposed read-only, so the host can set the action caption shown above the detail fields.
        /// </summary>
        public Label AcaoLabel { get { return acaoLabel; } }

        public WKGrid Grid { get { return eventosGrid; } }

        /// <summary>
        /// The date filters count only while the date tab is selected; on the matrix tab they all
        /// return their empty value, so tree selections on the hidden tab are ignored.
        /// </summary>
        private int AnoSelecionado
        {
            get
            {
                // Zero means no year node is selected, which MostraRegistros reads as "no year
                // filter".
                if (treeTabControl.SelectedTab == dataTabPage && radarDataTreeView.AnoSelecionado != 0)
                    return radarDataTreeView.AnoSelecionado;
                return 0;
            }
        }

        private MesAno MesAnoSelecionado
        {
            get
            {
                // MesAno.MinValue plays the same "not selected" role for months.
                if (treeTabControl.SelectedTab == dataTabPage && radarDataTreeView.MesAnoSelecionado != MesAno.MinValue)
                    return radarDataTreeView.MesAnoSelecionado;
                return MesAno.MinValue;
            }
        }

        private DateTime DataSelecionada
        {
            get
            {
                // DateTime.MinValue plays the same role for single days.
                if (treeTabControl.SelectedTab == dataTabPage && radarDataTreeView.DataSelecionada != DateTime.MinValue)
                    return radarDataTreeView.DataSelecionada;
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Null outside the matrix tab, which makes MostraRegistros fall back to all active
        /// matrices of the current company.
        /// </summary>
        private Filial FilialSelecionada
        {
            get
            {
                // Can still be null on the matrix tab when the root node, not a matrix, is
                // selected.
                if (treeTabControl.SelectedTab == filialTabPage)
                    return filialTreeView.FilialSelecionada;
                return null;
            }
        }

        ComunicacaoSOCClient comunicacaoSOCClient;
        /// <summary>
        /// The setter lets a caller supply a client; otherwise one is built at first read with
        /// Ambiente as it stands at that moment.
        /// </summary>
        public ComunicacaoSOCClient ComunicacaoSOCClient { get { return comunicacaoSOCClient ?? (comunicacaoSOCClient = new ComunicacaoSOCClient(Ambiente)); } set { comunicacaoSOCClient = value; } }

        #region Cancelar
        private void cancelarButton_Click(object sender, EventArgs e)
        {
            // Closes the whole containing form, not just this control.
            this.FindForm().Close();
        }
        #endregion

        internal void Reload()
        {
            // Clearing the cache forces matrix names to be read again on the next paint.
            filiais = null;
            MostraRegistros();
        }

        private static void ShowWaitForm(WaitForm waitForm)
        {
            waitForm.Form.TopMost = true;
        }
        /// <summary>
        /// Clears TopMost and pushes the wait window behind the others, undoing ShowWaitForm.
        /// </summary>
        private static void HideWaitForm(WaitForm waitForm)
        {
            waitForm.Form.TopMost = false;
            waitForm.Form.SendToBack();
        }

        public void PreencheTree()
        {
            // A zeroed viewing start would leave the date tree and the lower bound of the list
            // filter without a valid start, so it is rejected up front.
            if (Periodos.InicioVisualizacao == DateTime.MinValue)
                throw new WKException("O campo 'Visualizar movimentos a partir de:', em Propriedades Gerais do Radar Folha, não pode conter valor zerado");

            // The tree's range comes from the viewing period, the same bounds MostraRegistros
            // clamps the filter to.
            radarDataTreeView.SetPeriodo(Periodos.InicioVisualizacao, Periodos.TerminoVisualizacao);

            // Business periods come from the editor's EventoSOC business object.
            radarDataTreeView.PeriodosEmpresarial = Editor.EventoSOCBiz.GetPeriodosEmpresarial();
            // Expands the first root node, so the tree must have at least one node once the period
            // is set.
            radarDataTreeView.Nodes[0].Expand();

        }

        /// <summary>
        /// Rebuilds the filter from the current tree selection and reloads the grid; year wins over
        /// month, and month over day, when more than one is set.
        /// </summary>
        public void MostraRegistros()
        {
            this.Cursor = Cursors.WaitCursor;

            var filtro = new EventoSOCFiltro();
            //Adiciona os filtros de matriz e ano
            if (AnoSelecionado != 0)
            {
                // A whole year, for example 2020 gives 1 Jan 2020 to 31 Dec 2020.
                filtro.DataInicial = new System.DateTime(AnoSelecionado, 1, 1);
                filtro.DataFinal = new System.DateTime(AnoSelecionado, 12, 31);
            }
            else if (MesAnoSelecionado != MesAno.MinValue)
            {
                // MesAno supplies both the first and the last day of the month.
                filtro.DataInicial = MesAnoSelecionado.DataInicial;
                filtro.DataFinal = MesAnoSelecionado.DataFinal;
            }
            else if (DataSelecionada != DateTime.MinValue)
            {
                // A single day uses the same date for both ends.
                filtro.DataInicial = filtro.DataFinal = DataSelecionada;
            }

            // An unfiltered selection leaves DataInicial at its default, which is below the
            // viewing start and so is lifted to it here; a selected year, month or day earlier
            // than the viewing start is clipped the same way.
            if (filtro.DataInicial < this.Periodos.InicioVisualizacao)
                filtro.DataInicial = Periodos.InicioVisualizacao;

            // With no date selected DataFinal stays zeroed, so the range is closed at the end of
            // the viewing period.
            if (DateTimeHelper.EhDataZerada(filtro.DataFinal))
                filtro.DataFinal = Periodos.TerminoVisualizacao;

            // The property is read twice; a matrix chosen in the tree narrows the list, otherwise
            // every active matrix of the current company is added.
            if (FilialSelecionada != null)
                filtro.AdicionaFilial(FilialSelecionada.Id);
            else
                filtro.AdicionaFiliais(RadarInstance.EmpresaAtual.FiliaisAtivas);

            // Loading and reloading run inside BeginUpdate/EndUpdate so the grid repaints once; the
            // update mode and the wait cursor are always ended, even when an exception occurs.
            eventosGrid.GridControl.BeginUpdate();
            try
            {
                // Loads the filtered records into the editor, which the grid reads on Reload.
                Editor.CarregaRegistros(filtro);

                eventosGrid.Reload();
                // Scrolls to the last row; the next line casts the containing form to MainForm, so
                // this control must live inside one.
                eventosGrid.ScrollToLastRow();
                ((MainForm)FindForm()).SetDataSourceFiltro();
            }
            finally
            {
                // Ends the update so the grid repaints once with the new rows.
                eventosGrid.GridControl.EndUpdate();

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Every tree handler below only reloads the list; the filter reads whichever tab is
        /// selected at that moment.
        /// </summary>
        private void filialTreeView_SelecionouFilial(object sender, ELDETEC.Radar.Windows.FilialTreeViewEventArgs e)
        {
            MostraRegistros();
        }

        private void filialTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            MostraRegistros();
        }

        private void radarDataTreeView_SelecionouAno(object sender, WK.Windows.Forms.AnoSelecionadoEventArgs e)
        {
            MostraRegistros();
        }

        private void radarDataTreeView_SelecionouData(object sender, WK.Windows.Forms.DataSelecionadaEventArgs e)
        {
            MostraRegistros();
        }

        private void radarDataTreeView_SelecionouMesAno(object sender, WK.Windows.Forms.MesAnoSelecionadoEventArgs e)
        {
            MostraRegistros();
        }

        private void radarDataTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            MostraRegistros();
        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components;
        private EventoSOCGrid eventosGrid;
        private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
        /// <summary>
        /// Columns with a null MappingName get their text only from eventosGrid_LoadCellStyle.
        /// </summary>
        private WKGridColumn codigoGridColumn;
        private WKGridColumn filialGridColumn;
        private WKGridColumn parametrosSOCGridColumn;
        private WKGridColumn statusEventoGridColumn;
        /// <summary>
        /// Binds each control to a record property by name through SetBindProperty; an empty or
        /// null name leaves the control unbound.
        /// </summary>
        private FormDataBinder formDataBinder;
        private System.Windows.Forms.Splitter horzSplitter;
        /// <summary>
        /// Holds two required-field validators, one for the matrix box and one for the SOC
        /// parameters box.
        /// </summary>
        private FormValidator formValidator;
        private RequiredFieldValidator filialRequiredFieldValidator;
        private RequiredFieldValidator responsavelRequiredFieldValidator;
        private WKGridColumn tipoGridColumn;
        private WKTabControl treeTabControl;
        private System.Windows.Forms.TabPage dataTabPage;
        private WKSplitter vertSplitter;
        private System.Windows.Forms.TabPage filialTabPage;
        private FilialTextBox filialTextBox;
        private WKToolTipLabel filialDescricaoLabel;
        private ParametrosSOCTextBox parametrosSOCTextBox;
        private WKToolTipLabel responsavelDescricaoLabel;
        private System.Windows.Forms.Label responsavelLabel;
        private System.Windows.Forms.Label filialLabel;
        private ELDETEC.Radar.Windows.MascaraTextBox codigoTextBox;
        private System.Windows.Forms.Label codigoLabel;
        private System.Windows.Forms.Label acaoLabel;
        private System.Windows.Forms.Button cancelarButton;
        private System.Windows.Forms.Panel dataPanel;
        private FilialTreeView filialTreeView;
        private RadarDataTreeView radarDataTreeView;
        private WKButton okButton;
        private WKGridColumn dataGeracaoGridColumn;
        private DataTextBox dataGeracaoTextBox;
        private System.Windows.Forms.Label label1;
        private WKGridColumn statusGridColumn;
        private WKGridColumn IDEventoGridColumn;
        private WKGridColumn reciboGridColumn;
        private WKTextBox wkTextBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label statuseSocialLabel;
        private WKGridColumn tipoGridGolumn;
        private WKGridColumn empregadoGridColumn;
        private TipoRegistroeSocialComboBox tipoRegistroComboBox;
        private System.Windows.Forms.Label eventoLabel;
        private System.Windows.Forms.Label statusSOCLabel;
        private System.Windows.Forms.Label label5;
        private WKTextBox reciboTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox statusGroupBox;
        private WKGridColumn operacaoGridColumn;

        /// <summary>
        /// Designer layout; it also hooks the grid's LoadCellStyle and the tree selection handlers
        /// that drive MostraRegistros.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.codigoGridColumn = new WKGridColumn();
            this.dataGeracaoGridColumn = new WKGridColumn();
            this.tipoGridGolumn = new WKGridColumn();
            this.filialGridColumn = new WKGridColumn();
            this.empregadoGridColumn = new WKGridColumn();
            this.IDEventoGridColumn = new WKGridColumn();
            this.reciboGridColumn = new WKGridColumn();
            this.parametrosSOCGridColumn = new WKGridColumn();
            this.statusEventoGridColumn = new WKGridColumn();
            this.statusGridColumn = new WKGridColumn();
            this.tipoGridColumn = new WKGridColumn();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.formDataBinder = new FormDataBinder();
            this.horzSplitter = new System.Windows.Forms.Splitter();
            this.treeTabControl = new WKTabControl();
            this.dataTabPage = new System.Windows.Forms.TabPage();
            this.radarDataTreeView = new RadarDataTreeView();
            this.filialTabPage = new System.Windows.Forms.TabPage();
            this.filialTreeView = new FilialTreeView();
            this.vertSplitter = new WKSplitter();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.codigoLabel = new System.Windows.Forms.Label();
            this.filialLabel = new System.Windows.Forms.Label();
            this.filialDescricaoLabel = new WKToolTipLabel(this.components);
            this.responsavelLabel = new System.Windows.Forms.Label();
            this.responsavelDescricaoLabel = new WKToolTipLabel(this.components);
            this.okButton = new WKButton();
            this.parametrosSOCTextBox = new ParametrosSOCTextBox();
            this.filialTextBox = new FilialTextBox();
            this.codigoTextBox = new ELDETEC.Radar.Windows.MascaraTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGeracaoTextBox = new DataTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.wkTextBox1 = new WKTextBox();
            this.statuseSocialLabel = new System.Windows.Forms.Label();
            this.tipoRegistroComboBox = new TipoRegistroeSocialComboBox();
            this.eventoLabel = new System.Windows.Forms.Label();
            this.statusSOCLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.reciboTextBox = new WKTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.eventosGrid = new EventoSOCGrid();
            this.operacaoGridColumn = new WKGridColumn();
            this.statusGroupBox = new System.Windows.Forms.GroupBox();
            this.formValidator = new FormValidator();
            this.filialRequiredFieldValidator = new RequiredFieldValidator();
            this.responsavelRequiredFieldValidator = new RequiredFieldValidator();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.treeTabControl.SuspendLayout();
            this.dataTabPage.SuspendLayout();
            this.filialTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventosGrid)).BeginInit();
            this.statusGroupBox.SuspendLayout();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.DefaultWidth = 85;
            this.codigoGridColumn.MappingName = "Codigo";
            this.codigoGridColumn.Text = "Código";
            // 
            // dataGeracaoGridColumn
            // 
            this.dataGeracaoGridColumn.DefaultWidth = 120;
            this.dataGeracaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.dataGeracaoGridColumn.MappingName = null;
            this.dataGeracaoGridColumn.Text = "Data Geração";
            // 
            // tipoGridGolumn
            // 
            this.tipoGridGolumn.DefaultWidth = 265;
            this.tipoGridGolumn.MappingName = "Tipo";
            this.tipoGridGolumn.Text = "Tipo";
            // 
            // filialGridColumn
            // 
            this.filialGridColumn.DefaultWidth = 200;
            this.filialGridColumn.MappingName = null;
            this.filialGridColumn.Text = "Matriz";
            // 
            // empregadoGridColumn
            // 
            this.empregadoGridColumn.DefaultVisible = false;
            this.empregadoGridColumn.DefaultWidth = 180;
            this.empregadoGridColumn.MappingName = null;
            this.empregadoGridColumn.Text = "Empregado";
            // 
            // IDEventoGridColumn
            // 
            this.IDEventoGridColumn.DefaultWidth = 230;
            this.IDEventoGridColumn.MappingName = "IDEvento";
            this.IDEventoGridColumn.Text = "ID Arquivo";
            // 
            // reciboGridColumn
            // 
            this.reciboGridColumn.DefaultWidth = 285;
            this.reciboGridColumn.MappingName = null;
            this.reciboGridColumn.Text = "Recibo";
            // 
            // parametrosSOCGridColumn
            // 
            this.parametrosSOCGridColumn.DefaultVisible = false;
            this.parametrosSOCGridColumn.DefaultWidth = 150;
            this.parametrosSOCGridColumn.MappingName = null;
            this.parametrosSOCGridColumn.Text = "Parâmetros SOC";
            // 
            // statusEventoGridColumn
            // 
            this.statusEventoGridColumn.DefaultWidth = 200;
            this.statusEventoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.statusEventoGridColumn.MappingName = null;
            this.statusEventoGridColumn.Text = "Status eSocial";
            // 
            // statusGridColumn
            // 
            this.statusGridColumn.DefaultWidth = 120;
            this.statusGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.statusGridColumn.MappingName = "Status";
            this.statusGridColumn.Text = "Status SOC";
            // 
            // tipoGridColumn
            // 
            this.tipoGridColumn.DefaultWidth = 300;
            this.tipoGridColumn.MappingName = null;
            this.tipoGridColumn.Text = "Tipo Registro";
            // 
            // exibirConfigurarListaPlaceHolderMenuItem
            // 
            this.exibirConfigurarListaPlaceHolderMenuItem.Index = -1;
            this.exibirConfigurarListaPlaceHolderMenuItem.Text = "";
            // 
            // horzSplitter
            // 
            this.formDataBinder.SetBindActions(this.horzSplitter, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.horzSplitter, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.horzSplitter, null);
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horzSplitter.Location = new System.Drawing.Point(141, 141);
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size(926, 3);
            this.horzSplitter.TabIndex = 7;
            this.horzSplitter.TabStop = false;
            // 
            // treeTabControl
            // 
            this.treeTabControl.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.formDataBinder.SetBindActions(this.treeTabControl, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.treeTabControl, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.treeTabControl, null);
            this.treeTabControl.Controls.Add(this.dataTabPage);
            this.treeTabControl.Controls.Add(this.filialTabPage);
            this.treeTabControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.treeTabControl.Location = new System.Drawing.Point(0, 0);
            this.treeTabControl.Name = "treeTabControl";
            this.treeTabControl.SelectedIndex = 0;
            this.treeTabControl.Size = new System.Drawing.Size(138, 569);
            this.treeTabControl.TabIndex = 8;
            // 
            // dataTabPage
            // 
            this.dataTabPage.Controls.Add(this.radarDataTreeView);
            this.dataTabPage.Location = new System.Drawing.Point(4, 4);
            this.dataTabPage.Name = "dataTabPage";
            this.dataTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.dataTabPage.Size = new System.Drawing.Size(130, 543);
            this.dataTabPage.TabIndex = 1;
            this.dataTabPage.Text = "Data";
            this.dataTabPage.UseVisualStyleBackColor = true;
            // 
            // radarDataTreeView
            // 
            this.formDataBinder.SetBindActions(this.radarDataTreeView, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.radarDataTreeView, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.radarDataTreeView, null);
            this.radarDataTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.radarDataTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radarDataTreeView.HideSelection = false;
            this.radarDataTreeView.Location = new System.Drawing.Point(3, 3);
            this.radarDataTreeView.Name = "radarDataTreeView";
            this.radarDataTreeView.RootName = "Datas";
            this.radarDataTreeView.Size = new System.Drawing.Size(124, 537);
            this.radarDataTreeView.TabIndex = 0;
            this.radarDataTreeView.SelecionouAno += new DataTreeViewAnoEventHandler(this.radarDataTreeView_SelecionouAno);
            this.radarDataTreeView.SelecionouMesAno += new DataTreeViewMesAnoEventHandler(this.radarDataTreeView_SelecionouMesAno);
            this.radarDataTreeView.SelecionouData += new DataTreeViewDataEventHandler(this.radarDataTreeView_SelecionouData);
            this.radarDataTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.radarDataTreeView_SelecionouElementoRaiz);
            // 
            // filialTabPage
            // 
            this.filialTabPage.Controls.Add(this.filialTreeView);
            this.filialTabPage.Location = new System.Drawing.Point(4, 4);
            this.filialTabPage.Name = "filialTabPage";
            this.filialTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.filialTabPage.Size = new System.Drawing.Size(130, 543);
            this.filialTabPage.TabIndex = 0;
            this.filialTabPage.Text = "Matriz";
            this.filialTabPage.UseVisualStyleBackColor = true;
            // 
            // filialTreeView
            // 
            this.formDataBinder.SetBindActions(this.filialTreeView, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.filialTreeView, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.filialTreeView, null);
            this.filialTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.filialTreeView.DemonstrarMatrizFilial = false;
            this.filialTreeView.DeveExpandir = false;
            this.filialTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filialTreeView.FilialSelecionada = null;
            this.filialTreeView.HideSelection = false;
            this.filialTreeView.Location = new System.Drawing.Point(3, 3);
            this.filialTreeView.Modo = ModoFilialTreeView.Matriz;
            this.filialTreeView.Name = "filialTreeView";
            this.filialTreeView.Size = new System.Drawing.Size(124, 537);
            this.filialTreeView.SomenteLeitura = false;
            this.filialTreeView.TabIndex = 0;
            this.filialTreeView.SelecionouFilial += new FilialTreeViewEventHandler(this.filialTreeView_SelecionouFilial);
            this.filialTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.filialTreeView_SelecionouElementoRaiz);
            // 
            // vertSplitter
            // 
            this.formDataBinder.SetBindActions(this.vertSplitter, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.vertSplitter, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.vertSplitter, null);
            this.vertSplitter.Location = new System.Drawing.Point(138, 0);
            this.vertSplitter.Name = "vertSplitter";
            this.vertSplitter.Size = new System.Drawing.Size(3, 569);
            this.vertSplitter.TabIndex = 9;
            this.vertSplitter.TabStop = false;
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.cancelarButton, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(846, 395);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 7;
            this.cancelarButton.Text = "C&ancelar";
            this.cancelarButton.Click += new System.EventHandler(this.cancelarButton_Click);
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.acaoLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(9, 8);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(248, 16);
            this.acaoLabel.TabIndex = 0;
            this.acaoLabel.Text = "Inclusão";
            // 
            // codigoLabel
            // 
            this.codigoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.codigoLabel, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.codigoLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.codigoLabel, null);
            this.codigoLabel.Location = new System.Drawing.Point(9, 38);
            this.codigoLabel.Name = "codigoLabel";
            this.codigoLabel.Size = new System.Drawing.Size(43, 13);
            this.codigoLabel.TabIndex = 1;
            this.codigoLabel.Text = "Código:";
            // 
            // filialLabel
            // 
            this.filialLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.filialLabel, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.filialLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.filialLabel, null);
            this.filialLabel.Location = new System.Drawing.Point(9, 64);
            this.filialLabel.Name = "filialLabel";
            this.filialLabel.Size = new System.Drawing.Size(38, 13);
            this.filialLabel.TabIndex = 3;
            this.filialLabel.Text = "Matriz:";
            // 
            // filialDescricaoLabel
            // 
            this.filialDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.filialDescricaoLabel, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.filialDescricaoLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.filialDescricaoLabel, null);
            this.filialDescricaoLabel.Location = new System.Drawing.Point(248, 64);
            this.filialDescricaoLabel.Name = "filialDescricaoLabel";
            this.filialDescricaoLabel.Size = new System.Drawing.Size(669, 13);
            this.filialDescricaoLabel.TabIndex = 5;
            // 
            // responsavelLabel
            // 
            this.responsavelLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.responsavelLabel, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.responsavelLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.responsavelLabel, null);
            this.responsavelLabel.Location = new System.Drawing.Point(9, 90);
            this.responsavelLabel.Name = "responsavelLabel";
            this.responsavelLabel.Size = new System.Drawing.Size(88, 13);
            this.responsavelLabel.TabIndex = 6;
            this.responsavelLabel.Text = "Parâmetros SOC;";
            // 
            // responsavelDescricaoLabel
            // 
            this.responsavelDescricaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.responsavelDescricaoLabel, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.responsavelDescricaoLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.responsavelDescricaoLabel, null);
            this.responsavelDescricaoLabel.Location = new System.Drawing.Point(248, 90);
            this.responsavelDescricaoLabel.Name = "responsavelDescricaoLabel";
            this.responsavelDescricaoLabel.Size = new System.Drawing.Size(669, 13);
            this.responsavelDescricaoLabel.TabIndex = 8;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.okButton, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(765, 395);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 6;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // parametrosSOCTextBox
            // 
            this.formDataBinder.SetBindActions(this.parametrosSOCTextBox, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.parametrosSOCTextBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.parametrosSOCTextBox, "IdParametros");
            this.parametrosSOCTextBox.DescricaoLabel = this.responsavelDescricaoLabel;
            this.parametrosSOCTextBox.GeneroMasculino = true;
            this.parametrosSOCTextBox.Location = new System.Drawing.Point(144, 83);
            this.parametrosSOCTextBox.Name = "parametrosSOCTextBox";
            this.parametrosSOCTextBox.ReadOnly = true;
            this.parametrosSOCTextBox.Size = new System.Drawing.Size(100, 20);
            this.parametrosSOCTextBox.TabIndex = 2;
            // 
            // filialTextBox
            // 
            this.filialTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.formDataBinder.SetBindActions(this.filialTextBox, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.filialTextBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.filialTextBox, "IdFilial");
            this.filialTextBox.DescricaoLabel = this.filialDescricaoLabel;
            this.filialTextBox.GeneroMasculino = false;
            this.filialTextBox.Location = new System.Drawing.Point(144, 57);
            this.filialTextBox.Name = "filialTextBox";
            this.filialTextBox.ReadOnly = true;
            this.filialTextBox.Size = new System.Drawing.Size(100, 20);
            this.filialTextBox.SomenteMatriz = false;
            this.filialTextBox.TabIndex = 1;
            this.filialTextBox.TabStop = false;
            // 
            // codigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.codigoTextBox, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.codigoTextBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.codigoTextBox, "");
            this.codigoTextBox.Location = new System.Drawing.Point(144, 31);
            this.codigoTextBox.Mascara = "####-##########";
            this.codigoTextBox.MensagemErro = null;
            this.codigoTextBox.MostrarMascaraSempre = false;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.ReadOnly = true;
            this.codigoTextBox.Size = new System.Drawing.Size(100, 20);
            this.codigoTextBox.TabIndex = 0;
            this.codigoTextBox.TabStop = false;
            this.codigoTextBox.Text = "-----";
            this.codigoTextBox.TextoNaoFormatado = "----";
            this.codigoTextBox.TipoDigito = TipoDigito.Numerico;
            this.codigoTextBox.ValidaZero = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label1, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.label1, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.label1, "");
            this.label1.Location = new System.Drawing.Point(9, 116);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Data Geração:";
            // 
            // dataGeracaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataGeracaoTextBox, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.dataGeracaoTextBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.dataGeracaoTextBox, "DataGeracao");
            this.dataGeracaoTextBox.Location = new System.Drawing.Point(144, 109);
            this.dataGeracaoTextBox.Name = "dataGeracaoTextBox";
            this.dataGeracaoTextBox.ReadOnly = true;
            this.dataGeracaoTextBox.Size = new System.Drawing.Size(100, 20);
            this.dataGeracaoTextBox.TabIndex = 3;
            this.dataGeracaoTextBox.Text = "00/00/0000";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.label2, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.label2, "");
            this.label2.Location = new System.Drawing.Point(9, 169);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "ID Arquivo:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label3, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.label3, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.label3, "");
            this.label3.Location = new System.Drawing.Point(12, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "eSocial:";
            // 
            // wkTextBox1
            // 
            this.formDataBinder.SetBindActions(this.wkTextBox1, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.wkTextBox1, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.wkTextBox1, "IDEvento");
            this.wkTextBox1.Location = new System.Drawing.Point(144, 162);
            this.wkTextBox1.Name = "wkTextBox1";
            this.wkTextBox1.ReadOnly = true;
            this.wkTextBox1.Size = new System.Drawing.Size(319, 20);
            this.wkTextBox1.TabIndex = 4;
            // 
            // statuseSocialLabel
            // 
            this.formDataBinder.SetBindActions(this.statuseSocialLabel, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.statuseSocialLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.statuseSocialLabel, "");
            this.statuseSocialLabel.Location = new System.Drawing.Point(144, 21);
            this.statuseSocialLabel.Name = "statuseSocialLabel";
            this.statuseSocialLabel.Size = new System.Drawing.Size(225, 13);
            this.statuseSocialLabel.TabIndex = 5;
            this.statuseSocialLabel.Text = "(Nenhum)";
            // 
            // tipoRegistroComboBox
            // 
            this.tipoRegistroComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoRegistroComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoRegistroComboBox, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.tipoRegistroComboBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.tipoRegistroComboBox, "Tipo");
            this.tipoRegistroComboBox.Enabled = false;
            this.tipoRegistroComboBox.Filtro = new string[0];
            this.tipoRegistroComboBox.FormattingEnabled = true;
            this.tipoRegistroComboBox.GrupoRegistros = TipoGrupoRegistroeSocial.Todos;
            this.tipoRegistroComboBox.Location = new System.Drawing.Point(144, 135);
            this.tipoRegistroComboBox.Name = "tipoRegistroComboBox";
            this.tipoRegistroComboBox.Size = new System.Drawing.Size(319, 21);
            this.tipoRegistroComboBox.TabIndex = 26;
            // 
            // eventoLabel
            // 
            this.eventoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.eventoLabel, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.eventoLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.eventoLabel, null);
            this.eventoLabel.Location = new System.Drawing.Point(9, 143);
            this.eventoLabel.Name = "eventoLabel";
            this.eventoLabel.Size = new System.Drawing.Size(44, 13);
            this.eventoLabel.TabIndex = 25;
            this.eventoLabel.Text = "Evento:";
            // 
            // statusSOCLabel
            // 
            this.formDataBinder.SetBindActions(this.statusSOCLabel, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.statusSOCLabel, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.statusSOCLabel, "Status");
            this.statusSOCLabel.Location = new System.Drawing.Point(144, 44);
            this.statusSOCLabel.Name = "statusSOCLabel";
            this.statusSOCLabel.Size = new System.Drawing.Size(225, 13);
            this.statusSOCLabel.TabIndex = 27;
            this.statusSOCLabel.Text = "(Nenhum)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label5, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.label5, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.label5, "");
            this.label5.Location = new System.Drawing.Point(12, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "SOC:";
            // 
            // reciboTextBox
            // 
            this.formDataBinder.SetBindActions(this.reciboTextBox, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.reciboTextBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.reciboTextBox, "");
            this.reciboTextBox.Location = new System.Drawing.Point(144, 188);
            this.reciboTextBox.Name = "reciboTextBox";
            this.reciboTextBox.ReadOnly = true;
            this.reciboTextBox.Size = new System.Drawing.Size(319, 20);
            this.reciboTextBox.TabIndex = 29;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label4, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.label4, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.label4, "");
            this.label4.Location = new System.Drawing.Point(9, 195);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 13);
            this.label4.TabIndex = 30;
            this.label4.Text = "Recibo:";
            // 
            // eventosGrid
            // 
            this.formDataBinder.SetBindActions(this.eventosGrid, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.eventosGrid, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.eventosGrid, null);
            this.eventosGrid.Columns.AddRange(new WKGridColumn[] {
            this.codigoGridColumn,
            this.dataGeracaoGridColumn,
            this.parametrosSOCGridColumn,
            this.tipoGridGolumn,
            this.filialGridColumn,
            this.empregadoGridColumn,
            this.IDEventoGridColumn,
            this.operacaoGridColumn,
            this.reciboGridColumn,
            this.statusEventoGridColumn,
            this.statusGridColumn});
            this.eventosGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.eventosGrid.Location = new System.Drawing.Point(141, 0);
            this.eventosGrid.Name = "eventosGrid";
            this.eventosGrid.Size = new System.Drawing.Size(926, 141);
            this.eventosGrid.TabIndex = 4;
            this.eventosGrid.TabStop = false;
            this.eventosGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.eventosGrid_LoadCellStyle);
            // 
            // operacaoGridColumn
            // 
            this.operacaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.operacaoGridColumn.MappingName = null;
            this.operacaoGridColumn.Text = "Operação";
            // 
            // statusGroupBox
            // 
            this.formDataBinder.SetBindActions(this.statusGroupBox, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this.statusGroupBox, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this.statusGroupBox, null);
            this.statusGroupBox.Controls.Add(this.statuseSocialLabel);
            this.statusGroupBox.Controls.Add(this.label3);
            this.statusGroupBox.Controls.Add(this.label5);
            this.statusGroupBox.Controls.Add(this.statusSOCLabel);
            this.statusGroupBox.Location = new System.Drawing.Point(4, 220);
            this.statusGroupBox.Name = "statusGroupBox";
            this.statusGroupBox.Size = new System.Drawing.Size(459, 68);
            this.statusGroupBox.TabIndex = 31;
            this.statusGroupBox.TabStop = false;
            this.statusGroupBox.Text = "Status";
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new BaseValidator[] {
            this.filialRequiredFieldValidator,
            this.responsavelRequiredFieldValidator});
            // 
            // filialRequiredFieldValidator
            // 
            this.filialRequiredFieldValidator.ControlToValidate = this.filialTextBox;
            this.filialRequiredFieldValidator.CustomMessage = false;
            this.filialRequiredFieldValidator.Enabled = true;
            this.filialRequiredFieldValidator.ErrorMessage = "A \"Filial\" deve ser informada.";
            // 
            // responsavelRequiredFieldValidator
            // 
            this.responsavelRequiredFieldValidator.ControlToValidate = this.parametrosSOCTextBox;
            this.responsavelRequiredFieldValidator.CustomMessage = false;
            this.responsavelRequiredFieldValidator.Enabled = true;
            this.responsavelRequiredFieldValidator.ErrorMessage = "O \"Responsável\" deve ser informado.";
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.statusGroupBox);
            this.dataPanel.Controls.Add(this.reciboTextBox);
            this.dataPanel.Controls.Add(this.label4);
            this.dataPanel.Controls.Add(this.tipoRegistroComboBox);
            this.dataPanel.Controls.Add(this.eventoLabel);
            this.dataPanel.Controls.Add(this.wkTextBox1);
            this.dataPanel.Controls.Add(this.label2);
            this.dataPanel.Controls.Add(this.dataGeracaoTextBox);
            this.dataPanel.Controls.Add(this.label1);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Controls.Add(this.filialDescricaoLabel);
            this.dataPanel.Controls.Add(this.responsavelDescricaoLabel);
            this.dataPanel.Controls.Add(this.parametrosSOCTextBox);
            this.dataPanel.Controls.Add(this.responsavelLabel);
            this.dataPanel.Controls.Add(this.filialTextBox);
            this.dataPanel.Controls.Add(this.filialLabel);
            this.dataPanel.Controls.Add(this.codigoTextBox);
            this.dataPanel.Controls.Add(this.codigoLabel);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(141, 144);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(926, 425);
            this.dataPanel.TabIndex = 3;
            // 
            // EventosSOCUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.formDataBinder.SetBindActions(this, DataBindActions.Ambas);
            this.formDataBinder.SetBindFormat(this, DataBindFormat.Nenhum);
            this.formDataBinder.SetBindProperty(this, null);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.horzSplitter);
            this.Controls.Add(this.eventosGrid);
            this.Controls.Add(this.vertSplitter);
            this.Controls.Add(this.treeTabControl);
            this.Name = "EventosSOCUserControl";
            this.Size = new System.Drawing.Size(1067, 569);
            this.treeTabControl.ResumeLayout(false);
            this.dataTabPage.ResumeLayout(false);
            this.filialTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eventosGrid)).EndInit();
            this.statusGroupBox.ResumeLayout(false);
            this.statusGroupBox.PerformLayout();
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
