/*
 * Validates an XML document against one XSD file and turns each validation event into a Portuguese
 * message paired with a slash-separated element path, alongside a numeric comparer for lot ids and
 * a fixed-size native buffer struct. VerificaConsistenciaXml resets the shared state, loads the
 * schema and reads the document through a validating reader. During each Read the reader may raise
 * ValidationCallBack, which parses the framework message and builds a friendlier text through
 * MontaMensagemErro, MontaMensagemValidacaoValor and GetPadraoEsperado before storing it. After
 * each Read returns, SetLocalizacao updates the running path that the callback uses as the
 * location.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;

/// <summary>
/// The layout is fixed at 32 bytes although only one 8-byte field is declared, so native code sees
/// a 32-byte block.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct NativeBuffer
{
    private long data;
    /// <summary>
    /// Hands the raw pointer straight to Module1.qgk with no checks; the caller must be in an
    /// unsafe context and supply a pointer to a NativeBuffer.
    /// </summary>
    public unsafe static void ReleaseNative(NativeBuffer* buffer)
    {
        Module1.qgk(buffer);
    }
}
/// <summary>
/// Orders items by their lot id converted to an unsigned 64-bit number, so ids compare by numeric
/// value: for example 9 sorts before 10.
/// </summary>
class OrdenaProcessosPorLote : System.Collections.Generic.IComparer<VALTANORadarXMLData>
{
    /// <summary>
    /// Both ids go through Convert.ToUInt64, so a value it cannot convert makes the comparison
    /// throw instead of returning an order.
    /// </summary>
    public virtual int Compare(VALTANORadarXMLData x, VALTANORadarXMLData y)
    {
        ulong loteX = System.Convert.ToUInt64(x.m_idLote);
        ulong loteY = System.Convert.ToUInt64(y.m_idLote);
        if (loteX < loteY)
        {
            return -1;
        }
        else if (loteX > loteY)
        {
            return 1;
        }
        else
        {
            return 0;
        }
    }
}
/// <summary>
/// A plain holder for one validation finding: a message and the element path where it occurred. It
/// does not derive from System.Exception and is never thrown.
/// </summary>
class VALTANOValidationHelperException
{
    private System.String Localizacao, Message;
    public VALTANOValidationHelperException(System.String message, System.String localizacao)
    {
        Localizacao = localizacao;
        Message = message;
    }
    public System.String GetLocalizacao()
    {
        return Localizacao;
    }
    public System.String GetMessage()
    {
        return Message;
    }
}
class CValidationHelper
{
    /// <summary>
    /// Running path of open elements, each followed by a slash, for example "a/b/"; it starts as
    /// null on every validation call.
    /// </summary>
    private System.String Localizacao;
    /// <summary>
    /// Findings for the current call; a new list replaces it at the start of each call, so a list
    /// already returned to a caller is not cleared by later calls.
    /// </summary>
    private System.Collections.Generic.List<VALTANOValidationHelperException> ocorrenciasValidacao;
    public System.Collections.Generic.List<VALTANOValidationHelperException> VerificaConsistenciaXml(System.Xml.XmlElement xmlElement, System.String localArquivoSchema)
    {
        // Validates the element's outer XML as text, so the result reflects the serialized markup,
        // not the live DOM node.
        return VerificaConsistenciaXml(new System.IO.StringReader(xmlElement.OuterXml), localArquivoSchema);
    }
    public System.Collections.Generic.List<VALTANOValidationHelperException> VerificaConsistenciaXml(System.IO.TextReader stream, System.String localArquivoSchema)
    {
        // Both fields are reset here because the callback and SetLocalizacao write to them during
        // the read loop below.
        ocorrenciasValidacao = new System.Collections.Generic.List<VALTANOValidationHelperException>();
        Localizacao = null;
        // A missing schema file skips validation and falls through to the exception at the end.
        if (File.Exists(localArquivoSchema))
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ValidationType = ValidationType.Schema;
            settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessIdentityConstraints;
            settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
            // The same callback receives both schema-compilation events and document validation
            // events.
            settings.ValidationEventHandler += new ValidationEventHandler(ValidationCallBack);
            using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(localArquivoSchema))
            {
                XmlSchema schema = XmlSchema.Read(reader, new ValidationEventHandler(ValidationCallBack));
                settings.Schemas.Add(schema);
            }
            // Reading to the end drives validation; findings are collected only by the callback,
            // so the loop body only tracks position.
            XmlReader reader2 = XmlReader.Create(stream, settings);
            {
                while (reader2.Read())
                {
                    // Runs after Read returns, so while the callback fires for an element start,
                    // that element is not yet in Localizacao.
                    SetLocalizacao(reader2);
                }
            }
            return ocorrenciasValidacao;
        }
        throw new System.Exception(String.Format("Arquivo '{0}' para validação do arquivo não encontrado.", localArquivoSchema));
    }
    private void SetLocalizacao(System.Xml.XmlReader xmlReader)
    {
        // Self-closing elements are skipped because they produce no EndElement; pushing them would
        // leave their name in the path.
        if (!xmlReader.IsEmptyElement)
        {
            switch (xmlReader.NodeType)
            {
                case XmlNodeType.Element:
                {
                    string nome = xmlReader.LocalName;
                    string trecho = String.Format("{0}/", nome);
                    string atual = Localizacao;
                    // Null plus text yields the text, so the first element gives "root/".
                    Localizacao = (atual + trecho);
                    break;
                }

                case XmlNodeType.EndElement:
                {
                    int lastIndexOf;
                    // Cuts from the last occurrence of the closing name. Example: "a/b/" with end
                    // tag b finds index 2 and leaves "a/".
                    if ((lastIndexOf = Localizacao.LastIndexOf(xmlReader.LocalName)) != -1)
                    {
                        Localizacao = Localizacao.Remove(lastIndexOf);
                    }
                    break;
                }

            }
        }
    }
    /// <summary>
    /// Explains a failure from the schema facets of the current element. Only simple-typed elements
    /// are examined; anything else returns the framework's text unchanged.
    /// </summary>
    private System.String MontaMensagemValidacaoValor(System.String valor, System.String exception, System.Xml.Schema.IXmlSchemaInfo schemaInfo)
    {
        if (schemaInfo.SchemaElement != null)
        {
            if (schemaInfo.SchemaElement.ElementSchemaType is XmlSchemaSimpleType)
            {
                XmlSchemaSimpleType tipo = (XmlSchemaSimpleType)schemaInfo.SchemaElement.ElementSchemaType;
                // The simple type's content is cast to a restriction, so list or union content
                // would throw here.
                XmlSchemaSimpleTypeRestriction restricoes = (XmlSchemaSimpleTypeRestriction)tipo.Content;
                System.Collections.IEnumerator enumerator = restricoes.Facets.GetEnumerator();
                try
                {
                    // Returns on the first facet whose kind name appears in the framework text, so
                    // facet order in the schema decides which explanation wins when several could
                    // apply.
                    while (enumerator.MoveNext())
                    {
                        XmlSchemaFacet facets = (XmlSchemaFacet)enumerator.Current;
                        if (facets.GetType() == typeof(XmlSchemaMinLengthFacet))
                        {
                            if (exception.Contains("MinLength"))
                            {
                                if (System.String.IsNullOrEmpty(valor))
                                {
                                    return String.Format("O valor está vazio.");
                                }
                                else
                                {
                                    // Example: a MinLength facet of 3 and value "ab" gives "O
                                    // tamanho do valor (2) ... '3'."
                                    var tamanhoMinimo = facets.Value;
                                    return String.Format("O tamanho do valor ({0}) está menor que o tamanho mínimo necessário '{1}'.", (object)(valor.Length), (object)(tamanhoMinimo));
                                }
                            } 
                            else { continue; }
                        }
                        else if (facets.GetType() == typeof(XmlSchemaMaxLengthFacet))
                        {
                            if (exception.Contains("MaxLength"))
                            {
                                var tamanhoMaximo = facets.Value;
                                return String.Format("O tamanho do valor ({0}) está maior do que o tamanho máximo permitido '{1}'.", (object)(valor.Length), (object)(tamanhoMaximo));
                            }
                            else { continue; }
                        }
                        else if (facets.GetType() == typeof(XmlSchemaLengthFacet))
                        {
                            // Unlike the other facets, Length is checked against the value itself
                            // rather than the error text; an unparsable facet value leaves zero as
                            // the expected length.
                            int tamanhoEsperado = 0;
                            Int32.TryParse(facets.Value, out tamanhoEsperado);
                            if (valor.Length != tamanhoEsperado)
                            {
                                return String.Format("O tamanho do valor ({0}) não está de acordo com o tamanho esperado ({1}).", (object)(valor.Length), (object)(tamanhoEsperado));
                            }
                            else { continue; }
                        }
                        else if (facets.GetType() == typeof(XmlSchemaPatternFacet))
                        {
                            if (exception.Contains("Pattern"))
                            {
                                // The raw regex is rewritten into a readable description before
                                // being shown.
                                var padraoEsperado = GetPadraoEsperado(facets.Value);
                                return (String.Format("O valor não está no padrão esperado. O padrão esperado é de {0}.", (object)(padraoEsperado)));
                            }
                            else { continue; }
                        }
                        else if (facets.GetType() == typeof(XmlSchemaFractionDigitsFacet))
                        {
                            if (exception.Contains("FractionDigits"))
                            {
                                var digitosFracao = facets.Value;
                                return (String.Format("O valor não está com a quantidade correta de dígitos após a vírgula '{0}'.", (object)(digitosFracao)));
                            }
                            else { continue; }
                        }
                        else if (facets.GetType() == typeof(XmlSchemaTotalDigitsFacet))
                        {
                            if (exception.Contains("TotalDigits"))
                            {
                                var totalDigitos = facets.Value;
                                return (String.Format("O valor não está com a quantidade correta de dígitos '{0}'.", (object)(totalDigitos)));
                            }
                            else { continue; }
                        }
                        else if (facets.GetType() == typeof(XmlSchemaEnumerationFacet))
                        {
                            if (exception.Contains("Enumeration"))
                            {
                                return (String.Format("O valor não está entre os valores esperados.", new object[] { }));
                            }
                            else { continue; }
                        }
                        else if (facets.GetType() == typeof(XmlSchemaMinInclusiveFacet))
                        {
                            if (exception.Contains("MinInclusive"))
                            {
                                var minimoInclusivo = facets.Value;
                                return (String.Format("O valor deve ser maior ou igual a '{0}'.", (object)(minimoInclusivo)));
                            }
                            else { continue; }
                        }
                        else if (facets.GetType() == typeof(XmlSchemaMinExclusiveFacet))
                        {
                            if (exception.Contains("MinExclusive"))
                            {
                                var minimoExclusivo = facets.Value;
                                return (String.Format("O valor deve ser maior que '{0}'.", (object)(minimoExclusivo)));
                            }
                            else { continue; }
                        }
                        else if (facets.GetType() == typeof(XmlSchemaMaxInclusiveFacet))
                        {
                            if (exception.Contains("MaxInclusive"))
                            {
                                var maximoInclusivo = facets.Value;
                                return (String.Format("O valor deve ser menor ou igual a '{0}'.", (object)(maximoInclusivo)));
                            }
                            else { continue; }
                        }
                        else if (facets.GetType() == typeof(XmlSchemaMaxExclusiveFacet))
                        {
                            if (exception.Contains("MaxExclusive"))
                            {
                                var maximoExclusivo = facets.Value;
                                return (String.Format("O valor deve ser menor que '{0}'.", (object)(maximoExclusivo)));
                            }
                            else { continue; }
                        }
                    }
                }
                finally
                {
                    // Mirrors what foreach does: the enumerator is disposed when it supports
                    // IDisposable, even on early return.
                    System.IDisposable disposable = enumerator as System.IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
                // Reached only when no facet matched. Checks are limited to Int32 range, so a
                // large but valid integer also gets the message.
                if (restricoes.BaseTypeName.Name == "positiveInteger")
                {
                    int numeroPositivo = 0;
                    if (!Int32.TryParse(valor, out numeroPositivo) || numeroPositivo <= 0)
                    {
                        return (String.Format("O valor deve ser um número inteiro positivo.", new object[] { }));
                    }
                }
                else if (restricoes.BaseTypeName.Name == "integer")
                {
                    int numeroInteiro = 0;
                    if (!Int32.TryParse(valor, out numeroInteiro))
                    {
                        return (String.Format("O valor deve ser um número inteiro.", new object[] { }));
                    }
                }
                else if (restricoes.BaseTypeName.Name == "nonNegativeInteger")
                {
                    int numeroNaoNegativo = 0;
                    if (!Int32.TryParse(valor, out numeroNaoNegativo) || numeroNaoNegativo < 0)
                    {
                        return (String.Format("O valor deve ser um número inteiro maior ou igual a zero.", new object[] { }));
                    }
                }
            }
        }
        // Fallback: the text after the framework's " - " separator.
        return exception;
    }
    /// <summary>
    /// Tries the patterns in a fixed order and returns the first match; the range patterns must
    /// come before the bare digit pattern, since "\d{1,3}" would otherwise become "1,3 dígitos".
    /// Unmatched patterns are returned as written.
    /// </summary>
    private System.String GetPadraoEsperado(System.String padrao)
    {
        // The doubled escapes match a literal backslash followed by d in the pattern text.
        // Example: "\d{1,3}" gives "1 a 3 dígitos".
        System.Text.RegularExpressions.Regex regexIntervaloDigitos = new System.Text.RegularExpressions.Regex("\\\\d{(?<val1>[0-9]+),(?<val2>[0-9]+)}");
        System.Text.RegularExpressions.Match match = regexIntervaloDigitos.Match(padrao);
        if (match.Success)
        {
            string val1 = match.Groups["val1"].Value;
            string val2 = match.Groups["val2"].Value;
            return (String.Format("{0} a {1} dígitos", val1, val2));
        }
        System.Text.RegularExpressions.Regex regexIntervaloCaracteres = new System.Text.RegularExpressions.Regex("\\\\w{(?<val1>[0-9]+),(?<val2>[0-9]+)}");
        match = regexIntervaloCaracteres.Match(padrao);
        if (match.Success)
        {
            string val3 = match.Groups["val1"].Value;
            string val4 = match.Groups["val2"].Value;
            return (String.Format("{0} a {1} caracteres", val3, val4));
        }
        // Example: "[1|2]" gives "valor '1' ou '2'".
        System.Text.RegularExpressions.Regex regexAlternativa = new System.Text.RegularExpressions.Regex("\\[(?<val1>.+)\\|(?<val2>.+)\\]");
        match = regexAlternativa.Match(padrao);
        if (match.Success)
        {
            string val5 = match.Groups["val1"].Value;
            string val6 = match.Groups["val2"].Value;
            return (String.Format("valor '{0}' ou '{1}'", val5, val6));
        }
        System.Text.RegularExpressions.Regex regexDigitos = new System.Text.RegularExpressions.Regex("\\\\d{(?<val>.*)}");
        match = regexDigitos.Match(padrao);
        if (match.Success)
        {
            string val7 = match.Groups["val"].Value;
            return (String.Format("{0} dígitos", val7));
        }
        if (padrao == "[0-9]{11}")
        {
            return ("onze dígitos de zero a nove");
        }
        if (padrao == "[0-9]{14}")
        {
            return ("quatorze dígitos de zero a nove");
        }
        return (padrao);
    }
    /// <summary>
    /// Parses as Int32, so "0", "-5" and numbers beyond Int32 range return false.
    /// </summary>
    private bool IsPositiveInteger(System.String valor)
    {
        int i = 0;
        if (!Int32.TryParse(valor, out i))
        {
            return false;
        }
        return (i > 0);
    }
    private bool IsInteger(string valor)
    {
        int i = 0;
        return Int32.TryParse(valor, out i);
    }
    /// <summary>
    /// Like IsPositiveInteger but also accepts zero.
    /// </summary>
    private bool IsNonNegativeInteger(string valor)
    {
        int i = 0;
        if (!Int32.TryParse(valor, out i))
        {
            return false;
        }
        return (i >= 0);
    }
    /// <summary>
    /// An empty value is reported as a field not supplied; otherwise the value is quoted. Both
    /// forms append the facet-based detail.
    /// </summary>
    private System.String MontaMensagemErro(System.String campo, System.String valor, System.String exception, System.Xml.Schema.IXmlSchemaInfo schemaInfo)
    {
        if (System.String.IsNullOrEmpty(valor))
        {
            string detalhe = MontaMensagemValidacaoValor(valor, exception, schemaInfo);
            return (String.Format("O campo '{0}' não foi informado. {1}", (object)(campo), (object)(detalhe)));
        }
        else
        {
            string detalhe = MontaMensagemValidacaoValor(valor, exception, schemaInfo);
            return (String.Format("O campo '{0}' com o valor '{1}' está inválido. {2}", (object)(campo), (object)(valor), (object)(detalhe)));
        }
    }
    /// <summary>
    /// Receives events raised while the schema is read and while the document is validated; the
    /// document's events come from the validating reader, which the code casts the sender to.
    /// </summary>
    private void ValidationCallBack(object sender, System.Xml.Schema.ValidationEventArgs args)
    {
        System.String message = args.Message;
        // Expects a framework message shaped like "... 'ns:campo' ... 'valor' ... - detalhe": the
        // element name after the colon inside the first quotes, the next quoted value, and the
        // text after " - ".
        System.Text.RegularExpressions.Regex regexCampoValor = new System.Text.RegularExpressions.Regex(".* '.*:(?<campo>.*)' .* '(?<valor>.*)' .* - (?<exception>.*)");
        Match matchCampoValor = regexCampoValor.Match(args.Message);
        if (matchCampoValor.Success)
        {
            string campo = matchCampoValor.Groups["campo"].Value;
            string valor = matchCampoValor.Groups["valor"].Value;
            string exception = matchCampoValor.Groups["exception"].Value;
            // SchemaInfo of the reader at the failing node supplies the facets used to explain the
            // error.
            System.Xml.Schema.IXmlSchemaInfo schemaInfo = ((System.Xml.XmlReader)sender).SchemaInfo;
            message = MontaMensagemErro(campo, valor.Trim(), exception, schemaInfo);
        }
        // Removes the event namespace prefix named in the pattern and its trailing "/v..." version
        // part, leaving only the event name between the quotes.
        System.Text.RegularExpressions.Regex regexNamespace = new System.Text.RegularExpressions.Regex(" '(?<campo>http://www.esocial.gov.br/schema/evt/)[^']*(?<valor>/v[^']*)'");
        Match matchNamespace = regexNamespace.Match(message);
        if (matchNamespace.Success)
        {
            string inicioNamespace = matchNamespace.Groups["campo"].Value;
            string versaoNamespace = matchNamespace.Groups["valor"].Value;
            // Replace acts on every occurrence, so the same prefix and version are removed
            // wherever they repeat in the message.
            message = message.Replace(inicioNamespace, String.Empty);
            message = message.Replace(versaoNamespace, String.Empty);
        }
        // A framework message with four quoted tokens is replaced entirely by a parent/child
        // message. A field message built above is kept.
        System.Text.RegularExpressions.Regex regexPaiFilho = new System.Text.RegularExpressions.Regex(".*(?<pai>\\'\\w+\\').*(\\'.+\\').*(?<filho>\\'\\w+\\').*(\\'.+\\').*");
        Match matchPaiFilho = regexPaiFilho.Match(message);
        if (!matchCampoValor.Success && matchPaiFilho.Success)
        {
            string pai = matchPaiFilho.Groups["pai"].Value;
            string filho = matchPaiFilho.Groups["filho"].Value;
            message = String.Format("O campo {0} é inválido para o campo {1}.", filho, pai);
        }
        // Warnings keep the original framework text, not the rebuilt message, and get a fixed
        // prefix and an empty location.
        if (args.Severity == XmlSeverityType.Warning)
        {
            var ocorrencias = ocorrenciasValidacao;
            var mensagemOriginal = args.Message;
            var mensagemAviso = String.Concat("Aviso: Arquivo schema não encontrado. Validação não executada ", mensagemOriginal);
            var semLocalizacao = String.Empty;
            ocorrencias.Add(new VALTANOValidationHelperException(mensagemAviso, semLocalizacao));
        }
        else
        {
            // Location is read from the reader as the event fires, before SetLocalizacao runs for
            // this node.
            var localizacao = GetLocalizacao((System.Xml.XmlReader)sender);
            ocorrenciasValidacao.Add(new VALTANOValidationHelperException(message, localizacao));
        }
    }
    /// <summary>
    /// Null yields an empty path. On an element start, the element is not yet in Localizacao, so
    /// its name is appended without a slash: "a/" plus "b" gives "a/b". For other nodes, such as
    /// text, Localizacao already ends with the enclosing element.
    /// </summary>
    private string GetLocalizacao(System.Xml.XmlReader reader)
    {
        if (reader == null)
        {
            return string.Empty;
        }
        if (reader.NodeType != XmlNodeType.Element)
        {
            return Localizacao;
        }
        string nome = reader.Name;
        string atual = Localizacao;
        return (atual + nome);
    }
    /// <summary>
    /// Wraps a message and path into a finding.
    /// </summary>
    private VALTANOValidationHelperException MontaOcorrencia(System.String message, System.String localizacao)
    {
        VALTANOValidationHelperException valtanoValidationHelperException = new VALTANOValidationHelperException(message, localizacao);
        return valtanoValidationHelperException;
    }
    /// <summary>
    /// Same as the two-argument form with an empty location, the form used for warnings.
    /// </summary>
    private VALTANOValidationHelperException MontaOcorrencia(System.String message)
    {
        string semLocalizacao = string.Empty;
        VALTANOValidationHelperException valtanoValidationHelperException = new VALTANOValidationHelperException(message, semLocalizacao);
        return valtanoValidationHelperException;
    }
}
