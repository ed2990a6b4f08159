/*
 * Lists every issued GPS guide in a grid and keeps a list of the guides the user picks, either one
 * row at a time or by ticking a check-box column. AtualizaGrid loads guide indexes, sorts them and
 * fills display rows; wkGrid_LoadCellStyle fills the value and check-box cells from full guides
 * cached by GetGPS. The selection list is shared by the row-selection, check-box and space-key
 * handlers, by the Remover button and by GetGuiasSelecionadas. Removing a guide first checks its
 * INSS compensations and refuses it when another guide consumed them, then reloads the whole grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using WK;
using WK.Comparers;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoGPS;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using EnumHelper=WK.EnumHelper;

namespace Folha.Relatorios
{
    internal class FiltroGPSUserControl : DataUserControl
    {
        private CmpINSSBiz cmpINSSBiz;
        private GPSBiz gpsBiz;
        private FilialBiz filialBiz;
        private TerceiroBiz terceiroBiz;
        private FuncionarioBiz funcionarioBiz;
        private CentroCustoBiz centroCustoBiz;

        /// <summary>
        /// Display rows bound to the grid, in the same order, so grid row n maps to index n - 1.
        /// </summary>
        private GPSIndiceInfo[] arrayGPSInfo;
        /// <summary>
        /// Full guides keyed by composite code, read once each; null results are stored too, and
        /// entries stay for the control's lifetime.
        /// </summary>
        private readonly Dictionary<ChaveComposta, GPS> cacheGPS;
        private bool permitirExclusao;
        private bool selecaoMultipla;
        /// <summary>
        /// Backing field for GPSSelecionadas; it is null until the property is first read or after
        /// it is set to null.
        /// </summary>
        private List<GPSIndiceInfo> gpsSelecionadas;

        public FiltroGPSUserControl()
        {
            InitializeComponent();

            cacheGPS = new Dictionary<ChaveComposta, GPS>();
            CarregarGrid();

            // These handlers are attached unconditionally here. MostrarColunaSelecao(false)
            // detaches them, and MostrarColunaSelecao(true) attaches them again.
            wkGrid.GridControl.CheckBoxClick += GridControl_CheckBoxClick;
            wkGrid.GridControl.KeyDown += GridControl_KeyDown;
        }

        /// <summary>
        /// Each business object below is created for the current company on first use and then
        /// reused.
        /// </summary>
        private FilialBiz FilialBiz
        {
            get { return filialBiz ?? (filialBiz = new FilialBiz(RadarInstance.EmpresaAtual)); }
        }

        private CentroCustoBiz CentroCustoBiz
        {
            get { return centroCustoBiz ?? (centroCustoBiz = new CentroCustoBiz(RadarInstance.EmpresaAtual)); }
        }

        private FuncionarioBiz FuncionarioBiz
        {
            get { return funcionarioBiz ?? (funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual)); }
        }

        private GPSBiz GPSBiz
        {
            get { return gpsBiz ?? (gpsBiz = new GPSBiz(RadarInstance.EmpresaAtual)); }
        }

        private TerceiroBiz TerceiroBiz
        {
            get { return terceiroBiz ?? (terceiroBiz = new TerceiroBiz(RadarInstance.EmpresaAtual)); }
        }

        private CmpINSSBiz CmpINSSBiz
        {
            get { return cmpINSSBiz ?? (cmpINSSBiz = new CmpINSSBiz(RadarInstance.EmpresaAtual)); }
        }

        public bool PermitirExclusao
        {
            get { return permitirExclusao; }
            set
            {
                permitirExclusao = value;
                removerButton.Visible = value;
                // With the button shown the grid leaves room for it, e.g. a 280-pixel control
                // gives a 220-pixel grid instead of 250.
                wkGrid.Size = new Size(wkGrid.Width, Size.Height - (value ? 60 : 30));
            }
        }

        public bool SelecaoMultipla
        {
            get { return selecaoMultipla; }
            set
            {
                selecaoMultipla = value;
                // Hiding the column detaches the selection handlers. Showing it restores the
                // column and reattaches them.
                MostrarColunaSelecao(selecaoMultipla);
            }
        }

        public void SetFocusNoPrimeiroControle()
        {
            wkGrid.Focus();
        }

        private void ZeraCampos()
        {
            wkGrid.Reload();

            if (gpsSelecionadas != null)
            {
                gpsSelecionadas.Clear();
            }
        }

        public void InicializaControles(FiltroDocumentoGPS filtro)
        {
            // Reloads the grid and clears any previous selection before the filter's guides are
            // added.
            ZeraCampos();

            if (filtro.GPSSelecionadas != null)
            {
                filtro.GPSSelecionadas.ToList().ForEach(x =>
                                                            {
                                                                // GPSSelecionadas creates the list if it is null, so
                                                                // this works right after ZeraCampos.
                                                                GPSSelecionadas.Add(new GPSIndiceInfo
                                                                                        { NovaGPSIndice = x });
                                                            });

                // Grid row numbers are one above array indices, hence i+1; only the first matching
                // row is marked before the loop stops.
                GPSIndiceInfo[] arrayGPSInfo = (GPSIndiceInfo[])wkGrid.DataSource;
                for (int i = 0; i < arrayGPSInfo.Length; i++)
                {
                    if(GPSSelecionadas.Any(x => x.NovaGPSIndice.Codigo == arrayGPSInfo[i].NovaGPSIndice.Codigo))
                    {
                        wkGrid.SetSelectedRows(i+1);
                        break;
                    }
                }
            }
        }

        private void MostrarColunaSelecao(bool mostrar)
        {
            wkGrid.GridControl.BeginUpdate();

            if (!mostrar)
            {
                wkGrid.GridControl.SetColHidden(0, 1, true);

                selecionadoColumn.AlwaysInvisible = true;
                wkGrid.GridControl.CheckBoxClick -= GridControl_CheckBoxClick;
                wkGrid.GridControl.KeyDown -= GridControl_KeyDown;
            }
            else
            {
                wkGrid.GridControl.SetColHidden(0, 1, false);
                selecionadoColumn.AlwaysInvisible = false;
                // Removing before adding keeps each handler attached once, since the constructor
                // already attached them; a double CheckBoxClick would toggle a row twice and leave
                // it unchanged.
                wkGrid.GridControl.CheckBoxClick -= GridControl_CheckBoxClick;
                wkGrid.GridControl.KeyDown -= GridControl_KeyDown;
                wkGrid.GridControl.CheckBoxClick += GridControl_CheckBoxClick;
                wkGrid.GridControl.KeyDown += GridControl_KeyDown;
                wkGrid.GridControl.SetColWidth(0, 1, selecionadoColumn.DefaultWidth);
            }

            wkGrid.GridControl.EndUpdate();
        }

        private GPS GetGPS(ChaveComposta codigo)
        {
            // A null result also sets the key, so a missing guide is not read again.
            if (!cacheGPS.ContainsKey(codigo))
            {
                cacheGPS[codigo] = GPSBiz.Le(codigo.MesAno, codigo.Posicao);
            }
            return cacheGPS[codigo];
        }

        #region Component Designer generated code
        private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.wkGrid = new WK.Windows.Forms.WKGrid();
            this.selecionadoColumn = new WK.Windows.Forms.WKGridColumn();
            this.chaveGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.competenciaColumn = new WK.Windows.Forms.WKGridColumn();
            this.filialColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoColumn = new WK.Windows.Forms.WKGridColumn();
            this.fonteDadosColumn = new WK.Windows.Forms.WKGridColumn();
            this.motivoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.referenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorINSSGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.ValorOutEntGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorMultaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorTotalGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.pagamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.removerButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Leitura);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.label1.Location = new System.Drawing.Point(5, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "GPS Emitidas:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // wkGrid
            // 
            this.wkGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.Leitura);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.selecionadoColumn,
            this.chaveGridColumn,
            this.competenciaColumn,
            this.filialColumn,
            this.tipoColumn,
            this.fonteDadosColumn,
            this.motivoGridColumn,
            this.referenciaGridColumn,
            this.valorINSSGridColumn,
            this.ValorOutEntGridColumn,
            this.valorMultaGridColumn,
            this.valorTotalGridColumn,
            this.pagamentoGridColumn});
            this.wkGrid.Location = new System.Drawing.Point(5, 27);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(610, 249);
            this.wkGrid.TabIndex = 1;
            this.wkGrid.RowSelectionChanged += new WK.Windows.Forms.RowSelectionChangedEventHandler(this.wkGrid_RowSelectionChanged);
            this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
            // 
            // selecionadoColumn
            // 
            this.selecionadoColumn.DefaultWidth = 15;
            this.selecionadoColumn.FixedPosition = true;
            this.selecionadoColumn.MappingName = null;
            this.selecionadoColumn.MaximumWidth = 15;
            this.selecionadoColumn.MinimumWidth = 15;
            this.selecionadoColumn.Text = "";
            // 
            // chaveGridColumn
            // 
            this.chaveGridColumn.DefaultWidth = 80;
            this.chaveGridColumn.MappingName = "NovaGPSIndice.Codigo";
            this.chaveGridColumn.Text = "Código";
            // 
            // competenciaColumn
            // 
            this.competenciaColumn.DefaultWidth = 80;
            this.competenciaColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.competenciaColumn.MappingName = "Competencia";
            this.competenciaColumn.Text = "Competência";
            // 
            // filialColumn
            // 
            this.filialColumn.DefaultWidth = 120;
            this.filialColumn.MappingName = "Filial";
            this.filialColumn.Text = "Filial";
            // 
            // tipoColumn
            // 
            this.tipoColumn.DefaultWidth = 120;
            this.tipoColumn.MappingName = "Tipo";
            this.tipoColumn.Text = "Tipo";
            // 
            // fonteDadosColumn
            // 
            this.fonteDadosColumn.DefaultWidth = 160;
            this.fonteDadosColumn.MappingName = "FonteDeDados";
            this.fonteDadosColumn.Text = "Fonte de Dados";
            // 
            // motivoGridColumn
            // 
            this.motivoGridColumn.DefaultWidth = 120;
            this.motivoGridColumn.MappingName = "MotivoFolhaComplementar";
            this.motivoGridColumn.Text = "Motivo";
            // 
            // referenciaGridColumn
            // 
            this.referenciaGridColumn.DefaultWidth = 80;
            this.referenciaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.referenciaGridColumn.MappingName = "Referencia";
            this.referenciaGridColumn.Text = "Referência";
            // 
            // valorINSSGridColumn
            // 
            this.valorINSSGridColumn.MappingName = null;
            this.valorINSSGridColumn.Text = "Valor INSS";
            // 
            // ValorOutEntGridColumn
            // 
            this.ValorOutEntGridColumn.MappingName = null;
            this.ValorOutEntGridColumn.Text = "Valor Out. Ent.";
            // 
            // valorMultaGridColumn
            // 
            this.valorMultaGridColumn.MappingName = null;
            this.valorMultaGridColumn.Text = "Valor Multa";
            // 
            // valorTotalGridColumn
            // 
            this.valorTotalGridColumn.MappingName = null;
            this.valorTotalGridColumn.Text = "Valor Total";
            // 
            // pagamentoGridColumn
            // 
            this.pagamentoGridColumn.DefaultWidth = 80;
            this.pagamentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.pagamentoGridColumn.MappingName = "NovaGPSIndice.DataPagamento";
            this.pagamentoGridColumn.Text = "Pagamento";
            // 
            // removerButton
            // 
            this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.Leitura);
            this.formDataBinder.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.removerButton, null);
            this.removerButton.Location = new System.Drawing.Point(538, 252);
            this.removerButton.Name = "removerButton";
            this.removerButton.Size = new System.Drawing.Size(75, 23);
            this.removerButton.TabIndex = 2;
            this.removerButton.Text = "&Remover";
            this.removerButton.UseVisualStyleBackColor = true;
            this.removerButton.Visible = false;
            this.removerButton.Click += new System.EventHandler(this.removerButton_Click);
            // 
            // FiltroGPSUserControl
            // 
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Leitura);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this, null);
            this.Controls.Add(this.removerButton);
            this.Controls.Add(this.wkGrid);
            this.Controls.Add(this.label1);
            this.Name = "FiltroGPSUserControl";
            this.Size = new System.Drawing.Size(620, 280);
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Label label1;
        private WK.Windows.Forms.WKGrid wkGrid;
        private WK.Windows.Forms.FormDataBinder formDataBinder;
        private WK.Windows.Forms.WKGridColumn competenciaColumn;
        private WK.Windows.Forms.WKGridColumn filialColumn;
        private WK.Windows.Forms.WKGridColumn tipoColumn;
        private WK.Windows.Forms.WKGridColumn fonteDadosColumn;
        private WK.Windows.Forms.WKGridColumn chaveGridColumn;
        private WK.Windows.Forms.WKGridColumn referenciaGridColumn;
        private WK.Windows.Forms.WKGridColumn motivoGridColumn;
        private WK.Windows.Forms.WKGridColumn pagamentoGridColumn;
        private WK.Windows.Forms.WKGridColumn valorINSSGridColumn;
        private WK.Windows.Forms.WKGridColumn ValorOutEntGridColumn;
        private WK.Windows.Forms.WKGridColumn valorMultaGridColumn;
        private WK.Windows.Forms.WKGridColumn valorTotalGridColumn;
        private WK.Windows.Forms.WKGridColumn selecionadoColumn;
        private Button removerButton;
        #endregion

        private void AtualizaGrid()
        {
            // Per-refresh lookups, so each filial, third party or employee id hits its business
            // layer only once per reload.
            Dictionary<UInt16, Filial> filiais = new Dictionary<ushort, Filial>();
            Dictionary<UInt16, TerceiroBase> terceiros = new Dictionary<ushort, TerceiroBase>();
            Dictionary<UInt32, FuncionarioSimplificado> funcionarios = new Dictionary<uint, FuncionarioSimplificado>();

            GPSIndice[] gps = GPSBiz.BuscaSimplificado(new GPSFiltro());
            // Newest codes come first because the sort is descending on Codigo.
            Array.Sort(gps, new ChaveCompostaComparer("Codigo", TipoOrdenacao.Decrescente));

            arrayGPSInfo = new GPSIndiceInfo[gps.Length];

            for (int i = 0; i < gps.Length; ++i)
            {
                arrayGPSInfo[i] = new GPSIndiceInfo { NovaGPSIndice = gps[i], Competencia = gps[i].Competencia.ToString(false, false) };

                // A reference equal to Competencia.MinValue stands for "none" and leaves the
                // column blank.
                if (gps[i].Referencia != Competencia.MinValue)
                {
                    arrayGPSInfo[i].Referencia = gps[i].Referencia.ToString(false, false);
                }

                if (gps[i].MotivoFolhaComplementar != TipoMotivoComplementar.NaoInformado)
                {
                    arrayGPSInfo[i].MotivoFolhaComplementar = EnumHelper.GetDescricao(gps[i].MotivoFolhaComplementar);
                }

                Filial filial;
                if (!filiais.TryGetValue(gps[i].IdFilial, out filial))
                {
                    filial = FilialBiz.Le(gps[i].IdFilial);
                    filiais.Add(filial.Id, filial);
                }
                arrayGPSInfo[i].Filial = filial.Identificacao;

                // Guide types paid for third parties show the third party's code and name; types
                // not matched by any branch leave FonteDeDados unset.
                if (gps[i].TipoGPS == TipoGPS.GPSINSS ||
                    gps[i].TipoGPS == TipoGPS.GPSSAT ||
                    gps[i].TipoGPS == TipoGPS.GPSTerceiros ||
                    gps[i].TipoGPS == TipoGPS.GPSRAT)
                {
                    TerceiroBase terceiro;
                    if (!terceiros.TryGetValue(gps[i].IdTerceiro, out terceiro))
                    {
                        terceiro = TerceiroBiz.Le(gps[i].IdTerceiro);
                        terceiros.Add(gps[i].IdTerceiro, terceiro);
                    }
                    arrayGPSInfo[i].FonteDeDados = string.Format("{0} {1}", terceiro.Codigo, terceiro.Nome);
                }
                else if (gps[i].TipoGPS == TipoGPS.GPSINSSProprio)
                {
                    // An employee id of zero means the guide covers several employees, shown as
                    // "Diversos".
                    if (gps[i].IdFuncionario != 0)
                    {
                        FuncionarioSimplificado funcionario;
                        if (!funcionarios.TryGetValue(gps[i].IdFuncionario, out funcionario))
                        {
                            funcionario = FuncionarioBiz.LeSimplificado(gps[i].IdFuncionario);
                            funcionarios.Add(funcionario.Id, funcionario);
                        }
                        arrayGPSInfo[i].FonteDeDados = string.Format("{0} {1}", funcionario.Codigo, funcionario.Nome);
                    }
                    else
                    {
                        arrayGPSInfo[i].FonteDeDados = "Diversos";
                    }
                }
                else if (gps[i].TipoGPS == TipoGPS.GPSEmpresaPrincipal)
                {
                    // E.g. filial code 1, identification "Matriz", cost center 0 gives "1 Matriz "
                    // with an empty third part.
                    arrayGPSInfo[i].FonteDeDados = string.Format("{0} {1} {2}", filial.Codigo, filial.Identificacao, gps[i].IdCentroCusto == 0 ? "" : "CC: " + CentroCustoBiz.Le(gps[i].IdCentroCusto).Nome);
                }

            }

            wkGrid.DataSource = arrayGPSInfo;
            wkGrid.Reload();
            // The button is disabled after a reload.
            removerButton.Enabled = false;
        }

        public List<GPSIndiceInfo> GPSSelecionadas
        {
            // Never returns null: assigning null makes the next read start an empty list.
            get { return gpsSelecionadas ?? (gpsSelecionadas = new List<GPSIndiceInfo>()); }
            set { gpsSelecionadas = value; }
        }

        public IGuiaGPS[] GetGuiasSelecionadas()
        {
            var guias = new List<IGuiaGPS>();

            foreach (var gpsInfo in GPSSelecionadas)
            {
                // Null entries are skipped here.
                if (gpsInfo == null)
                {
                    continue;
                }

                // Each selected entry is read in full by competence and guide id, in selection
                // order.
                var guia = GPSBiz.Le(gpsInfo.NovaGPSIndice.Competencia, gpsInfo.NovaGPSIndice.IdGPS);
                guias.Add(guia);
            }

            return guias.ToArray();
        }

        private void wkGrid_RowSelectionChanged(object sender, RowSelectionChangedEventArgs e)
        {
            //caso não seja seleção múltipla.
            if (!selecaoMultipla)
            {
                // Multiple selection is driven only by the check box and space key, so this path
                // handles single mode.
                var gpsInfo = wkGrid.GetSelectedItem<GPSIndiceInfo>();

                // Setting the list to null and then reading it yields a new list, so single
                // selection holds at most one item.
                GPSSelecionadas = null;
                if (gpsInfo != null)
                {
                    GPSSelecionadas.Add(gpsInfo);
                }

                HabilitarBotaoRemover();
            }
        }

        private void HabilitarBotaoRemover()
        {
            removerButton.Enabled = GPSSelecionadas != null && GPSSelecionadas.Count > 0;
        }

        private void removerButton_Click(object sender, EventArgs e)
        {
            //Obtém as informações da GPS selecionada no form de listagem.
            if (GPSSelecionadas == null || GPSSelecionadas.Count == 0)
            {
                return;
            }

            var ocorrencias = new OcorrenciaCollection();

            foreach (var gpsJanela in GPSSelecionadas)
            {
                Financeiro financeiro;
                // The financial business object is disposed after each lookup; its result only
                // changes the confirmation text.
                using (var bo = new FinanceiroBiz(RadarInstance.EmpresaAtual))
                {
                    financeiro = bo.ExistePorGPS(gpsJanela.NovaGPSIndice.Codigo);
                }

                string mensagem = string.Format("Tem certeza que deseja excluir a GPS de código '{0}' selecionada?", gpsJanela.NovaGPSIndice.Codigo);

                if (financeiro != null)
                {
                    // Only pending or ERP-closed titles switch to the warning message.
                    if (financeiro.Situacao == TipoSituacaoFinanceiro.Pendente ||
                        financeiro.Situacao == TipoSituacaoFinanceiro.EncerradoERP)
                    {
                        mensagem = string.Format("A GPS de código '{0}' possui títulos com o Radar Financeiro já integrados.\n\nTem certeza que deseja excluir a GPS selecionada?", gpsJanela.NovaGPSIndice.Codigo);
                    }
                }

                // Answering No skips this guide without recording anything.
                if (MessageBox.Show(mensagem, "Radar Folha", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Verificar se a GPS na aba INSS está compensada.
                    var CompensacaoFiltro = new CmpINSSFiltro
                                                {
                                                    CompetenciaInicial = gpsJanela.NovaGPSIndice.Competencia,
                                                    CompetenciaFinal = gpsJanela.NovaGPSIndice.Competencia,
                                                    IdFilial = gpsJanela.NovaGPSIndice.IdFilial,
                                                    IdCentroCusto = gpsJanela.NovaGPSIndice.IdCentroCusto,
                                                    IdGPSGerador = gpsJanela.NovaGPSIndice.Codigo
                                                };
                    // The filter is narrowed to the guide's own competence, filial, cost center
                    // and generating guide.
                    CmpINSS[] compensacoes = CmpINSSBiz.Busca(CompensacaoFiltro);

                    // A compensation consumed by any other guide blocks removal; e.g. guide 10
                    // whose compensation lists only guide 10 is removed, but one also listing
                    // guide 12 is refused.
                    if (compensacoes.Any(x => x.ControleConsumos.Any(y => y.GPSConsumos.Keys.Any(z => z != gpsJanela.NovaGPSIndice.Codigo))))
                    {
                        ocorrencias.Add(new OcorrenciaException(string.Format("A GPS de código '{0}' possui registros de compensação de INSS gerados com valores já compensados, e não pode ser excluída.", gpsJanela.NovaGPSIndice.Codigo)));
                    }
                    else
                    {
                        //Exclui a GPS na tela de listagem.
                        GPSBiz.Exclui(gpsJanela.NovaGPSIndice.Competencia, gpsJanela.NovaGPSIndice.IdGPS);

                        //Limpa a compensação com INSS gerada em função da GPS gerada.
                        CmpINSSBiz.LimpaCompensacaoMesmaCompetencia(gpsJanela.NovaGPSIndice.IdFilial, gpsJanela.NovaGPSIndice.IdCentroCusto, gpsJanela.NovaGPSIndice.Codigo);

                        // Compensations found for this guide are deleted after the guide itself.
                        foreach (var compensacao in compensacoes)
                        {
                            CmpINSSBiz.Exclui(compensacao.Id);
                        }
                    }
                }
            }

            // Refusals are collected and shown together after every selected guide has been
            // handled.
            if (ocorrencias.Count > 0)
            {
                OcorrenciaForm.MostraOcorrencias(ocorrencias, Parent);
            }

            // The selection is reset and the grid rebuilt so removed guides disappear.
            GPSSelecionadas = null;
            AtualizaGrid();
        }

        private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            GPSIndiceInfo gpsInfo = e.DataSource as GPSIndiceInfo;
            if (gpsInfo == null)
            {
                return;
            }

            GPS gps = GetGPS(gpsInfo.NovaGPSIndice.Codigo);

            // Rows without a full guide keep the default style, including the check-box column.
            if (gps == null)
            {
                return;
            }

            if (e.Column == selecionadoColumn)
            {
                e.Style.CellType = "CheckBox";
                // The check mark reflects membership in the selection list, so repainting after a
                // toggle updates it.
                e.Style.CellValue = this.GPSSelecionadas.Contains(gpsInfo) ? "1" : "0";
            }
            else if (e.Column == valorINSSGridColumn)
            {
                e.Style.Text = StringHelper.FormatDecimalToString(gps.ValorINSS);
            }
            else if (e.Column == ValorOutEntGridColumn)
            {
                e.Style.Text = StringHelper.FormatDecimalToString(gps.ValorOutrasEntidades);
            }
            else if (e.Column == valorMultaGridColumn)
            {
                e.Style.Text = StringHelper.FormatDecimalToString(gps.ValorMulta);
            }
            else if (e.Column == valorTotalGridColumn)
            {
                e.Style.Text = StringHelper.FormatDecimalToString(gps.ValorTotal);
            }
        }

        private void GridControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                // Space toggles every highlighted row; Refresh repaints the check boxes and the
                // row is added back to Selections to keep it highlighted.
                foreach (int rowIndex in wkGrid.GetSelectedRows())
                {
                    var gpsInfo = ((GPSIndiceInfo[])wkGrid.DataSource)[rowIndex - 1];
                    Seleciona(gpsInfo);

                    wkGrid.Refresh();

                    wkGrid.Selections.Add(GridRangeInfo.Row(rowIndex));
                }
            }
        }

        private void GridControl_CheckBoxClick(object sender, GridCellClickEventArgs e)
        {
            // Grid row index minus one gives the matching display row.
            var gpsInfo = ((GPSIndiceInfo[])wkGrid.DataSource)[e.RowIndex - 1];
            Seleciona(gpsInfo);
            
        }

        private void Seleciona(GPSIndiceInfo gpsInfo)
        {
            // Toggles membership, so a second click or space press undoes the first.
            if (GPSSelecionadas.Contains(gpsInfo))
            {
                GPSSelecionadas.Remove(gpsInfo);
            }
            else
            {
                GPSSelecionadas.Add(gpsInfo);
            }

            //Habilita o botão de excluir a GPS se existir alguma GPS selecionada.
            HabilitarBotaoRemover();

        }


        private void CarregarGrid()
        {
            // Batching the reset avoids repainting an empty grid before AtualizaGrid fills it.
            wkGrid.GridControl.BeginUpdate();

            wkGrid.DataSource = null;
            
            GPSSelecionadas = null;
            wkGrid.Reload();

            wkGrid.GridControl.EndUpdate();

            AtualizaGrid();
        }
    }
}
