/*
 * Imports every .xml file in a chosen folder as eSocial data, pairing each event that was sent
 * with the result the government service returned for it, then saving the pairs. okButton_Click
 * sorts each file by kind and passes it to a Processa* method. Those methods fill form-level
 * dictionaries keyed by event ID (send events and their files, processing results and their
 * files), plus maps from a receipt number to the ID of the event that rectifies or excludes it,
 * and totalizer lists keyed by receipt. A second pass pairs events with results through
 * ImportacaoHelper, skips or reports what cannot be imported, saves the collected records and
 * attaches totalizers. Each problem is gathered into an OcorrenciaCollection and shown at the end.
 * Only Processamentos is cleared at the start of each click; the other maps keep their entries for
 * the life of the form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

using WK;
using WK.Extensions;
using WK.Windows.Forms;
using WK.Xml;

using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Objetos;
using ELDETEC.Radar.eSocial.Registros;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.eSocial;
using ELDETEC.Radar.Folha.eSocial.Helpers;
using TipoProcessoLog = ELDETEC.Radar.Integracao.Radar.RadarLog.TipoProcessoLog;

namespace FPPainel
{
    public class MigracaoForm : BaseForm
    {
        /// <summary>
        /// Kind of XML file, worked out by GetTipoRetorno; okButton_Click switches on it to pick a
        /// Processa* method.
        /// </summary>
        public enum TipoRetornoEvento
        {
          /// <summary>
          /// Returned when no check matches; okButton_Click then takes its default branch and
          /// handles the file as a single event.
          /// </summary>
          Nenhum,
          Envio,
          RetornoEnvio,
          RetornoEvento,
          RetornoProcessamento,
          RetornoProcessamentoDownaload
        }
        

        /// <summary>
        /// Backing field for ImportacaoHelper, created on first read.
        /// </summary>
        private ImportacaoEventoeSocialHelper importacaoHelper;
        /// <summary>
        /// Code page used to turn each event's XML text into the bytes stored in
        /// EventoeSocial.XmlImportacao.
        /// </summary>
        private static readonly Encoding encoder = Encoding.GetEncoding("Windows-1252");
        /// <summary>
        /// Receipt number named by an exclusion event, mapped to that exclusion event's ID; the
        /// pairing loop uses it to skip events whose receipt was excluded.
        /// </summary>
        private Dictionary<string, string> Excluidos = new Dictionary<string, string>();
        /// <summary>
        /// Receipt number of a rectified event, mapped to the ID of the event that rectifies it
        /// (indRetif = 2).
        /// </summary>
        private Dictionary<string, string> Retificados = new Dictionary<string, string>();
        /// <summary>
        /// Every send event accepted by AdicionaArquivoEnvio, keyed by its Id attribute; filled in
        /// step with ArquivosEnvio.
        /// </summary>
        private Dictionary<string, EventoeSocial> Eventos = new Dictionary<string, EventoeSocial>();
        /// <summary>
        /// Processing results keyed by event ID. The pairing loop removes each entry it matches, so
        /// what is left afterwards is reported as a result without a send event.
        /// </summary>
        private Dictionary<string, ProcessamentoEvento> Processamentos = new Dictionary<string, ProcessamentoEvento>();
        /// <summary>
        /// Send file name for each event ID. It labels occurrences and, through
        /// AdicionaArquivoEnvio, rejects a second event with the same ID.
        /// </summary>
        private Dictionary<string, string> ArquivosEnvio = new Dictionary<string, string>();
        /// <summary>
        /// Return file name for each event ID, the counterpart of ArquivosEnvio for processing
        /// results.
        /// </summary>
        private Dictionary<string, string> ArquivosRetorno = new Dictionary<string, string>();
        /// <summary>
        /// Totalizers (the "Outros" event types) grouped by the nrRecArqBase receipt they refer to;
        /// they are attached after saving, to events whose NroRecibo matches.
        /// </summary>
        private Dictionary<string, List<TotalizadorEventoeSocial>> EventosTotalizadores = new Dictionary<string, List<TotalizadorEventoeSocial>>();

        /// <summary>
        /// Table, "Outros" and exclusion event types. A send event of any of these types is
        /// reported as not importable instead of being saved, and a leftover processing result for
        /// such an event is not reported.
        /// </summary>
        public TipoRegistroeSocial[] TiposBloqueados = RegistroeSocial.RegistrosTabela.Concat(RegistroeSocial.RegistrosOutros).Concat(RegistroeSocial.RegistrosExclusao).ToArray();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Folder to scan. InitializeComponent puts it in directory mode with upper-case input, and
        /// okButton_Click reads its Text.
        /// </summary>
        private WK.Windows.Forms.ArquivoTextBox arquivosTextBox;
        private System.Windows.Forms.Button cancelarButton;
        private System.Windows.Forms.Button okButton;

        /// <summary>
        /// The user's Ambiente drives the helper's creation and every environment check made while
        /// reading files.
        /// </summary>
        public MigracaoForm(UsuarioeSocial usuario)
        {
            InitializeComponent();

            Usuario = usuario;
        }

        #region Propriedades

        /// <summary>
        /// Set only by the constructor.
        /// </summary>
        private UsuarioeSocial Usuario { get; set; }

        #endregion

        #region Helpers

        /// <summary>
        /// Created on first read from the current company and the user's environment.
        /// okButton_Click uses the same instance for GravaRegistro during pairing and for
        /// GetRegistros afterwards, so replacing it through the setter between those steps changes
        /// what is saved.
        /// </summary>
        public ImportacaoEventoeSocialHelper ImportacaoHelper
        {
            get
            {
                if (importacaoHelper == null)
                {
                    importacaoHelper = new ImportacaoEventoeSocialHelper(RadarInstance.EmpresaAtual, Usuario.Ambiente);
                }

                return importacaoHelper;
            }
            set { importacaoHelper = value; }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Tries the RegistrosHelper checks in a fixed order and returns on the first match, so a
        /// document that matches more than one check gets the earlier kind. For example, a document
        /// that passes both the send-return and the processing checks counts as RetornoEnvio and is
        /// ignored.
        /// </summary>
        private TipoRetornoEvento GetTipoRetorno(string xml)
        {
          if (RegistrosHelper.EhEventoRetornoEnvio(xml)) 
          {
            return TipoRetornoEvento.RetornoEnvio;
          } 
          else if (RegistrosHelper.EhEventoRetornoProcessamento(xml))
          {
            return TipoRetornoEvento.RetornoProcessamento;
          }
          else if (RegistrosHelper.EhEventoRetornoProcessamentoDownload(xml))
          {
            return TipoRetornoEvento.RetornoProcessamentoDownaload;
          }
          else if (RegistrosHelper.EhEventoRetornoProcessamentoEvento(xml))
          {
            return TipoRetornoEvento.RetornoEvento;
          }
          else if (RegistrosHelper.EhEventoEnvio(xml))
          {
            return TipoRetornoEvento.Envio;
          }
          return TipoRetornoEvento.Nenhum;
        }

        /// <summary>
        /// Runs the whole import in three stages: read and sort every file, pair events with
        /// results and save them, then save the collected records with their totalizers. Exceptions
        /// from a single file or a single event become occurrences and do not stop the run.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {

            // Raised before the wait form and cursor change, so nothing needs undoing; the
            // exception leaves the click handler.
            if (!Directory.Exists(arquivosTextBox.Text))
            {
                throw new WKConsistenciaException("Caminho " + this.arquivosTextBox.Text + " não foi encontrado.");
            }

            this.Cursor = Cursors.WaitCursor;

            WaitForm wait = new WaitForm(FindForm(), 1);

            // Raised only after GravaRegistro succeeds. It decides between the success message and
            // closing with DialogResult.Cancel.
            ushort eventosImportados = 0;

            OcorrenciaCollection ocorrencias = new OcorrenciaCollection();

            try
            {
                Processamentos.Clear();

                // Only the folder itself is searched, not its subfolders.
                string[] auxiliar = Directory.GetFiles(arquivosTextBox.Text, "*.xml");

                // Logged, not thrown: the remaining stages still run over whatever the maps
                // already hold.
                if (auxiliar.Length == 0)
                {
                    ocorrencias.Add(new OcorrenciaException("Nenhum arquivo .xml encontrado em '" + arquivosTextBox.Text + "'."));
                }

                for (int k = 0; k < auxiliar.Length; k++)
                {
                    // Shown one-based: with three files, the first pass shows "Processando arquivo
                    // 1 de 3".
                    wait.Description = string.Format("Processando arquivo {0} de {1}", k + 1, auxiliar.Length);

                    string arquivo = auxiliar[k];

                    try
                    {
                        
                        string xml = File.ReadAllText(arquivo);

                        // An empty file is reported with its name and the loop moves on.
                        if (string.IsNullOrEmpty(xml))
                        {
                            ocorrencias.Add(new OcorrenciaException("O arquivo está vazio e não pode ser processado.", Path.GetFileName(arquivo)));
                            continue;
                        }

                        // Prepends the header constant when the text lacks an XML declaration,
                        // before parsing.
                        if (!xml.StartsWith("<?xml version"))
                        {
                            xml = XmlSingleObjectCache.INICIO_XML + xml;
                        }

                        XmlDocument document = new XmlDocument();

                        // Parses the file up front, so a file that is not well-formed fails here
                        // and is caught below as an occurrence for that file.
                        document.LoadXml(xml);

                        // The kind is read from the raw text; the parsed document is what the
                        // handlers receive.
                        switch (GetTipoRetorno(xml))
                        {
                          // Send receipts carry nothing to import and are skipped on purpose.
                          case TipoRetornoEvento.RetornoEnvio:
                            break;
                          case TipoRetornoEvento.Envio:
                            this.ProcessaEnvioLote(arquivo, document, ocorrencias);
                            break;
                          case TipoRetornoEvento.RetornoEvento:
                            this.ProcessaRetornoEvento(arquivo, document);
                            break;
                          case TipoRetornoEvento.RetornoProcessamento:
                            this.ProcessaRetornoProcessamento(arquivo, document);
                            break;
                          case TipoRetornoEvento.RetornoProcessamentoDownaload:
                            this.ProcessaRetornoProcessamentoDownload(arquivo, document, ocorrencias);
                            break;
                          // Includes Nenhum. GetEventoeSocial throws on an unknown event type, so
                          // a non-eSocial file becomes an occurrence here.
                          default:
                            this.ProcessaEnvioEvento(arquivo, document, ocorrencias);
                            break; 
                        }   
                    }
                    catch (Exception ex)
                    {
                        // Catches per file, so one bad file does not stop the others.
                        ocorrencias.Add(new OcorrenciaException(ex.Message, Path.GetFileName(arquivo), ex));
                    }

                }

                wait.Description = "Efetuando vinculação de eventos..";

                // Pairing stage. Each send event is either rejected, skipped as superseded, saved
                // with its result, or reported as having no result.
                foreach (var item in Eventos.Values)
                {
                    // Checked first, so a blocked event is reported even when a result exists; its
                    // result stays in Processamentos.
                    if (TiposBloqueados.Contains(item.Tipo))
                    {
                        ocorrencias.Add(new OcorrenciaException("Não é permitida a importação de eventos '" + RegistroeSocial.GetDescricaoTipoEvento(item.Tipo) + "'.", GetArquivoEnvio(item.IDEvento)));
                        continue;
                    }

                    if (!ArquivosEnvio.ContainsKey(item.IDEvento))
                    {
                        continue;
                    }

                    // Pairs by event ID, which is the Id attribute of the send event and the
                    // retornoEvento Id of the result.
                    if (Processamentos.ContainsKey(item.IDEvento))
                    {
                        try
                        {
                            ProcessamentoEvento processamento = Processamentos[item.IDEvento];

                            // Skips an event whose receipt was rectified, but only when the
                            // rectifying event also has a result still in Processamentos. Example:
                            // event A gets receipt R1, event B is sent with indRetif 2 and
                            // nrRecibo R1, so Retificados[R1] = B and A is skipped if B's result
                            // is present. Matched entries are removed in the finally below, so
                            // this check finds B's result only while B has not yet been visited.
                            if (processamento.Recibo.Numero != null && Retificados.ContainsKey(processamento.Recibo.Numero) && Processamentos.ContainsKey(Retificados[processamento.Recibo.Numero]))
                            {
                                ocorrencias.Add(new OcorrenciaException("Evento '" + item.IDEvento + "' foi retificado e não há necessidade de importação.", GetArquivoEnvio(item.IDEvento)));
                                continue;
                            }

                            // Same rule for exclusion events, through Excluidos; the same order
                            // rule applies.
                            if (processamento.Recibo.Numero != null && Excluidos.ContainsKey(processamento.Recibo.Numero) && Processamentos.ContainsKey(Excluidos[processamento.Recibo.Numero]))
                            {
                                ocorrencias.Add(new OcorrenciaException("Evento '" + item.IDEvento + "' foi excluído e não há necessidade de importação.", GetArquivoEnvio(item.IDEvento)));
                                continue;
                            }

                            // Hands the event and its result to the helper, which collects the
                            // records that GetRegistros returns later.
                            ImportacaoHelper.GravaRegistro(item, processamento);
                            eventosImportados++;

                        }
                        catch (Exception ex)
                        {
                            // A failure to save is recorded against the send file; the finally
                            // still removes the result.
                            ocorrencias.Add(new OcorrenciaException(ex.Message, GetArquivoEnvio(item.IDEvento), ex));
                        }
                        finally
                        {
                            // Remove o processamento ao ser associado ao evento.
                            Processamentos.Remove(item.IDEvento);
                        }
                    }
                    else
                    {
                        // No result was read for this event, or its result was dropped as null by
                        // ProcessaConsultaEventoeSocial because the response code was not a
                        // success.
                        ocorrencias.Add(new OcorrenciaException("Não foram encontradas informações de retorno do evento '" + item.IDEvento + "'.", GetArquivoEnvio(item.IDEvento)));
                    }

                }

                // Pode andar nos processamentos que sobraram, pois todos que foram associados, forma removidos

                foreach (KeyValuePair<string, ProcessamentoEvento> valor in Processamentos)
                {
                    // Não pode ser um evento que foi retificado ou excluído
                    if (!Eventos.ContainsKey(valor.Value.IdEvento) || !TiposBloqueados.Contains(Eventos[valor.Value.IdEvento].Tipo))
                    {
                        // A result is left over only if it has no send event or its event is
                        // blocked. The condition reports the first case and says nothing about
                        // blocked ones.
                        ocorrencias.Add(new OcorrenciaException("Não foram encontradas informações de envio do evento '" + valor.Value.IdEvento + "'.", GetArquivoRetorno(valor.Value.IdEvento)));
                    }
                }

                // Gravando 

                wait.Description = "Efetuando gravação dos eventos..";

                // Records gathered by the helper during the pairing stage.
                List<RegistroeSocial> registros = ImportacaoHelper.GetRegistros();

                for (int k = 0; k < registros.Count; k++)
                {
                    RegistroeSocial registro = registros[k];

                    // Passed by ref, so the helper may replace the record; the loop below reads
                    // the events of whatever comes back.
                    ImportacaoHelper.GravaRegistroSimplificado(ref registro);

                    foreach (EventoeSocial evento in registro.Eventos)
                    {
                        // Attaches each totalizer whose nrRecArqBase equals the saved event's
                        // receipt; events without one are left unchanged.
                        if (EventosTotalizadores.ContainsKey(evento.NroRecibo))
                        {
                            foreach (TotalizadorEventoeSocial totalizador in EventosTotalizadores[evento.NroRecibo])
                            {
                                ImportacaoHelper.RegistroeSocialBiz.GravaEventoTotalizador(evento, totalizador);
                            }
                        }
                    }
                }

            }
            finally
            {
                // Runs even when a stage throws, so the wait form is never left open.
                wait.Close();
                this.Cursor = Cursors.Default;
            }

            // Shown whether or not anything was imported.
            WK.Windows.Forms.OcorrenciaForm.MostraOcorrencias(ocorrencias, this);

            // A log entry and the count are written only when at least one event was saved.
            // Otherwise DialogResult is set to Cancel, overriding the OK button's own result.
            if (eventosImportados > 0)
            {
                ImportacaoHelper.RegistroeSocialBiz.LogInclusao(this.GetHashCode(), TipoProcessoLog.admImportacaoFase3, "Importação Fase 3 concluída");
                this.MessageBox(string.Format("{0} eventos importados com sucesso.", eventosImportados), MessageBoxIcon.Asterisk, MessageBoxButtons.OK);
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Registers a send event: null is ignored, and a repeated ID throws
        /// WKConsistenciaException naming the first file, which the calling ProcessaEnvioEvento
        /// records as an occurrence. Exclusion events also fill Excluidos and rectifications fill
        /// Retificados, both keyed by NroReciboRetificacao; one event can land in both.
        /// </summary>
        private void AdicionaArquivoEnvio(EventoeSocial evento, string arquivo)
        {
            if (evento != null)
            {
                if (ArquivosEnvio.ContainsKey(evento.IDEvento))
                {
                    throw new WKConsistenciaException("Evento de envio com ID '" + evento.IDEvento + "' já foi informado (" + ArquivosEnvio[evento.IDEvento] + ").");
                }

                ArquivosEnvio[evento.IDEvento] = Path.GetFileName(arquivo);
                Eventos[evento.IDEvento] = evento;

                if (RegistroeSocial.RegistroExclusao(evento.Tipo))
                {
                    Excluidos[evento.NroReciboRetificacao] = evento.IDEvento;
                }

                if (evento.OperacaoeSocial == TipoOperacaoeSocial.Retificacao)
                {
                    Retificados[evento.NroReciboRetificacao] = evento.IDEvento;
                }
            }
        }

        /// <summary>
        /// Adds the totalizer to the list for the event's NroRecibo, creating the list on first
        /// use. Two totalizers for the same receipt are both kept, in arrival order. A null event
        /// is ignored.
        /// </summary>
        private void AdicionaEventosTotalizadores(EventoeSocial evento, TotalizadorEventoeSocial totalizador)
        {
            if (evento != null)
            {
                if (EventosTotalizadores.ContainsKey(evento.NroRecibo))
                {
                    EventosTotalizadores[evento.NroRecibo].Add(totalizador);
                    return;
                }
                List<TotalizadorEventoeSocial> lista = new List<TotalizadorEventoeSocial>();
                lista.Add(totalizador);
                EventosTotalizadores.Add(evento.NroRecibo, lista);
            }
        }

        /// <summary>
        /// Empty string when the ID is unknown; used only as the file label of occurrences.
        /// </summary>
        private string GetArquivoEnvio(string IDEvento)
        {
            if (ArquivosEnvio.ContainsKey(IDEvento))
            {
                return ArquivosEnvio[IDEvento];
            }

            return string.Empty;

        }

        /// <summary>
        /// A null result is ignored. That leaves its event to be reported later as having no
        /// result. A repeated ID throws, and inside a batch return this stops the rest of that
        /// file.
        /// </summary>
        private void AdicionaArquivoRetorno(ProcessamentoEvento processamento, string arquivo)
        {
            if (processamento == null)
            {
                return;
            }

            if (ArquivosRetorno.ContainsKey(processamento.IdEvento))
            {
                throw new WKConsistenciaException("Evento de retorno com ID '" + processamento.IdEvento + "' já foi informado.");
            }

            ArquivosRetorno[processamento.IdEvento] = Path.GetFileName(arquivo);
            Processamentos[processamento.IdEvento] = processamento;
        }

        /// <summary>
        /// Empty string when the ID is unknown; labels leftover results.
        /// </summary>
        private string GetArquivoRetorno(string IDEvento)
        {
            if (ArquivosRetorno.ContainsKey(IDEvento))
            {
                return ArquivosRetorno[IDEvento];
            }

            return string.Empty;
        }

        /// <summary>
        /// Reads the event type from the XML and throws when it is unknown. Otherwise returns an
        /// empty event object for that type, built for the layout version written in the file.
        /// </summary>
        private EventoeSocial GetEventoeSocial(string xml)
        {
            TipoRegistroeSocial tipo = RegistrosHelper.GetTipoEvento(xml);

            if (tipo == TipoRegistroeSocial.Desconhecido)
            {
                throw new WKConsistenciaException("Arquivo não possui informações de envio/retorno.");
            }

            //Pega a versão do arquivo (que será diferente do padrão do ambiente, pois o evento precisa estar na versão)

            decimal versao = RegistrosHelper.GetVersaoLeiaute(xml);

            return RegistroeSocialHelper.GetEventoVersao(tipo, new EventoeSocial(), versao);
        }

        // IMPORTANTE: Coloquei tudo em string para tentar usar a mesma codificação no lugar de se trabalhar com XmlDocument (ele corrompia o XML transformando todas as
        // informações não encontradas em UTF8)
        private void ProcessaEnvioEvento(string arquivo, string xml, OcorrenciaCollection ocorrencias)
        {

            // Runs outside the try, so an unknown type raises to the caller. In ProcessaEnvioLote
            // that becomes the batch-wide error and stops the remaining events of the batch.
            EventoeSocial evento = GetEventoeSocial(xml);

            if (evento == null)
            {
                return;
            }

            try
            {

                // The bytes come from the original string, not from a re-serialized document.
                evento.XmlImportacao = encoder.GetBytes(xml);

                XmlDocument xmlDocument = new XmlDocument();

                xmlDocument.LoadXml(xml);

                // GetInformacoesEvento returns without doing anything unless XmlImportacao is
                // already set, so the line above has to come first.
                GetInformacoesEvento(xmlDocument, evento);

                // There is no "Outros" branch here, unlike the XmlDocument overload. A totalizer
                // type inside a batch is therefore registered as a send event and later reported
                // as blocked.
                AdicionaArquivoEnvio(evento, arquivo);

            }
            catch (WKConsistenciaException wkex)
            {
                // Consistency messages, such as a repeated ID or a wrong environment, are kept as
                // they are; any other error becomes a generic message with the event type and
                // layout version.
                ocorrencias.Add(new OcorrenciaException(wkex.Message, Path.GetFileName(arquivo), wkex));
            }
            catch (Exception ex)
            {
                ocorrencias.Add(new OcorrenciaException("Não foi possível efetuar a leitura do arquivo '" + RegistroeSocial.GetDescricaoTipoEvento(evento.Tipo) + "' na versão " + WKObjecteSocial.GetVersao(evento.VersaoLeiaute) + " do eSocial.", Path.GetFileName(arquivo), ex));
            }
        }

        /// <summary>
        /// Handles one event document: totalizer types go to EventosTotalizadores, every other type
        /// is registered as a send event. Used for single files and for events found in a download
        /// bundle.
        /// </summary>
        private void ProcessaEnvioEvento(string arquivo, XmlDocument xmlDocument, OcorrenciaCollection ocorrencias)
        {

            EventoeSocial evento = GetEventoeSocial(xmlDocument.OuterXml);

            if (evento == null)
            {
                return;
            }

            try
            {

                // Bytes come from OuterXml, which is the document serialized again after parsing.
                evento.XmlImportacao = encoder.GetBytes(xmlDocument.OuterXml);

                GetInformacoesEvento(xmlDocument, evento);

                // Totalizers never enter Eventos, so they take no part in pairing; they are
                // attached only after saving, by receipt.
                if (RegistroeSocial.RegistroOutros(evento.Tipo))
                {
                    AdicionaEventosTotalizadores(evento, new TotalizadorEventoeSocial() { Tipo = evento.Tipo, XmlTotalizacao = xmlDocument.OuterXml });
                }
                else
                {
                    AdicionaArquivoEnvio(evento, arquivo);
                }
            }
            catch (WKConsistenciaException wkex)
            {
                ocorrencias.Add(new OcorrenciaException(wkex.Message, Path.GetFileName(arquivo), wkex));
            }
            catch (Exception ex)
            {
                ocorrencias.Add(new OcorrenciaException("Não foi possível efetuar a leitura do arquivo '" + RegistroeSocial.GetDescricaoTipoEvento(evento.Tipo) + "' na versão " + WKObjecteSocial.GetVersao(evento.VersaoLeiaute) + " do eSocial.", Path.GetFileName(arquivo), ex));
            }
        }

        /// <summary>
        /// Fills IDEvento, Periodo, OperacaoeSocial, NroRecibo and NroReciboRetificacao from the
        /// document. It also deserializes the event content and checks the environment.
        /// </summary>
        private void GetInformacoesEvento(XmlDocument xmlDocument, EventoeSocial evento)
        {
            if (evento.XmlImportacao != null && evento.XmlImportacao.Length > 0)
            {
                // Remove a assinatura do XML para evitar problemas no desempenho
                XElement arquivo = XElement.Parse(xmlDocument.OuterXml);

                // Only a direct child of the root whose local name is Signature is removed,
                // whatever its namespace.
                XElement signature = arquivo.Elements().FirstOrDefault(x => x.Name.LocalName == "Signature");

                signature?.Remove();

                // Deserializes the document without its signature into the type the event object
                // reports.
                evento.SetArquivo(XMLHelper.GetObjectFromXmlBase64(evento.GetTypeArquivo(), arquivo.ToString()));

                if (xmlDocument.DocumentElement.HasChildNodes)
                {
                    // The first child of the root is taken as the event element; its Id attribute
                    // and ideEvento child are read from it.
                    XmlNode eventoNode = xmlDocument.DocumentElement.ChildNodes[0];

                    if (eventoNode != null)
                    {
                        // Becomes the key for every map and for pairing with results.
                        evento.IDEvento = XmlDeserializer.GetSafeAttribute(eventoNode, "Id");

                        XmlNode ideEvento = eventoNode["ideEvento"];

                        if (ideEvento != null)
                        {
                            // A missing perApur is passed on as an empty string.
                            evento.Periodo = XmlDeserializer.GetSafeElement(ideEvento, "perApur", string.Empty).ToCompetencia();
                            // Only indRetif 2 marks a rectification; any other value, or no value,
                            // counts as an inclusion.
                            evento.OperacaoeSocial = XmlDeserializer.GetSafeUshortElement(ideEvento, "indRetif") == 2 ? TipoOperacaoeSocial.Retificacao : TipoOperacaoeSocial.Inclusao;

                            // Informações dos eventos S-5001, S-5002, S-5003, S-5011, S-5012 e S-5013

                            if (RegistroeSocial.RegistroOutros(evento.Tipo))
                            {
                                // Where the base receipt is found depends on the totalizer type:
                                // inside ideEvento for S-5001/2/3, and under infoCS, infoIRRF or
                                // infoFGTS for S-5011, S-5012 and S-5013.
                                switch (evento.Tipo)
                                {
                                    case TipoRegistroeSocial.S5001:
                                    case TipoRegistroeSocial.S5002:
                                    case TipoRegistroeSocial.S5003:
                                        evento.NroRecibo = XmlDeserializer.GetSafeElement(ideEvento, "nrRecArqBase", string.Empty);
                                        break;
                                    case TipoRegistroeSocial.S5011:
                                        evento.NroRecibo = XmlDeserializer.GetSafeElement(eventoNode["infoCS"], "nrRecArqBase", string.Empty);
                                        break;
                                    case TipoRegistroeSocial.S5012:
                                        evento.NroRecibo = XmlDeserializer.GetSafeElement(eventoNode["infoIRRF"], "nrRecArqBase", string.Empty);
                                        break;
                                    case TipoRegistroeSocial.S5013:
                                        evento.NroRecibo = XmlDeserializer.GetSafeElement(eventoNode["infoFGTS"], "nrRecArqBase", string.Empty);
                                        break;
                                    default:
                                        break;
                                }
                            }

                            // This value is the key AdicionaArquivoEnvio uses for Excluidos and
                            // Retificados. For other types it is the nrRecibo of the event being
                            // rectified, or empty.
                            switch (evento.Tipo)
                            {
                                case TipoRegistroeSocial.ExclusaoEventos:
                                    evento.NroReciboRetificacao = RegistroS3000Helper.GetReciboEvento(string.Empty, Usuario.Ambiente, evento, string.Empty); // Gera recibo a partir das informações do evento devido à lógica da apuração
                                    break;
                                case TipoRegistroeSocial.ExclusaoEventosExtemporaneo:
                                    evento.NroReciboRetificacao = RegistroS3500Helper.GetReciboEvento(string.Empty, Usuario.Ambiente, evento, string.Empty); // Gera recibo a partir das informações do evento devido à lógica da apuração
                                    break;
                                default:
                                    evento.NroReciboRetificacao = XmlDeserializer.GetSafeElement(ideEvento, "nrRecibo", string.Empty);
                                    break;
                            }

                            // Proteção extra (nunca deveria ocorrer)
                            if (XmlDeserializer.GetSafeUshortElement(ideEvento, "tpAmb") != (ushort) Usuario.Ambiente && !RegistroeSocial.RegistroOutros(evento.Tipo))
                            {
                                throw new WKConsistenciaException("Ambiente do arquivo incompatível com ambiente configurado para importação (" + Usuario.Ambiente.GetDescricao() + ").");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deserializes a batch and passes each event inside it, as text, to the string overload. A
        /// missing or empty event list does nothing. Any exception is wrapped as one batch error,
        /// so events read before it stay registered and later ones are skipped.
        /// </summary>
        private void ProcessaEnvioLote(string arquivo, XmlDocument xmlDocument, OcorrenciaCollection ocorrencias)
        {
            try
            {
                eSocialEnvioLoteEventosBase arquivoObjeto = XMLHelper.GetObjectFromXmlBase64<eSocialEnvioLoteEventosBase>(xmlDocument.DocumentElement);

                if (arquivoObjeto.envioLoteEventos?.eventos?.evento != null && arquivoObjeto.envioLoteEventos.eventos.evento.Any())
                {
                    //Para cada evento do lote

                    foreach (TArquivoEsocial item in arquivoObjeto.envioLoteEventos.eventos.evento)
                    {
                        ProcessaEnvioEvento(arquivo, item.Any.ToXElement().ToString(), ocorrencias);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new WKConsistenciaException("Não foi possível efetuar a leitura do arquivo de envio de lote.", ex);
            }
        }

        /// <summary>
        /// A single return has no batch reception time, so the current time is used to choose the
        /// return layout version. Consistency errors are rethrown unchanged and others are wrapped.
        /// </summary>
        public void ProcessaRetornoEvento(string arquivo, XmlDocument xmlDocument)
        {
            try
            {
                ProcessamentoEvento processamento = ProcessaConsultaEventoeSocial(xmlDocument.DocumentElement, DateTimeHelper.Now);

                AdicionaArquivoRetorno(processamento, arquivo);
            }
            catch (WKConsistenciaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new WKConsistenciaException("Não foi possível efetuar a leitura do arquivo de retorno.", ex);
            }
        }

        /// <summary>
        /// Reads a batch processing return. Only the two success statuses are accepted; any other
        /// status throws.
        /// </summary>
        public void ProcessaRetornoProcessamento(string arquivo, XmlDocument xmlDocument)
        {
            try
            {

                eSocialRetornoProcessamentoLoteEventosBase retorno = XMLHelper.GetObjectFromXmlBase64<eSocialRetornoProcessamentoLoteEventosBase>(xmlDocument.DocumentElement);

                StatusLoteConsulta status = (StatusLoteConsulta) retorno.retornoProcessamentoLoteEventos.status.cdResposta;

                if (status == StatusLoteConsulta.ConsultaRealizadaComSucesso || status == StatusLoteConsulta.ConsultaRealizadaComSucessoEmergencia)
                {
                    //Para cada evento do lote

                    foreach (eSocialRetornoProcessamentoLoteEventosRetornoEventosEvento item in retorno.retornoProcessamentoLoteEventos.retornoEventos.evento)
                    {
                        // Each event uses the batch's reception time to choose its return layout
                        // version; all of them record the same file name.
                        ProcessamentoEvento processamento = ProcessaConsultaEventoeSocial(item.retornoEvento, retorno.retornoProcessamentoLoteEventos.dadosRecepcaoLote.dhRecepcao);

                        AdicionaArquivoRetorno(processamento, arquivo);
                    }
                }
                else
                {
                    throw new WKConsistenciaException("Arquivo de retorno com status '" + status.GetDescricao() + "' não pode ser processado.");
                }

            }
            catch (WKConsistenciaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new WKConsistenciaException("Não foi possível efetuar a leitura do arquivo de retorno.", ex);
            }
        }

        /// <summary>
        /// Searches the whole document for elements named eSocial and chooses by their parent:
        /// under "evento" the element is a send event, under "recibo" it is a result, and anything
        /// else is ignored. A send event handles its own errors, while an error from a result ends
        /// the loop for this file.
        /// </summary>
        public void ProcessaRetornoProcessamentoDownload(string arquivo, XmlDocument xmlDocument, OcorrenciaCollection ocorrencias)
        {
            // A partir do XML percorremos os protocolos de envio (que será retorno nessa função) e pegamos o evento (XML) para mandar processar.

            XmlNodeList list = xmlDocument.DocumentElement.GetElementsByTagName("eSocial");

            for (int k = 0; k < list.Count; k++)
            {
                XmlNode node = list[k];

                if (node.ParentNode.Name == "evento")
                {
                    XmlDocument doc = new XmlDocument();
                    // Copies the node so it can be loaded as a document of its own, with eSocial
                    // as its root.
                    XmlNode importNode = doc.ImportNode(node, true);

                    doc.LoadXml(importNode.OuterXml);

                    this.ProcessaEnvioEvento(arquivo, doc, ocorrencias);
                }
                else if (node.ParentNode.Name == "recibo")
                {
                    XmlDocument doc = new XmlDocument();
                    XmlNode importNode = doc.ImportNode(node, true);

                    doc.LoadXml(importNode.OuterXml);

                    this.ProcessaRetornoEvento(arquivo, doc);
                }
            }
        }

        /// <summary>
        /// Builds a processing result from a return element, using the v1.20 classes when
        /// RegistrosHelper reports that version and the default classes otherwise; the two branches
        /// apply the same rules. Returns null for any response other than success or processed with
        /// errors, and AdicionaArquivoRetorno then ignores it.
        /// </summary>
        private ProcessamentoEvento ProcessaConsultaEventoeSocial(XmlElement retorno, DateTime dataEnvio)
        {
            ProcessamentoEvento processamento = new ProcessamentoEvento();

            if (RegistrosHelper.GetVersaoRetorno(retorno.NamespaceURI, Usuario.Ambiente, dataEnvio) == 1.20m)
            {
                ELDETEC.Radar.eSocial.Objetos.v120.eSocialRetornoEventoBase evento = XMLHelper.GetObjectFromXmlBase64<ELDETEC.Radar.eSocial.Objetos.v120.eSocialRetornoEventoBase>(retorno);

                // The environment check runs before the response code is read, so a result from
                // another environment throws even when it would have been dropped.
                if (evento.retornoEvento.recepcao.tpAmb != (ushort) Usuario.Ambiente)
                {
                    throw new WKConsistenciaException("Ambiente do arquivo incompatível com ambiente configurado para importação (" + Usuario.Ambiente.GetDescricao() + ").");
                }

                processamento.IdEvento = evento.retornoEvento.Id;
                processamento.RespostaProcessamento = (RespostaProcessamentoEvento) evento.retornoEvento.processamento.cdResposta;

                if (processamento.RespostaProcessamento != RespostaProcessamentoEvento.Sucesso && processamento.RespostaProcessamento != RespostaProcessamentoEvento.ProcessadoComErros)
                {
                    return null;
                }

                processamento.VersaoAppProcessamento = evento.retornoEvento.processamento.versaoAppProcessamento;
                processamento.DataProcessamento = evento.retornoEvento.processamento.dhProcessamento;

                // Uses the list of occurrences when it is present; otherwise one occurrence is
                // built from the processing element itself.
                if (evento.retornoEvento?.processamento?.ocorrencias != null)
                {
                    foreach (ELDETEC.Radar.eSocial.Objetos.v120.TOcorrenciasOcorrenciaRetornoEvento item in evento.retornoEvento.processamento.ocorrencias)
                    {
                        processamento.Ocorrencias.Add(OcorrenciaComunicacaoeSocial.LoadFrom(item));
                    }
                }
                else
                {
                    processamento.Ocorrencias.Add(OcorrenciaComunicacaoeSocial.LoadFrom(evento.retornoEvento.processamento));
                }

                // A missing recibo leaves Numero null, which the pairing loop checks before
                // looking up Retificados and Excluidos.
                processamento.Recibo.Numero = evento.retornoEvento.recibo?.nrRecibo;
                processamento.Recibo.Hash = evento.retornoEvento.recibo?.hash;
            }
            else
            {
                eSocialRetornoEventoBase evento = XMLHelper.GetObjectFromXmlBase64<eSocialRetornoEventoBase>(retorno);

                // Same environment rule as the v1.20 branch.
                if (evento.retornoEvento.recepcao.tpAmb != (ushort) Usuario.Ambiente)
                {
                    throw new WKConsistenciaException("Ambiente do arquivo incompatível com ambiente configurado para importação (" + Usuario.Ambiente.GetDescricao() + ").");
                }

                processamento.IdEvento = evento.retornoEvento.Id;
                processamento.RespostaProcessamento = (RespostaProcessamentoEvento) evento.retornoEvento.processamento.cdResposta;

                if (processamento.RespostaProcessamento != RespostaProcessamentoEvento.Sucesso && processamento.RespostaProcessamento != RespostaProcessamentoEvento.ProcessadoComErros)
                {
                    return null;
                }

                processamento.VersaoAppProcessamento = evento.retornoEvento.processamento.versaoAppProcessamento;
                processamento.DataProcessamento = evento.retornoEvento.processamento.dhProcessamento;

                // Same fallback as in the v1.20 branch: one occurrence from the processing element
                // when there is no list.
                if (evento.retornoEvento?.processamento?.ocorrencias != null)
                {
                    foreach (TOcorrenciasOcorrenciaRetornoEvento item in evento.retornoEvento.processamento.ocorrencias)
                    {
                        processamento.Ocorrencias.Add(OcorrenciaComunicacaoeSocial.LoadFrom(item));
                    }
                }
                else
                {
                    processamento.Ocorrencias.Add(OcorrenciaComunicacaoeSocial.LoadFrom(evento.retornoEvento.processamento));
                }

                processamento.Recibo.Numero = evento.retornoEvento.recibo?.nrRecibo;
                processamento.Recibo.Hash = evento.retornoEvento.recibo?.hash;
            }

            return processamento;
        }

        #endregion

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Releases the container's components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the folder field and the two buttons. OK is wired to okButton_Click and carries
        /// DialogResult.OK, and Cancelar closes the form with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.arquivosTextBox = new WK.Windows.Forms.ArquivoTextBox();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Local arquivos:";
            // 
            // arquivosTextBox
            // 
            this.arquivosTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.arquivosTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.arquivosTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.arquivosTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.arquivosTextBox.Location = new System.Drawing.Point(110, 21);
            this.arquivosTextBox.Name = "arquivosTextBox";
            this.arquivosTextBox.Size = new System.Drawing.Size(523, 20);
            this.arquivosTextBox.TabIndex = 1;
            this.arquivosTextBox.Tipo = WK.Windows.Forms.TipoArquivoTextBox.Diretorio;
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(554, 55);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(80, 25);
            this.cancelarButton.TabIndex = 3;
            this.cancelarButton.Text = "Cancelar";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(468, 55);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(80, 25);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // MigracaoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 88);
            this.Controls.Add(this.cancelarButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.arquivosTextBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MigracaoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Migração de eventos eSocial (Envio/Retorno)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
