/*
 * Turns an XML document into delimited text records, driven by a list of layout lines and an
 * XML-to-field mapping. MontaRegistros loads the XML. For each element named NodoPrincipal,
 * InterpretaXmlNode builds a dictionary of value rows keyed by record type, and MontaLinhas
 * renders those rows into text lines. Values are located by SelecionaNodeXml, or for repeating
 * elements by InterpretaCampo1toN with FindNode. The result is kept in Text, so MontaRegistros
 * must run before the instance GerarArquivo writes it.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Linq;
using NorreVio.Classes.Adi;
using NorreVio.Classes.Xml;

namespace NorreVio.Classes
{
    public class ArquivoXmlToTxt
    {
        #region Atributtes
        /// <summary>
        /// Last record type that started a row. It persists between nodes and between
        /// MontaRegistros calls, and it decides when the repeat counter resets and when field 99997
        /// ends a record.
        /// </summary>
        private int iTipoLinhaAnterior;
        /// <summary>
        /// Accumulated output of the last MontaRegistros call. It is null until that method runs.
        /// </summary>
        private String text;
        #endregion
        #region Properties
        private ArquivoRelAdi ArquivoADI { get; set; }
        private ListaCampos RelacionamentoXmlAdi { get; set; }

        private String ArquivoXML { get; set; }

        private String NodoPrincipal { get; set; }

        #endregion


        #region Constructors
        public ArquivoXmlToTxt(ArquivoRelAdi arqRelAdi, ListaCampos listaCampos, string sNodoPrincipal, string arqXml)
        {
            ArquivoADI = arqRelAdi;
            RelacionamentoXmlAdi = listaCampos;
            ArquivoXML = arqXml;
            NodoPrincipal = sNodoPrincipal;
        }

        ~ArquivoXmlToTxt()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Writes Text, which stays null until MontaRegistros runs, so calling this first produces
        /// an empty file. An existing file is overwritten, and any exception, such as a bad path,
        /// returns false.
        /// </summary>
        public bool GerarArquivo(String arquivoSaida)
        {
            try
            {
                TextWriter tw = new StreamWriter(arquivoSaida);
                tw.Write(Text);
                tw.Close();
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same write as the instance overload, but for text supplied by the caller.
        /// </summary>
        public static bool GerarArquivo(String linhas, String arquivoSaida)
        {
            try
            {
                TextWriter tw = new StreamWriter(arquivoSaida);
                tw.Write(linhas);
                tw.Close();
            }
            catch
            {
                return false;
            }
            return true;
        }
        #endregion
        #region Public Properties

        public String Text
        {
            get
            {
                return this.text;
            }
        }

        /// <summary>
        /// Each call rebuilds Text from empty, appending one block of lines per matching element.
        /// </summary>
        public String MontaRegistros()
        {
            this.text = String.Empty;
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(this.ArquivoXML);
            XmlElement docElement = xmlDoc.DocumentElement;
            // Matches by tag name at any depth and in document order, so nested elements with that
            // name are processed too.
            XmlNodeList nodeList = xmlDoc.GetElementsByTagName(NodoPrincipal);

            foreach (XmlNode nodeLinha in nodeList)
            {
                RelacionamentoDictionary relacionamentos = this.InterpretaXmlNode(nodeLinha);
                this.text += this.MontaLinhas(relacionamentos);
            }

            return this.text;
        }

        /// <summary>
        /// Layout settings come from the single separator line of the layout. When there is none,
        /// output defaults to delimited fields with ';' between them and '"' around them. More than
        /// one separator line makes Single throw.
        /// </summary>
        private String MontaLinhas(RelacionamentoDictionary relacionamentoDic)
        {
            try
            {
                Layout layout = Layout.Desconhecido;
                char delimitador = '\0';
                char separador = '\0';

                String relacionamentoString = String.Empty;

                var linhasSeparador = from linha in ArquivoADI.linhasAdi.Cast<LinhaAdi>()
                                      where linha.TipoLinha == TipoLinhaAdi.Separador
                                      select linha;
                if (linhasSeparador.Count() == 0)
                {
                    layout = Layout.Delimitador;
                    separador = ';';
                    delimitador = '\"';
                }
                else
                {
                    SeparadorLinhaAdi objLinhaSeparador = linhasSeparador.Single() as SeparadorLinhaAdi;
                    layout = objLinhaSeparador.Layout;
                    separador = objLinhaSeparador.Separador;
                    delimitador = objLinhaSeparador.Delimitador;
                }
                String retorno = String.Empty;
                foreach (KeyValuePair<int, LinhaCollection> linhaTipo in relacionamentoDic)
                {
                    foreach (RelacionamentoCampoCollection relTipo in linhaTipo.Value)
                    {
                        relacionamentoString = relTipo.ToString(layout, separador, delimitador);
                        // Each \n inside a record becomes " | ", keeping the record on one line
                        // before CRLF is appended.
                        relacionamentoString = relacionamentoString.Replace("\n", " | ");
                        // Se o ToString() retornou uma linha vazia (pode acontecer caso alguma validação falhe)...
                        if (relacionamentoString != String.Empty)
                        {
                            // Only non-empty records are written, each one followed by CRLF.
                            retorno += relacionamentoString;
                            retorno += "\r\n";
                        }
                    }
                }
                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        #region PrivateMethods

        /// <summary>
        /// Retorna uma string com o caminho do nodo isolado, desde o nodo raiz até o nodo filho, ex: raiz\filho\netofilho.        
        /// </summary>
        /// <param name="baseNode"></param>
        /// <returns></returns>
        private string GetPathFromNode(XmlNode baseNode)
        {
            // Example: an element b whose parent is the document element a gives "a\b". The loop
            // stops at the Document node, so that node is not part of the path.
            string sNodePath = baseNode.Name;
            XmlNode currNode = baseNode.ParentNode;
            for (; currNode != null; currNode = currNode.ParentNode)
            {
                if (currNode.NodeType == XmlNodeType.Document)
                    break;

                sNodePath = sNodePath.Insert(0, "\\");
                sNodePath = sNodePath.Insert(0, currNode.Name);
            }

            return sNodePath;
        }

        private int GetLinha1ToN(XmlNode nodeXml)
        {
            string caminho = GetPathFromNode(nodeXml);
            // Drops everything up to and including the first occurrence of NodoPrincipal. With
            // NodoPrincipal "item", the path "raiz\item\preco" becomes "\preco".
            caminho = caminho.Remove(0, caminho.IndexOf(NodoPrincipal) + NodoPrincipal.Length);
            int iLinhaTipo = RelacionamentoXmlAdi.GetLinha1ToN(caminho);
            return iLinhaTipo;
        }

        private RelacionamentoDictionary InterpretaXmlNode(XmlNode nodeXml)
        {
            int iLinha1toN = 0;

            String xmlString = nodeXml.OuterXml;

            // Limpa o XML retirando o atributo xmlns que porventura nao esteja 
            // setado com prefixo.
            int inicio = xmlString.IndexOf("xmlns=\"");
            if (inicio >= 0)
            {
                // Skips the seven characters of xmlns=" and deletes only the URI, leaving xmlns=""
                // for the Replace to remove. For example, <a xmlns="u"> becomes <a >, so
                // unprefixed elements load with no namespace and plain XPath names match them.
                inicio = inicio + 7;
                int fim = xmlString.IndexOf("\"", inicio);
                xmlString = xmlString.Remove(inicio, fim - inicio);
                xmlString = xmlString.Replace("xmlns=\"\"", "");
            }


            XmlDocument xmlDoc = new XmlDocument();
            
            // Collects each prefixed declaration xmlns:p="uri" found in the text. After each URI
            // the string is cut so the scan moves forward, and the loop stops when none remains.
            // SelecionaNodeXml queries with these prefixes.
            XmlNamespaceManager xmlNSManager = new XmlNamespaceManager(xmlDoc.NameTable);
            String subXmlString = xmlString; 

            while (true)
            {
                inicio = subXmlString.IndexOf("xmlns:");
                if (inicio < 0) break;
                inicio += 6;
                int pos = subXmlString.IndexOf("=", inicio);
                String prefix = subXmlString.Substring(inicio, pos - inicio);
                
                inicio = subXmlString.IndexOf("\"", inicio)+1;
                pos = subXmlString.IndexOf("\"", inicio);
                String uri = subXmlString.Substring(inicio, pos - inicio);
                xmlNSManager.AddNamespace(prefix, uri);
                subXmlString = subXmlString.Substring(pos + 1);
            }

            // The cleaned copy is loaded into its own document, so queries below never touch the
            // document MontaRegistros loaded.
            xmlDoc.LoadXml(xmlString);

            RelacionamentoDictionary relacionamentos = new RelacionamentoDictionary();

            // Header fields are the field lines whose Memoria equals their record type. Each one
            // drives the processing of all fields of that type.
            var possiveisCampos = from linha in this.ArquivoADI.linhasAdi.Cast<LinhaAdi>()
                                  where linha.GetType() == typeof(CampoLinhaAdi) && (((CampoLinhaAdi)linha).Memoria == linha.NumTipoLinha)
                                  select linha;
            foreach (CampoLinhaAdi campoLinhaAdi in possiveisCampos)
            {
                // The repeat counter restarts when the type changes. Otherwise it keeps counting
                // repeats of the same type within this node.
                if (campoLinhaAdi.NumTipoLinha != this.iTipoLinhaAnterior)
                {
                    iLinha1toN = 0;
                }

                //Aqui começa processamento de excel-like.

                IEnumerable<LinhaAdi> camposLinha =
                                  from linha in this.ArquivoADI.linhasAdi.Cast<LinhaAdi>()
                                  where linha.GetType() == typeof(CampoLinhaAdi)
                                        && linha.NumTipoLinha == campoLinhaAdi.NumTipoLinha
                                  select linha;
                // Mapping entries for the same record type. Several entries may share one
                // CampoFiscal, one per repeat, and iLinha1toN selects among them below.
                IEnumerable<CamposEF> camposRelacionados =
                                  from campoXml in this.RelacionamentoXmlAdi
                                  where campoXml.TipoLinha == campoLinhaAdi.NumTipoLinha
                                  select campoXml;
                // Null until the header field opens a row.
                RelacionamentoCampoCollection relaciomanentoCampoCollection = null;
                // Fields are walked in layout order. The header must come before the other fields
                // so that its row exists when values are added at the end of the loop.
                foreach (CampoLinhaAdi campoLinha in camposLinha)
                {
                    
                    // Somente linhas do tipo 1 têm esse campo em branco.
                    if (campoLinha.NumTipoLinha == this.iTipoLinhaAnterior && campoLinha.Memoria == 99997)
                    {
                        // Advancing the counter makes the next pass over this type take the next
                        // mapping entry for each field through ElementAt.
                        iLinha1toN++;
                        // Após processar esse registro saímos do loop.
                        break;
                    }
                    if (campoLinha.Memoria == campoLinha.NumTipoLinha)
                    {
                        // AdicionaLinha opens a new row for this type, and the fields that follow
                        // in this loop go into it.
                        relaciomanentoCampoCollection = relacionamentos.AdicionaLinha(campoLinha.NumTipoLinha);
                        this.iTipoLinhaAnterior = campoLinha.NumTipoLinha;
                    }

                    IEnumerable<CamposEF> campoXmlCollection = from campoXml in camposRelacionados
                                                               where campoXml.CampoFiscal == campoLinha.Memoria
                                                               select campoXml;
                    // Processar caso algumas das linhas 1toN.
                    if (campoXmlCollection.Count() > 0 && campoXmlCollection.First().IsOneToN)
                    {
                        // The repeating handler processes all fields of the type itself, so this
                        // loop ends here.
                        this.InterpretaCampo1toN(camposLinha, xmlDoc, relaciomanentoCampoCollection, relacionamentos, camposRelacionados, campoXmlCollection.First());
                        break;
                    }
                    //Caso o campo não exista no EF...
                    if (relaciomanentoCampoCollection != null && campoXmlCollection.Count() == 0)
                    {
                        relaciomanentoCampoCollection.Add(new RelacionamentoCampo(null, campoLinha, String.Empty));
                        continue;
                    }

                    // Takes the iLinha1toN-th mapping entry for the field, and ElementAt throws
                    // when there are fewer. Example: entries e0 and e1 for field 5 with counter 1
                    // select e1.
                    var campoEF = campoXmlCollection.ElementAt(iLinha1toN);
                    // Removes every "\name\" of the current node from the mapped path. If nothing
                    // remains, the node's own name is used as the path.
                    String caminhoXmlCompleto = campoEF.CampoXml.Replace(String.Concat("\\", nodeXml.Name, "\\"), "");
                    if (caminhoXmlCompleto.Length == 0)
                        caminhoXmlCompleto = nodeXml.Name;

                    // May return a node found through the alternative paths or a last-resort name
                    // search. Null means the field is missing.
                    XmlNode objXmlNode = SelecionaNodeXml(caminhoXmlCompleto, xmlDoc, xmlNSManager, campoEF);

                    // When an attribute is mapped, the value comes from that attribute. A missing
                    // attribute leaves the node null, so the default value is used.
                    if (campoEF.AtributoXML.Length != 0 && objXmlNode != null)
                        objXmlNode = objXmlNode.Attributes.GetNamedItem(campoEF.AtributoXML, objXmlNode.BaseURI);

                    String valor = String.Empty;
                    if (objXmlNode != null)
                    {
                        // VazioCasoZero parses the text as a double, so a value such as "0.00"
                        // becomes empty and non-numeric text throws. Other values go through
                        // FormatValue.
                        if (campoEF.VazioCasoZero && double.Parse(objXmlNode.InnerText) == 0)
                            valor = "";
                        else
                            valor = campoEF.FormatValue(objXmlNode.InnerText);
                    }
                    else
                        valor += campoEF.ValorDefault;
                    // Double quotes become single quotes so a value cannot contain the '"'
                    // delimiter. A missing node yields ValorDefault, or an empty value when that
                    // is null.
                    valor = valor.Replace("\"", "\'");
                    TrataLinhasEspeciais(campoEF, campoLinha, ref valor);
                    relaciomanentoCampoCollection.Add(new RelacionamentoCampo(campoEF, campoLinha, valor));
                }
            }
            return relacionamentos;
        }

        /// <summary>
        /// A mapping entry with type 99 and field 99999 is given the XML file name without its
        /// directory.
        /// </summary>
        private void TrataLinhasEspeciais(CamposEF campoEF, CampoLinhaAdi campoLinha, ref String sValor)
        {
            if (campoEF.TipoLinha == 99 && campoEF.CampoFiscal == 99999)
                sValor = Path.GetFileName(this.ArquivoXML);
        }

        /// <summary>
        /// Trata linhas que possuem campos repetidos em um nodeXML.
        /// </summary>
        /// <param name="camposLinhaAdi"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="relaciomanentoCampoCollection"></param>
        /// <param name="relacionamentos"></param>
        /// <param name="camposRelacionados"></param>
        /// <param name="campoEF"></param>
        private void InterpretaCampo1toN(IEnumerable<LinhaAdi> camposLinhaAdi, XmlDocument xmlDoc, RelacionamentoCampoCollection relaciomanentoCampoCollection, RelacionamentoDictionary relacionamentos, IEnumerable<CamposEF> camposRelacionados, CamposEF campoEF)
        {
            // Removes the document element name from the mapped path and takes the last segment as
            // the repeating element. For example, "a\b\c" with document element a becomes
            // "//b//c", giving the element name c.
            String caminhoXmlCompleto = campoEF.CampoXml.Replace(xmlDoc.DocumentElement.Name, "");
            caminhoXmlCompleto = caminhoXmlCompleto.Replace("\\", "//");

            int ixPonteiro = caminhoXmlCompleto.LastIndexOf("//") + 2;
            String nomeNodo = caminhoXmlCompleto.Substring(ixPonteiro);
            XmlNodeList nodeList = xmlDoc.GetElementsByTagName(nomeNodo);
            // Every element with that name produces its own pass over all fields of the type. Each
            // pass starts a new row when it reaches the header field.
            foreach (XmlNode nodeXml in nodeList)
            {
                foreach (CampoLinhaAdi campoLinha in camposLinhaAdi)
                {

                    // Unlike InterpretaXmlNode, the first mapping entry is always used, because
                    // each repeat is read from its own element rather than by index.
                    IEnumerable<CamposEF> campoXmlCollection = from campoXml in camposRelacionados
                                                               where campoXml.CampoFiscal == campoLinha.Memoria
                                                               select campoXml;
                    // Somente linhas do tipo 1 têm esse campo em branco.
                    if (campoLinha.NumTipoLinha == this.iTipoLinhaAnterior && campoLinha.Memoria == 99997)
                        // Após processar esse registro saímos do loop.
                        break;
                    if (campoLinha.Memoria == campoLinha.NumTipoLinha)
                    {
                        relaciomanentoCampoCollection = relacionamentos.AdicionaLinha(campoLinha.NumTipoLinha);
                        this.iTipoLinhaAnterior = campoLinha.NumTipoLinha;
                    }

                    // Fields with no mapping entry keep their position with an empty value.
                    if (relaciomanentoCampoCollection != null && campoXmlCollection.Count() == 0)
                    {
                        relaciomanentoCampoCollection.Add(new RelacionamentoCampo(null, campoLinha, String.Empty));
                        continue;
                    }

                    // This line is reached without a mapping entry only when no row is open yet,
                    // and in that case First throws.
                    var campoEF_tmp = campoXmlCollection.First();
                    // The main node name is stripped and separators are turned into "//". FindNode
                    // then gets the last segment plus the whole path for its parent check.
                    String tag = campoEF_tmp.CampoXml.Replace(this.NodoPrincipal, "");
                    tag = tag.Replace("\\", "//");

                    XmlNode objXmlNode = null;
                    if (objXmlNode == null)
                    {
                        int pos = tag.LastIndexOf("//") + 2;
                        String sCampo = tag.Substring(pos);
                        objXmlNode = FindNode(xmlDoc, nodeXml, sCampo, tag);
                    }
                    //Caso o campo não tenha sido encontrado, testa os atributos
                    // procurando e retorna ele caso ache algo válido
                    if (objXmlNode == null)
                    {
                        // Alternative paths are tried in order until one of them yields a node.
                        foreach (var campoXmlAux in campoEF_tmp.CampoAltXml)
                        {
                            tag = campoXmlAux.Replace(@"\" + this.NodoPrincipal + @"\", "");
                            tag = tag.Replace("\\", "//");

                            objXmlNode = null;
                            int pos = tag.LastIndexOf("//") + 2;
                            String sCampo = tag.Substring(pos);
                            objXmlNode = FindNode(xmlDoc, nodeXml, sCampo, tag);
                            if(objXmlNode!= null)
                                break;
                        }
                    }

                    String valor = String.Empty;
                    if (objXmlNode != null)
                    {
                        if (campoEF.VazioCasoZero && double.Parse(objXmlNode.InnerText) == 0)
                            valor = "";
                        else
                            valor = campoEF_tmp.FormatValue(objXmlNode.InnerText);
                    }
                    else
                        valor += campoEF_tmp.ValorDefault;
                    valor = valor.Replace("\"", "\'");
                    TrataLinhasEspeciais(campoEF_tmp, campoLinha, ref valor);
                    // Values go into the row opened by the latest header, which is either passed
                    // in by the caller or created above.
                    relaciomanentoCampoCollection.Add(new RelacionamentoCampo(campoEF_tmp, campoLinha, valor));
                }
            }
        }

        #region métodos auxiliares
        /// <summary>
        /// First searches a fresh copy of the current repeating element and returns the first
        /// element named sCampoAux, which belongs to that copy rather than to xmlDoc. Otherwise it
        /// scans the whole document for an element whose "parent//name" appears in sCampoInteiro;
        /// for example, "//item//preco" accepts preco under item. Returns null when neither search
        /// finds one.
        /// </summary>
        XmlNode FindNode(XmlDocument xmlDoc, XmlNode nodeLinha, String sCampoAux, String sCampoInteiro)
        {
            XmlDocument xmlDocAux = new XmlDocument();
            xmlDocAux.LoadXml(nodeLinha.OuterXml);
            XmlNodeList xmlNodeList = xmlDocAux.GetElementsByTagName(sCampoAux);

            foreach (XmlNode xmlNode in xmlNodeList)
            {
                if (sCampoAux.IndexOf(xmlNode.Name) < 0)
                    continue;
                return xmlNode;
            }
            
            xmlNodeList = xmlDoc.GetElementsByTagName(sCampoAux);
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                if (sCampoInteiro.IndexOf(xmlNode.ParentNode.Name + "//" + xmlNode.Name) < 0)
                    continue;
                return xmlNode;
            }

            return null;
        }
        #endregion
        private XmlNode SelecionaNodeXml(String sCaminho, XmlDocument xmlDoc, XmlNamespaceManager xmlNSManager, CamposEF campoEF)
        {
            // Backslashes become "//", so "\item\preco" becomes the descendant query
            // "//item//preco".
            sCaminho = sCaminho.Replace("\\", "//");
            XmlNode nodeAux = null;

            XmlNamespaceManager xnm = new XmlNamespaceManager(xmlDoc.NameTable);
            // Prefixes are added to xnm one at a time, and the query is retried after each. Errors
            // from an unknown prefix or a bad path are ignored, and the next prefix is tried.
            foreach (String prefix in xmlNSManager)
            {
                try
                {
                    String namespaceURI = xmlNSManager.LookupNamespace(prefix);
                    xnm.AddNamespace(prefix, namespaceURI);
                    nodeAux = xmlDoc.SelectSingleNode(sCaminho, xnm);
                }
                catch (System.ArgumentException)
                { }
                catch (System.Xml.XPath.XPathException)
                { }
                catch (Exception)
                { }
                if (nodeAux != null) 
                    return nodeAux;
            }

            try
            {
                // Runs without a namespace manager, which is enough for paths with no prefixes.
                nodeAux = xmlDoc.SelectSingleNode(sCaminho);
            }
            catch (System.Xml.XPath.XPathException)
            { }

            if (nodeAux == null)
            {
                //Ele está localizando campos do namespace ns2....
                foreach (String cmp2 in campoEF.CampoAltXml)
                {
                    if (cmp2.Length == 0)
                        continue;
                    // Each alternative path loses its "\NodoPrincipal\" part and is retried with
                    // the same prefixes. Empty entries are skipped.
                    sCaminho = cmp2.Replace(@"\" + this.NodoPrincipal + @"\", "");
                    sCaminho = sCaminho.Replace("\\", "//");
                    foreach (String prefix in xmlNSManager)
                    {
                        try
                        {
                            String namespaceURI = xmlNSManager.LookupNamespace(prefix);
                            xnm.AddNamespace(prefix, namespaceURI);
                            nodeAux = xmlDoc.SelectSingleNode(sCaminho, xnm);
                        }
                        catch (System.ArgumentException)
                        { }
                        catch (System.Xml.XPath.XPathException)
                        {}
                        catch (Exception)
                        {}
                        if (nodeAux != null)
                            return nodeAux;
                    }
                }
            }

            // Last resort: looks up the final segment of whichever path was tried last. It returns
            // the first element whose "parent//name" occurs in that path.
            int pos = sCaminho.LastIndexOf("//") + 2;
            String sLast = sCaminho.Substring(pos);

            XmlNodeList nodeList = xmlDoc.GetElementsByTagName(sLast);
            foreach (XmlNode node in nodeList)
            {
                if (sCaminho.IndexOf(node.ParentNode.Name + "//" + node.Name) < 0)
                    continue;

                return node;
            }
            return null;
        }
        #endregion
    }
}
