/*
 * Lets the user pick a new event table file and records, as one saved change set, how it differs
 * from the system table. atualizarButton_Click drives a fixed sequence. CarregaEventosAntigos
 * fills EventosAntigos. CarregaEventosNovos splits the chosen file into events matched by Id and
 * events that are new. VerificaDiferencas walks each matched pair field by field, appends one
 * entry per new event and hands the set to Editor for saving. The three collections, the lazily
 * created business objects and the rule description cache are shared by these calls. A failure
 * empties the collections and shows the message; success sets AtualizouTabela and closes the
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Biz;

namespace ElvoVan
{
    /// <summary>
    /// Dialog that loads the system event table and a chosen new table, saves their differences as
    /// one change set through Editor, and closes once that succeeds.
    /// </summary>
    public class AlteracaoAutomaticaForm : Form
    {
        /// <summary>
        /// Relative file name, combined with the FP module directory in CarregaEventosAntigos.
        /// </summary>
        protected internal static readonly string arquivoSistema = "evSis.def";

        /// <summary>
        /// Backing field for EventosAntigos, keyed by Evento.Id. It stays null until the property
        /// is first read, and the code always goes through the property, so the null state is never
        /// seen outside it.
        /// </summary>
        private Dictionary<ushort, Evento> dicEventosAntigos;
        /// <summary>
        /// Backing field for EventosNovos. It holds only the events of the chosen file whose Id
        /// also exists in the system table, so its key set is always a subset of EventosAntigos'
        /// key set.
        /// </summary>
        private Dictionary<ushort, Evento> dicEventosNovos;
        /// <summary>
        /// Backing field for EventosAdicionados. It is a list, not a dictionary, so events whose Id
        /// is absent from the system table are kept in file order and no duplicate check is made on
        /// them.
        /// </summary>
        private List<Evento> listEventosIncluidos;

        /// <summary>
        /// Business objects used by VerificaDiferencas, mostly to turn ids into readable codes and
        /// descriptions for the comment text. Each stays null until its property getter creates it.
        /// </summary>
        private EventoBiz eventoBiz;
        private AdicionalBiz adicionalBiz;
        private MediaEventoBiz mediaBiz;
        private SituacaoBiz situacaoBiz;
        private VinculoBiz vinculoBiz;

        /// <summary>
        /// Never created by this form. It stays null unless the caller assigns Editor, and
        /// VerificaDiferencas dereferences it at the end of every run.
        /// </summary>
        private AlteracoesEventoRegistroEditor editor;
        /// <summary>
        /// Starts false. The form writes it only once, to true, after the save in
        /// atualizarButton_Click returns.
        /// </summary>
        private bool atualizouTabela;

        /// <summary>
        /// These reflection members are filled only when DesignMode is false. GetRegraDescricao
        /// depends on all of them.
        /// </summary>
        private BaseBiz regraBiz;
        /// <summary>
        /// Type of RegraBiz, resolved by name from the loaded assembly. It is also the type whose
        /// LeDescricao method is looked up.
        /// </summary>
        private Type tipoBizRegra;
        /// <summary>
        /// The reflected LeDescricao overload. GetRegraDescricao calls it with regraBiz as the
        /// target and the rule text as the only argument.
        /// </summary>
        private System.Reflection.MethodInfo methodInfoRegra;
        /// <summary>
        /// Cache used by GetRegraDescricao, keyed by rule text and holding only found descriptions.
        /// </summary>
        private Dictionary<string, RegraDescricao> regrasDescricaoDictionary;

        /// <summary>
        /// Designer container. InitializeComponent never assigns it, so it stays null and the check
        /// in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Starts the whole load, compare and save sequence through atualizarButton_Click.
        /// </summary>
        private System.Windows.Forms.Button atualizarButton;
        /// <summary>
        /// Holds the path of the new table. CarregaEventosNovos and the custom validation handler
        /// both read its Text directly.
        /// </summary>
        private WK.Windows.Forms.ArquivoTextBox tabNovaTextBox;
        /// <summary>
        /// The Cancelar button. It closes the dialog through button1_Click without touching any
        /// collection.
        /// </summary>
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Groups the form's validators. In this form it holds only arquivoCustomValidation.
        /// </summary>
        private WK.Windows.Forms.Validators.FormValidator formValidator1;
        /// <summary>
        /// Has no ControlToValidate, so its result comes entirely from
        /// tabNovaCustomValidator_CustomValidation, which checks tabNovaTextBox itself.
        /// </summary>
        private WK.Windows.Forms.Validators.CustomValidator arquivoCustomValidation;

        /// <summary>
        /// RegraBiz is reached by reflection from the FP assembly, which is loaded by partial name.
        /// GetType is called with throwOnError true, so a missing type throws here and the form
        /// cannot be built. The instance is bound to the company that is current at construction.
        /// </summary>
        public AlteracaoAutomaticaForm()
        {
            // Runs first so that every control and the validator exist before anything else in the
            // constructor runs.
            InitializeComponent();
            if (!DesignMode)
            {
                // Every rule-related member below is derived from this assembly object: the type,
                // the instance bound to the company, and the method.
                System.Reflection.Assembly assemblyBizFolha = ReflectionHelper.LoadAssemblyFromGACPartialName("ELDETEC.Radar.Folha.Biz", "FP");
                this.tipoBizRegra = assemblyBizFolha.GetType("ELDETEC.Radar.Folha.Biz.RegraBiz", true);
                // The instance is created with the current company as the only constructor
                // argument. The as cast gives null rather than throwing if the created object is
                // not a BaseBiz. The field is used only as the Invoke target.
                this.regraBiz = Activator.CreateInstance(this.tipoBizRegra, new object[] { RadarInstance.EmpresaAtual }) as BaseBiz;
                // GetMethod matches on the exact parameter list, so only a LeDescricao overload
                // taking exactly one string is selected.
                this.methodInfoRegra = this.tipoBizRegra.GetMethod("LeDescricao", new Type[] { typeof(string) });
                // The cache is per form instance. Descriptions found in one dialog are not reused
                // by another, and closing the form discards them.
                this.regrasDescricaoDictionary = new Dictionary<string, RegraDescricao>();
            }
        }

        /// <summary>
        /// Created on first access, so it is never null. Limpa empties it without replacing it.
        /// </summary>
        public Dictionary<ushort, Evento> EventosAntigos
        {
            // Any caller may read and fill this dictionary; the load methods add to it through
            // this getter.
            get
            {
                if (this.dicEventosAntigos == null)
                {
                    this.dicEventosAntigos = new Dictionary<ushort, Evento>();
                }
                return this.dicEventosAntigos;
            }
        }

        /// <summary>
        /// Lazily created like EventosAntigos. CarregaEventosNovos is the only code here that adds
        /// to it, and VerificaDiferencas reads it by the old table's keys.
        /// </summary>
        public Dictionary<ushort, Evento> EventosNovos
        {
            get
            {
                if (this.dicEventosNovos == null)
                {
                    this.dicEventosNovos = new Dictionary<ushort, Evento>();
                }
                return this.dicEventosNovos;
            }
        }

        /// <summary>
        /// Lazily created. Each element becomes one NovoEvento entry at the end of
        /// VerificaDiferencas, in list order.
        /// </summary>
        public List<Evento> EventosAdicionados
        {
            get
            {
                if (this.listEventosIncluidos == null)
                {
                    this.listEventosIncluidos = new List<Evento>();
                }
                return this.listEventosIncluidos;
            }
        }

        /// <summary>
        /// Each business object is created on first use with the company current at that moment. It
        /// is kept for the life of the form even if the current company changes later.
        /// </summary>
        public EventoBiz EventoBiz
        {
            get
            {
                if (this.eventoBiz == null)
                {
                    this.eventoBiz = new EventoBiz(RadarInstance.EmpresaAtual);
                }
                return this.eventoBiz;
            }
        }

        /// <summary>
        /// Used only to read an adicional by id, so that added or removed adicionais can be named
        /// in the comment text.
        /// </summary>
        public AdicionalBiz AdicionalBiz
        {
            get
            {
                if (this.adicionalBiz == null)
                {
                    this.adicionalBiz = new AdicionalBiz(RadarInstance.EmpresaAtual);
                }
                return this.adicionalBiz;
            }
        }

        /// <summary>
        /// Read only when the média id differs between the two events, to put the média's code and
        /// description in the comment.
        /// </summary>
        public MediaEventoBiz MediaBiz
        {
            get
            {
                if (this.mediaBiz == null)
                {
                    this.mediaBiz = new MediaEventoBiz(RadarInstance.EmpresaAtual);
                }
                return this.mediaBiz;
            }
        }

        /// <summary>
        /// Called with a whole SituacaoBaseEvento to name the situação in inclusion and exclusion
        /// comments.
        /// </summary>
        public SituacaoBiz SituacaoBiz
        {
            get
            {
                if (this.situacaoBiz == null)
                {
                    this.situacaoBiz = new SituacaoBiz(RadarInstance.EmpresaAtual);
                }
                return this.situacaoBiz;
            }
        }

        /// <summary>
        /// Reads a vínculo by id so its code can be shown. Only the code, never a description, goes
        /// into the text.
        /// </summary>
        public VinculoBiz VinculoBiz
        {
            get
            {
                if (this.vinculoBiz == null)
                {
                    this.vinculoBiz = new VinculoBiz(RadarInstance.EmpresaAtual);
                }
                return this.vinculoBiz;
            }
        }

        /// <summary>
        /// A plain pass-through with no null check. The form never creates an editor, so whatever
        /// the caller assigns is the one whose AlteracoesEvtoBiz performs the save.
        /// </summary>
        public AlteracoesEventoRegistroEditor Editor
        {
            get { return this.editor; }
            set { this.editor = value; }
        }

        /// <summary>
        /// The setter is public. After the dialog closes, the value reflects the form's own write
        /// plus anything outside code set, and the form itself only ever writes true.
        /// </summary>
        public bool AtualizouTabela
        {
            get { return this.atualizouTabela; }
            set { this.atualizouTabela = value; }
        }

        /// <summary>
        /// Only adds entries, so it must start from an empty EventosAntigos. A fresh form or a
        /// prior Limpa guarantees that.
        /// </summary>
        public void CarregaEventosAntigos()
        {
            // The system table is always read from the file named by arquivoSistema in the FP
            // module directory. Its entries are keyed by Id.
            List<Evento> list = EventoBiz.GetEventosTabela(Path.Combine(RadarInstalacao.GetDiretorioModulo(Modulo.FP), AlteracaoAutomaticaForm.arquivoSistema));
            // Entries keep the order GetEventosTabela returned. VerificaDiferencas later
            // enumerates this dictionary, and that enumeration fixes the order of the field-change
            // entries.
            foreach (Evento item in list)
            {
                // Dictionary.Add throws ArgumentException when two events in the system table
                // share an Id. That exception reaches the catch in atualizarButton_Click, which
                // empties all three collections. An Id of the old table repeated in the new one
                // fails the same way in CarregaEventosNovos.
                this.EventosAntigos.Add(item.Id, item);
            }            
        }

        /// <summary>
        /// Makes one pass over the chosen file and routes each event by whether its Id is already a
        /// key of EventosAntigos.
        /// </summary>
        public void CarregaEventosNovos()
        {
            // Reads the path exactly as typed. CarregaEventosAntigos must run first, because the
            // split between changed and added events depends on EventosAntigos already being
            // filled.
            List<Evento> list = EventoBiz.GetEventosTabela(this.tabNovaTextBox.Text);
            // Example: old Ids {1, 2, 3} and new file Ids {2, 3, 9}. Ids 2 and 3 go to
            // EventosNovos and 9 goes to EventosAdicionados. Id 1 appears in neither and is later
            // skipped by VerificaDiferencas.
            foreach (Evento item in list)
            {
                if (this.EventosAntigos.ContainsKey(item.Id))
                {
                    // The event is stored under its Id, the old table's key, which VerificaDiferencas
                    // looks it up with. An event whose Id is absent from the old table goes to
                    // EventosAdicionados instead and is never compared field by field.
                    this.EventosNovos.Add(item.Id, item);
                }
                else
                {
                    // No duplicate check is made here. An Id missing from the old table that
                    // appears twice in the new file is stored twice and yields two NovoEvento
                    // entries.
                    this.EventosAdicionados.Add(item);
                }
            }
        }

        /// <summary>
        /// Caches rule descriptions by rule text, so a repeated rule calls LeDescricao through
        /// reflection only once. Empty text returns null without a lookup. Only non-null results
        /// are cached, so a rule with no description is looked up again every time it appears.
        /// regra must not be null, because ContainsKey throws ArgumentNullException for a null key.
        /// </summary>
        private RegraDescricao GetRegraDescricao(string regra)
        {
            // The test compares with string.Empty only. Text made of spaces is not treated as
            // empty and goes on to the cache and the reflected call.
            if (regra == string.Empty)
            {
                return null;
            }

            // A cache hit returns the stored object itself, so every entry for the same rule text
            // in one run shares the same RegraDescricao instance.
            if (this.regrasDescricaoDictionary.ContainsKey(regra))
            {
                return this.regrasDescricaoDictionary[regra];
            }
            
            // The call goes through MethodInfo.Invoke, so an exception thrown inside LeDescricao
            // arrives wrapped in a TargetInvocationException. The message box then shows the
            // wrapper's message.
            RegraDescricao objeto = (RegraDescricao)this.methodInfoRegra.Invoke(this.regraBiz, new object[] { regra });
            if (objeto != null)
            {
                // Add cannot collide here, because ContainsKey returned false for this key just
                // above and nothing in between adds to the cache.
                this.regrasDescricaoDictionary.Add(regra, objeto);
            }
            return objeto;
        }

        /// <summary>
        /// Reads EventosAntigos, EventosNovos and EventosAdicionados but never changes them, so the
        /// collections keep their contents after the save. Both load methods must have run first.
        /// </summary>
        public void VerificaDiferencas()
        {
            // All differences go into one change set with a fixed description, version text and
            // responsible party. DataCriacao comes from MesAno.Atual.
            AlteracoesEvento alteracoesEvento = new AlteracoesEvento();
            alteracoesEvento.Descricao = "Atualizações gerais";
            alteracoesEvento.VersaoRadar = "5.";
            alteracoesEvento.Responsavel = "Sistema";
            alteracoesEvento.DataCriacao = MesAno.Atual.DataInicial;

            // Only events present in the old table are walked. An event that is in the old table
            // but missing from the new one produces no entry, so removals from the table are not
            // recorded. Entries are added in this loop's enumeration order, and in a fixed field
            // order within each event.
            foreach (KeyValuePair<ushort, Evento> kvpanterior in this.EventosAntigos)
            {
                Evento eventoAntigo = kvpanterior.Value;
                Evento eventoNovo = null;
                // EventosNovos only has keys taken from EventosAntigos, so this lookup fails
                // exactly when the new file has no event with that Id.
                if (this.EventosNovos.TryGetValue(kvpanterior.Key, out eventoNovo))
                {
                    #region Código

                    // Each property that differs becomes its own entry. The stored value is always
                    // the one from the new table.
                    if (eventoAntigo.Codigo != eventoNovo.Codigo)
                    {
                        AlteracaoEventoCodigo alteracaoEventoCodigo = new AlteracaoEventoCodigo();
                        // Each entry is keyed by the new event's IdPadrao. If IdPadrao differs
                        // between the two tables for the same Id, only the new value is recorded.
                        alteracaoEventoCodigo.IdPadrao = eventoNovo.IdPadrao;
                        alteracaoEventoCodigo.TipoAlteracao = TipoAlteracao.Codigo;
                        alteracaoEventoCodigo.Codigo = eventoNovo.Codigo;
                        // The comment text is built from the value already stored on the entry, so
                        // the entry's field and its comment always agree.
                        alteracaoEventoCodigo.Comentario = string.Format("Alteração de Código. Valor: {0}",
                            alteracaoEventoCodigo.Codigo);
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoCodigo);
                    }

                    #endregion

                    #region Descrição

                    // Any difference that != reports produces an entry, whatever its size. Only
                    // the new text is kept, and the old text is not carried in the entry.
                    if (eventoAntigo.Descricao != eventoNovo.Descricao)
                    {
                        AlteracaoEventoDescricao alteracaoEventoDescricao = new AlteracaoEventoDescricao();
                        alteracaoEventoDescricao.IdPadrao = eventoNovo.IdPadrao;
                        alteracaoEventoDescricao.TipoAlteracao = TipoAlteracao.Descricao;
                        alteracaoEventoDescricao.Descricao = eventoNovo.Descricao;
                        alteracaoEventoDescricao.Comentario = string.Format("Alteração de Descrição. Valor: {0}",
                            alteracaoEventoDescricao.Descricao);
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoDescricao);
                    }

                    #endregion

                    #region Regra

                    // When a description is found, the comment shows the rule's name; otherwise it
                    // ends after "Valor: ". The raw rule text is still stored in Regra.
                    if (eventoAntigo.Regra != eventoNovo.Regra)
                    {
                        AlteracaoEventoRegra alteracaoEventoRegra = new AlteracaoEventoRegra();
                        alteracaoEventoRegra.IdPadrao = eventoNovo.IdPadrao;
                        alteracaoEventoRegra.TipoAlteracao = TipoAlteracao.Regra;
                        alteracaoEventoRegra.Regra = eventoNovo.Regra;
                        // Only the new rule is described. The old rule's name never appears in the
                        // entry, and a rule text that was already described earlier in the run is
                        // served from the cache.
                        RegraDescricao regraDescricao = GetRegraDescricao(alteracaoEventoRegra.Regra);
                        alteracaoEventoRegra.Comentario = string.Format("Alteração de Regra. Valor: {0}", 
                            regraDescricao != null ?
                            regraDescricao.Nome :
                            string.Empty);
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoRegra);
                    }

                    #endregion

                    #region Tipo

                    if (eventoAntigo.Tipo != eventoNovo.Tipo)
                    {
                        AlteracaoEventoTipo alteracaoEventoTipo = new AlteracaoEventoTipo();
                        alteracaoEventoTipo.IdPadrao = eventoNovo.IdPadrao;
                        alteracaoEventoTipo.TipoAlteracao = TipoAlteracao.TipoEvento;
                        alteracaoEventoTipo.TipoEvento = eventoNovo.Tipo;
                        // The comment shows the description of the new type through GetDescricao,
                        // while TipoEvento keeps the value itself.
                        alteracaoEventoTipo.Comentario = string.Format("Alteração de Tipo Evento. Valor: {0}", alteracaoEventoTipo.TipoEvento.GetDescricao());
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoTipo);
                    }

                    #endregion

                    #region Valor para cálculo

                    if (eventoAntigo.ValorParaCalculo != eventoNovo.ValorParaCalculo)
                    {
                        AlteracaoEventoValor alteracaoEventoValor = new AlteracaoEventoValor();
                        alteracaoEventoValor.IdPadrao = eventoNovo.IdPadrao;
                        alteracaoEventoValor.TipoAlteracao = TipoAlteracao.Valor;
                        // Valor keeps the unformatted number. Only the comment passes it through
                        // StringHelper with an argument of 2.
                        alteracaoEventoValor.Valor = eventoNovo.ValorParaCalculo;
                        alteracaoEventoValor.Comentario = string.Format("Alteração de Valor para Cálculo. Valor: {0}",
                            StringHelper.FormatDecimalToString(alteracaoEventoValor.Valor, 2));
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoValor);
                    }

                    #endregion

                    #region Média

                    if (eventoAntigo.IdMediaEvento != eventoNovo.IdMediaEvento)
                    {
                        AlteracaoEventoIdMedia alteracaoEventoIdMedia = new AlteracaoEventoIdMedia();
                        alteracaoEventoIdMedia.IdPadrao = eventoNovo.IdPadrao;
                        alteracaoEventoIdMedia.TipoAlteracao = TipoAlteracao.IdMedia;
                        alteracaoEventoIdMedia.IdMedia = eventoNovo.IdMediaEvento;
                        // If the média cannot be read, the comment falls back to its numeric id.
                        MediaEvento mediaEvento = this.MediaBiz.Le(alteracaoEventoIdMedia.IdMedia, false);
                        if (mediaEvento != null)
                        {
                            // Example: a média with Codigo 5 and Descricao Média Horas gives
                            // "Alteração de Média. Valor: 5 Média Horas", while an unreadable id
                            // 12 gives "Valor: Id 12".
                            alteracaoEventoIdMedia.Comentario = string.Format("Alteração de Média. Valor: {0} {1}",
                                mediaEvento.Codigo, mediaEvento.Descricao);
                        }
                        else
                        {
                            alteracaoEventoIdMedia.Comentario = string.Format("Alteração de Média. Valor: Id {0}", alteracaoEventoIdMedia.IdMedia);
                        }
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoIdMedia);
                    }

                    #endregion

                    #region Adicionais

                    #region Incluídos

                    // valor and adicional are declared once and reused by the later list blocks.
                    // Each block resets valor to empty first, so text from one block never leaks
                    // into the next entry.
                    string valor = string.Empty;
                    // Collects the ids in the order they occur in eventoNovo.IdsAdicionais. That
                    // order becomes the order of the stored array and of the names in the comment.
                    List<ushort> idsAdicionais = new List<ushort>();
                    Adicional adicional;
                    // Added adicionais are gathered into a single entry. Each is named by code and
                    // description, or by its bare id when AdicionalBiz.Le finds nothing. An id
                    // repeated inside eventoNovo.IdsAdicionais is listed once per occurrence.
                    foreach (ushort ids in eventoNovo.IdsAdicionais)
                    {
                        // Array.IndexOf on ushort values compares by value, so an id counts as
                        // added only when no element of the old array has the same number.
                        if (Array.IndexOf(eventoAntigo.IdsAdicionais, ids) < 0)
                        {
                            idsAdicionais.Add(ids);

                            // One read per added id. Nothing is cached, so the same adicional is
                            // read again for every event in which it changes.
                            adicional = this.AdicionalBiz.Le(ids);

                            if (adicional != null)
                            {
                                valor += string.Format("{0} {1}, ", adicional.Codigo, adicional.Descricao);
                            }
                            else
                            {
                                valor += ids.ToString() + ", ";
                            }
                        }
                    }
                    // When no adicional was added, no entry is created and the text gathered in
                    // valor is discarded.
                    if (idsAdicionais.Count > 0)
                    {
                        // Removes the trailing ", " left by the loop. For example, "3, 7, " (6
                        // characters) becomes "3, 7".
                        if (valor.Length > 2)
                        {
                            valor = valor.Substring(0, valor.Length - 2);
                        }
                        AlteracaoEventoIdsAdicionais alteracaoEventoIdsAdicionais = new AlteracaoEventoIdsAdicionais();
                        alteracaoEventoIdsAdicionais.IdPadrao = eventoNovo.IdPadrao;
                        // The same entry class serves inclusion and exclusion, and only
                        // TipoAlteracao tells them apart. The stored ids carry no sign of
                        // direction.
                        alteracaoEventoIdsAdicionais.TipoAlteracao = TipoAlteracao.IdsAdicionaisAdicionar;
                        alteracaoEventoIdsAdicionais.IdsAdicionais = idsAdicionais.ToArray();
                        alteracaoEventoIdsAdicionais.Comentario = string.Format("Inclusão de Adicionais. Valor: {0}",
                            valor);
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoIdsAdicionais);
                    }

                    #endregion

                    #region Excluídos

                    // Reset before the exclusion pass, so the removal comment lists only removed
                    // adicionais.
                    valor = string.Empty;
                    List<ushort> idsAdicionaisExcluir = new List<ushort>();
                    // Ids present only in the old event form one exclusion entry. An id present in
                    // both events appears in neither list.
                    foreach (ushort ids in eventoAntigo.IdsAdicionais)
                    {
                        // The check runs in the opposite direction from inclusion: each old id is
                        // looked up in the new array.
                        if (Array.IndexOf(eventoNovo.IdsAdicionais, ids) < 0)
                        {
                            idsAdicionaisExcluir.Add(ids);

                            // Removed adicionais are named by their current record, read the same
                            // way as in the inclusion pass.
                            adicional = this.AdicionalBiz.Le(ids);

                            if (adicional != null)
                            {
                                valor += string.Format("{0} {1}, ", adicional.Codigo, adicional.Descricao);
                            }
                            else
                            {
                                valor += ids.ToString() + ", ";
                            }
                        }
                    }
                    // With nothing removed, no exclusion entry is produced, even if inclusions
                    // were recorded above.
                    if (idsAdicionaisExcluir.Count > 0)
                    {
                        if (valor.Length > 2)
                        {
                            valor = valor.Substring(0, valor.Length - 2);
                        }
                        AlteracaoEventoIdsAdicionais alteracaoEventoIdsAdicionais = new AlteracaoEventoIdsAdicionais();
                        alteracaoEventoIdsAdicionais.IdPadrao = eventoNovo.IdPadrao;
                        // Marks the entry as a removal. The ids are those of the old event, while
                        // IdPadrao still comes from the new one.
                        alteracaoEventoIdsAdicionais.TipoAlteracao = TipoAlteracao.IdsAdicionaisRemover;
                        alteracaoEventoIdsAdicionais.IdsAdicionais = idsAdicionaisExcluir.ToArray();
                        alteracaoEventoIdsAdicionais.Comentario = string.Format("Exclusão de Adicionais. Valor: {0}",
                            valor);
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoIdsAdicionais);
                    }

                    #endregion

                    #endregion

                    #region Inativo

                    // Only the active-to-inactive transition is logged here, and the opposite one
                    // below. When both tables have the event inactive, a changed InativoDesde date
                    // alone produces no entry.
                    if (!eventoAntigo.Inativo && eventoNovo.Inativo)
                    {
                        AlteracaoEventoInativo alteracaoEventoInativo = new AlteracaoEventoInativo();
                        alteracaoEventoInativo.IdPadrao = eventoNovo.IdPadrao;
                        alteracaoEventoInativo.TipoAlteracao = TipoAlteracao.Inativo;
                        // The date comes from the new event's InativoDesde. The old event's value
                        // plays no part.
                        alteracaoEventoInativo.DataInativoDesde = eventoNovo.InativoDesde;
                        alteracaoEventoInativo.Comentario = string.Format("Alteração de evento para Inativo. Valor: {0}",
                            StringHelper.FormatDateTimeToString(alteracaoEventoInativo.DataInativoDesde));
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoInativo);
                    }

                    #endregion

                    #region Reativo

                    // Fires only on the inactive-to-active transition. Together with the block
                    // above, at most one of the two entries is produced for an event.
                    if (eventoAntigo.Inativo && !eventoNovo.Inativo)
                    {
                        AlteracaoEventoReativo alteracaoEventoReativo = new AlteracaoEventoReativo();
                        alteracaoEventoReativo.IdPadrao = eventoNovo.IdPadrao;
                        alteracaoEventoReativo.TipoAlteracao = TipoAlteracao.Reativo;
                        // The reactivation date is taken from the last element of the activation
                        // history. With a null or empty history, DataReativoDesde keeps whatever
                        // the new object holds, and that value is still formatted into the
                        // comment.
                        HistoricoAtivacao[] historicoAtivacao = eventoNovo.GetHistoricosAtivacao();
                        if (historicoAtivacao != null && historicoAtivacao.Length > 0)
                        {
                            // Uses the last element as stored in the array. Nothing sorts the
                            // history here, so "last" means last in GetHistoricosAtivacao's order.
                            alteracaoEventoReativo.DataReativoDesde = historicoAtivacao[historicoAtivacao.Length - 1].Data;
                        }
                        alteracaoEventoReativo.Comentario = string.Format("Alteração de evento para Reativo. Valor: {0}",
                            StringHelper.FormatDateTimeToString(alteracaoEventoReativo.DataReativoDesde));
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoReativo);
                    }

                    #endregion

                    #region Acumuladores

                    #region Inclusão

                    // Array.IndexOf compares with Equals, so whether an acumulador counts as
                    // unchanged depends on how Acumulador defines equality. A modified acumulador
                    // that no longer compares equal shows up as one exclusion plus one inclusion.
                    // Unlike adicionais, each acumulador gets its own entry.
                    foreach (Acumulador acumulador in eventoNovo.GetAcumuladores())
                    {
                        // GetAcumuladores on the old event is called again for every acumulador of
                        // the new event, rather than once before the loop.
                        if (Array.IndexOf(eventoAntigo.GetAcumuladores(), acumulador) < 0)
                        {
                            AlteracaoEventoAcumulador alteracaoEventoAcumulador = new AlteracaoEventoAcumulador();
                            alteracaoEventoAcumulador.IdPadrao = eventoNovo.IdPadrao;
                            alteracaoEventoAcumulador.TipoAlteracao = TipoAlteracao.AcumuladorAdicionar;
                            alteracaoEventoAcumulador.Acumulador = acumulador;
                            // Example: an acumulador whose Tipo and Operacao describe as A and B
                            // gives "Inclusão de Acumulador. Valor: A - B". The whole Acumulador
                            // object is stored, not just its description.
                            alteracaoEventoAcumulador.Comentario = string.Format("Inclusão de Acumulador. Valor: {0} - {1}",
                                alteracaoEventoAcumulador.Acumulador.Tipo.GetDescricao(),
                                alteracaoEventoAcumulador.Acumulador.Operacao.GetDescricao());
                            alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoAcumulador);
                        }
                    }

                    #endregion

                    #region Exclusão

                    // Mirror of the inclusion pass. Acumuladores found only in the old event are
                    // logged as excluded, one entry each, still under the new event's IdPadrao.
                    foreach (Acumulador acumulador in eventoAntigo.GetAcumuladores())
                    {
                        // Each old acumulador is searched in the new event's array, using the same
                        // Equals-based matching as the inclusion pass.
                        if (Array.IndexOf(eventoNovo.GetAcumuladores(), acumulador) < 0)
                        {
                            AlteracaoEventoAcumulador alteracaoEventoAcumulador = new AlteracaoEventoAcumulador();
                            alteracaoEventoAcumulador.IdPadrao = eventoNovo.IdPadrao;
                            // AcumuladorRemover marks the entry as a removal. The stored
                            // Acumulador is the old event's object.
                            alteracaoEventoAcumulador.TipoAlteracao = TipoAlteracao.AcumuladorRemover;
                            alteracaoEventoAcumulador.Acumulador = acumulador;
                            alteracaoEventoAcumulador.Comentario = string.Format("Exclusão de Acumulador. Valor: {0} - {1}",
                                alteracaoEventoAcumulador.Acumulador.Tipo.GetDescricao(),
                                alteracaoEventoAcumulador.Acumulador.Operacao.GetDescricao());
                            alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoAcumulador);
                        }
                    }

                    #endregion

                    #endregion

                    #region Situações Base

                    #region Alteração

                    // Same matching rule as the acumuladores, with one entry per base situation.
                    // The comment shows the code and description of the situação read through
                    // SituacaoBiz.Le (its id when it cannot be read), followed by the operation.
                    foreach (SituacaoBaseEvento situacaoBase in eventoNovo.GetSituacoesBase())
                    {
                        // A situação base counts as new only when no element of the old array is
                        // equal to it under SituacaoBaseEvento's own equality.
                        if (Array.IndexOf(eventoAntigo.GetSituacoesBase(), situacaoBase) < 0)
                        {
                            AlteracaoEventoSituacaoBase alteracaoEventoSituacaoBase = new AlteracaoEventoSituacaoBase();
                            alteracaoEventoSituacaoBase.IdPadrao = eventoNovo.IdPadrao;
                            alteracaoEventoSituacaoBase.TipoAlteracao = TipoAlteracao.SituacaoBaseAdicionar;
                            alteracaoEventoSituacaoBase.SituacaoBase = situacaoBase;
                            // SituacaoBiz.Le receives the whole SituacaoBaseEvento, not just its
                            // id. A null result switches the comment to the "Id n" form.
                            Situacao situacao = this.SituacaoBiz.Le(alteracaoEventoSituacaoBase.SituacaoBase);
                            alteracaoEventoSituacaoBase.Comentario = string.Format("Inclusão de Situação Base. Valor: {0} - {1}",
                                situacao != null ? situacao.Codigo + " " + situacao.Descricao : "Id " + alteracaoEventoSituacaoBase.SituacaoBase.IdSituacao,
                                alteracaoEventoSituacaoBase.SituacaoBase.Operacao.GetDescricao());
                            alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoSituacaoBase);
                        }
                    }

                    #endregion

                    #region Exclusão

                    foreach (SituacaoBaseEvento situacaoBase in eventoAntigo.GetSituacoesBase())
                    {
                        // The mirror pass. Old situações base that have no equal in the new array
                        // are recorded for removal.
                        if (Array.IndexOf(eventoNovo.GetSituacoesBase(), situacaoBase) < 0)
                        {
                            AlteracaoEventoSituacaoBase alteracaoEventoSituacaoBase = new AlteracaoEventoSituacaoBase();
                            alteracaoEventoSituacaoBase.IdPadrao = eventoNovo.IdPadrao;
                            alteracaoEventoSituacaoBase.TipoAlteracao = TipoAlteracao.SituacaoBaseRemover;
                            alteracaoEventoSituacaoBase.SituacaoBase = situacaoBase;
                            // Named through the same read as the inclusion pass, so both comments
                            // use the same code-and-description format.
                            Situacao situacao = this.SituacaoBiz.Le(alteracaoEventoSituacaoBase.SituacaoBase);
                            alteracaoEventoSituacaoBase.Comentario = string.Format("Exclusão de Situação Base. Valor: {0} - {1}",
                                situacao != null ? situacao.Codigo + " " + situacao.Descricao : "Id " + alteracaoEventoSituacaoBase.SituacaoBase.IdSituacao,
                                alteracaoEventoSituacaoBase.SituacaoBase.Operacao.GetDescricao());
                            alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoSituacaoBase);
                        }
                    }

                    #endregion

                    #endregion

                    #region Base de Cálculo

                    #region Alteração

                    // For a base of type Evento, the comment names the referenced event by code
                    // and description, falling back to its id when EventoBiz.Le returns null. For
                    // any other base type it shows the base type instead. Equals decides between
                    // inclusion and exclusion.
                    foreach (BaseCalculoEvento situacaoBase in eventoNovo.GetBasesCalculo())
                    {
                        // Matching again relies on Equals, now of BaseCalculoEvento. A base whose
                        // operation changed compares unequal and shows up as one removal plus one
                        // inclusion.
                        if (Array.IndexOf(eventoAntigo.GetBasesCalculo(), situacaoBase) < 0)
                        {
                            AlteracaoEventoBase alteracaoEventoBase = new AlteracaoEventoBase();
                            alteracaoEventoBase.IdPadrao = eventoNovo.IdPadrao;
                            alteracaoEventoBase.TipoAlteracao = TipoAlteracao.BaseCalculoAdicionar;
                            alteracaoEventoBase.BaseCalculo = situacaoBase;
                            // Only bases of type EVENTO refer to another event. Every other type
                            // is described by its base type and operation alone.
                            if (alteracaoEventoBase.BaseCalculo.TipoBaseEvento == TipoBaseEvento.EVENTO)
                            {
                                // The referenced event is read through EventoBiz.Le, not from
                                // EventosAntigos or EventosNovos, and the result is cast to
                                // Evento.
                                Evento evento = (Evento) this.EventoBiz.Le(alteracaoEventoBase.BaseCalculo.IdEvento);
                                if (evento != null)
                                {
                                    alteracaoEventoBase.Comentario = string.Format("Inclusão de Base de Cálculo. Valor: {0} {1} - {2} - {3}",
                                        evento.Codigo, evento.Descricao,
                                        alteracaoEventoBase.BaseCalculo.TipoValorEvento.GetDescricao(),
                                        alteracaoEventoBase.BaseCalculo.TipoOperacao.GetDescricao());
                                }
                                else
                                {
                                    alteracaoEventoBase.Comentario = string.Format("Inclusão de Base de Cálculo. Valor: Id {0} - {1} - {2}",
                                        alteracaoEventoBase.BaseCalculo.IdEvento,
                                        alteracaoEventoBase.BaseCalculo.TipoValorEvento.GetDescricao(),
                                        alteracaoEventoBase.BaseCalculo.TipoOperacao.GetDescricao());
                                }
                            }
                            else
                            {
                                // TipoValorEvento is left out of this format and only the base
                                // type and operation appear.
                                alteracaoEventoBase.Comentario = string.Format("Inclusão de Base de Cálculo. Valor: {0} - {1}",
                                    alteracaoEventoBase.BaseCalculo.TipoBaseEvento.GetDescricao(),
                                    alteracaoEventoBase.BaseCalculo.TipoOperacao.GetDescricao());
                            }
                            alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoBase);
                        }
                    }

                    #endregion

                    #region Exclusão

                    foreach (BaseCalculoEvento situacaoBase in eventoAntigo.GetBasesCalculo())
                    {
                        // Bases present only in the old event are recorded for removal, with the
                        // same three comment formats as the inclusion pass.
                        if (Array.IndexOf(eventoNovo.GetBasesCalculo(), situacaoBase) < 0)
                        {
                            AlteracaoEventoBase alteracaoEventoBase = new AlteracaoEventoBase();
                            alteracaoEventoBase.IdPadrao = eventoNovo.IdPadrao;
                            alteracaoEventoBase.TipoAlteracao = TipoAlteracao.BaseCalculoRemover;
                            alteracaoEventoBase.BaseCalculo = situacaoBase;
                            if (alteracaoEventoBase.BaseCalculo.TipoBaseEvento == TipoBaseEvento.EVENTO)
                            {
                                // The same read and fallback as the inclusion pass, so an
                                // unreadable referenced event is shown as "Id n".
                                Evento evento = (Evento)this.EventoBiz.Le(alteracaoEventoBase.BaseCalculo.IdEvento);
                                if (evento != null)
                                {
                                    alteracaoEventoBase.Comentario = string.Format("Exclusão de Base de Cálculo. Valor: {0} {1} - {2} - {3}",
                                        evento.Codigo, evento.Descricao,
                                        alteracaoEventoBase.BaseCalculo.TipoValorEvento.GetDescricao(),
                                        alteracaoEventoBase.BaseCalculo.TipoOperacao.GetDescricao());
                                }
                                else
                                {
                                    alteracaoEventoBase.Comentario = string.Format("Exclusão de Base de Cálculo. Valor: Id {0} - {1} - {2}",
                                        alteracaoEventoBase.BaseCalculo.IdEvento,
                                        alteracaoEventoBase.BaseCalculo.TipoValorEvento.GetDescricao(),
                                        alteracaoEventoBase.BaseCalculo.TipoOperacao.GetDescricao());
                                }
                            }
                            else
                            {
                                alteracaoEventoBase.Comentario = string.Format("Exclusão de Base de Cálculo. Valor: {0} - {1}",
                                    alteracaoEventoBase.BaseCalculo.TipoBaseEvento.GetDescricao(),
                                    alteracaoEventoBase.BaseCalculo.TipoOperacao.GetDescricao());
                            }
                            alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoBase);
                        }
                    }

                    #endregion

                    #endregion

                    #region Vínculos

                    #region Inclusão

                    // Reset before the vínculo lists, which follow the same one-entry,
                    // comma-joined pattern as the adicionais.
                    valor = string.Empty;
                    List<ushort> idsVinculos = new List<ushort>();
                    Vinculo vinculo;
                    // Vínculos are listed by code only, with the bare id as fallback. All added
                    // vínculos go into one entry.
                    foreach (ushort ids in eventoNovo.GetVinculos())
                    {
                        // GetVinculos returns ushort ids, so the match is by number, like the
                        // adicionais.
                        if (Array.IndexOf(eventoAntigo.GetVinculos(), ids) < 0)
                        {
                            idsVinculos.Add(ids);

                            vinculo = this.VinculoBiz.Le(ids);

                            if (vinculo != null)
                            {
                                // Example: vínculos with codes 10 and 20 produce "10, 20, ", which
                                // the trimming below turns into "10, 20".
                                valor += string.Format("{0}, ", vinculo.Codigo);
                            }
                            else
                            {
                                valor += ids.ToString() + ", ";
                            }
                        }
                    }
                    if (idsVinculos.Count > 0)
                    {
                        if (valor.Length > 2)
                        {
                            valor = valor.Substring(0, valor.Length - 2);
                        }
                        AlteracaoEventoIdVinculo alteracaoEventoIdVinculo = new AlteracaoEventoIdVinculo();
                        alteracaoEventoIdVinculo.IdPadrao = eventoNovo.IdPadrao;
                        alteracaoEventoIdVinculo.TipoAlteracao = TipoAlteracao.IdVinculoAdicionar;
                        // The stored array keeps the ids in the order the new event lists them.
                        alteracaoEventoIdVinculo.IdsVinculo = idsVinculos.ToArray();
                        alteracaoEventoIdVinculo.Comentario = string.Format("Inclusão de Vínculo. Valor: {0}",
                            valor);
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoIdVinculo);
                    }

                    #endregion

                    #region Exclusão

                    valor = string.Empty;
                    List<ushort> idsVinculosExcluir = new List<ushort>();
                    foreach (ushort ids in eventoAntigo.GetVinculos())
                    {
                        // The opposite direction: ids of the old event that the new event no
                        // longer lists.
                        if (Array.IndexOf(eventoNovo.GetVinculos(), ids) < 0)
                        {
                            idsVinculosExcluir.Add(ids);

                            vinculo = this.VinculoBiz.Le(ids);

                            if (vinculo != null)
                            {
                                valor += string.Format("{0}, ", vinculo.Codigo);
                            }
                            else
                            {
                                valor += ids.ToString() + ", ";
                            }
                        }
                    }
                    if (idsVinculosExcluir.Count > 0)
                    {
                        if (valor.Length > 2)
                        {
                            valor = valor.Substring(0, valor.Length - 2);
                        }
                        AlteracaoEventoIdVinculo alteracaoEventoIdVinculo = new AlteracaoEventoIdVinculo();
                        alteracaoEventoIdVinculo.IdPadrao = eventoNovo.IdPadrao;
                        alteracaoEventoIdVinculo.TipoAlteracao = TipoAlteracao.IdVinculoRemover;
                        // IdVinculoRemover marks the stored ids as removed from the event
                        // identified by the new IdPadrao.
                        alteracaoEventoIdVinculo.IdsVinculo = idsVinculosExcluir.ToArray();
                        alteracaoEventoIdVinculo.Comentario = string.Format("Exclusão de Vínculo. Valor: {0}",
                            valor);
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoIdVinculo);
                    }

                    #endregion

                    #region Desconsiderar

                    // The comment text is the same whichever way the flag changed, and the new
                    // value travels in Desconsiderar. The Situações, Tipos Folha and Tipos Salário
                    // flags below follow the same pattern.
                    if (eventoAntigo.DesconsideraVinculo != eventoNovo.DesconsideraVinculo)
                    {
                        AlteracaoEventoDesconsiderar alteracaoEventoDesconsiderar = new AlteracaoEventoDesconsiderar();
                        alteracaoEventoDesconsiderar.IdPadrao = eventoNovo.IdPadrao;
                        alteracaoEventoDesconsiderar.TipoAlteracao = TipoAlteracao.DesconsiderarVinculo;
                        // The flag stored is the new event's value, so the entry's data records
                        // the outcome even though the fixed comment names a single direction.
                        alteracaoEventoDesconsiderar.Desconsiderar = eventoNovo.DesconsideraVinculo;
                        alteracaoEventoDesconsiderar.Comentario = string.Format("Desmarcar checkbox \"Desconsiderar Selecionados\" em Vínculos.");
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoDesconsiderar);
                    }

                    #endregion

                    #endregion

                    #region Inutilizado

                    // Fixed comment text; the new flag value is carried in Inutilizado.
                    if (eventoAntigo.Inutilizado != eventoNovo.Inutilizado)
                    {
                        AlteracaoEventoInutilizado alteracaoEventoInutilizado = new AlteracaoEventoInutilizado();
                        alteracaoEventoInutilizado.IdPadrao = eventoNovo.IdPadrao;
                        alteracaoEventoInutilizado.TipoAlteracao = TipoAlteracao.Inutilizado;
                        // The new flag value is stored, whichever way it changed.
                        alteracaoEventoInutilizado.Inutilizado = eventoNovo.Inutilizado;
                        alteracaoEventoInutilizado.Comentario = "Inutilizado pelo Radar Empresarial.";
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoInutilizado);
                    }

                    #endregion

                    #region Tipo Horas

                    // TipoHoras is compared with !=, and the stored value is the new one. The
                    // comment uses its GetDescricao text.
                    if (eventoAntigo.TipoHoras != eventoNovo.TipoHoras)
                    {
                        AlteracaoEventoTipoHoras alteracaoEventoTipoHoras = new AlteracaoEventoTipoHoras();
                        alteracaoEventoTipoHoras.IdPadrao = eventoNovo.IdPadrao;
                        alteracaoEventoTipoHoras.TipoAlteracao = TipoAlteracao.TipoListaHoras;
                        alteracaoEventoTipoHoras.TipoHoras = eventoNovo.TipoHoras;
                        alteracaoEventoTipoHoras.Comentario = string.Format("Alteração de Tipo Horas. Valor: {0}",
                            alteracaoEventoTipoHoras.TipoHoras.GetDescricao());
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoTipoHoras);
                    }

                    #endregion

                    #region DesconsiderarEventoProvisao

                    // Compares one boolean. The stored value is the new one, and its text form is
                    // built below.
                    if (eventoAntigo.DesconsiderarEventoProvisao != eventoNovo.DesconsiderarEventoProvisao)
                    {
                        AlteracaoEventoDesconsiderarProvisao alteracaoEventoDesconsiderarProvisao = new AlteracaoEventoDesconsiderarProvisao();
                        alteracaoEventoDesconsiderarProvisao.IdPadrao = eventoNovo.IdPadrao;
                        alteracaoEventoDesconsiderarProvisao.TipoAlteracao = TipoAlteracao.DesconsiderarProvisao;
                        alteracaoEventoDesconsiderarProvisao.DesconsiderarProvisao = eventoNovo.DesconsiderarEventoProvisao;
                        // The boolean is rendered as "Sim" or "Não" in the comment.
                        alteracaoEventoDesconsiderarProvisao.Comentario = string.Format("Alteração de Desconsiderar Provisão. Valor: {0}",
                            alteracaoEventoDesconsiderarProvisao.DesconsiderarProvisao?"Sim":"Não");
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoDesconsiderarProvisao);
                    }

                    #endregion

                    #region DesconsiderarRubricaReciboPagamento

                    // Compares one boolean. An entry appears only when the two tables disagree,
                    // with Sim or Não in the comment for the new value.
                    if (eventoAntigo.DesconsiderarRubricaReciboPagamento != eventoNovo.DesconsiderarRubricaReciboPagamento)
                    {
                        AlteracaoEventoDesconsiderarReciboPagamento alteracaoDesconsiderarReciboPgto = new AlteracaoEventoDesconsiderarReciboPagamento();
                        alteracaoDesconsiderarReciboPgto.IdPadrao = eventoNovo.IdPadrao;
                        alteracaoDesconsiderarReciboPgto.TipoAlteracao = TipoAlteracao.DesconsiderarReciboPagamento;
                        alteracaoDesconsiderarReciboPgto.DesconsiderarRubricaReciboPagamento = eventoNovo.DesconsiderarRubricaReciboPagamento;
                        alteracaoDesconsiderarReciboPgto.Comentario = string.Format("Alteração de Desconsiderar Recibo de Pagamento. Valor: {0}",
                            alteracaoDesconsiderarReciboPgto.DesconsiderarRubricaReciboPagamento ? "Sim" : "Não");
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoDesconsiderarReciboPgto);
                    }


                    #endregion

                    #region Situações

                    #region Inclusão

                    valor = string.Empty;
                    List<TipoSituacao> listaSit = new List<TipoSituacao>();
                    // Added situation types are listed by their descriptions in one entry. If the
                    // only added type has an empty description, valor is exactly ", " and the
                    // length test below leaves it unchanged.
                    foreach (TipoSituacao tSit in eventoNovo.GetSituacoes())
                    {
                        // Situation types are compared by value, so a type already present in the
                        // old event is not listed again.
                        if (Array.IndexOf(eventoAntigo.GetSituacoes(), tSit) < 0)
                        {
                            listaSit.Add(tSit);

                            // The description and the separator are appended separately. The
                            // trimming below assumes every item ends with ", ".
                            valor += tSit.GetDescricao();
                            valor += ", ";
                        }
                    }
                    if (listaSit.Count > 0)
                    {
                        if (valor.Length > 2)
                        {
                            valor = valor.Substring(0, valor.Length - 2);
                        }
                        AlteracaoEventoSituacao alteracaoEventoSituacao = new AlteracaoEventoSituacao();
                        alteracaoEventoSituacao.IdPadrao = eventoNovo.IdPadrao;
                        alteracaoEventoSituacao.TipoAlteracao = TipoAlteracao.SituacaoAdicionar;
                        alteracaoEventoSituacao.TiposSituacao = listaSit.ToArray();
                        alteracaoEventoSituacao.Comentario = string.Format("Inclusão de Situação. Valor: {0}",
                            valor);
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoSituacao);
                    }

                    #endregion

                    #region Exclusão

                    valor = string.Empty;
                    List<TipoSituacao> listaSitExcluir = new List<TipoSituacao>();
                    foreach (TipoSituacao tSit in eventoAntigo.GetSituacoes())
                    {
                        // Old situation types with no match in the new event are gathered into one
                        // removal entry.
                        if (Array.IndexOf(eventoNovo.GetSituacoes(), tSit) < 0)
                        {
                            listaSitExcluir.Add(tSit);

                            valor += tSit.GetDescricao();
                            valor += ", ";
                        }
                    }
                    if (listaSitExcluir.Count > 0)
                    {
                        if (valor.Length > 2)
                        {
                            valor = valor.Substring(0, valor.Length - 2);
                        }
                        AlteracaoEventoSituacao alteracaoEventoSituacao = new AlteracaoEventoSituacao();
                        alteracaoEventoSituacao.IdPadrao = eventoNovo.IdPadrao;
                        alteracaoEventoSituacao.TipoAlteracao = TipoAlteracao.SituacaoRemover;
                        alteracaoEventoSituacao.TiposSituacao = listaSitExcluir.ToArray();
                        alteracaoEventoSituacao.Comentario = string.Format("Exclusão de Situação. Valor: {0}",
                            valor);
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoSituacao);
                    }

                    #endregion

                    #region Desconsiderar

                    // Same rule as the vínculo flag: a change in either direction yields one entry
                    // carrying the new value.
                    if (eventoAntigo.DesconsideraSituacao != eventoNovo.DesconsideraSituacao)
                    {
                        AlteracaoEventoDesconsiderar alteracaoEventoDesconsiderar = new AlteracaoEventoDesconsiderar();
                        alteracaoEventoDesconsiderar.IdPadrao = eventoNovo.IdPadrao;
                        alteracaoEventoDesconsiderar.TipoAlteracao = TipoAlteracao.DesconsiderarSituacao;
                        alteracaoEventoDesconsiderar.Desconsiderar = eventoNovo.DesconsideraSituacao;
                        alteracaoEventoDesconsiderar.Comentario = string.Format("Desmarcar checkbox \"Desconsiderar Selecionados\" em Situações.");
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoDesconsiderar);
                    }

                    #endregion

                    #endregion

                    #region Tipos Folha

                    #region Inclusão

                    valor = string.Empty;
                    List<TipoFolha> listTipoFolha = new List<TipoFolha>();
                    // Tipos de folha follow the situações pattern. They are compared by value,
                    // described with GetDescricao and joined into a single inclusion entry.
                    foreach (TipoFolha tipoFolha in eventoNovo.GetTiposFolhas())
                    {
                        if (Array.IndexOf(eventoAntigo.GetTiposFolhas(), tipoFolha) < 0)
                        {
                            listTipoFolha.Add(tipoFolha);

                            valor += tipoFolha.GetDescricao();
                            valor += ", ";
                        }
                    }
                    if (listTipoFolha.Count > 0)
                    {
                        if (valor.Length > 2)
                        {
                            valor = valor.Substring(0, valor.Length - 2);
                        }
                        AlteracaoEventoFolha alteracaoEventoFolha = new AlteracaoEventoFolha();
                        alteracaoEventoFolha.IdPadrao = eventoNovo.IdPadrao;
                        alteracaoEventoFolha.TipoAlteracao = TipoAlteracao.FolhaAdicionar;
                        alteracaoEventoFolha.TiposFolha = listTipoFolha.ToArray();
                        alteracaoEventoFolha.Comentario = string.Format("Inclusão de Tipo Folha. Valor: {0}",
                            valor);
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoFolha);
                    }

                    #endregion

                    #region Exclusão

                    valor = string.Empty;
                    List<TipoFolha> listTipoFolhaExcluir = new List<TipoFolha>();
                    foreach (TipoFolha tipoFolha in eventoAntigo.GetTiposFolhas())
                    {
                        // Tipos de folha only in the old event go into one removal entry listing
                        // their descriptions.
                        if (Array.IndexOf(eventoNovo.GetTiposFolhas(), tipoFolha) < 0)
                        {
                            listTipoFolhaExcluir.Add(tipoFolha);

                            valor += tipoFolha.GetDescricao();
                            valor += ", ";
                        }
                    }
                    if (listTipoFolhaExcluir.Count > 0)
                    {
                        if (valor.Length > 2)
                        {
                            valor = valor.Substring(0, valor.Length - 2);
                        }
                        AlteracaoEventoFolha alteracaoEventoFolha = new AlteracaoEventoFolha();
                        alteracaoEventoFolha.IdPadrao = eventoNovo.IdPadrao;
                        alteracaoEventoFolha.TipoAlteracao = TipoAlteracao.FolhaRemover;
                        alteracaoEventoFolha.TiposFolha = listTipoFolhaExcluir.ToArray();
                        alteracaoEventoFolha.Comentario = string.Format("Exclusão de Tipo Folha. Valor: {0}",
                            valor);
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoFolha);
                    }

                    #endregion

                    #region Desconsiderar

                    // Records only that the flag differs. The stored value is the new event's
                    // DesconsideraTipoFolha.
                    if (eventoAntigo.DesconsideraTipoFolha != eventoNovo.DesconsideraTipoFolha)
                    {
                        AlteracaoEventoDesconsiderar alteracaoEventoDesconsiderar = new AlteracaoEventoDesconsiderar();
                        alteracaoEventoDesconsiderar.IdPadrao = eventoNovo.IdPadrao;
                        alteracaoEventoDesconsiderar.TipoAlteracao = TipoAlteracao.DesconsiderarTipoFolha;
                        alteracaoEventoDesconsiderar.Desconsiderar = eventoNovo.DesconsideraTipoFolha;
                        alteracaoEventoDesconsiderar.Comentario = string.Format("Desmarcar checkbox \"Desconsiderar Selecionados\" em Tipos Folha.");
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoDesconsiderar);
                    }

                    #endregion

                    #endregion

                    #region Tipo Salário

                    #region Inclusão

                    valor = string.Empty;
                    List<TipoSalario> listTipoSalario = new List<TipoSalario>();
                    // Tipos de salário use the same pattern as the tipos de folha: one entry
                    // listing every added description.
                    foreach (TipoSalario tipoSalario in eventoNovo.GetTiposSalarios())
                    {
                        if (Array.IndexOf(eventoAntigo.GetTiposSalarios(), tipoSalario) < 0)
                        {
                            listTipoSalario.Add(tipoSalario);

                            valor += tipoSalario.GetDescricao();
                            valor += ", ";
                        }
                    }
                    if (listTipoSalario.Count > 0)
                    {
                        if (valor.Length > 2)
                        {
                            valor = valor.Substring(0, valor.Length - 2);
                        }
                        AlteracaoEventoSalario alteracaoEventoSalario = new AlteracaoEventoSalario();
                        alteracaoEventoSalario.IdPadrao = eventoNovo.IdPadrao;
                        alteracaoEventoSalario.TipoAlteracao = TipoAlteracao.SalarioAdicionar;
                        alteracaoEventoSalario.TiposSalario = listTipoSalario.ToArray();
                        alteracaoEventoSalario.Comentario = string.Format("Inclusão de Tipo Salário. Valor: {0}",
                            valor);
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoSalario);
                    }

                    #endregion

                    #region Exclusão

                    valor = string.Empty;
                    List<TipoSalario> listTipoSalarioExcluir = new List<TipoSalario>();
                    foreach (TipoSalario tipoSalario in eventoAntigo.GetTiposSalarios())
                    {
                        // Tipos de salário only in the old event are gathered for the removal
                        // entry.
                        if (Array.IndexOf(eventoNovo.GetTiposSalarios(), tipoSalario) < 0)
                        {
                            listTipoSalarioExcluir.Add(tipoSalario);

                            valor += tipoSalario.GetDescricao();
                            valor += ", ";
                        }
                    }
                    if (listTipoSalarioExcluir.Count > 0)
                    {
                        if (valor.Length > 2)
                        {
                            valor = valor.Substring(0, valor.Length - 2);
                        }
                        AlteracaoEventoSalario alteracaoEventoSalario = new AlteracaoEventoSalario();
                        alteracaoEventoSalario.IdPadrao = eventoNovo.IdPadrao;
                        alteracaoEventoSalario.TipoAlteracao = TipoAlteracao.SalarioRemover;
                        alteracaoEventoSalario.TiposSalario = listTipoSalarioExcluir.ToArray();
                        alteracaoEventoSalario.Comentario = string.Format("Exclusão de Tipo Salário. Valor: {0}",
                            valor);
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoSalario);
                    }

                    #endregion

                    #region Desconsiderar

                    // Same single-flag comparison as the other Desconsidera blocks, storing the
                    // new event's value.
                    if (eventoAntigo.DesconsideraTipoSalario != eventoNovo.DesconsideraTipoSalario)
                    {
                        AlteracaoEventoDesconsiderar alteracaoEventoDesconsiderar = new AlteracaoEventoDesconsiderar();
                        alteracaoEventoDesconsiderar.IdPadrao = eventoNovo.IdPadrao;
                        alteracaoEventoDesconsiderar.TipoAlteracao = TipoAlteracao.DesconsiderarTipoSalario;
                        alteracaoEventoDesconsiderar.Desconsiderar = eventoNovo.DesconsideraTipoSalario;
                        alteracaoEventoDesconsiderar.Comentario = string.Format("Desmarcar checkbox \"Desconsiderar Selecionados\" em Tipos Salário.");
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoDesconsiderar);
                    }

                    #endregion

                    #endregion

                    #region Proporcionalidades

                    #region Inclusão

                    valor = string.Empty;
                    List<TipoSituacao> listTipoSituacao = new List<TipoSituacao>();
                    // Proporcionalizações are compared as TipoSituacao values, the same type as
                    // the situations above. They come from a separate list and use their own
                    // change types.
                    foreach (TipoSituacao tipoSituacao in eventoNovo.GetProporcionalizacoes())
                    {
                        if (Array.IndexOf(eventoAntigo.GetProporcionalizacoes(), tipoSituacao) < 0)
                        {
                            listTipoSituacao.Add(tipoSituacao);

                            valor += tipoSituacao.GetDescricao();
                            valor += ", ";
                        }
                    }
                    if (listTipoSituacao.Count > 0)
                    {
                        if (valor.Length > 2)
                        {
                            valor = valor.Substring(0, valor.Length - 2);
                        }
                        AlteracaoEventoProporcionalizacao alteracaoEventoProporcionalizacao = new AlteracaoEventoProporcionalizacao();
                        alteracaoEventoProporcionalizacao.IdPadrao = eventoNovo.IdPadrao;
                        // Proporcionalizações use their own pair of change types, so they stay
                        // separate from the situação entries even though both hold TipoSituacao
                        // values.
                        alteracaoEventoProporcionalizacao.TipoAlteracao = TipoAlteracao.ProporcionalizacaoHorasCalculadasAdicionar;
                        alteracaoEventoProporcionalizacao.TiposSituacao = listTipoSituacao.ToArray();
                        alteracaoEventoProporcionalizacao.Comentario = string.Format("Inclusão de Proporcionalidade. Valor: {0}",
                            valor);
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoProporcionalizacao);
                    }

                    #endregion

                    #region Exclusão

                    valor = string.Empty;
                    List<TipoSituacao> listTipoSituacaoExcluir = new List<TipoSituacao>();
                    foreach (TipoSituacao tipoSituacao in eventoAntigo.GetProporcionalizacoes())
                    {
                        // Proporcionalizações dropped from the new event are listed together in
                        // one removal entry.
                        if (Array.IndexOf(eventoNovo.GetProporcionalizacoes(), tipoSituacao) < 0)
                        {
                            listTipoSituacaoExcluir.Add(tipoSituacao);

                            valor += tipoSituacao.GetDescricao();
                            valor += ", ";
                        }
                    }
                    if (listTipoSituacaoExcluir.Count > 0)
                    {
                        if (valor.Length > 2)
                        {
                            valor = valor.Substring(0, valor.Length - 2);
                        }
                        AlteracaoEventoProporcionalizacao alteracaoEventoProporcionalizacao = new AlteracaoEventoProporcionalizacao();
                        alteracaoEventoProporcionalizacao.IdPadrao = eventoNovo.IdPadrao;
                        // The removal counterpart of the inclusion type used above.
                        alteracaoEventoProporcionalizacao.TipoAlteracao = TipoAlteracao.ProporcionalizacaoHorasCalculadasRemover;
                        alteracaoEventoProporcionalizacao.TiposSituacao = listTipoSituacaoExcluir.ToArray();
                        alteracaoEventoProporcionalizacao.Comentario = string.Format("Exclusão de Proporcionalidade. Valor: {0}",
                            valor);
                        alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoProporcionalizacao);
                    }

                    #endregion

                    #endregion
                }
            }

            // Added events are appended after all field changes. Their IdPadrao is taken from the
            // event's Id, not from its IdPadrao as the comparison entries above do.
            foreach (Evento eventoNovo in this.EventosAdicionados)
            {
                AlteracaoEventoNovoEvento alteracaoEventoNovoEvento = new AlteracaoEventoNovoEvento();
                // For these events no old counterpart exists, so the key is the event's Id.
                alteracaoEventoNovoEvento.IdPadrao = eventoNovo.Id;
                alteracaoEventoNovoEvento.TipoAlteracao = TipoAlteracao.NovoEvento;
                // The entire Evento object from the new file is attached, not just its code and
                // description, so the entry carries every field of the added event.
                alteracaoEventoNovoEvento.Evento = eventoNovo;
                alteracaoEventoNovoEvento.Comentario = string.Format("Inclusão de Evento. Valor: {0} {1}",
                    alteracaoEventoNovoEvento.Evento.Codigo, alteracaoEventoNovoEvento.Evento.Descricao);
                alteracoesEvento.AdicionaAlteracaoEvento(alteracaoEventoNovoEvento);
            }

            // Editor must be set by the caller before this runs. Everything above only builds
            // alteracoesEvento in memory, so nothing is saved if an earlier step throws. The set
            // is passed by ref, so Grava may replace the reference.
            this.Editor.AlteracoesEvtoBiz.Grava(ref alteracoesEvento);
        }

        /// <summary>
        /// Empties the three working collections so a failed run leaves nothing behind for the next
        /// attempt.
        /// </summary>
        public void Limpa()
        {
            // Goes through the properties, so a collection never created is created empty first.
            // The three calls are independent and their order has no effect.
            this.EventosAdicionados.Clear();
            this.EventosAntigos.Clear();
            this.EventosNovos.Clear();
        }

        /// <summary>
        /// Handles the Atualizar button. The dialog can be retried after a failure, because the
        /// catch block resets the collections.
        /// </summary>
        private void atualizarButton_Click(object sender, EventArgs e)
        {
            // The validator only requires a non-empty path. A path that does not exist, or a file
            // that cannot be read, is reported through the catch below with the exception's
            // message.
            if (this.arquivoCustomValidation.IsValid)
            {
                // The cursor is restored in finally, so it returns to an arrow whether the update
                // succeeds or fails.
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // The order is required. The new table is split using the keys of the old one,
                    // and the comparison needs both filled.
                    CarregaEventosAntigos();
                    CarregaEventosNovos();
                    // Also performs the save, so once this returns without throwing the change set
                    // has been handed to Editor.
                    VerificaDiferencas();
                    // AtualizouTabela is set only after the save returns. The caller can read it
                    // once the form closes to know whether the whole sequence completed.
                    this.AtualizouTabela = true;
                    // The collections are not cleared on success, so a caller can still inspect
                    // EventosAntigos, EventosNovos and EventosAdicionados after the form closes.
                    this.Close();
                }
                catch (Exception ex)
                {
                    // Clearing here matters because both load methods use Dictionary.Add. Without
                    // it, a second click after a failure would reload into tables still holding
                    // the first attempt's events and would fail on duplicate keys.
                    Limpa();
                    // Every exception type is handled the same way: only its Message is shown,
                    // under the title Radar Folha, with a warning icon.
                    MessageBox.Show(ex.Message, "Radar Folha",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                finally
                {
                    // Sets an arrow rather than restoring whatever cursor was set before the
                    // click.
                    this.Cursor = Cursors.Arrow;
                }
            }
            else
            {
                // Shows the message set by the custom validation handler when the path box is
                // empty.
                MessageBox.Show(this.arquivoCustomValidation.ErrorMessage, "Radar Folha",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Resets to valid on every run so that an earlier failure does not stick. Only an empty
        /// text is rejected.
        /// </summary>
        private void tabNovaCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            // Sets valid first so that a message from an earlier failed check is not acted on once
            // the text is filled in.
            e.IsValid = true;
            // Compares against "" exactly, so text made only of spaces passes and fails later when
            // the file is read.
            if (this.tabNovaTextBox.Text == "")
            {
                e.IsValid = false;
                e.ErrorMessage = @"Local do arquivo deve ser informado.";
            }
        }

        /// <summary>
        /// Closes without running the update, leaving AtualizouTabela unchanged.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Closing leaves the collections as they are; nothing was loaded unless an earlier
            // Atualizar attempt succeeded.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components is null in this form, so only the base class disposes the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed-size dialog: one label, the path box with file-system autocomplete, the
        /// Atualizar and Cancelar buttons anchored top-right, and the validator wired to its
        /// handler. Both buttons' Click events and the validator's CustomValidation event are
        /// attached here, so renaming a handler requires updating this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.atualizarButton = new System.Windows.Forms.Button();
            this.tabNovaTextBox = new WK.Windows.Forms.ArquivoTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.formValidator1 = new WK.Windows.Forms.Validators.FormValidator();
            this.arquivoCustomValidation = new WK.Windows.Forms.Validators.CustomValidator();
            this.SuspendLayout();

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Tabela de Eventos Nova:";

            this.atualizarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.atualizarButton.Location = new System.Drawing.Point(376, 50);
            this.atualizarButton.Name = "atualizarButton";
            this.atualizarButton.Size = new System.Drawing.Size(75, 23);
            this.atualizarButton.TabIndex = 4;
            this.atualizarButton.Text = "Atualizar";
            this.atualizarButton.UseVisualStyleBackColor = true;
            this.atualizarButton.Click += new System.EventHandler(this.atualizarButton_Click);

            this.tabNovaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabNovaTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.tabNovaTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.tabNovaTextBox.Location = new System.Drawing.Point(151, 16);
            this.tabNovaTextBox.Name = "tabNovaTextBox";
            this.tabNovaTextBox.Size = new System.Drawing.Size(381, 20);
            this.tabNovaTextBox.TabIndex = 6;

            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(457, 50);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 7;
            this.button1.Text = "Cancelar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);

            this.formValidator1.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
                this.arquivoCustomValidation});

            this.arquivoCustomValidation.ControlToValidate = null;
            this.arquivoCustomValidation.CustomMessage = false;
            this.arquivoCustomValidation.Enabled = true;
            this.arquivoCustomValidation.ErrorMessage = null;
            this.arquivoCustomValidation.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.tabNovaCustomValidator_CustomValidation);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 97);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tabNovaTextBox);
            this.Controls.Add(this.atualizarButton);
            this.Controls.Add(this.label2);
            this.Name = "AlteracaoAutomaticaForm";
            this.Text = "Alteração automática";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
