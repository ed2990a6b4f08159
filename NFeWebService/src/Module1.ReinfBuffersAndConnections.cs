/*
 * Validates incoming Reinf XML files and prepares files already in processing, then supplies
 * low-level buffer helpers, connection release and move-assignment routines, and a few fixed-value
 * connection hooks. ValidateNewReinfFiles reads each file from disk, checks its encoding, required
 * elements and the formatting of its Reinf group, and returns only the entries that pass; every
 * failure is reported through nqs. EnsureSefazSections works on documents that are already loaded,
 * adds any missing tracking sections, and rewrites a file only when its document changed. The
 * Allocate*Array helpers all cap the element count so that count times element size fits in a
 * ulong, then send large requests to jft, small ones to @new, and return null for zero. The
 * Release* helpers treat the first 8 bytes of a block as a pointer and act only when it is
 * nonzero, while the MoveAssign* helpers take the pointer out of a source block, zero the source
 * and hand the pointer to otj.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using Newtonsoft.Json;

internal partial class Module1
{
    /// <summary>
    /// Returns a new list of the entries that passed every check, or null when the input list is
    /// null. Entries skipped by qjn or WaitForFileUnlock are disposed and left out. Entries that
    /// fail a check go to nqs with code 11 and are also left out. The checks run in a fixed order
    /// and the first failure throws, so a file with several problems reports only the first one.
    /// </summary>
    internal static unsafe List<VALTANORadarXMLData> ValidateNewReinfFiles(CWKEFDReinfServicoTransmissao* c, List<VALTANORadarXMLData> ListaArquivosNovos)
    {
        if (ListaArquivosNovos == null)
        {
            return null;
        }
        XmlNode eLote;
        XmlNode eCabec;
        XmlDocument xmlDoc;
        VALTANORadarXMLData xnd;
        XmlNodeList chamrLote;
        byte[] data;
        XmlNode xN;
        List<VALTANORadarXMLData> ListaMaster = new List<VALTANORadarXMLData>();
        string vAntes;
        string vImediatamenteAntes;
        string sNatOp;
        string ValidacaoIBase;
        string ValidaacaoOuterXmlComp;
        string ValidacaoOuterXmlComp2;
        string vBkSchem;
        string ValidacaoComent2;
        string repDest;
        string ValidacaoComent;
        string vNomeApl;
        string sPath;
        string sExt;
        XmlNode retVal;
        string vEmail;
        string vArquivo;
        string sNatOp2;
        string vUrl2;
        string vU;
        byte VoA;
        byte Voi;
        byte vUrl;
        // The list is walked once and each entry is judged on its own, so one bad file never stops
        // the others from being checked.
        IEnumerator<VALTANORadarXMLData> enumerator = ListaArquivosNovos.GetEnumerator();
        while (enumerator.MoveNext())
        {
            xnd = enumerator.Current;
            // When qjn returns true for the service viewed as CAutoRun, the current entry is
            // disposed without being read. The test runs again for every item.
            if (qjn((CAutoRun*)c))
            {
                if (xnd != null)
                {
                    ((IDisposable)xnd).Dispose();
                }
            }
            else if (WaitForFileUnlock(c, xnd.m_fi.FullName))
            {
                // A true result from WaitForFileUnlock also drops the entry, so only a false
                // result lets the file be read.
                if (xnd != null)
                {
                    ((IDisposable)xnd).Dispose();
                }
            }
            else
            {
                // Any exception in this block ends the checks for this file and goes to nqs. That
                // includes FormatException or OverflowException from the Convert calls below.
                try
                {
                    data = File.ReadAllBytes(xnd.m_fi.FullName);
                    // Files shorter than 3 bytes skip the byte-order-mark test and go straight to
                    // Load. Longer files must start with 239, 187, 191 (EF BB BF, the UTF-8 byte
                    // order mark), so a file whose first byte is '<' fails here.
                    if (data.Length >= 3)
                    {
                        vUrl = Convert.ToByte(data.GetValue(0));
                        Voi = Convert.ToByte(data.GetValue(1));
                        VoA = Convert.ToByte(data.GetValue(2));
                        if (vUrl != 239 || Voi != 187 || VoA != 191)
                        {
                            throw new Exception("O arquivo não está gravado no formato UTF8");
                        }
                    }
                    xmlDoc = new XmlDocument();
                    // PreserveWhitespace keeps whitespace nodes, so the space, line-break and tab
                    // tests on OuterXml below see the layout as stored on disk.
                    xmlDoc.PreserveWhitespace = true;
                    xmlDoc.Load(xnd.m_fi.FullName);
                    vUrl2 = "WKRadarReinf";
                    // string.Compare is case-sensitive here, so a root named wkradarreinf is
                    // rejected.
                    if (string.Compare(xmlDoc.DocumentElement.Name, vUrl2) != 0)
                    {
                        throw new Exception("Elemento WKRadarReinf não foi encontrado");
                    }
                    eLote = null;
                    // The XmlNode indexer returns only the first direct child with this name, so
                    // an idEvento nested deeper does not count.
                    retVal = xmlDoc.DocumentElement["idEvento"];
                    if (retVal == null)
                    {
                        throw new Exception("Elemento idEvento não foi encontrado");
                    }
                    // A missing or empty text is rejected, but a text of "0" passes this test.
                    if (string.IsNullOrEmpty(retVal.InnerText))
                    {
                        throw new Exception("Elemento idEvento não pode ser zero");
                    }
                    // GetElementsByTagName searches the whole document, so the group must occur
                    // exactly once anywhere in it; zero or two occurrences both fail.
                    if (xmlDoc.GetElementsByTagName("Inicializacao").Count != 1)
                    {
                        throw new Exception("Grupo Inicializacao não foi encontrado");
                    }
                    eCabec = xmlDoc.GetElementsByTagName("Inicializacao")[0];
                    retVal = eCabec["Base"];
                    if (retVal == null)
                    {
                        throw new Exception("Elemento Base não foi encontrado");
                    }
                    if (retVal.InnerText.Length == 0)
                    {
                        throw new Exception("Elemento Base não foi encontrado");
                    }
                    retVal = eCabec["PonteiroUsuario"];
                    if (retVal == null)
                    {
                        throw new Exception("Elemento PonteiroUsuario não foi encontrado");
                    }
                    if (retVal.InnerText.Length == 0)
                    {
                        throw new Exception("Elemento PonteiroUsuario não foi encontrado");
                    }
                    // Convert.ToUInt16 accepts 0 through 65535, and 0 is then rejected explicitly.
                    // "70000" throws OverflowException and "abc" throws FormatException, and both
                    // end in nqs.
                    if (Convert.ToUInt16(retVal.InnerText) == 0)
                    {
                        throw new Exception("Elemento PonteiroUsuario não foi encontrado");
                    }
                    retVal = eCabec["NumeroSessao"];
                    if (retVal == null)
                    {
                        throw new Exception("Elemento NumeroSessao não foi encontrado");
                    }
                    if (retVal.InnerText.Length == 0)
                    {
                        throw new Exception("Elemento NumeroSessao não foi encontrado");
                    }
                    // NumeroSessao is checked against the UInt32 range, so values from 1 up to
                    // 4294967295 pass.
                    if (Convert.ToUInt32(retVal.InnerText) == 0)
                    {
                        throw new Exception("Elemento NumeroSessao não foi encontrado");
                    }
                    retVal = xmlDoc.DocumentElement["ChaveEventoREINF"];
                    if (retVal == null)
                    {
                        throw new Exception("Elemento ChaveEventoREINF não foi encontrado");
                    }
                    if (retVal.InnerText.Length == 0)
                    {
                        throw new Exception("Elemento ChaveEventoREINF não foi encontrado");
                    }
                    if (Convert.ToUInt64(retVal.InnerText) == 0)
                    {
                        throw new Exception("Elemento ChaveEventoREINF não foi encontrado");
                    }
                    // The key is stored on the entry before the remaining checks run, so an entry
                    // rejected later still carries it when it reaches nqs.
                    xnd.m_i64ChaveDmc = Convert.ToUInt64(retVal.InnerText);
                    retVal = xmlDoc.DocumentElement["PonteiroMatriz"];
                    if (retVal == null)
                    {
                        throw new Exception("Elemento PonteiroMatriz não foi encontrado");
                    }
                    if (retVal.InnerText.Length == 0)
                    {
                        throw new Exception("Elemento PonteiroMatriz não foi encontrado");
                    }
                    if (Convert.ToUInt16(retVal.InnerText) == 0)
                    {
                        throw new Exception("Elemento PonteiroMatriz não foi encontrado");
                    }
                    // The Reinf group must also occur exactly once; its single node is what the
                    // size and formatting tests below inspect.
                    if (xmlDoc.GetElementsByTagName("Reinf").Count != 1)
                    {
                        throw new Exception("Grupo Reinf não foi encontrado");
                    }
                    chamrLote = null;
                    // If ControleDuplicidadeEmProcessamento is present, its text is decoded from
                    // Base64 as UTF-8 and compared case-insensitively with idEvento. Whichever way
                    // the comparison goes, the file is rejected with the same message. Text that
                    // is not valid Base64 throws FormatException and is rejected as well.
                    chamrLote = xmlDoc.GetElementsByTagName("ControleDuplicidadeEmProcessamento");
                    if (chamrLote != null && chamrLote.Count != 0)
                    {
                        xN = chamrLote[0];
                        vAntes = xmlDoc.DocumentElement["idEvento"].InnerText;
                        vImediatamenteAntes = new UTF8Encoding().GetString(Convert.FromBase64String(xN.InnerText));
                        if (string.Compare(vAntes, vImediatamenteAntes, true) == 0)
                        {
                            throw new Exception("Este registro já possui controles que indicam que estava na pasta EmProcessamento e foi encontrado na pasta Envio");
                        }
                        throw new Exception("Este registro já possui controles que indicam que estava na pasta EmProcessamento e foi encontrado na pasta Envio");
                    }
                    eLote = null;
                    eLote = xmlDoc.GetElementsByTagName("Reinf")[0];
                    // OuterXml length counts UTF-16 characters, not bytes, so the limit is 1048576
                    // characters (1024 × 1024). A group of 1048575 characters passes.
                    if (eLote.OuterXml.Length >= 1048576)
                    {
                        throw new Exception("Tamanho do XML de Dados superior a 1024 Kbytes");
                    }
                    sNatOp = eLote.OuterXml;
                    // A space just before '<' or just after '>' means a value starts or ends with
                    // a space. For example, <valor>10 </valor> contains " <" and is rejected.
                    sNatOp2 = " <";
                    if (sNatOp.Contains(sNatOp2))
                    {
                        throw new Exception("não incluir 'espaços' no início ou no final de campos numéricos e alfanuméricos");
                    }
                    vArquivo = eLote.OuterXml;
                    vBkSchem = "> ";
                    if (vArquivo.Contains(vBkSchem))
                    {
                        throw new Exception("não incluir 'espaços' no início ou no final de campos numéricos e alfanuméricos");
                    }
                    vEmail = eLote.OuterXml;
                    // The comment markers are searched as plain substrings of the serialized
                    // group, so "<!--" or "-->" found anywhere in it rejects the file.
                    ValidacaoComent2 = "<!--";
                    if (vEmail.Contains(ValidacaoComent2))
                    {
                        throw new Exception("não incluir comentários no arquivo XML");
                    }
                    sExt = eLote.OuterXml;
                    repDest = "-->";
                    if (sExt.Contains(repDest))
                    {
                        throw new Exception("não incluir comentários no arquivo XML");
                    }
                    sPath = eLote.OuterXml;
                    // A literal <comment> start tag is rejected too; a self-closing <comment/>
                    // does not match this substring.
                    ValidacaoComent = "<comment>";
                    if (sPath.Contains(ValidacaoComent))
                    {
                        throw new Exception("não incluir comentários no arquivo XML");
                    }
                    vNomeApl = eLote.OuterXml;
                    // vNomeApl holds the serialized group once and is reused for the
                    // carriage-return, line-feed, tab and "> <" tests.
                    ValidacaoOuterXmlComp2 = "\r";
                    if (vNomeApl.Contains(ValidacaoOuterXmlComp2))
                    {
                        throw new Exception("não incluir caracteres de formatação no arquivo XML ('line-feed', 'carriage return','tab', caractere de 'espaço' entre as TAGs)");
                    }
                    ValidaacaoOuterXmlComp = "\n";
                    if (vNomeApl.Contains(ValidaacaoOuterXmlComp))
                    {
                        throw new Exception("não incluir caracteres de formatação no arquivo XML ('line-feed', 'carriage return','tab', caractere de 'espaço' entre as TAGs)");
                    }
                    ValidacaoIBase = "\t";
                    if (vNomeApl.Contains(ValidacaoIBase))
                    {
                        throw new Exception("não incluir caracteres de formatação no arquivo XML ('line-feed', 'carriage return','tab', caractere de 'espaço' entre as TAGs)");
                    }
                    vU = "> <";
                    if (vNomeApl.Contains(vU))
                    {
                        throw new Exception("não incluir caracteres de formatação no arquivo XML ('line-feed', 'carriage return','tab', caractere de 'espaço' entre as TAGs)");
                    }
                    // ValidateXmlNode receives the Reinf node only after every text test has
                    // passed. If it throws, the file goes to nqs like any other failure.
                    ValidateXmlNode(c, eLote);
                    // Only entries that reach this line are returned. The same object is added to
                    // the result, not a copy.
                    ListaMaster.Add(xnd);
                }
                catch (Exception ex)
                {
                    // nqs receives the service, the entry, the exception, code 11 and true, and
                    // the loop then moves on to the next file.
                    nqs(c, xnd, ex, 11, true);
                }
            }
        }
        return ListaMaster;
    }

    /// <summary>
    /// Makes sure each loaded document has RetornosSefaz, EnviosSefaz and ControleExecucao, adding
    /// empty elements at the end of the root for any that are missing. Returns null for a null
    /// input, otherwise a new list of the entries handled without error. Entries skipped by qjn are
    /// disposed, and entries that throw go to nqs with code 11 and are left out.
    /// </summary>
    internal static unsafe List<VALTANORadarXMLData> EnsureSefazSections(CWKEFDReinfServicoTransmissao* c, List<VALTANORadarXMLData> ListaArquivosEmProcessamento)
    {
        if (ListaArquivosEmProcessamento == null)
        {
            return null;
        }
        VALTANORadarXMLData xnd;
        bool mudouEstrutura;
        XmlNodeList xnl;
        XmlNodeList xnl2;
        XmlNodeList xnl3;
        List<VALTANORadarXMLData> lsXnd = new List<VALTANORadarXMLData>();
        XmlElement xE;
        XmlElement xE2;
        XmlElement xE3;
        foreach (VALTANORadarXMLData current in ListaArquivosEmProcessamento)
        {
            xnd = current;
            if (qjn((CAutoRun*)c))
            {
                if (xnd != null)
                {
                    ((IDisposable)xnd).Dispose();
                }
            }
            else
            {
                try
                {
                    // The flag is reset for each entry, so a file is rewritten only when its own
                    // document gained an element.
                    mudouEstrutura = false;
                    // The search covers the whole document, so an element of this name nested
                    // anywhere counts as present and nothing is added. New elements are created
                    // without a namespace.
                    xnl2 = xnd.m_xmlDoc.GetElementsByTagName("RetornosSefaz");
                    if (xnl2 == null || xnl2.Count == 0)
                    {
                        xE = xnd.m_xmlDoc.CreateElement("RetornosSefaz");
                        xnd.m_xmlDoc.DocumentElement.AppendChild(xE);
                        mudouEstrutura = true;
                    }
                    xnl3 = xnd.m_xmlDoc.GetElementsByTagName("EnviosSefaz");
                    if (xnl3 == null || xnl3.Count == 0)
                    {
                        xE2 = xnd.m_xmlDoc.CreateElement("EnviosSefaz");
                        // Because each append goes after the previous one, a file missing all
                        // three sections ends with RetornosSefaz, EnviosSefaz and ControleExecucao
                        // in that order.
                        xnd.m_xmlDoc.DocumentElement.AppendChild(xE2);
                        mudouEstrutura = true;
                    }
                    xnl = xnd.m_xmlDoc.GetElementsByTagName("ControleExecucao");
                    if (xnl == null || xnl.Count == 0)
                    {
                        xE3 = xnd.m_xmlDoc.CreateElement("ControleExecucao");
                        xnd.m_xmlDoc.DocumentElement.AppendChild(xE3);
                        mudouEstrutura = true;
                    }
                    if (mudouEstrutura)
                    {
                        // The stream is emptied before saving, so if the new document is shorter
                        // than the old content, none of the old bytes remain after it.
                        // Save(Stream) leaves the stream open for later use by the entry.
                        xnd.m_fsArquivo.SetLength(0);
                        xnd.m_xmlDoc.Save(xnd.m_fsArquivo);
                    }
                    lsXnd.Add(xnd);
                }
                catch (Exception ex)
                {
                    nqs(c, xnd, ex, 11, true);
                }
            }
        }
        return lsXnd;
    }

    /// <summary>
    /// Reinterprets the pointer as NativeLayouts.lo* without converting or copying anything.
    /// </summary>
    internal unsafe static NativeLayouts.lo* ToLoPointer(NativeLayouts.Native24Record4* c)
    {
        return (NativeLayouts.lo*)c;
    }

    /// <summary>
    /// Reserves space for _Count elements of 80 bytes each.
    /// </summary>
    internal unsafe static VALTANODadosDF_EventoReinfPendencia* AllocatePendenciaArray(NativeLayouts.lo* c, ulong _Count)
    {
        // 230584300921369395 is the largest count whose product with 80 still fits in a ulong
        // (2^64 ÷ 80, rounded down), so larger counts go to jfs before the multiplication.
        if (_Count > 230584300921369395UL)
        {
            jfs();
        }
        ulong num = _Count * 80UL;
        void* result;
        // Requests of 4096 bytes or more go to jft and smaller nonzero ones go to @new. For
        // example, 100 elements make 8000 bytes and use jft, 10 elements make 800 bytes and use
        // @new, and 0 returns null.
        if (num >= 4096UL)
        {
            result = jft(num);
        }
        else if (num != 0UL)
        {
            result = @new(num);
        }
        else
        {
            result = null;
        }
        return (VALTANODadosDF_EventoReinfPendencia*)result;
    }

    /// <summary>
    /// Copies up to 63 characters of sIn, converted to the system ANSI code page, into the caller's
    /// buffer through nsi, and returns that buffer. The first byte is zeroed first, so a null sIn
    /// leaves an empty string.
    /// </summary>
    internal unsafe static sbyte* MarshalStringToAnsi(string sIn, a.em* cOut)
    {
        *(sbyte*)cOut = 0;
        if (sIn != null)
        {
            ulong num;
            // The cut is made on characters before conversion; a 100-character input keeps its
            // first 63.
            if ((ulong)((long)sIn.Length) < 63UL)
            {
                num = (ulong)((long)sIn.Length);
            }
            else
            {
                num = 63UL;
            }
            // The temporary HGlobal copy is freed right after nsi returns, so nsi must copy the
            // text rather than keep the pointer.
            IntPtr ptr = Marshal.StringToHGlobalAnsi(sIn.Substring(0, (int)num));
            sbyte* ptr2 = (sbyte*)((void*)ptr);
            nsi(cOut, ptr2);
            IntPtr intPtr = new IntPtr((void*)ptr2);
            Marshal.FreeHGlobal(intPtr);
        }
        return (sbyte*)cOut;
    }

    /// <summary>
    /// Reads the first 8 bytes of the block as a pointer-sized value and hands it to nrr only when
    /// it is nonzero. The block itself is left unchanged.
    /// </summary>
    internal unsafe static void ReleaseIfAllocated(NativeLayouts.lr* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            nrr(num);
        }
    }

    /// <summary>
    /// Forwards to nsz after reinterpreting the pointer as Native24Record7*.
    /// </summary>
    internal unsafe static void ReleaseBufferLn(ln* c)
    {
        nsz((NativeLayouts.Native24Record7*)c);
    }

    internal unsafe static REG_WKDMC* AllocateRegArray(NativeLayouts.lx* c, ulong _Count)
    {
        if (_Count > 2305843009213693951UL)
        {
            jfs();
        }
        ulong num = _Count * 8UL;
        void* result;
        if (num >= 4096UL)
        {
            result = jft(num);
        }
        else if (num != 0UL)
        {
            result = @new(num);
        }
        else
        {
            result = null;
        }
        return (REG_WKDMC*)result;
    }

    /// <summary>
    /// Passes the stored first 8-byte value to nsz only when it is nonzero.
    /// </summary>
    internal unsafe static void ReleaseBufferLy(NativeLayouts.ly* c)
    {
        ulong num = (ulong)(*(long*)c);
        if (num != 0UL)
        {
            nsz(num);
        }
    }

    /// <summary>
    /// The body is empty, so calling this has no effect.
    /// </summary>
    internal unsafe static void DisposeEmpty(NativeLayouts.lz* c)
    {
    }

    /// <summary>
    /// Calls qlg once for each occurrence that qlh reports for the field code, always with the same
    /// value. iCodigo is reinterpreted as ushort, so -1 becomes 65535.
    /// </summary>
    internal unsafe static void ApplyCodeRepeated(CGeradorRel* c, CWKDFCLay* layout, short iCodigo, sbyte* pPeloValor)
    {
        ushort num = (ushort)iCodigo;
        int num2 = qlh(layout, num);
        // The do-while runs only after the 0 < num2 test, so a count of 3 gives three qlg calls
        // and a zero or negative count gives none.
        if (0 < num2)
        {
            int num3 = num2;
            do
            {
                qlg(layout, num, pPeloValor);
                num3--;
            }
            while (num3 > 0);
        }
    }

    /// <summary>
    /// Uses the same loop as ApplyCodeRepeated but calls qlf with the photo path. The count comes
    /// from qlh once, before the loop, so anything qlf changes cannot alter the number of calls.
    /// </summary>
    internal unsafe static void ApplyPhotoPathRepeated(CGeradorRel* c, CWKDFCLay* layout, ushort iCodigoCampo, sbyte* pcCaminhoFoto)
    {
        int num = qlh(layout, iCodigoCampo);
        if (0 < num)
        {
            int num2 = num;
            do
            {
                qlf(layout, iCodigoCampo, pcCaminhoFoto);
                num2--;
            }
            while (num2 > 0);
        }
    }

    /// <summary>
    /// Forwards to nvt after reinterpreting the pointer as Native24Record1*.
    /// </summary>
    internal unsafe static void ReleaseMfBuffer(mf* c)
    {
        nvt((NativeLayouts.Native24Record1*)c);
    }

    /// <summary>
    /// Reinterprets Native24Record1* as mh* without copying.
    /// </summary>
    internal unsafe static NativeLayouts.mh* CastToMh(NativeLayouts.Native24Record1* c)
    {
        return (NativeLayouts.mh*)c;
    }

    /// <summary>
    /// Allocator for 16-byte elements. 1152921504606846975 is 2^60 − 1, the largest count whose
    /// byte size fits in a ulong. 256 elements reach the 4096-byte threshold for jft.
    /// </summary>
    internal unsafe static CGeradorRelDAMDFECampoDocFiscal* AllocateCampoDocFiscalArray(NativeLayouts.mh* c, ulong _Count)
    {
        if (_Count > 1152921504606846975UL)
        {
            jfs();
        }
        ulong num = _Count * 16UL;
        void* result;
        if (num >= 4096UL)
        {
            result = jft(num);
        }
        else if (num != 0UL)
        {
            result = @new(num);
        }
        else
        {
            result = null;
        }
        return (CGeradorRelDAMDFECampoDocFiscal*)result;
    }

    /// <summary>
    /// Calls nvt with the stored first 8-byte value only when it is nonzero.
    /// </summary>
    internal unsafe static void ReleaseDocFiscalArray(NativeLayouts.mj* c)
    {
        ulong num = (ulong)(*(long*)c);
        if (num != 0UL)
        {
            nvt(num);
        }
    }

    internal unsafe static void* AllocateRawBytes(ulong nSize)
    {
        return @new(nSize);
    }

    /// <summary>
    /// Forwards to nxa after reinterpreting the pointer as Native24Record8*.
    /// </summary>
    internal unsafe static void ReleaseMmBuffer(mm* c)
    {
        nxa((NativeLayouts.Native24Record8*)c);
    }

    /// <summary>
    /// Allocator for 4-byte int elements. 4611686018427387903 is 2^62 − 1, and 1024 ints is the
    /// smallest count that reaches 4096 bytes and uses jft.
    /// </summary>
    internal unsafe static int* AllocateIntArray(NativeLayouts.mn* c, ulong _Count)
    {
        if (_Count > 4611686018427387903UL)
        {
            jfs();
        }
        ulong num = _Count * 4UL;
        void* result;
        if (num >= 4096UL)
        {
            result = jft(num);
        }
        else if (num != 0UL)
        {
            result = @new(num);
        }
        else
        {
            result = null;
        }
        return (int*)result;
    }

    /// <summary>
    /// Calls nxa with the stored first 8-byte value only when it is nonzero.
    /// </summary>
    internal unsafe static void ReleaseIntArray(NativeLayouts.mp* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            nxa(num);
        }
    }

    /// <summary>
    /// Forwards to nyd after reinterpreting the pointer as Native24Record2*.
    /// </summary>
    internal unsafe static void ReleaseMsBuffer(ms* c)
    {
        nyd((NativeLayouts.Native24Record2*)c);
    }

    /// <summary>
    /// Scans every character of sValor, taking the length from pzy and each character from pzp.
    /// Returns character code 49 ('1') as soon as a character falls between '1' (49) and '9' (57),
    /// and otherwise returns 50 ('2').
    /// </summary>
    internal unsafe static sbyte FindFirstDigitOrDefault(CGeradorRelDANFE* c, ATL.AtlBase* sValor)
    {
        for (int num = 0; num < pzy((ATL.de*)sValor); num++)
        {
            // '0' does not match, so "000" or an empty value gives '2', while "A05" gives '1'.
            if (pzp((ATL.de*)sValor, num) >= 49 && pzp((ATL.de*)sValor, num) <= 57)
            {
                return 49;
            }
        }
        return 50;
    }

    /// <summary>
    /// When the first 8-byte value is nonzero, passes both the block, viewed as mw*, and that value
    /// to nyg.
    /// </summary>
    internal unsafe static void ReleaseMuBuffer(NativeLayouts.Native8Record16* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            nyg((NativeLayouts.mw*)c, num);
        }
    }

    /// <summary>
    /// Reinterprets Native24Record2* as mv* without copying.
    /// </summary>
    internal unsafe static NativeLayouts.mv* CastToMv(NativeLayouts.Native24Record2* c)
    {
        return (NativeLayouts.mv*)c;
    }

    internal unsafe static CGeradorRelDANFECampoItem* AllocateCampoItemArray(NativeLayouts.mv* c, ulong _Count)
    {
        if (_Count > 1152921504606846975UL)
        {
            jfs();
        }
        ulong num = _Count * 16UL;
        void* result;
        if (num >= 4096UL)
        {
            result = jft(num);
        }
        else if (num != 0UL)
        {
            result = @new(num);
        }
        else
        {
            result = null;
        }
        return (CGeradorRelDANFECampoItem*)result;
    }

    /// <summary>
    /// Calls nyd with the stored first 8-byte value only when it is nonzero.
    /// </summary>
    internal unsafe static void ReleaseMyBuffer(NativeLayouts.my* c)
    {
        ulong num = (ulong)(*(long*)c);
        if (num != 0UL)
        {
            nyd(num);
        }
    }

    /// <summary>
    /// Builds a new one-element array on every call, so a caller can change it without affecting
    /// later calls.
    /// </summary>
    internal unsafe static string[] GetDefaultCodes(CConexaoEncantado* c)
    {
        return new string[]
        {
            "A0000"
        };
    }

    /// <summary>
    /// Returns a fixed slash-separated element path that runs from tcDeclaracaoPrestacaoServico
    /// down to IdentificacaoRps.
    /// </summary>
    internal unsafe static string GetRpsIdentificationPath(CConexaoEncantado* c)
    {
        return "tcDeclaracaoPrestacaoServico/InfDeclaracaoPrestacaoServico/Rps/IdentificacaoRps";
    }

    /// <summary>
    /// Always returns 0, without reading sArquivo or writing to RegNFSeStatus.
    /// </summary>
    internal unsafe static int CheckNfseStatus(CConexaoD2TIBase* c, string sArquivo, tagREG_STATUS_NFSE_NFPS* RegNFSeStatus)
    {
        return 0;
    }

    /// <summary>
    /// The body is empty, so eCabec is left unchanged.
    /// </summary>
    internal unsafe static void HandleCabecalhoEmpty(CConexaoBalsas* c, XmlElement eCabec)
    {
    }

    /// <summary>
    /// The body is empty, so eLote is left unchanged.
    /// </summary>
    internal unsafe static void HandleLoteEmpty(CConexaoBalsas* c, XmlElement eLote, string sNumLote)
    {
    }

    /// <summary>
    /// Returns "" rather than null, so a caller can use string members on the result without a null
    /// check.
    /// </summary>
    internal unsafe static string GetEmptyString(CConexaoBalsas* c)
    {
        return "";
    }

    internal unsafe static void ReleaseBiguacuConnection(NativeLayouts.OpaqueBlock36* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoBiguacu* ptr = (CConexaoBiguacu*)num;
            jis(ptr);
            @delete((void*)ptr, 6920UL);
        }
    }

    /// <summary>
    /// Same teardown-then-free order, using jwi and a size of 6920 bytes.
    /// </summary>
    internal unsafe static void ReleasePatosDeMinasConnection(NativeLayouts.OpaqueBlock104* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoPatosDeMinas* ptr = (CConexaoPatosDeMinas*)num;
            jwi(ptr);
            @delete((void*)ptr, 6920UL);
        }
    }

    internal unsafe static void ReleaseSaoJoaoDelReiConnection(NativeLayouts.OpaqueBlock126* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoSaoJoaoDelRei* ptr = (CConexaoSaoJoaoDelRei*)num;
            kbd(ptr);
            @delete((void*)ptr, 6920UL);
        }
    }

    /// <summary>
    /// Calls joc, then frees the object; this type uses 6936 bytes.
    /// </summary>
    internal unsafe static void ReleaseIcaraConnection(NativeLayouts.OpaqueBlock74* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoIcara* ptr = (CConexaoIcara*)num;
            joc(ptr);
            @delete((void*)ptr, 6936UL);
        }
    }

    /// <summary>
    /// Calls jma, then frees the object with 6920 bytes.
    /// </summary>
    internal unsafe static void ReleaseBrasiliaConnection(NativeLayouts.OpaqueBlock38* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoBrasilia* ptr = (CConexaoBrasilia*)num;
            jma(ptr);
            @delete((void*)ptr, 6920UL);
        }
    }

    /// <summary>
    /// Calls jmg, then frees the object; this type uses 6904 bytes.
    /// </summary>
    internal unsafe static void ReleaseCampinaGrandeDoSulConnection(NativeLayouts.OpaqueBlock46* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoCampinaGrandeDoSul* ptr = (CConexaoCampinaGrandeDoSul*)num;
            jmg(ptr);
            @delete((void*)ptr, 6904UL);
        }
    }

    /// <summary>
    /// Calls joh, then frees the object with 6920 bytes.
    /// </summary>
    internal unsafe static void ReleaseIndaiatubaConnection(NativeLayouts.OpaqueBlock75* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoIndaiatuba* ptr = (CConexaoIndaiatuba*)num;
            joh(ptr);
            @delete((void*)ptr, 6920UL);
        }
    }

    /// <summary>
    /// Calls jnn, then frees the object with 6920 bytes.
    /// </summary>
    internal unsafe static void ReleaseGoianiaConnection(NativeLayouts.OpaqueBlock69* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoGoiania* ptr = (CConexaoGoiania*)num;
            jnn(ptr);
            @delete((void*)ptr, 6920UL);
        }
    }

    /// <summary>
    /// Calls jwu, then frees the object with 6920 bytes.
    /// </summary>
    internal unsafe static void ReleasePedroLeopoldoConnection(NativeLayouts.OpaqueBlock105* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoPedroLeopoldo* ptr = (CConexaoPedroLeopoldo*)num;
            jwu(ptr);
            @delete((void*)ptr, 6920UL);
        }
    }

    /// <summary>
    /// Calls jlk, then frees the object with 6920 bytes.
    /// </summary>
    internal unsafe static void ReleaseAimoresConnection(NativeLayouts.OpaqueBlock22* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoAimores* ptr = (CConexaoAimores*)num;
            jlk(ptr);
            @delete((void*)ptr, 6920UL);
        }
    }

    /// <summary>
    /// Calls jpz, then frees the object with 6904 bytes.
    /// </summary>
    internal unsafe static void ReleaseItaboraiConnection(NativeLayouts.OpaqueBlock79* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoItaborai* ptr = (CConexaoItaborai*)num;
            jpz(ptr);
            @delete((void*)ptr, 6904UL);
        }
    }

    /// <summary>
    /// Calls kvl, then frees the object with 6904 bytes.
    /// </summary>
    internal unsafe static void ReleaseGuarapariConnection(NativeLayouts.OpaqueBlock70* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoGuarapari* ptr = (CConexaoGuarapari*)num;
            kvl(ptr);
            @delete((void*)ptr, 6904UL);
        }
    }

    /// <summary>
    /// Calls jrt, then frees the object with 6936 bytes.
    /// </summary>
    internal unsafe static void ReleaseBatataisConnection(NativeLayouts.OpaqueBlock30* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoBatatais* ptr = (CConexaoBatatais*)num;
            jrt(ptr);
            @delete((void*)ptr, 6936UL);
        }
    }

    /// <summary>
    /// Calls lbu, then frees the object with 6920 bytes.
    /// </summary>
    internal unsafe static void ReleaseJacareiConnection(NativeLayouts.OpaqueBlock82* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoJacarei* ptr = (CConexaoJacarei*)num;
            lbu(ptr);
            @delete((void*)ptr, 6920UL);
        }
    }

    /// <summary>
    /// Calls lkx, then frees the object with 6920 bytes.
    /// </summary>
    internal unsafe static void ReleaseRibeiraoPretoConnection(NativeLayouts.OpaqueBlock116* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoRibeiraoPreto* ptr = (CConexaoRibeiraoPreto*)num;
            lkx(ptr);
            @delete((void*)ptr, 6920UL);
        }
    }

    /// <summary>
    /// Calls lkk, then frees the object with 6904 bytes.
    /// </summary>
    internal unsafe static void ReleaseRibeiraoDoPinhalConnection(NativeLayouts.OpaqueBlock115* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoRibeiraoDoPinhal* ptr = (CConexaoRibeiraoDoPinhal*)num;
            lkk(ptr);
            @delete((void*)ptr, 6904UL);
        }
    }

    /// <summary>
    /// Calls kwp, then frees the object with 6920 bytes.
    /// </summary>
    internal unsafe static void ReleaseIpatingaConnection(NativeLayouts.OpaqueBlock76* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoIpatinga* ptr = (CConexaoIpatinga*)num;
            kwp(ptr);
            @delete((void*)ptr, 6920UL);
        }
    }

    /// <summary>
    /// Calls kef, then frees the object with 6904 bytes.
    /// </summary>
    internal unsafe static void ReleaseBalnearioCamboriuConnection(NativeLayouts.OpaqueBlock28* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoBalnearioCamboriu* ptr = (CConexaoBalnearioCamboriu*)num;
            kef(ptr);
            @delete((void*)ptr, 6904UL);
        }
    }

    /// <summary>
    /// Calls mue, then frees the object; this type uses 7040 bytes.
    /// </summary>
    internal unsafe static void ReleaseSaoJoseConnection(NativeLayouts.OpaqueBlock127* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoSaoJose* ptr = (CConexaoSaoJose*)num;
            mue(ptr);
            @delete((void*)ptr, 7040UL);
        }
    }

    /// <summary>
    /// Calls mtf, then frees the object with 6920 bytes.
    /// </summary>
    internal unsafe static void ReleaseSantaMariaConnection(NativeLayouts.OpaqueBlock123* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoSantaMaria* ptr = (CConexaoSantaMaria*)num;
            mtf(ptr);
            @delete((void*)ptr, 6920UL);
        }
    }

    /// <summary>
    /// Calls mmn, then frees the object with 6920 bytes.
    /// </summary>
    internal unsafe static void ReleaseNovoHamburgoConnection(NativeLayouts.OpaqueBlock102* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoNovoHamburgo* ptr = (CConexaoNovoHamburgo*)num;
            mmn(ptr);
            @delete((void*)ptr, 6920UL);
        }
    }

    /// <summary>
    /// Calls jsg, then frees the object; this type uses 6928 bytes.
    /// </summary>
    internal unsafe static void ReleaseNFSeNacionalConnection(NativeLayouts.OpaqueBlock96* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoNFSeNacional* ptr = (CConexaoNFSeNacional*)num;
            jsg(ptr);
            @delete((void*)ptr, 6928UL);
        }
    }

    /// <summary>
    /// Calls jmx, then frees the object with 6920 bytes.
    /// </summary>
    internal unsafe static void ReleaseGissOnlineConnection(NativeLayouts.OpaqueBlock68* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoGissOnline* ptr = (CConexaoGissOnline*)num;
            jmx(ptr);
            @delete((void*)ptr, 6920UL);
        }
    }

    /// <summary>
    /// Calls kfa, then frees the object with 6920 bytes.
    /// </summary>
    internal unsafe static void ReleaseSaatriConnection(NativeLayouts.OpaqueBlock120* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoSaatri* ptr = (CConexaoSaatri*)num;
            kfa(ptr);
            @delete((void*)ptr, 6920UL);
        }
    }

    /// <summary>
    /// Calls kax, then frees the object with 7040 bytes.
    /// </summary>
    internal unsafe static void ReleaseSaoFransciscoDoSulConnection(NativeLayouts.OpaqueBlock125* c)
    {
        ulong num = (ulong)(*(long*)c);
        if (num != 0UL)
        {
            CConexaoSaoFransciscoDoSul* ptr = (CConexaoSaoFransciscoDoSul*)num;
            kax(ptr);
            @delete((void*)ptr, 7040UL);
        }
    }

    /// <summary>
    /// Calls jxu, then frees the object with 7040 bytes.
    /// </summary>
    internal unsafe static void ReleasePinhaisConnection(NativeLayouts.OpaqueBlock106* c)
    {
        ulong num = (ulong)(*(long*)c);

        if (num != 0UL)
        {
            CConexaoPinhais* ptr = (CConexaoPinhais*)num;
            jxu(ptr);
            @delete((void*)ptr, 7040UL);
        }
    }

    /// <summary>
    /// Writes _Pnode into the first 8 bytes of c and returns c so calls can be chained; _Plist is
    /// not stored.
    /// </summary>
    internal unsafe static NativeLayouts.sd* SetListPointer(NativeLayouts.sd* c, NativeLayouts.vz* _Pnode, NativeLayouts.wb* _Plist)
    {
        *(long*)c = (long)_Pnode;
        return c;
    }

    /// <summary>
    /// Moves the NFSe connection pointer from _Right into c: the pointer is read, _Right is zeroed
    /// so it no longer owns the object, and then otj receives c together with the pointer.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignNFSe(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock95* _Right)
    {
        // When c and _Right are the same address, zeroing _Right would also zero c, so nothing is
        // done in that case.
        if ((IntPtr)((void*)c) != (IntPtr)((void*)_Right))
        {
            CConexaoNFSe* ptr = (CConexaoNFSe*)(*(long*)_Right);
            *(long*)_Right = 0L;
            otj(c, ptr);
        }
        return c;
    }

    /// <summary>
    /// Moves a Betha connection pointer into the NFSe slot: read it, zero the source so only one
    /// block owns the object, then pass it to otj as CConexaoNFSe*. The pointer cast reinterprets
    /// the address without adjusting it. Unlike MoveAssignNFSe, there is no same-address test.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignBetha(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock33* _Right)
    {
        CConexaoBetha* ptr = (CConexaoBetha*)(*(long*)_Right);

        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same read, zero, then otj sequence for a Betha200 pointer.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignBetha200(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock34* _Right)
    {
        CConexaoBetha200* ptr = (CConexaoBetha200*)(*(long*)_Right);

        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for a CConexaoBetha200Clound pointer; the source is zeroed before otj runs.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignBetha200Cloud(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock35* _Right)
    {
        CConexaoBetha200Clound* ptr = (CConexaoBetha200Clound*)(*(long*)_Right);
        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for an IPM pointer.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignIPM(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock72* _Right)
    {
        CConexaoIPM* ptr = (CConexaoIPM*)(*(long*)_Right);

        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for a Pinhais pointer; OpaqueBlock106 is also the block that
    /// ReleasePinhaisConnection frees, so after this call that release finds zero and does nothing.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignPinhais(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock106* _Right)
    {
        CConexaoPinhais* ptr = (CConexaoPinhais*)(*(long*)_Right);
        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for a SaoFransciscoDoSul pointer; a later ReleaseSaoFransciscoDoSulConnection on
    /// the zeroed source does nothing.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignSaoFransciscoDoSul(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock125* _Right)
    {
        CConexaoSaoFransciscoDoSul* ptr = (CConexaoSaoFransciscoDoSul*)(*(long*)_Right);

        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for an IPM200 pointer.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignIPM200(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock73* _Right)
    {
        CConexaoIPM200* ptr = (CConexaoIPM200*)(*(long*)_Right);

        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for a Ginfes pointer.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignGinfes(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock67* _Right)
    {
        CConexaoGinfes* ptr = (CConexaoGinfes*)(*(long*)_Right);
        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for a Tinus pointer held in a Native8Record6 block.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignTinus(NativeLayouts.OpaqueBlock95* c, NativeLayouts.Native8Record6* _Right)
    {
        CConexaoTinus* ptr = (CConexaoTinus*)(*(long*)_Right);
        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for a Fiorilli pointer.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignFiorilli(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock61* _Right)
    {
        CConexaoFiorilli* ptr = (CConexaoFiorilli*)(*(long*)_Right);
        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for a Belsavik pointer.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignBelsavik(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock113* _Right)
    {
        CConexaoBelsavik* ptr = (CConexaoBelsavik*)(*(long*)_Right);
        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for a Saatri pointer; the zeroed source makes a later ReleaseSaatriConnection do
    /// nothing.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignSaatri(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock120* _Right)
    {
        CConexaoSaatri* ptr = (CConexaoSaatri*)(*(long*)_Right);
        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for a SpeedGov pointer held in a Native8Record5 block.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignSpeedGov(NativeLayouts.OpaqueBlock95* c, NativeLayouts.Native8Record5* _Right)
    {
        CConexaoSpeedGov* ptr = (CConexaoSpeedGov*)(*(long*)_Right);
        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for a GissOnline pointer; a later ReleaseGissOnlineConnection on the source does
    /// nothing.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignGissOnline(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock68* _Right)
    {
        CConexaoGissOnline* ptr = (CConexaoGissOnline*)(*(long*)_Right);
        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for a SimplissWeb pointer held in a Native8Record3 block.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignSimplissWeb(NativeLayouts.OpaqueBlock95* c, NativeLayouts.Native8Record3* _Right)
    {
        CConexaoSimplissWeb* ptr = (CConexaoSimplissWeb*)(*(long*)_Right);
        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for an NFSeNacional pointer; a later ReleaseNFSeNacionalConnection on the source
    /// does nothing.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignNFSeNacional(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock96* _Right)
    {
        CConexaoNFSeNacional* ptr = (CConexaoNFSeNacional*)(*(long*)_Right);
        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for a BeloHorizonte pointer.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignBeloHorizonte(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock32* _Right)
    {
        CConexaoBeloHorizonte* ptr = (CConexaoBeloHorizonte*)(*(long*)_Right);
        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for a Curitiba pointer.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignCuritiba(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock57* _Right)
    {
        CConexaoCuritiba* ptr = (CConexaoCuritiba*)(*(long*)_Right);
        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for a Caxias pointer.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignCaxias(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock52* _Right)
    {
        CConexaoCaxias* ptr = (CConexaoCaxias*)(*(long*)_Right);
        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for a Salvador pointer.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignSalvador(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock122* _Right)
    {
        CConexaoSalvador* ptr = (CConexaoSalvador*)(*(long*)_Right);
        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for a Fortaleza pointer.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignFortaleza(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock65* _Right)
    {
        CConexaoFortaleza* ptr = (CConexaoFortaleza*)(*(long*)_Right);
        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for a RioDeJaneiro pointer.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignRioDeJaneiro(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock118* _Right)
    {
        CConexaoRioDeJaneiro* ptr = (CConexaoRioDeJaneiro*)(*(long*)_Right);
        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for a Belem pointer.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignBelem(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock31* _Right)
    {
        CConexaoBelem* ptr = (CConexaoBelem*)(*(long*)_Right);
        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for a SaoLuis pointer.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignSaoLuis(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock132* _Right)
    {
        CConexaoSaoLuis* ptr = (CConexaoSaoLuis*)(*(long*)_Right);
        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for a Campinas pointer.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignCampinas(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock47* _Right)
    {
        CConexaoCampinas* ptr = (CConexaoCampinas*)(*(long*)_Right);
        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for a Natal pointer.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignNatal(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock97* _Right)
    {
        CConexaoNatal* ptr = (CConexaoNatal*)(*(long*)_Right);
        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }

    /// <summary>
    /// Same move for a CampoGrande pointer; as in every MoveAssign helper, the source is zeroed
    /// before otj so the object is never owned by two blocks.
    /// </summary>
    internal unsafe static NativeLayouts.OpaqueBlock95* MoveAssignCampoGrande(NativeLayouts.OpaqueBlock95* c, NativeLayouts.OpaqueBlock48* _Right)
    {
        CConexaoCampoGrande* ptr = (CConexaoCampoGrande*)(*(long*)_Right);
        *(long*)_Right = 0L;
        otj(c, (CConexaoNFSe*)ptr);
        return c;
    }
}
