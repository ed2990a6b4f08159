/*
 * Compares a system rubrica with the user rubrica linked to it through IdPadrao, and lets the user
 * copy system values onto the user one, tab by tab. MostraDiferencasEventos loads both rubricas
 * and indexes each user rubrica by Id and by IdPadrao. AtualizaGrid then fills one WKGrid per
 * aspect with ItemGrid rows built through the AdicionaItem overloads; each row holds the text for
 * both sides, a status, the kind of correction and the system value in Tag. The LoadCellStyle
 * handlers turn Divergente rows into push buttons, and a click or the Corrigir Todas button sends
 * the row to CorrigeEventoUsuario, which changes EventoUsuario in memory and marks the row
 * Corrigido. Modulo must be set before MostraDiferencasEventos, because it decides which tabs stay
 * and which comparisons run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace DFEvento
{
    public partial class DiferencasEventosForm : BaseForm
    {
        /// <summary>
        /// Defaults to FOLHA, so unless Modulo is assigned first, all eight tabs stay and the
        /// FOLHA-only rows (Regra, Valor, Média, Adicionais) are built.
        /// </summary>
        private Modulo modulo = Modulo.FOLHA;
        /// <summary>
        /// The RegraBiz type, resolved by name from the assembly loaded in the constructor; the
        /// form reaches it only through reflection.
        /// </summary>
        private Type tipoBizRegra;
        /// <summary>
        /// LeDescricao(Evento) on that type, invoked by GetRegraDescricao against regraBiz.
        /// </summary>
        private MethodInfo methodInfo;
        /// <summary>
        /// The user rubrica that corrections change. MostraDiferencasEventos sets it to the same
        /// object it compares, so each correction alters the values the grids were built from.
        /// </summary>
        private Evento eventoUsuario;
        private EventoBiz eventoBiz;
        /// <summary>
        /// RegraBiz instance created by reflection; it serves only as the target of
        /// methodInfo.Invoke.
        /// </summary>
        private BaseBiz regraBiz;
        private MediaEventoBiz mediaEvtoBiz;
        private AdicionalBiz adicionalBiz;
        private VinculoBiz vinculoBiz;
        private SituacaoBiz situacaoBiz;
        /// <summary>
        /// User rubricas keyed by their own Id. MostraDiferencasEventos rebuilds it, and it
        /// supplies descriptions for bases that point at another user rubrica.
        /// </summary>
        private Dictionary<ushort, Evento> eventosUnifPorId;
        /// <summary>
        /// Maps a system rubrica id (IdPadrao) to the Id of the user rubrica linked to it; user
        /// rubricas with IdPadrao 0 are left out. Bases that reference system rubricas are
        /// translated through it into references to user rubricas.
        /// </summary>
        private Dictionary<ushort, ushort> eventosUnifPorIdPadrao;

        /// <summary>
        /// Attaches the shared button handler to all eight grids and prepares reflective access to
        /// RegraBiz. GetType is called with throwOnError true, so a missing type fails here when
        /// the form is created, not at first use.
        /// </summary>
        public DiferencasEventosForm()
        {
            InitializeComponent();

            // The handler goes on each grid's inner GridControl; cellButtonClicked gets the WKGrid
            // back as that control's Parent.
            acumuladoresGrid.GridControl.CellButtonClicked += new Syncfusion.Windows.Forms.Grid.GridCellButtonClickedEventHandler(this.cellButtonClicked);
            vinculosGrid.GridControl.CellButtonClicked += new Syncfusion.Windows.Forms.Grid.GridCellButtonClickedEventHandler(this.cellButtonClicked);
            propsGrid.GridControl.CellButtonClicked += new Syncfusion.Windows.Forms.Grid.GridCellButtonClickedEventHandler(this.cellButtonClicked);
            situacoesGrid.GridControl.CellButtonClicked += new Syncfusion.Windows.Forms.Grid.GridCellButtonClickedEventHandler(this.cellButtonClicked);
            salariosGrid.GridControl.CellButtonClicked += new Syncfusion.Windows.Forms.Grid.GridCellButtonClickedEventHandler(this.cellButtonClicked);
            folhasGrid.GridControl.CellButtonClicked += new Syncfusion.Windows.Forms.Grid.GridCellButtonClickedEventHandler(this.cellButtonClicked);
            geralGrid.GridControl.CellButtonClicked += new Syncfusion.Windows.Forms.Grid.GridCellButtonClickedEventHandler(this.cellButtonClicked);
            basesGrid.GridControl.CellButtonClicked += new Syncfusion.Windows.Forms.Grid.GridCellButtonClickedEventHandler(this.cellButtonClicked);

            // Loads the rule assembly by partial name through the helper. Only GetRegraDescricao
            // uses it, and only in the FOLHA module, but the load happens for each instance of the
            // form.
            Assembly assembly = ReflectionHelper.LoadAssemblyFromGACPartialName("ELDETEC.Radar.Folha.Biz", "FP");
            this.tipoBizRegra = assembly.GetType("ELDETEC.Radar.Folha.Biz.RegraBiz", true);
            // RegraBiz is built with the current company, like the lazily created Biz objects
            // below; the as cast yields null if the instance is not a BaseBiz.
            this.regraBiz = Activator.CreateInstance(tipoBizRegra, RadarInstance.EmpresaAtual) as BaseBiz;
            // Picks the LeDescricao overload taking exactly one Evento; GetMethod returns null
            // when no such overload exists.
            this.methodInfo = tipoBizRegra.GetMethod("LeDescricao", new Type[] { typeof(Evento) });
        }

        /// <summary>
        /// Holds the user rubrica that the corrections change; nothing in this form persists it, so
        /// the changes live only in this object.
        /// </summary>
        public Evento EventoUsuario { get { return eventoUsuario; } set { eventoUsuario = value; } }
        /// <summary>
        /// Assign before MostraDiferencasEventos; EhFolha reads it to decide tab removal, grid
        /// content and the scope of Corrigir Todas.
        /// </summary>
        public Modulo Modulo { get { return modulo; } set { modulo = value; } }

        /// <summary>
        /// True only for Modulo.FOLHA; any other module gets the reduced layout with the Principal
        /// and Bases tabs and the situation-based bases comparison.
        /// </summary>
        public bool EhFolha
        {
            get { return Modulo.Equals(Modulo.FOLHA); }
        }

        /// <summary>
        /// Created with the current company on first access and reused afterwards; the other Biz
        /// properties below follow the same lazy pattern.
        /// </summary>
        private EventoBiz EventoBiz
        {
            get
            {
                if (eventoBiz == null)
                {
                    this.eventoBiz = new EventoBiz(RadarInstance.EmpresaAtual);
                }

                return eventoBiz;
            }
        }

        /// <summary>
        /// Lazily created; reads the media records for the Média row.
        /// </summary>
        private MediaEventoBiz MediaBiz
        {
            get
            {
                if (mediaEvtoBiz == null)
                {
                    this.mediaEvtoBiz = new MediaEventoBiz(RadarInstance.EmpresaAtual);
                }

                return mediaEvtoBiz;
            }
        }

        /// <summary>
        /// Lazily created; reads each additional id for the Adicionais rows.
        /// </summary>
        private AdicionalBiz AdicionalBiz
        {
            get
            {
                if (adicionalBiz == null)
                {
                    this.adicionalBiz = new AdicionalBiz(RadarInstance.EmpresaAtual);
                }

                return adicionalBiz;
            }
        }

        /// <summary>
        /// Lazily created; reads each vínculo for its code and description.
        /// </summary>
        private VinculoBiz VinculoBiz
        {
            get
            {
                if (vinculoBiz == null)
                {
                    this.vinculoBiz = new VinculoBiz(RadarInstance.EmpresaAtual);
                }

                return vinculoBiz;
            }
        }

        /// <summary>
        /// Lazily created; maps situation bases to Situacao records in the non-FOLHA bases
        /// comparison.
        /// </summary>
        private SituacaoBiz SituacaoBiz
        {
            get
            {
                if (situacaoBiz == null)
                {
                    this.situacaoBiz = new SituacaoBiz(RadarInstance.EmpresaAtual);
                }

                return situacaoBiz;
            }
        }

        /// <summary>
        /// Entry point: loads system rubrica idPadrao and all user rubricas, picks the user one
        /// linked to it and fills the grids. If no user rubrica has that IdPadrao, a fresh Evento
        /// is compared instead; if several do, the last one returned by Busca wins because the loop
        /// keeps overwriting evento_usr.
        /// </summary>
        public void MostraDiferencasEventos(ushort idPadrao)
        {
            // Both indexes are recreated on each call, but the grids are not cleared, so a second
            // call appends its rows after the first set.
            this.eventosUnifPorId = new Dictionary<ushort, Evento>();
            this.eventosUnifPorIdPadrao = new Dictionary<ushort, ushort>();
            EventoSistema evento_padrao = EventoBiz.Le(idPadrao, true);
            Evento evento_usr = new Evento();
            Evento[] eventos_unif = EventoBiz.Busca();
            foreach (var ev in eventos_unif)
            {
                if (ev.IdPadrao == idPadrao)
                {
                    evento_usr = ev;
                }

                // Add throws ArgumentException on a repeated Id.
                this.eventosUnifPorId.Add(ev.Id, ev);

                // IdPadrao 0 marks a user rubrica with no system counterpart, so it is not indexed
                // here; two user rubricas sharing a non-zero IdPadrao make Add throw.
                if (ev.IdPadrao != 0)
                {
                    this.eventosUnifPorIdPadrao.Add(ev.IdPadrao, ev.Id);
                }
            }

            // The title shows the user rubrica's code and description, not the system one's.
            this.Text = string.Format("Divergências - Rubrica {0} - {1}", evento_usr.Codigo, evento_usr.Descricao);
            this.EventoUsuario = evento_usr;
            // The system rubrica is cast to Evento so both sides go through the same comparison
            // code.
            MostraDiferencas((Evento)evento_padrao, evento_usr);
        }

        /// <summary>
        /// Order matters: tabs are pruned first, then every grid is filled, and only then can the
        /// tab icons be computed from the grid rows.
        /// </summary>
        private void MostraDiferencas(Evento eventoPadrao, Evento evento)
        {
            AtualizaTabPages();
            AtualizaGrid(eventoPadrao, evento);
            AtualizaIndicadorTabPages();
        }

        /// <summary>
        /// For modules other than FOLHA, keeps only the Principal and Bases tabs. The removed pages
        /// and their grids still exist and AtualizaGrid still fills them; they are just not shown.
        /// </summary>
        private void AtualizaTabPages()
        {
            if (EhFolha)
            {
                return;
            }

            eventosTabControl.TabPages.Remove(acumuladoresTabPage);
            eventosTabControl.TabPages.Remove(vinculosTabPage);
            eventosTabControl.TabPages.Remove(propsTabPage);
            eventosTabControl.TabPages.Remove(situacoesTabPage);
            eventosTabControl.TabPages.Remove(salariosTabPage);
            eventosTabControl.TabPages.Remove(folhasTabPage);
        }

        /// <summary>
        /// Sets each tab icon from its grid: image 0 when the grid has no Divergente Geral row,
        /// image 1 otherwise. Pages removed by AtualizaTabPages are updated as well, with no
        /// visible effect.
        /// </summary>
        private void AtualizaIndicadorTabPages()
        {
            geralTabPage.ImageIndex = this.GetIndicadorTabPages(geralGrid) ? 0 : 1;
            acumuladoresTabPage.ImageIndex = this.GetIndicadorTabPages(acumuladoresGrid) ? 0 : 1;
            vinculosTabPage.ImageIndex = this.GetIndicadorTabPages(vinculosGrid) ? 0 : 1;
            basesTabPage.ImageIndex = this.GetIndicadorTabPages(basesGrid) ? 0 : 1;
            propsTabPage.ImageIndex = this.GetIndicadorTabPages(propsGrid) ? 0 : 1;
            situacoesTabPage.ImageIndex = this.GetIndicadorTabPages(situacoesGrid) ? 0 : 1;
            salariosTabPage.ImageIndex = this.GetIndicadorTabPages(salariosGrid) ? 0 : 1;
            folhasTabPage.ImageIndex = this.GetIndicadorTabPages(folhasGrid) ? 0 : 1;
        }

        /// <summary>
        /// Returns true when the grid holds no row that is both Geral and Divergente, including
        /// when it has no data source yet. Rows marked Indiferente, Nenhum or Corrigido never make
        /// it false, so a differing code or description leaves the Principal tab at image 0.
        /// </summary>
        private bool GetIndicadorTabPages(WKGrid grid)
        {
            // The as cast yields null when AdicionaItem has not yet given the grid a list.
            List<ItemGrid> lista = grid.DataSource as List<ItemGrid>;

            if (lista != null)
            {
                foreach (ItemGrid item in lista)
                {
                    if (item.Informacao == ItemGrid.TipoInformacao.Geral && item.Situacao == ItemGrid.TipoSituacao.Divergente)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Fills all eight grids in a fixed order under a wait cursor with layout suspended. Only
        /// Bases depends on the module: FOLHA compares base-calculation entries, other modules
        /// compare situation bases; the remaining grids are filled even when their tabs were
        /// removed.
        /// </summary>
        private void AtualizaGrid(Evento eventoPadrao, Evento evento)
        {
            this.Cursor = Cursors.WaitCursor;
            this.SuspendLayout();

            //
            // principal
            //
            AtualizaGridGeral(eventoPadrao, evento);

            //
            // acumuladores
            //
            AtualizaGridAcumuladores(eventoPadrao, evento);

            //
            // bases
            //
            if (EhFolha)
            {
                // FOLHA bases are BaseCalculoEvento entries keyed by rubrica or base type.
                AtualizaGridBases(eventoPadrao, evento);
            }
            else
            {
                // Other modules compare SituacaoBaseEvento entries keyed by system situation id.
                AtualizaGridBasesPonto(eventoPadrao, evento);
            }

            //
            // proporcionalidades
            //
            AtualizaGridProporcionalizacoes(eventoPadrao, evento);

            //
            // vínculos
            //
            AtualizaGridVinculos(eventoPadrao, evento);

            //
            // folhas
            //
            AtualizaGridFolhas(eventoPadrao, evento);

            //
            // situações
            //
            AtualizaGridSituacoes(eventoPadrao, evento);

            //
            // tipos de salários
            //
            AtualizaGridSalarios(eventoPadrao, evento);

            // Layout resumes once after all grids are filled rather than per grid.
            this.ResumeLayout();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds the Principal grid as a title row followed by a comparison row for each property.
        /// Only the Código and Descrição rows get an explicit status (OK or Indiferente); the other
        /// rows go through the overload that sets Situacao to Nenhum, so they show neither a button
        /// nor a colour beyond WhiteSmoke. Each row's Tag holds the system value that
        /// CorrigeEventoUsuario would copy.
        /// </summary>
        private void AtualizaGridGeral(Evento eventoPadrao, Evento evento)
        {
            AdicionaItem(geralGrid, "Código");
            // Indiferente, not Divergente: the row gets a button in this grid only, and neither
            // GetIndicadorTabPages nor Corrigir Todas reacts to it. Example: system code 15 and
            // user code 1015 give an Indiferente row whose button copies 15.
            var situacao = (eventoPadrao.Codigo == evento.Codigo) ? ItemGrid.TipoSituacao.OK : ItemGrid.TipoSituacao.Indiferente;
            
            // Tag is the system code, unboxed as ushort by GeralCodigoAlterar.
            AdicionaItem(geralGrid, eventoPadrao.Codigo.ToString(), evento.Codigo.ToString(), ItemGrid.TipoInformacao.Geral, situacao, ItemGrid.TipoCorrecao.GeralCodigoAlterar, eventoPadrao.Codigo);
            
            AdicionaItem(geralGrid, "Descrição");
            situacao = (eventoPadrao.Descricao == evento.Descricao) ? ItemGrid.TipoSituacao.OK : ItemGrid.TipoSituacao.Indiferente;
            // Tag is the system description, cast to string by GeralDescricaoAlterar.
            AdicionaItem(geralGrid, eventoPadrao.Descricao, evento.Descricao, ItemGrid.TipoInformacao.Geral, situacao, ItemGrid.TipoCorrecao.GeralDescricaoAlterar, eventoPadrao.Descricao);

            // Regra, Valor, Média and Adicionais are compared only in the FOLHA module.
            if (EhFolha)
            {
                AdicionaItem(geralGrid, "Regra");
                // Resolved through RegraBiz by reflection; a null result is shown as Não
                // encontrada.
                RegraDescricao regraPadrao = GetRegraDescricao(eventoPadrao);
                RegraDescricao regraUnif = GetRegraDescricao(evento);

                // Tag carries the system's Regra string.
                AdicionaItem(geralGrid, (regraPadrao != null) ? regraPadrao.Nome : "Não encontrada", (regraUnif != null) ? regraUnif.Nome : "Não encontrada", ItemGrid.TipoCorrecao.GeralRegraAlterar, eventoPadrao.Regra);
            }

            AdicionaItem(geralGrid, "Hora");
            // GetDescricao gives the display text of the enum value, while Tag keeps the value
            // itself so the correction can unbox it as TipoHoras.
            AdicionaItem(geralGrid, eventoPadrao.TipoHoras.GetDescricao(), evento.TipoHoras.GetDescricao(), ItemGrid.TipoCorrecao.GeralTipoHoraAlterar, eventoPadrao.TipoHoras);

            AdicionaItem(geralGrid, "Tipo");
            // Same pattern for the rubrica type; the correction unboxes Tag as TipoEvento.
            AdicionaItem(geralGrid, eventoPadrao.Tipo.GetDescricao(), evento.Tipo.GetDescricao(), ItemGrid.TipoCorrecao.GeralTipoEventoAlterar, eventoPadrao.Tipo);

            if (EhFolha)
            {
                AdicionaItem(geralGrid, "Valor");
                // Both sides use the same decimal formatter; Tag keeps the unformatted decimal
                // that GeralValorEventoAlterar unboxes.
                AdicionaItem(geralGrid, WK.StringHelper.FormatDecimalToString(eventoPadrao.ValorParaCalculo), WK.StringHelper.FormatDecimalToString(evento.ValorParaCalculo), ItemGrid.TipoCorrecao.GeralValorEventoAlterar, eventoPadrao.ValorParaCalculo);

                AdicionaItem(geralGrid, "Média");
                // The media records are read only when at least one side has an id above 0; with
                // both at 0 a placeholder row is added whose correction is Nenhum.
                if (eventoPadrao.IdMediaEvento > 0 || evento.IdMediaEvento > 0)
                {
                    // One side may pass 0 here when only the other has media; a null result is
                    // shown as Não encontrada.
                    MediaEvento mediaPadrao = MediaBiz.Le(eventoPadrao.IdMediaEvento);
                    MediaEvento mediaUnif = MediaBiz.Le(evento.IdMediaEvento);
                    AdicionaItem(geralGrid, (mediaPadrao != null) ? string.Format("{0} - {1}", mediaPadrao.Codigo, mediaPadrao.Descricao) : "Não encontrada", (mediaUnif != null) ? string.Format("{0} - {1}", mediaUnif.Codigo, mediaUnif.Descricao) : "Não encontrada", ItemGrid.TipoCorrecao.GeralIdMediaAlterar, eventoPadrao.IdMediaEvento);
                }
                else
                {
                    AdicionaItem(geralGrid, "-", "-", ItemGrid.TipoCorrecao.Nenhum, null);
                }

                AdicionaItem(geralGrid, "Adicionais");
                // Compares additional ids as sets. Copies of both arrays, with null treated as
                // empty, are sorted; each system id is shown against itself or a dash and then
                // struck from the user list, and what remains becomes user-only rows. Example:
                // system {5, 2} and user {2, 9} sort to [2, 5] and [2, 9], giving rows 2|2 and
                // 5|-, then -|9 with GeralIdAdicionalExcluir.
                if ((eventoPadrao.IdsAdicionais != null && eventoPadrao.IdsAdicionais.Length > 0) || (evento.IdsAdicionais != null && evento.IdsAdicionais.Length > 0))
                {
                    List<ushort> listaPadrao = new List<ushort>(eventoPadrao.IdsAdicionais ?? new ushort[0]);
                    List<ushort> listaUnif = new List<ushort>(evento.IdsAdicionais ?? new ushort[0]);
                    listaPadrao.Sort();
                    listaUnif.Sort();

                    foreach (ushort idAdicional in listaPadrao)
                    {
                        Adicional adicionalPadrao = AdicionalBiz.Le(idAdicional);

                        // An id that AdicionalBiz can't read adds no row, but it is still removed
                        // from the user list below, so it does not reappear as user-only.
                        if (adicionalPadrao != null)
                        {
                            string descAdicional = string.Format("{0} - {1}", adicionalPadrao.Codigo, adicionalPadrao.Descricao);
                            string descAdicionalUnif = (listaUnif.IndexOf(idAdicional) != -1) ? descAdicional : "-";
                            AdicionaItem(geralGrid, descAdicional, descAdicionalUnif, ItemGrid.TipoCorrecao.GeralIdAdicionalIncluir, idAdicional);
                        }

                        // List.Remove drops only the first match; a user id listed twice leaves
                        // one copy for the user-only loop.
                        listaUnif.Remove(idAdicional);
                    }

                    foreach (ushort idAdicional in listaUnif)
                    {
                        Adicional adicionalUnif = AdicionalBiz.Le(idAdicional);

                        if (adicionalUnif != null)
                        {
                            string descAdicionalPadrao = "-";
                            string descAdicionalUnif = string.Format("{0} - {1}", adicionalUnif.Codigo, adicionalUnif.Descricao);
                            // Tag is the user's id, so the correction removes it from
                            // EventoUsuario.IdsAdicionais.
                            AdicionaItem(geralGrid, descAdicionalPadrao, descAdicionalUnif, ItemGrid.TipoCorrecao.GeralIdAdicionalExcluir, idAdicional);
                        }
                    }
                }
                else
                {
                    // Neither side has additionals: one dash row with no correction.
                    AdicionaItem(geralGrid, "-", "-", ItemGrid.TipoCorrecao.Nenhum, null);
                }

            }

            // Flags are shown as Sim or Não; Tag is the system flag that the correction copies.
            AdicionaItem(geralGrid, "Desconsiderar rubrica - Provisão");
            AdicionaItem(geralGrid, 
                eventoPadrao.DesconsiderarEventoProvisao ? "Sim" : "Não",
                evento.DesconsiderarEventoProvisao ? "Sim" : "Não",
                ItemGrid.TipoCorrecao.GeralDesconsiderarProvisaoAlterar, 
                eventoPadrao.DesconsiderarEventoProvisao);

            AdicionaItem(geralGrid, "Desconsiderar rubrica - Recibos de Pagamento");
            AdicionaItem(geralGrid, 
                eventoPadrao.DesconsiderarRubricaReciboPagamento ? "Sim" : "Não",
                evento.DesconsiderarRubricaReciboPagamento ? "Sim" : "Não",
                ItemGrid.TipoCorrecao.GeralDesconsiderarReciboPagamentoAlterar, 
                eventoPadrao.DesconsiderarRubricaReciboPagamento);

            // Reads the history entry that applies today on each side. An entry with Ativar false
            // gives an Inativo Desde date, one with Ativar true gives a Reativo Desde date, and
            // DateTime.MinValue marks the side that has neither, shown as a dash.
            Evento.HistoricoEvento histPadrao = eventoPadrao.GetHistoricoData(DateTimeHelper.Today);
            Evento.HistoricoEvento histUnif = evento.GetHistoricoData(DateTimeHelper.Today);
            // Example: a system entry with Ativar false puts its date in inativoPadrao and
            // MinValue in reativoPadrao, so the system side shows that date under Inativo Desde
            // and a dash under Reativo Desde.
            DateTime inativoPadrao = (histPadrao != null && !histPadrao.Ativar) ? histPadrao.DataHistorico : DateTime.MinValue;
            DateTime inativoUnif = (histUnif != null && !histUnif.Ativar) ? histUnif.DataHistorico : DateTime.MinValue;

            DateTime reativoPadrao = (histPadrao != null && histPadrao.Ativar) ? histPadrao.DataHistorico : DateTime.MinValue;
            DateTime reativoUnif = (histUnif != null && histUnif.Ativar) ? histUnif.DataHistorico : DateTime.MinValue;

            AdicionaItem(geralGrid, "Inativo Desde");
            // Tag is the system date even when it is MinValue.
            AdicionaItem(geralGrid, inativoPadrao != DateTime.MinValue ? WK.StringHelper.FormatDateTimeToString(inativoPadrao) : "-", inativoUnif != DateTime.MinValue ? WK.StringHelper.FormatDateTimeToString(inativoUnif) : "-", ItemGrid.TipoCorrecao.GeralInativoDesdeAlterar, inativoPadrao);

            AdicionaItem(geralGrid, "Reativo Desde");
            AdicionaItem(geralGrid, reativoPadrao != DateTime.MinValue ? WK.StringHelper.FormatDateTimeToString(reativoPadrao) : "-", reativoUnif != DateTime.MinValue ? WK.StringHelper.FormatDateTimeToString(reativoUnif) : "-", ItemGrid.TipoCorrecao.GeralReativoDesdeAlterar, reativoPadrao);

            // Reload makes the grid read the list AdicionaItem appended to; the rows added above
            // are not displayed until this call.
            geralGrid.Reload();
        }

        /// <summary>
        /// Pairs system and user acumuladores by Tipo and Operacao, listing system entries first
        /// and then user-only ones. System rows get OK or Divergente; user-only rows are added with
        /// Situacao Nenhum and so show no button.
        /// </summary>
        private void AtualizaGridAcumuladores(Evento eventoPadrao, Evento evento)
        {
            AdicionaItem(acumuladoresGrid, "Acumuladores");
            Acumulador[] acumuladoresPadrao = eventoPadrao.GetAcumuladores();
            Acumulador[] acumuladoresUnif = evento.GetAcumuladores();

            if ((acumuladoresPadrao != null && acumuladoresPadrao.Length > 0) || (acumuladoresUnif != null && acumuladoresUnif.Length > 0))
            {
                Dictionary<string, Acumulador> dicPadrao = new Dictionary<string, Acumulador>();
                Dictionary<string, Acumulador> dicUnif = new Dictionary<string, Acumulador>();

                foreach (Acumulador acum in acumuladoresPadrao)
                {
                    // The key combines the names of Tipo and Operacao, so an acumulador matches
                    // only one with the same Tipo and Operacao. Dictionary.Add throws
                    // ArgumentException if two acumuladores on the same side produce the same key.
                    dicPadrao.Add(acum.Tipo.ToString() + "|" + acum.Operacao.ToString(), acum);
                }

                foreach (Acumulador acum in acumuladoresUnif)
                {
                    dicUnif.Add(acum.Tipo.ToString() + "|" + acum.Operacao.ToString(), acum);
                }

                // A system row is OK when the user has the same key; because the key already
                // includes Operacao, the Operacao test can only agree once the key matches.
                // Example: system (Tipo A, Operacao X) and user (Tipo A, Operacao Y) have
                // different keys, so the system row is Divergente with a dash on the user side,
                // and the user entry follows as an AcumuladoresAcumuladorExcluir row.
                foreach (var acumPadrao in dicPadrao)
                {
                    string descAcumPadrao = string.Format("{0} - {1}", acumPadrao.Value.Tipo.GetDescricao(), acumPadrao.Value.Operacao.GetDescricao());
                    string descAcumusr = dicUnif.ContainsKey(acumPadrao.Key) ? string.Format("{0} - {1}", dicUnif[acumPadrao.Key].Tipo.GetDescricao(), dicUnif[acumPadrao.Key].Operacao.GetDescricao()) : "-";
                    ItemGrid.TipoSituacao situacao = (dicUnif.ContainsKey(acumPadrao.Key) && acumPadrao.Value.Operacao == dicUnif[acumPadrao.Key].Operacao) ? ItemGrid.TipoSituacao.OK : ItemGrid.TipoSituacao.Divergente;
                    // Tag is the system Acumulador itself, which AcumuladoresAcumuladorIncluir
                    // passes to EventoUsuario.AdicionaAcumulador.
                    AdicionaItem(acumuladoresGrid, descAcumPadrao, descAcumusr, ItemGrid.TipoInformacao.Geral, situacao, ItemGrid.TipoCorrecao.AcumuladoresAcumuladorIncluir, acumPadrao.Value);

                    // Removing the matched key leaves only user-only entries for the next loop;
                    // Remove on an absent key does nothing.
                    dicUnif.Remove(acumPadrao.Key);
                }

                foreach (var acumUnif in dicUnif)
                {
                    string descAcumPadrao = "-";
                    string descAcumusr = string.Format("{0} - {1}", acumUnif.Value.Tipo.GetDescricao(), acumUnif.Value.Operacao.GetDescricao());
                    // Tag is the user's own Acumulador, passed to RemoveAcumulador by the
                    // correction.
                    AdicionaItem(acumuladoresGrid, descAcumPadrao, descAcumusr, ItemGrid.TipoCorrecao.AcumuladoresAcumuladorExcluir, acumUnif.Value);
                }
            }
            else
            {
                AdicionaItem(acumuladoresGrid, "-", "-", ItemGrid.TipoCorrecao.Nenhum, null);
            }

            acumuladoresGrid.Reload();
        }

        /// <summary>
        /// FOLHA comparison of base-calculation entries. A base pointing at another rubrica
        /// (TipoBaseEvento.EVENTO) is keyed by that rubrica's id and any other base by its
        /// TipoBaseEvento name, so each side keeps at most one base per key, the first of any
        /// duplicates. System bases on a system rubrica are compared with the user base on the
        /// linked user rubrica, translated through eventosUnifPorIdPadrao.
        /// </summary>
        private void AtualizaGridBases(Evento eventoPadrao, Evento evento)
        {
            AdicionaItem(basesGrid, "Bases");
            BaseCalculoEvento[] basesPadrao = eventoPadrao.GetBasesCalculo();
            BaseCalculoEvento[] basesUnif = evento.GetBasesCalculo();

            if ((basesPadrao != null && basesPadrao.Length > 0) || (basesUnif != null && basesUnif.Length > 0))
            {
                Dictionary<String, BaseCalculoEvento> dicPadrao = new Dictionary<String, BaseCalculoEvento>();

                foreach (BaseCalculoEvento bases in basesPadrao)
                {
                    // Example: an EVENTO base on rubrica 40 gets key "40"; a non-EVENTO base gets
                    // the enum name of its TipoBaseEvento.
                    string key = (bases.TipoBaseEvento == TipoBaseEvento.EVENTO) ? bases.IdEvento.ToString() : bases.TipoBaseEvento.ToString();
                    if (!dicPadrao.ContainsKey(key))
                    {
                        dicPadrao.Add(key, bases);
                    }
                }

                Dictionary<String, BaseCalculoEvento> dicUnif = new Dictionary<String, BaseCalculoEvento>();
                foreach (BaseCalculoEvento bases in basesUnif)
                {
                    string key = (bases.TipoBaseEvento == TipoBaseEvento.EVENTO) ? bases.IdEvento.ToString() : bases.TipoBaseEvento.ToString();
                    if (!dicUnif.ContainsKey(key))
                    {
                        dicUnif.Add(key, bases);
                    }
                }

                // Each system base yields one row, OK or Divergente, with BasesBaseIncluir as its
                // correction.
                foreach (var basePadrao in dicPadrao)
                {
                    // basePdAjustada is the base the correction would add to the user rubrica; it
                    // stays null when a system EVENTO base has no linked user rubrica.
                    BaseCalculoEvento basePdAjustada = null;
                    string descBasePadrao = string.Empty;
                    string descBaseUnif = string.Empty;
                    // identPadrao is the key under which the matching user base would sit; it
                    // stays empty for an unlinked EVENTO base, so the lookup below finds nothing
                    // and the row is Divergente.
                    string identPadrao = string.Empty;

                    if (basePadrao.Value.TipoBaseEvento == TipoBaseEvento.EVENTO)
                    {
                        // Reads the referenced system rubrica for its code and description; if it
                        // can't be read the system column stays empty.
                        EventoSistema evt = EventoBiz.Le(basePadrao.Value.IdEvento, true);
                        if (evt != null)
                        {
                            descBasePadrao = string.Format("{0} {1} - {2} - {3}", basePadrao.Value.TipoBaseEvento.GetDescricao(), evt.Codigo, evt.Descricao, basePadrao.Value.TipoOperacao.GetDescricao());
                        }

                        descBaseUnif = "-";
                        // Translates the referenced system id to the linked user rubrica id.
                        // Example: a system base on rubrica 40, with user rubrica 120 whose
                        // IdPadrao is 40, is looked up in dicUnif under "120".
                        if (eventosUnifPorIdPadrao.ContainsKey(basePadrao.Value.IdEvento))
                        {
                            Evento evtUnif = eventosUnifPorId[eventosUnifPorIdPadrao[basePadrao.Value.IdEvento]];
                            if (dicUnif.ContainsKey(eventosUnifPorIdPadrao[basePadrao.Value.IdEvento].ToString()))
                            {
                                BaseCalculoEvento baseunif = dicUnif[eventosUnifPorIdPadrao[basePadrao.Value.IdEvento].ToString()];
                                descBaseUnif = string.Format("{0} {1} - {2} - {3}", baseunif.TipoBaseEvento.GetDescricao(), evtUnif.Codigo, evtUnif.Descricao, baseunif.TipoOperacao.GetDescricao());
                            }

                            identPadrao = evtUnif.Id.ToString();
                            // Copies the system base and points it at the user rubrica, so the
                            // base included into the user rubrica references user rubrica 120
                            // rather than system rubrica 40.
                            basePdAjustada = new BaseCalculoEvento(basePadrao.Value);
                            basePdAjustada.IdEvento = evtUnif.Id;
                        }
                    }
                    else
                    {
                        // Non-EVENTO bases carry no rubrica reference, so both sides use the same
                        // key.
                        descBasePadrao = string.Format("{0} - {1}", basePadrao.Value.TipoBaseEvento.GetDescricao(), basePadrao.Value.TipoOperacao.GetDescricao());
                        if (dicUnif.ContainsKey(basePadrao.Key))
                        {
                            descBaseUnif = string.Format("{0} - {1}", dicUnif[basePadrao.Key].TipoBaseEvento.GetDescricao(), dicUnif[basePadrao.Key].TipoOperacao.GetDescricao());
                        }
                        else
                        {
                            descBaseUnif = "-";
                        }

                        identPadrao = basePadrao.Key;
                        basePdAjustada = new BaseCalculoEvento(basePadrao.Value);
                    }

                    // OK requires a user base under identPadrao with the same TipoBaseEvento,
                    // TipoValorEvento and TipoOperacao; TipoValorEvento is compared but not
                    // displayed, so two rows that read the same can still be Divergente.
                    ItemGrid.TipoSituacao situacao = (dicUnif.ContainsKey(identPadrao)
                        && (dicUnif[identPadrao].TipoBaseEvento == dicPadrao[basePadrao.Key].TipoBaseEvento && dicUnif[identPadrao].TipoValorEvento == dicPadrao[basePadrao.Key].TipoValorEvento && dicUnif[identPadrao].TipoOperacao == dicPadrao[basePadrao.Key].TipoOperacao))
                        ? ItemGrid.TipoSituacao.OK : ItemGrid.TipoSituacao.Divergente;
                    AdicionaItem(basesGrid, descBasePadrao, descBaseUnif, ItemGrid.TipoInformacao.Geral, situacao, ItemGrid.TipoCorrecao.BasesBaseIncluir, basePdAjustada);

                    // Matched user bases are removed so the next loop sees only user-only ones.
                    if (dicUnif.ContainsKey(identPadrao))
                    {
                        dicUnif.Remove(identPadrao);
                    }
                }

                // Leftover user bases become BasesBaseExcluir rows with a dash on the system side.
                foreach (var baseUnif in dicUnif)
                {
                    string descBasePadrao = "-";
                    string descBaseUnif = string.Empty;

                    // User EVENTO bases already point at user rubricas, so eventosUnifPorId gives
                    // the description directly; an id not found leaves the user column empty.
                    if (baseUnif.Value.TipoBaseEvento == TipoBaseEvento.EVENTO)
                    {
                        if (eventosUnifPorId.ContainsKey(baseUnif.Value.IdEvento))
                        {
                            Evento evt = eventosUnifPorId[baseUnif.Value.IdEvento];
                            descBaseUnif = string.Format("{0} {1} - {2} - {3}", baseUnif.Value.TipoBaseEvento.GetDescricao(), evt.Codigo, evt.Descricao, baseUnif.Value.TipoOperacao.GetDescricao());
                        }
                    }
                    else
                    {
                        descBaseUnif = string.Format("{0} - {1}", baseUnif.Value.TipoBaseEvento.GetDescricao(), baseUnif.Value.TipoOperacao.GetDescricao());
                    }

                    // Tag is the user base itself, handed to RemoveBaseCalculo by the correction.
                    AdicionaItem(basesGrid, descBasePadrao, descBaseUnif, ItemGrid.TipoCorrecao.BasesBaseExcluir, baseUnif.Value);
                }
            }
            else
            {
                AdicionaItem(basesGrid, "-", "-", ItemGrid.TipoCorrecao.Nenhum, null);
            }

            basesGrid.Reload();
        }

        /// <summary>
        /// Non-FOLHA comparison of situation bases. System entries are keyed by IdSituacao; user
        /// entries are keyed by the IdPadrao of the Situacao that SituacaoBiz reads for them, which
        /// puts both sides on system situation ids. User entries whose Situacao can't be read, and
        /// later duplicates on either side, are dropped.
        /// </summary>
        private void AtualizaGridBasesPonto(Evento eventoPadrao, Evento evento)
        {
            AdicionaItem(basesGrid, "Bases");
            SituacaoBaseEvento[] basesPadrao = eventoPadrao.GetSituacoesBase();
            SituacaoBaseEvento[] basesUnif = evento.GetSituacoesBase();

            if ((basesPadrao != null && basesPadrao.Length > 0) || (basesUnif != null && basesUnif.Length > 0))
            {
                Dictionary<ushort, SituacaoBaseEvento> dicPadrao = new Dictionary<ushort, SituacaoBaseEvento>();
                foreach (SituacaoBaseEvento sit in basesPadrao)
                {
                    if (!dicPadrao.ContainsKey(sit.IdSituacao))
                    {
                        dicPadrao.Add(sit.IdSituacao, sit);
                    }
                }

                Dictionary<ushort, SituacaoBaseEvento> dicUnif = new Dictionary<ushort, SituacaoBaseEvento>();
                foreach (SituacaoBaseEvento sit in basesUnif)
                {
                    // The user entry's own situation is read only to learn which system situation
                    // it corresponds to.
                    Situacao sitObj = SituacaoBiz.Le(sit);
                    if (sitObj != null && !dicUnif.ContainsKey(sitObj.IdPadrao))
                    {
                        dicUnif.Add(sitObj.IdPadrao, sit);
                    }
                }

                foreach (var basePadrao in dicPadrao)
                {
                    SituacaoBaseEvento basePdAjustada = null;
                    string descBasePadrao = string.Empty;
                    string descBaseUnif = string.Empty;

                    Situacao sit = SituacaoBiz.Le(basePadrao.Value);
                    if (sit != null)
                    {
                        descBasePadrao = string.Format("{0} - {1} - {2}", sit.Codigo, sit.Descricao, basePadrao.Value.Operacao.GetDescricao());
                    }

                    // When matched, the user column repeats the system description instead of
                    // reading the user's situation.
                    descBaseUnif = "-";
                    if (dicUnif.ContainsKey(basePadrao.Value.IdSituacao))
                    {
                        descBaseUnif = descBasePadrao;
                    }

                    // The copy keeps the system IdSituacao as it is; unlike the FOLHA bases, no
                    // translation to a user id is made before it is offered for inclusion.
                    basePdAjustada = new SituacaoBaseEvento(basePadrao.Value);
                    // OK when the user has an entry for the same system situation with the same
                    // Operacao. Example: system situation 7 with Operacao X against a user
                    // situation whose IdPadrao is 7 and Operacao Y gives Divergente.
                    ItemGrid.TipoSituacao situacao = (dicUnif.ContainsKey(basePadrao.Value.IdSituacao) && dicUnif[basePadrao.Value.IdSituacao].Operacao == dicPadrao[basePadrao.Value.IdSituacao].Operacao) ? ItemGrid.TipoSituacao.OK : ItemGrid.TipoSituacao.Divergente;

                    AdicionaItem(basesGrid, descBasePadrao, descBaseUnif, ItemGrid.TipoInformacao.Geral, situacao, ItemGrid.TipoCorrecao.BasesSituacaoIncluir, basePdAjustada);

                    // Matched entries are removed so the next loop lists only user-only situation
                    // bases.
                    if (dicUnif.ContainsKey(basePadrao.Value.IdSituacao))
                    {
                        dicUnif.Remove(basePadrao.Value.IdSituacao);
                    }
                }

                foreach (var baseUnif in dicUnif)
                {
                    string descBasePadrao = "-";
                    string descBaseUnif = string.Empty;

                    // User-only entries are described from their own Situacao; an unreadable one
                    // leaves the user column empty.
                    Situacao sit = SituacaoBiz.Le(baseUnif.Value);
                    if (sit != null)
                    {
                        descBaseUnif = string.Format("{0} - {1} - {2}", sit.Codigo, sit.Descricao, baseUnif.Value.Operacao.GetDescricao());
                    }

                    // Tag is the user entry itself, passed to RemoveSituacaoBase by the
                    // correction.
                    AdicionaItem(basesGrid, descBasePadrao, descBaseUnif, ItemGrid.TipoCorrecao.BasesSituacaoExcluir, baseUnif.Value);
                }
            }
            else
            {
                AdicionaItem(basesGrid, "-", "-", ItemGrid.TipoCorrecao.Nenhum, null);
            }

            basesGrid.Reload();
        }

        /// <summary>
        /// Compares the TipoSituacao values used for proportionality as lists: each system value is
        /// shown against itself or a dash and then removed from the user copy, and leftover user
        /// values become ProporcionalizacoesTipoSituacaoExcluir rows. All rows use Situacao Nenhum,
        /// so this tab shows no buttons and its icon stays at image 0.
        /// </summary>
        private void AtualizaGridProporcionalizacoes(Evento eventoPadrao, Evento evento)
        {
            AdicionaItem(propsGrid, "Proporcionalidade");
            // The lists are copies, so removing matched values does not alter the rubricas.
            List<TipoSituacao> propPadrao = new List<TipoSituacao>(eventoPadrao.GetProporcionalizacoes());
            List<TipoSituacao> propUnif = new List<TipoSituacao>(evento.GetProporcionalizacoes());

            if ((propPadrao != null && propPadrao.Count > 0) || (propUnif != null && propUnif.Count > 0))
            {
                foreach (TipoSituacao tpSit in propPadrao)
                {
                    string descProp = tpSit.GetDescricao();
                    string descPropUnif = (propUnif.Contains(tpSit)) ? descProp : "-";

                    AdicionaItem(propsGrid, descProp, descPropUnif, ItemGrid.TipoCorrecao.ProporcionalizacoesTipoSituacaoIncluir, tpSit);
                    // Remove takes out one occurrence, so a value the user has twice still shows
                    // once as user-only.
                    propUnif.Remove(tpSit);
                }

                foreach (TipoSituacao tpSit in propUnif)
                {
                    AdicionaItem(propsGrid, "-", tpSit.GetDescricao(), ItemGrid.TipoCorrecao.ProporcionalizacoesTipoSituacaoExcluir, tpSit);
                }
            }
            else
            {
                AdicionaItem(propsGrid, "-", "-", ItemGrid.TipoCorrecao.Nenhum, null);
            }

            propsGrid.Reload();
        }

        /// <summary>
        /// Compares vínculo ids, reading each Vinculo through VinculoBiz for its code and
        /// description. Both dictionaries are keyed by id, so a repeated id on one side makes Add
        /// throw. After the id rows, a Desconsiderar Selecionados row is added only when either
        /// side has DesconsideraVinculo set.
        /// </summary>
        private void AtualizaGridVinculos(Evento eventoPadrao, Evento evento)
        {
            AdicionaItem(vinculosGrid, "Vínculos");
            ushort[] vincPadrao = eventoPadrao.GetVinculos();
            ushort[] vincUnif = evento.GetVinculos();

            if ((vincPadrao != null && vincPadrao.Length > 0) || (vincUnif != null && vincUnif.Length > 0))
            {
                Dictionary<ushort, Vinculo> dicPadrao = new Dictionary<ushort, Vinculo>();
                Dictionary<ushort, Vinculo> dicUnif = new Dictionary<ushort, Vinculo>();
                foreach (ushort id in vincPadrao)
                {
                    dicPadrao.Add(id, VinculoBiz.Le(id));
                }

                foreach (ushort id in vincUnif)
                {
                    dicUnif.Add(id, VinculoBiz.Le(id));
                }

                foreach (var vincPadrao2 in dicPadrao)
                {
                    string descVinc = string.Format("{0} - {1}", vincPadrao2.Value.Codigo, vincPadrao2.Value.Descricao);
                    string descVincUnif = (dicUnif.ContainsKey(vincPadrao2.Key)) ? descVinc : "-";
                    // Tag is the system vínculo id, which VinculosIdVinculoIncluir adds to the
                    // user rubrica.
                    AdicionaItem(vinculosGrid, descVinc, descVincUnif, ItemGrid.TipoCorrecao.VinculosIdVinculoIncluir, vincPadrao2.Value.Id);

                    // Dictionary.Remove on a missing key does nothing, so unmatched system ids
                    // leave dicUnif unchanged.
                    dicUnif.Remove(vincPadrao2.Key);
                }

                foreach (var vincUnif2 in dicUnif)
                {
                    string descVincPadrao = "-";
                    string descVinc = string.Format("{0} - {1}", vincUnif2.Value.Codigo, vincUnif2.Value.Descricao);
                    AdicionaItem(vinculosGrid, descVincPadrao, descVinc, ItemGrid.TipoCorrecao.VinculosIdVinculoExcluir, vincUnif2.Value.Id);
                }

                // Tag is the system flag; copying it can set the user flag to false as well as
                // true.
                if (eventoPadrao.DesconsideraVinculo || evento.DesconsideraVinculo)
                {
                    AdicionaItem(vinculosGrid, (eventoPadrao.DesconsideraVinculo) ? "(Desconsiderar Selecionados)" : "-", (evento.DesconsideraVinculo) ? "(Desconsiderar Selecionados)" : "-", ItemGrid.TipoCorrecao.VinculosDesconsiderarSelecionadosAlterar, eventoPadrao.DesconsideraVinculo);
                }
            }
            else
            {
                AdicionaItem(vinculosGrid, "-", "-", ItemGrid.TipoCorrecao.Nenhum, null);
            }

            vinculosGrid.Reload();
        }

        /// <summary>
        /// Same list comparison as proportionality, over TipoFolha. Example: system [A, B] and user
        /// [B, C] give rows A|-, B|B and then -|C as a FolhasTipoFolhaExcluir row.
        /// </summary>
        private void AtualizaGridFolhas(Evento eventoPadrao, Evento evento)
        {
            AdicionaItem(folhasGrid, "Folhas");
            List<TipoFolha> folhaPadrao = new List<TipoFolha>(eventoPadrao.GetTiposFolhas());
            List<TipoFolha> folhaUnif = new List<TipoFolha>(evento.GetTiposFolhas());

            if ((folhaPadrao != null && folhaPadrao.Count > 0) || (folhaUnif != null && folhaUnif.Count > 0))
            {
                foreach (TipoFolha tpFolha in folhaPadrao)
                {
                    string descFolha = tpFolha.GetDescricao();
                    string descFolhaPadUnif = (folhaUnif.Contains(tpFolha)) ? descFolha : "-";
                    AdicionaItem(folhasGrid, descFolha, descFolhaPadUnif, ItemGrid.TipoCorrecao.FolhasTipoFolhaIncluir, tpFolha);

                    folhaUnif.Remove(tpFolha);
                }

                foreach (TipoFolha tpFolha in folhaUnif)
                {
                    AdicionaItem(folhasGrid, "-",tpFolha.GetDescricao(), ItemGrid.TipoCorrecao.FolhasTipoFolhaExcluir, tpFolha);
                }

                // The flag row appears only when either side has DesconsideraTipoFolha set; its
                // Tag is the system flag.
                if (eventoPadrao.DesconsideraTipoFolha || evento.DesconsideraTipoFolha)
                {
                    AdicionaItem(folhasGrid, (eventoPadrao.DesconsideraTipoFolha) ? "(Desconsiderar Selecionados)" : "-", (evento.DesconsideraTipoFolha) ? "(Desconsiderar Selecionados)" : "-", ItemGrid.TipoCorrecao.FolhasDesconsiderarSelecionadosAlterar, eventoPadrao.DesconsideraTipoFolha);
                }
            }
            else
            {
                AdicionaItem(folhasGrid, "-", "-", ItemGrid.TipoCorrecao.Nenhum, null);
            }

            folhasGrid.Reload();
        }

        /// <summary>
        /// Same list comparison over TipoSituacao for the situations the rubrica applies to,
        /// followed by the optional DesconsideraSituacao row.
        /// </summary>
        private void AtualizaGridSituacoes(Evento eventoPadrao, Evento evento)
        {
            AdicionaItem(situacoesGrid, "Situações");
            List<TipoSituacao> sitPadrao = new List<TipoSituacao>(eventoPadrao.GetSituacoes());
            List<TipoSituacao> sitUnif = new List<TipoSituacao>(evento.GetSituacoes());

            if ((sitPadrao != null && sitPadrao.Count > 0) || (sitUnif != null && sitUnif.Count > 0))
            {
                foreach (TipoSituacao tpSit in sitPadrao)
                {
                    string descSit = tpSit.GetDescricao();
                    string descSitUnif = (sitUnif.Contains(tpSit)) ? descSit : "-";
                    AdicionaItem(situacoesGrid, descSit, descSitUnif, ItemGrid.TipoCorrecao.SituacoesTipoSituacaoIncluir, tpSit);

                    // Removing the matched value leaves only user-only situations for the next
                    // loop.
                    sitUnif.Remove(tpSit);
                }

                foreach (TipoSituacao tpSit in sitUnif)
                {
                    AdicionaItem(situacoesGrid, "-", tpSit.GetDescricao(), ItemGrid.TipoCorrecao.SituacoesTipoSituacaoExcluir, tpSit);
                }

                if (eventoPadrao.DesconsideraSituacao || evento.DesconsideraSituacao)
                {
                    AdicionaItem(situacoesGrid, (eventoPadrao.DesconsideraSituacao) ? "(Desconsiderar Selecionados)" : "-", (evento.DesconsideraSituacao) ? "(Desconsiderar Selecionados)" : "-", ItemGrid.TipoCorrecao.SituacoesDesconsiderarSelecionadosAlterar, eventoPadrao.DesconsideraSituacao);
                }
            }
            else
            {
                AdicionaItem(situacoesGrid, "-", "-", ItemGrid.TipoCorrecao.Nenhum, null);
            }

            situacoesGrid.Reload();
        }

        /// <summary>
        /// Same list comparison over TipoSalario, followed by the optional DesconsideraTipoSalario
        /// row.
        /// </summary>
        private void AtualizaGridSalarios(Evento eventoPadrao, Evento evento)
        {
            AdicionaItem(salariosGrid, "Salários");
            List<TipoSalario> salPadrao = new List<TipoSalario>(eventoPadrao.GetTiposSalarios());
            List<TipoSalario> salUnif = new List<TipoSalario>(evento.GetTiposSalarios());

            if ((salPadrao != null && salPadrao.Count > 0) || (salUnif != null && salUnif.Count > 0))
            {
                foreach (TipoSalario tpSal in salPadrao)
                {
                    string descSal = tpSal.GetDescricao();
                    string descSalUnif = (salUnif.Contains(tpSal)) ? descSal : "-";
                    AdicionaItem(salariosGrid, descSal, descSalUnif, ItemGrid.TipoCorrecao.SalariosTipoSalarioIncluir, tpSal);

                    // Removing the matched value leaves only user-only salary types for the next
                    // loop.
                    salUnif.Remove(tpSal);
                }

                foreach (TipoSalario tpSal in salUnif)
                {
                    AdicionaItem(salariosGrid, "-", tpSal.GetDescricao(), ItemGrid.TipoCorrecao.SalariosTipoSalarioExcluir, tpSal);
                }

                if (eventoPadrao.DesconsideraTipoSalario || evento.DesconsideraTipoSalario)
                {
                    AdicionaItem(salariosGrid, (eventoPadrao.DesconsideraTipoSalario) ? "(Desconsiderar Selecionados)" : "-", (evento.DesconsideraTipoSalario) ? "(Desconsiderar Selecionados)" : "-", ItemGrid.TipoCorrecao.SalariosDesconsiderarSelecionadosAlterar, eventoPadrao.DesconsideraTipoSalario);
                }
            }
            else
            {
                AdicionaItem(salariosGrid, "-", "-", ItemGrid.TipoCorrecao.Nenhum, null);
            }

            salariosGrid.Reload();
        }

        /// <summary>
        /// Blank spacer row: empty on both sides with TipoInformacao Vazio, so the LoadCellStyle
        /// handlers give it neither a status nor a colour.
        /// </summary>
        private void AdicionaItem(WKGrid grid)
        {
            AdicionaItem(grid, string.Empty, string.Empty, ItemGrid.TipoInformacao.Vazio, ItemGrid.TipoCorrecao.Nenhum, null);
        }

        /// <summary>
        /// Like the blank row, but with a chosen TipoInformacao.
        /// </summary>
        private void AdicionaItem(WKGrid grid, ItemGrid.TipoInformacao tipoInformacao)
        {
            AdicionaItem(grid, string.Empty, string.Empty, tipoInformacao, ItemGrid.TipoCorrecao.Nenhum, null);
        }

        /// <summary>
        /// Title row: the label goes into both text columns and is marked Titulo, which the
        /// handlers paint Khaki and bold; it carries no correction.
        /// </summary>
        private void AdicionaItem(WKGrid grid, string valorPadrao)
        {
            AdicionaItem(grid, valorPadrao, valorPadrao, ItemGrid.TipoInformacao.Titulo, ItemGrid.TipoCorrecao.Nenhum, null);
        }

        /// <summary>
        /// Comparison row with TipoInformacao Geral and no status; most rows outside the code,
        /// description, acumulador and base comparisons come through here, so their status column
        /// reads Nenhum.
        /// </summary>
        private void AdicionaItem(WKGrid grid, string valorPadrao, string valorUnif, ItemGrid.TipoCorrecao tipoCorrecao, object tag)
        {
            AdicionaItem(grid, valorPadrao, valorUnif, ItemGrid.TipoInformacao.Geral, tipoCorrecao, tag);
        }

        /// <summary>
        /// Fills in Situacao Nenhum.
        /// </summary>
        private void AdicionaItem(WKGrid grid, string valorPadrao, string valorUnif, ItemGrid.TipoInformacao tipoInformacao, ItemGrid.TipoCorrecao tipoCorrecao, object tag)
        {
            AdicionaItem(grid, valorPadrao, valorUnif, tipoInformacao, ItemGrid.TipoSituacao.Nenhum, tipoCorrecao, tag);
        }

        /// <summary>
        /// All other overloads end here. The grid's DataSource is created as a List&lt;ItemGrid&gt;
        /// on first use, and rows are appended in call order, which becomes the display order after
        /// Reload. GetIndicadorTabPages, CorrigeEventoUsuarioGrid and cellButtonClicked rely on
        /// DataSource being that list.
        /// </summary>
        private void AdicionaItem(WKGrid grid, string valorPadrao, string valorUnif, ItemGrid.TipoInformacao tipoInformacao, ItemGrid.TipoSituacao tipoSituacao, ItemGrid.TipoCorrecao tipoCorrecao, object tag)
        {
            ItemGrid item = new ItemGrid();
            item.InfoPadrao = valorPadrao;
            item.InfoUnif = valorUnif;
            item.Informacao = tipoInformacao;
            item.Correcao = tipoCorrecao;
            item.Situacao = tipoSituacao;
            item.Tag = tag;

            if (grid.DataSource == null)
            {
                grid.DataSource = new List<ItemGrid>();
            }

            ((List<ItemGrid>)grid.DataSource).Add(item);
        }

        /// <summary>
        /// Styles one cell of the Principal grid per call. The two text columns show the row's
        /// texts; the status column matters only for Geral rows, where Divergente and Indiferente
        /// become push buttons whose Description is the status name and other statuses show as
        /// static text. This is the only grid that also turns Indiferente rows into buttons.
        /// </summary>
        private void geralGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            ItemGrid item = e.DataSource as ItemGrid;

            if (e.Column == this.geralTabEvtosPadraoColumn)
            {
                e.Style.Text = item.InfoPadrao;
            }
            else if (e.Column == this.geralTabEvtosUnifColumn)
            {
                e.Style.Text = item.InfoUnif;
            }
            else if (e.Column == this.geralStatusColumn)
            {
                switch (item.Informacao)
                {
                    case ItemGrid.TipoInformacao.Geral:
                        if (item.Situacao == ItemGrid.TipoSituacao.Divergente || item.Situacao == ItemGrid.TipoSituacao.Indiferente)
                        {
                            e.Style.CellType = "PushButton";
                            e.Style.CellAppearance = Syncfusion.Windows.Forms.Grid.GridCellAppearance.Raised;
                            e.Style.Description = item.Situacao.ToString();
                        }
                        else
                        {
                            // Static text shows the enum name, such as OK, Nenhum or Corrigido.
                            e.Style.CellType = "Static";
                            e.Style.Text = item.Situacao.ToString();
                        }
                        break;
                }
            }

            // Row colour applied to every column: Titulo rows Khaki and bold; Geral rows
            // LightSalmon when Divergente, PaleGreen when Corrigido and WhiteSmoke otherwise,
            // which includes Indiferente. Vazio rows keep the grid's default style.
            switch (item.Informacao)
            {
                case ItemGrid.TipoInformacao.Titulo:
                    e.Style.BackColor = Color.Khaki;
                    e.Style.Font.Bold = true;
                    break;
                case ItemGrid.TipoInformacao.Geral:
                    switch (item.Situacao)
                    {
                        case ItemGrid.TipoSituacao.Divergente:
                            e.Style.BackColor = Color.LightSalmon;
                            break;
                        case ItemGrid.TipoSituacao.Corrigido:
                            e.Style.BackColor = Color.PaleGreen;
                            break;
                        default:
                            e.Style.BackColor = Color.WhiteSmoke;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Same styling as the Principal grid, except that only Divergente rows become buttons,
        /// always labelled Divergente; here those are system acumuladores with no exact match.
        /// </summary>
        private void acumuladoresGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            ItemGrid item = e.DataSource as ItemGrid;

            if (e.Column == this.acumuladoresTabEvtosPadraoColumn)
            {
                e.Style.Text = item.InfoPadrao;
            }
            else if (e.Column == this.acumuladoresTabEvtosUnifColumn)
            {
                e.Style.Text = item.InfoUnif;
            }
            else if (e.Column == this.acumuladoresStatusColumn)
            {
                switch (item.Informacao)
                {
                    case ItemGrid.TipoInformacao.Geral:
                        if (item.Situacao == ItemGrid.TipoSituacao.Divergente)
                        {
                            e.Style.CellType = "PushButton";
                            e.Style.CellAppearance = Syncfusion.Windows.Forms.Grid.GridCellAppearance.Raised;
                            e.Style.Description = "Divergente";
                        }
                        else
                        {
                            e.Style.CellType = "Static";
                            e.Style.Text = item.Situacao.ToString();
                        }
                        break;
                }
            }

            // Same row colours as the other grids: Khaki titles, LightSalmon divergences,
            // PaleGreen corrections.
            switch (item.Informacao)
            {
                case ItemGrid.TipoInformacao.Titulo:
                    e.Style.BackColor = Color.Khaki;
                    e.Style.Font.Bold = true;
                    break;
                case ItemGrid.TipoInformacao.Geral:
                    switch (item.Situacao)
                    {
                        case ItemGrid.TipoSituacao.Divergente:
                            e.Style.BackColor = Color.LightSalmon;
                            break;
                        case ItemGrid.TipoSituacao.Corrigido:
                            e.Style.BackColor = Color.PaleGreen;
                            break;
                        default:
                            e.Style.BackColor = Color.WhiteSmoke;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Styles Bases cells with the same rules; both the FOLHA and the situation-based
        /// comparisons fill basesGrid, so one handler serves both.
        /// </summary>
        private void basesGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            ItemGrid item = e.DataSource as ItemGrid;

            if (e.Column == this.basesTabEvtosPadraoColumn)
            {
                e.Style.Text = item.InfoPadrao;
            }
            else if (e.Column == this.basesTabEvtosUnifColumn)
            {
                e.Style.Text = item.InfoUnif;
            }
            else if (e.Column == this.basesStatusColumn)
            {
                switch (item.Informacao)
                {
                    case ItemGrid.TipoInformacao.Geral:
                        if (item.Situacao == ItemGrid.TipoSituacao.Divergente)
                        {
                            e.Style.CellType = "PushButton";
                            e.Style.CellAppearance = Syncfusion.Windows.Forms.Grid.GridCellAppearance.Raised;
                            e.Style.Description = "Divergente";
                        }
                        else
                        {
                            e.Style.CellType = "Static";
                            e.Style.Text = item.Situacao.ToString();
                        }
                        break;
                }
            }

            // Row colour follows the same Titulo and Situacao rules as the other tabs.
            switch (item.Informacao)
            {
                case ItemGrid.TipoInformacao.Titulo:
                    e.Style.BackColor = Color.Khaki;
                    e.Style.Font.Bold = true;
                    break;
                case ItemGrid.TipoInformacao.Geral:
                    switch (item.Situacao)
                    {
                        case ItemGrid.TipoSituacao.Divergente:
                            e.Style.BackColor = Color.LightSalmon;
                            break;
                        case ItemGrid.TipoSituacao.Corrigido:
                            e.Style.BackColor = Color.PaleGreen;
                            break;
                        default:
                            e.Style.BackColor = Color.WhiteSmoke;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Same rules as the other tabs; folhas rows are all added with Situacao Nenhum, so this
        /// handler shows static status text rather than a button.
        /// </summary>
        private void folhasGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            ItemGrid item = e.DataSource as ItemGrid;

            if (e.Column == this.folhasTabEvtosPadraoColumn)
            {
                e.Style.Text = item.InfoPadrao;
            }
            else if (e.Column == this.folhasTabEvtosUnifColumn)
            {
                e.Style.Text = item.InfoUnif;
            }
            else if (e.Column == this.folhasStatusColumn)
            {
                switch (item.Informacao)
                {
                    case ItemGrid.TipoInformacao.Geral:
                        if (item.Situacao == ItemGrid.TipoSituacao.Divergente)
                        {
                            e.Style.CellType = "PushButton";
                            e.Style.CellAppearance = Syncfusion.Windows.Forms.Grid.GridCellAppearance.Raised;
                            e.Style.Description = "Divergente";
                        }
                        else
                        {
                            e.Style.CellType = "Static";
                            e.Style.Text = item.Situacao.ToString();
                        }
                        break;
                }
            }

            // Title rows in Khaki and bold; Geral rows stay WhiteSmoke here because none are
            // marked Divergente or Corrigido.
            switch (item.Informacao)
            {
                case ItemGrid.TipoInformacao.Titulo:
                    e.Style.BackColor = Color.Khaki;
                    e.Style.Font.Bold = true;
                    break;
                case ItemGrid.TipoInformacao.Geral:
                    switch (item.Situacao)
                    {
                        case ItemGrid.TipoSituacao.Divergente:
                            e.Style.BackColor = Color.LightSalmon;
                            break;
                        case ItemGrid.TipoSituacao.Corrigido:
                            e.Style.BackColor = Color.PaleGreen;
                            break;
                        default:
                            e.Style.BackColor = Color.WhiteSmoke;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Same styling rules for the situations tab; its rows carry Situacao Nenhum, so the status
        /// column shows static text.
        /// </summary>
        private void situacoesGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            ItemGrid item = e.DataSource as ItemGrid;

            if (e.Column == this.situacoesTabEvtosPadraoColumn)
            {
                e.Style.Text = item.InfoPadrao;
            }
            else if (e.Column == this.situacoesTabEvtosUnifColumn)
            {
                e.Style.Text = item.InfoUnif;
            }
            else if (e.Column == this.situacoesStatusColumn)
            {
                switch (item.Informacao)
                {
                    case ItemGrid.TipoInformacao.Geral:
                        if (item.Situacao == ItemGrid.TipoSituacao.Divergente)
                        {
                            e.Style.CellType = "PushButton";
                            e.Style.CellAppearance = Syncfusion.Windows.Forms.Grid.GridCellAppearance.Raised;
                            e.Style.Description = "Divergente";
                        }
                        else
                        {
                            e.Style.CellType = "Static";
                            e.Style.Text = item.Situacao.ToString();
                        }
                        break;
                }
            }

            // Row colour by Titulo and Situacao, as in the other handlers.
            switch (item.Informacao)
            {
                case ItemGrid.TipoInformacao.Titulo:
                    e.Style.BackColor = Color.Khaki;
                    e.Style.Font.Bold = true;
                    break;
                case ItemGrid.TipoInformacao.Geral:
                    switch (item.Situacao)
                    {
                        case ItemGrid.TipoSituacao.Divergente:
                            e.Style.BackColor = Color.LightSalmon;
                            break;
                        case ItemGrid.TipoSituacao.Corrigido:
                            e.Style.BackColor = Color.PaleGreen;
                            break;
                        default:
                            e.Style.BackColor = Color.WhiteSmoke;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Same styling rules for the salary-type tab; its rows carry Situacao Nenhum.
        /// </summary>
        private void salariosGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            ItemGrid item = e.DataSource as ItemGrid;

            if (e.Column == this.salariosTabEvtosPadraoColumn)
            {
                e.Style.Text = item.InfoPadrao;
            }
            else if (e.Column == this.salariosTabEvtosUnifColumn)
            {
                e.Style.Text = item.InfoUnif;
            }
            else if (e.Column == this.salariosStatusColumn)
            {
                switch (item.Informacao)
                {
                    case ItemGrid.TipoInformacao.Geral:
                        if (item.Situacao == ItemGrid.TipoSituacao.Divergente)
                        {
                            e.Style.CellType = "PushButton";
                            e.Style.CellAppearance = Syncfusion.Windows.Forms.Grid.GridCellAppearance.Raised;
                            e.Style.Description = "Divergente";
                        }
                        else
                        {
                            e.Style.CellType = "Static";
                            e.Style.Text = item.Situacao.ToString();
                        }
                        break;
                }
            }

            // Row colour by Titulo and Situacao, as in the other handlers.
            switch (item.Informacao)
            {
                case ItemGrid.TipoInformacao.Titulo:
                    e.Style.BackColor = Color.Khaki;
                    e.Style.Font.Bold = true;
                    break;
                case ItemGrid.TipoInformacao.Geral:
                    switch (item.Situacao)
                    {
                        case ItemGrid.TipoSituacao.Divergente:
                            e.Style.BackColor = Color.LightSalmon;
                            break;
                        case ItemGrid.TipoSituacao.Corrigido:
                            e.Style.BackColor = Color.PaleGreen;
                            break;
                        default:
                            e.Style.BackColor = Color.WhiteSmoke;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Same styling rules for the vínculos tab; its rows carry Situacao Nenhum.
        /// </summary>
        private void vinculosGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            ItemGrid item = e.DataSource as ItemGrid;

            if (e.Column == this.vinculosTabEvtosPadraoColumn)
            {
                e.Style.Text = item.InfoPadrao;
            }
            else if (e.Column == this.vinculosTabEvtosUnifColumn)
            {
                e.Style.Text = item.InfoUnif;
            }
            else if (e.Column == this.vinculosStatusColumn)
            {
                switch (item.Informacao)
                {
                    case ItemGrid.TipoInformacao.Geral:
                        if (item.Situacao == ItemGrid.TipoSituacao.Divergente)
                        {
                            e.Style.CellType = "PushButton";
                            e.Style.CellAppearance = Syncfusion.Windows.Forms.Grid.GridCellAppearance.Raised;
                            e.Style.Description = "Divergente";
                        }
                        else
                        {
                            e.Style.CellType = "Static";
                            e.Style.Text = item.Situacao.ToString();
                        }
                        break;
                }
            }

            // Row colour by Titulo and Situacao, as in the other handlers.
            switch (item.Informacao)
            {
                case ItemGrid.TipoInformacao.Titulo:
                    e.Style.BackColor = Color.Khaki;
                    e.Style.Font.Bold = true;
                    break;
                case ItemGrid.TipoInformacao.Geral:
                    switch (item.Situacao)
                    {
                        case ItemGrid.TipoSituacao.Divergente:
                            e.Style.BackColor = Color.LightSalmon;
                            break;
                        case ItemGrid.TipoSituacao.Corrigido:
                            e.Style.BackColor = Color.PaleGreen;
                            break;
                        default:
                            e.Style.BackColor = Color.WhiteSmoke;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Same styling rules for the proportionality tab; its rows carry Situacao Nenhum.
        /// </summary>
        private void propsGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            ItemGrid item = e.DataSource as ItemGrid;

            if (e.Column == this.propsTabEvtosPadraoColumn)
            {
                e.Style.Text = item.InfoPadrao;
            }
            else if (e.Column == this.propsTabEvtosUnifColumn)
            {
                e.Style.Text = item.InfoUnif;
            }
            else if (e.Column == this.propsStatusColumn)
            {
                switch (item.Informacao)
                {
                    case ItemGrid.TipoInformacao.Geral:
                        if (item.Situacao == ItemGrid.TipoSituacao.Divergente)
                        {
                            e.Style.CellType = "PushButton";
                            e.Style.CellAppearance = Syncfusion.Windows.Forms.Grid.GridCellAppearance.Raised;
                            e.Style.Description = "Divergente";
                        }
                        else
                        {
                            e.Style.CellType = "Static";
                            e.Style.Text = item.Situacao.ToString();
                        }
                        break;
                }
            }

            // Row colour by Titulo and Situacao, as in the other handlers.
            switch (item.Informacao)
            {
                case ItemGrid.TipoInformacao.Titulo:
                    e.Style.BackColor = Color.Khaki;
                    e.Style.Font.Bold = true;
                    break;
                case ItemGrid.TipoInformacao.Geral:
                    switch (item.Situacao)
                    {
                        case ItemGrid.TipoSituacao.Divergente:
                            e.Style.BackColor = Color.LightSalmon;
                            break;
                        case ItemGrid.TipoSituacao.Corrigido:
                            e.Style.BackColor = Color.PaleGreen;
                            break;
                        default:
                            e.Style.BackColor = Color.WhiteSmoke;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Shared by all eight grids. The sender is a grid's inner control, so its Parent is the
        /// WKGrid, and the WKGrid's Parent is the TabPage it sits on in the designer layout. The
        /// row is applied to EventoUsuario, the grid reloaded to show the Corrigido state, and only
        /// that tab's icon recomputed.
        /// </summary>
        private void cellButtonClicked(object sender, Syncfusion.Windows.Forms.Grid.GridCellButtonClickedEventArgs e)
        {
            WKGrid grid = (sender as Control).Parent as WKGrid;
            // e.RowIndex is mapped back to the ItemGrid bound to that row; a row without one is
            // skipped, though the icon is still recomputed.
            ItemGrid item = grid.GridControl.GetDataSourceFromRow(e.RowIndex) as ItemGrid;
            if (item != null)
            {
                CorrigeEventoUsuario(item);
                grid.Reload();
            }

            ((TabPage)grid.Parent).ImageIndex = this.GetIndicadorTabPages(grid) ? 0 : 1;
        }

        /// <summary>
        /// Applies one row's correction to EventoUsuario and marks the row Corrigido. The switch
        /// unboxes or casts item.Tag to the type the matching AtualizaGrid method stored, so each
        /// Tag must keep that exact type: ushort for code, ids and media, string for description
        /// and regra, the enum types for Tipo, TipoHoras and list values, decimal for Valor,
        /// DateTime for history dates and bool for flags. Correcao Nenhum matches no case and only
        /// updates the row.
        /// </summary>
        private void CorrigeEventoUsuario(ItemGrid item)
        {
            switch (item.Correcao)
            {
                #region case: ItemGrid.TipoCorrecao.GeralCodigoAlterar:
                case ItemGrid.TipoCorrecao.GeralCodigoAlterar:
                    {
                        EventoUsuario.Codigo = (ushort)item.Tag;
                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.GeralDescricaoAlterar:
                case ItemGrid.TipoCorrecao.GeralDescricaoAlterar:
                    {
                        EventoUsuario.Descricao = (string)item.Tag;
                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.GeralIdAdicionalExcluir:
                case ItemGrid.TipoCorrecao.GeralIdAdicionalExcluir:
                    {
                        // Excluir rows are built only from entries in the user's IdsAdicionais, so
                        // for the compared rubrica the array holds entries here; the id is removed
                        // once and the array rebuilt.
                        List<ushort> list = new List<ushort>(EventoUsuario.IdsAdicionais);
                        list.Remove((ushort)item.Tag);
                        EventoUsuario.IdsAdicionais = list.ToArray();

                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.GeralIdAdicionalIncluir:
                case ItemGrid.TipoCorrecao.GeralIdAdicionalIncluir:
                    {
                        // Null is treated as empty before appending; the id is appended even if
                        // already present.
                        List<ushort> list = new List<ushort>(EventoUsuario.IdsAdicionais ?? new ushort[0]);
                        list.Add((ushort)item.Tag);
                        EventoUsuario.IdsAdicionais = list.ToArray();

                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.GeralIdMediaAlterar:
                case ItemGrid.TipoCorrecao.GeralIdMediaAlterar:
                    {
                        EventoUsuario.IdMediaEvento = (ushort)item.Tag;
                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.GeralInativoDesdeAlterar:
                case ItemGrid.TipoCorrecao.GeralInativoDesdeAlterar:
                    {
                        // While the user rubrica is inactive, today's history entry is removed
                        // before SetInativo records the system date, so the new date replaces the
                        // entry that applied today.
                        if (EventoUsuario.EventoInativo)
                        {
                            Evento.HistoricoEvento hist = EventoUsuario.GetHistoricoData(DateTimeHelper.Today);
                            EventoUsuario.RemoveHistorioEvento(hist);
                        }
                        EventoUsuario.SetInativo((DateTime)item.Tag);

                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.GeralReativoDesdeAlterar:
                case ItemGrid.TipoCorrecao.GeralReativoDesdeAlterar:
                    {
                        // Mirror of the inactive case: today's entry is removed only while the
                        // rubrica is active, then SetAtivo records the system date.
                        if (!EventoUsuario.EventoInativo)
                        {
                            Evento.HistoricoEvento hist = EventoUsuario.GetHistoricoData(DateTimeHelper.Today);
                            EventoUsuario.RemoveHistorioEvento(hist);
                        }
                        EventoUsuario.SetAtivo((DateTime)item.Tag);

                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.GeralRegraAlterar:
                case ItemGrid.TipoCorrecao.GeralRegraAlterar:
                    {
                        EventoUsuario.Regra = (string)item.Tag;
                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.GeralTipoEventoAlterar:
                case ItemGrid.TipoCorrecao.GeralTipoEventoAlterar:
                    {
                        EventoUsuario.Tipo = (TipoEvento)item.Tag;
                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.GeralTipoHoraAlterar:
                case ItemGrid.TipoCorrecao.GeralTipoHoraAlterar:
                    {
                        EventoUsuario.TipoHoras = (TipoHoras)item.Tag;
                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.GeralValorEventoAlterar:
                case ItemGrid.TipoCorrecao.GeralValorEventoAlterar:
                    {
                        EventoUsuario.ValorParaCalculo = (decimal)item.Tag;
                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.AcumuladoresAcumuladorIncluir:
                case ItemGrid.TipoCorrecao.AcumuladoresAcumuladorIncluir:
                    {
                        // Tag is the system Acumulador stored by AtualizaGridAcumuladores.
                        Acumulador acumulador = item.Tag as Acumulador;
                        if (acumulador != null)
                        {
                            EventoUsuario.AdicionaAcumulador(acumulador);
                        }

                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.AcumuladoresAcumuladorExcluir:
                case ItemGrid.TipoCorrecao.AcumuladoresAcumuladorExcluir:
                    {
                        // Tag is the user's own Acumulador from the user-only rows.
                        Acumulador acumulador = item.Tag as Acumulador;
                        if (acumulador != null)
                        {
                            EventoUsuario.RemoveAcumulador(acumulador);
                        }

                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.BasesBaseIncluir:
                case ItemGrid.TipoCorrecao.BasesBaseIncluir:
                    {
                        // Tag is basePdAjustada, which for EVENTO bases already points at the user
                        // rubrica.
                        BaseCalculoEvento baseCalc = item.Tag as BaseCalculoEvento;
                        if (baseCalc != null)
                        {
                            EventoUsuario.AdicionaBaseCalculo(baseCalc);
                        }

                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.BasesBaseExcluir:
                case ItemGrid.TipoCorrecao.BasesBaseExcluir:
                    {
                        // Tag is the user base as stored in dicUnif.
                        BaseCalculoEvento baseCalc = item.Tag as BaseCalculoEvento;
                        if (baseCalc != null)
                        {
                            EventoUsuario.RemoveBaseCalculo(baseCalc);
                        }

                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.BasesSituacaoIncluir:
                case ItemGrid.TipoCorrecao.BasesSituacaoIncluir:
                    {
                        // Tag is the copy of the system situation base.
                        SituacaoBaseEvento botoesBase = item.Tag as SituacaoBaseEvento;
                        if (botoesBase != null)
                        {
                            EventoUsuario.AdicionaSituacaoBase(botoesBase);
                        }

                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.BasesSituacaoExcluir:
                case ItemGrid.TipoCorrecao.BasesSituacaoExcluir:
                    {
                        // Tag is the user's own situation base.
                        SituacaoBaseEvento botoesBase = item.Tag as SituacaoBaseEvento;
                        if (botoesBase != null)
                        {
                            EventoUsuario.RemoveSituacaoBase(botoesBase);
                        }

                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.VinculosIdVinculoIncluir:
                case ItemGrid.TipoCorrecao.VinculosIdVinculoIncluir:
                    {
                        // Tag is the system vínculo id.
                        EventoUsuario.AdicionaVinculo((ushort)item.Tag);
                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.VinculosIdVinculoExcluir:
                case ItemGrid.TipoCorrecao.VinculosIdVinculoExcluir:
                    {
                        EventoUsuario.RemoveVinculo((ushort)item.Tag);
                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.VinculosDesconsiderarSelecionadosAlterar:
                case ItemGrid.TipoCorrecao.VinculosDesconsiderarSelecionadosAlterar:
                    {
                        // Tag holds the system flag, so the user flag is set to match, true or
                        // false.
                        EventoUsuario.DesconsideraVinculo = (bool)item.Tag;
                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.SituacoesTipoSituacaoIncluir:
                case ItemGrid.TipoCorrecao.SituacoesTipoSituacaoIncluir:
                    {
                        // Tag is a TipoSituacao from the system list.
                        EventoUsuario.AdicionaSituacao((TipoSituacao)item.Tag);
                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.SituacoesTipoSituacaoExcluir:
                case ItemGrid.TipoCorrecao.SituacoesTipoSituacaoExcluir:
                    {
                        EventoUsuario.RemoveSituacao((TipoSituacao)item.Tag);
                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.SituacoesDesconsiderarSelecionadosAlterar:
                case ItemGrid.TipoCorrecao.SituacoesDesconsiderarSelecionadosAlterar:
                    {
                        // Copies the system DesconsideraSituacao flag.
                        EventoUsuario.DesconsideraSituacao = (bool)item.Tag;
                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.FolhasTipoFolhaIncluir:
                case ItemGrid.TipoCorrecao.FolhasTipoFolhaIncluir:
                    {
                        // Tag is a TipoFolha from the system list.
                        EventoUsuario.AdicionaTipoFolha((TipoFolha)item.Tag);
                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.FolhasTipoFolhaExcluir:
                case ItemGrid.TipoCorrecao.FolhasTipoFolhaExcluir:
                    {
                        EventoUsuario.RemoveTipoFolha((TipoFolha)item.Tag);
                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.FolhasDesconsiderarSelecionadosAlterar:
                case ItemGrid.TipoCorrecao.FolhasDesconsiderarSelecionadosAlterar:
                    {
                        // Copies the system DesconsideraTipoFolha flag.
                        EventoUsuario.DesconsideraTipoFolha = (bool)item.Tag;
                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.SalariosTipoSalarioIncluir:
                case ItemGrid.TipoCorrecao.SalariosTipoSalarioIncluir:
                    {
                        // Tag is a TipoSalario from the system list.
                        EventoUsuario.AdicionaTipoSalario((TipoSalario)item.Tag);
                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.SalariosTipoSalarioExcluir:
                case ItemGrid.TipoCorrecao.SalariosTipoSalarioExcluir:
                    {
                        EventoUsuario.RemoveTipoSalario((TipoSalario)item.Tag);
                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.SalariosDesconsiderarSelecionadosAlterar:
                case ItemGrid.TipoCorrecao.SalariosDesconsiderarSelecionadosAlterar:
                    {
                        // Copies the system DesconsideraTipoSalario flag.
                        EventoUsuario.DesconsideraTipoSalario = (bool)item.Tag;
                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.ProporcionalizacoesTipoSituacaoIncluir:
                case ItemGrid.TipoCorrecao.ProporcionalizacoesTipoSituacaoIncluir:
                    {
                        // Tag is a TipoSituacao from the system proportionality list.
                        EventoUsuario.AdicionaProporcionalizacao((TipoSituacao)item.Tag);
                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.ProporcionalizacoesTipoSituacaoExcluir:
                case ItemGrid.TipoCorrecao.ProporcionalizacoesTipoSituacaoExcluir:
                    {
                        EventoUsuario.RemoveProporcionalizacao((TipoSituacao)item.Tag);
                        break;
                    }
                #endregion

                #region case: ItemGrid.TipoCorrecao.GeralDesconsiderarProvisaoAlterar:
                case ItemGrid.TipoCorrecao.GeralDesconsiderarProvisaoAlterar:
                    {
                        // Copies the system provision flag.
                        EventoUsuario.DesconsiderarEventoProvisao = (bool)item.Tag;

                        break;
                    }
                #endregion
                
                #region case: ItemGrid.TipoCorrecao.GeralDesconsiderarReciboPagamentoAlterar:
                case ItemGrid.TipoCorrecao.GeralDesconsiderarReciboPagamentoAlterar:
                    {
                        // Copies the system payment-receipt flag.
                        EventoUsuario.DesconsiderarRubricaReciboPagamento = (bool)item.Tag;

                        break;
                    }
                #endregion
            }

            // After the change the user column is made to read like the system column so the row
            // shows the corrected state; for Excluir rows InfoPadrao is a dash, so the user column
            // becomes a dash.
            if (item.Correcao != ItemGrid.TipoCorrecao.BasesBaseIncluir)
            {
                item.InfoUnif = item.InfoPadrao;
            }
            else
            {
                // A base included on an EVENTO rubrica points at a user rubrica, whose code and
                // description differ from the system text in InfoPadrao, so the user column is
                // rebuilt from eventosUnifPorId. basePdAjustada only ever gets a user Id taken
                // from that map, so the lookup finds an entry.
                BaseCalculoEvento baseCalc = item.Tag as BaseCalculoEvento;
                if (baseCalc != null && baseCalc.TipoBaseEvento == TipoBaseEvento.EVENTO)
                {
                    Evento evento = eventosUnifPorId[baseCalc.IdEvento];
                    item.InfoUnif = string.Format("{0} {1} - {2} - {3}", baseCalc.TipoBaseEvento.GetDescricao(), evento.Codigo, evento.Descricao, baseCalc.TipoOperacao.GetDescricao());
                }
                else
                {
                    item.InfoUnif = item.InfoPadrao;
                }
            }

            // Corrigido paints the row PaleGreen, replaces the button with static text, and takes
            // the row out of GetIndicadorTabPages and CorrigeEventoUsuarioGrid.
            item.Situacao = ItemGrid.TipoSituacao.Corrigido;
        }

        /// <summary>
        /// Applies every Divergente Geral row of one grid in list order and reloads the grid.
        /// Indiferente rows, such as a differing code or description, and rows with Situacao Nenhum
        /// are left alone. The loop changes items but not the list, so the enumeration is not
        /// disturbed.
        /// </summary>
        private void CorrigeEventoUsuarioGrid(WKGrid grid)
        {
            List<ItemGrid> lista = grid.DataSource as List<ItemGrid>;

            if (lista != null)
            {
                foreach (ItemGrid item in lista)
                {
                    if (item.Informacao == ItemGrid.TipoInformacao.Geral && item.Situacao == ItemGrid.TipoSituacao.Divergente)
                    {
                        CorrigeEventoUsuario(item);
                    }
                }
            }

            grid.Reload();
        }

        /// <summary>
        /// Corrects all grids in one pass: Principal and Bases always, the other six only in FOLHA,
        /// matching the tabs AtualizaTabPages keeps. Icons are recomputed once at the end and the
        /// button is disabled, so the bulk correction runs once per form; Indiferente rows in
        /// Principal keep their own buttons.
        /// </summary>
        private void corrigirTodasDivergenciasButton_Click(object sender, EventArgs e)
        {
            CorrigeEventoUsuarioGrid(this.geralGrid);
            CorrigeEventoUsuarioGrid(this.basesGrid);

            if (EhFolha)
            {
                CorrigeEventoUsuarioGrid(this.acumuladoresGrid);
                CorrigeEventoUsuarioGrid(this.vinculosGrid);
                CorrigeEventoUsuarioGrid(this.propsGrid);
                CorrigeEventoUsuarioGrid(this.situacoesGrid);
                CorrigeEventoUsuarioGrid(this.salariosGrid);
                CorrigeEventoUsuarioGrid(this.folhasGrid);
            }

            AtualizaIndicadorTabPages();
            this.corrigirTodasDivergenciasButton.Enabled = false;
        }

        #region RegraBizDll

        /// <summary>
        /// Calls RegraBiz.LeDescricao(evento) through reflection and casts the result to
        /// RegraDescricao; an exception thrown inside the method reaches the caller wrapped in
        /// TargetInvocationException.
        /// </summary>
        private RegraDescricao GetRegraDescricao(Evento evento)
        {
            return (RegraDescricao)methodInfo.Invoke(regraBiz, new object[] { evento });
        }
        #endregion
    }
}
