/*
 * Converts managed strings into fixed-size native ANSI text buffers, wraps a few C runtime memory
 * routines, and provides XML and file helpers for code that works with a
 * CWKEFDReinfServicoTransmissao pointer. Each CopyStringToAnsi method writes a terminator first,
 * truncates the input so a terminator still fits, and copies it through a temporary HGlobal ANSI
 * string that is then freed. SignXmlDocument adds an enveloped XML-DSig signature made with an
 * X.509 certificate. UnwrapSoapBody strips a SOAP envelope from a response, ValidateXmlNode checks
 * a tree recursively, and the Find helpers locate elements under the first ControleExecucao
 * element. The methods that take a CWKEFDReinfServicoTransmissao pointer never dereference it;
 * some only pass it on to each other.
 */
using System;
using Microsoft.VisualBasic;

internal partial class Module1
{
    /// <summary>
    /// Native entry point for the memmove routine used by CopyMemorySafe; its count is a byte
    /// length.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* destination, void* source, ulong count);

    /// <summary>
    /// Sized delete overload used by ScalarDelete, which passes the pointer and a size of 8.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* pointer, ulong size);

    [System.Runtime.InteropServices.DllImport("", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AtlBaseDestructor(ATL.AtlBase* instance);

    /// <summary>
    /// Native bounded concatenation; AppendToAnsi300 calls it with the total size of the
    /// destination buffer, not the space left in it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int strncat_s(sbyte* destination, ulong destinationSize, sbyte* source, ulong count);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* pointer);

    [System.Runtime.InteropServices.DllImport("", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CreateDirectoryA(sbyte* lpPathName, _SECURITY_ATTRIBUTES* lpSecurityAttributes);

    /// <summary>
    /// Returns a pointer to the calling thread's C runtime errno, which CopyMemorySafe writes
    /// through before it reports a failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int* _errno();

    [System.Runtime.InteropServices.DllImport("", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo();

    [System.Runtime.InteropServices.DllImport("", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint milliseconds);

    [System.Runtime.InteropServices.DllImport("", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort ReadDadosMestreValue(CCEDadosMestreNFe* dadosMestre);

    /// <summary>
    /// Requires exactly one element named uri below oXmlElement, and that element must carry an Id
    /// attribute in the given namespace. The signature is appended to that element's parent. It
    /// references "#Id", uses SHA-1 digest and RSA-SHA1 signing, applies the enveloped-signature
    /// and C14N transforms, and embeds the certificate in KeyInfo. The pointer c is not used.
    /// </summary>
    unsafe internal static void SignXmlDocument(CConexaoWebServiceNFeBase* c, System.Xml.XmlDocument oXmlDocument, System.Xml.XmlElement oXmlElement, string uri, string Namespace, System.Security.Cryptography.X509Certificates.X509Certificate2 certificado)
    {
        // Zero matches or several matches both throw, so the signer never has to choose which
        // element to sign.
        if (oXmlElement.GetElementsByTagName(uri).Count != 1)
        {
            throw (new Exception("nao tem nfe"));
        }
        System.Security.Cryptography.Xml.SignedXml oSignedXml;
        System.Security.Cryptography.Xml.Reference oReference;

        System.Xml.XmlNode oXmlNodeEx;
        // Remove the existing Signature node.
        oXmlNodeEx = oXmlElement.GetElementsByTagName("Signature")[0];
        if (oXmlNodeEx != null)
        {
            oXmlNodeEx.ParentNode.RemoveChild(oXmlNodeEx);
        }
        if (oXmlElement.GetElementsByTagName("Signature").Count != 0)
            throw new Exception("nfe ja foi assinada");
        // Signing needs the private key, so a certificate that holds only a public key is rejected
        // before any signature work starts.
        if (!certificado.HasPrivateKey)
            throw new Exception("Certificado Digital deve possuir chave privada.");

        // Reference
        oReference = new System.Security.Cryptography.Xml.Reference();

        // Namespace
        System.Xml.XmlNamespaceManager oXmlNamespaceManager = new System.Xml.XmlNamespaceManager(oXmlDocument.NameTable);
        // XPath needs a prefix bound to the namespace, because a bare name in the query would only
        // match elements with no namespace.
        oXmlNamespaceManager.AddNamespace("bk", Namespace);

        System.Xml.XmlNode nodereferencia;
        // For uri "infNFe" the query is /descendant::bk:infNFe/@Id, which selects that element's
        // Id attribute anywhere in the document.
        string nomereferencia = string.Format(@"/descendant::bk:{0}/@Id", uri);
        nodereferencia = oXmlElement.SelectSingleNode(nomereferencia, oXmlNamespaceManager);
        if (nodereferencia == null)
        {
            throw new Exception("falta uri");
        }
        var referencia = nodereferencia.Value.ToString();

        // The leading "#" makes the reference a same-document pointer to the element whose Id
        // equals this value.
        oReference.Uri = "#" + referencia;

        oReference.DigestMethod = "http://www.w3.org/2000/09/xmldsig#sha1";

        // The enveloped transform leaves the Signature element out of the digest, so appending the
        // signature inside the signed tree later does not change its hash.
        oReference.AddTransform(new System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform());

        oReference.AddTransform(new System.Security.Cryptography.Xml.XmlDsigC14NTransform());

        // SignedXml
        oSignedXml = new System.Security.Cryptography.Xml.SignedXml(oXmlElement);

        // KeyInfo is attached after ComputeSignature, so the certificate is not part of
        // SignedInfo; it only tells a verifier which key to use.
        oSignedXml.SigningKey = certificado.PrivateKey;
        oSignedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";

        // AddReference
        oSignedXml.AddReference(oReference);

        // Compute
        oSignedXml.ComputeSignature();

        // KeyInfo
        System.Security.Cryptography.Xml.KeyInfo oKeyInfo = new System.Security.Cryptography.Xml.KeyInfo();

        // KeyInfoX509Data
        oKeyInfo.AddClause(new System.Security.Cryptography.Xml.KeyInfoX509Data(certificado));

        oSignedXml.KeyInfo = oKeyInfo;

        // Signature
        System.Xml.XmlElement oXmlDigitalSignature = oSignedXml.GetXml();

        // Assinatura digital dentro de do elemento.
        System.Xml.XmlNode tagqueassina = oXmlElement.GetElementsByTagName(uri)[0].ParentNode;

        // The signature XML is imported because GetXml may build it with a different owner
        // document than oXmlDocument, and AppendChild needs a node owned by the target document.
        System.Xml.XmlNode asinatura = oXmlDocument.ImportNode(oXmlDigitalSignature, true);

        tagqueassina.AppendChild(asinatura);
    }

    /// <summary>
    /// Writes the terminator before any other step, so a null sIn leaves an empty string. Longer
    /// input is cut to 1499 characters, leaving room for the terminator. The return value is cOut
    /// cast to a char pointer. The same pattern repeats below with other limits.
    /// </summary>
    unsafe internal static sbyte* CopyStringToAnsi1500(string sIn, a.AnsiText1500* cOut)
    {
        sbyte* c;
        *(sbyte*)cOut = 0;

        if (sIn != null)
        {
            ulong SizeIn;
            System.IntPtr ptr;

            // The cap counts UTF-16 characters, and the Substring below drops anything beyond it
            // before the ANSI conversion.
            SizeIn = (ulong)sIn.Length < 1499 ? (ulong)sIn.Length : 1499;
            // StringToHGlobalAnsi allocates unmanaged memory, which must be released with
            // FreeHGlobal once strcpy_s has copied it.
            ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(sIn.Substring(0, (int)SizeIn));
            c = (sbyte*)ptr.ToPointer();

            strcpy_s(cOut, c);

            System.IntPtr ptr1 = new System.IntPtr((void*)c);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr1);
        }
        return (sbyte*)cOut;
    }

    unsafe internal static sbyte* CopyStringToAnsi300(string sIn, a.AnsiText300* cOut)
    {
        sbyte* c;
        *(sbyte*)cOut = 0;

        if (sIn != null)
        {
            ulong SizeIn;
            System.IntPtr ptr;

            // Limit is 299 characters; a 400-character input keeps its first 299.
            SizeIn = (ulong)sIn.Length < 299 ? (ulong)sIn.Length : 299;
            ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(sIn.Substring(0, (int)SizeIn));
            c = (sbyte*)ptr.ToPointer();

            strcpy_s(cOut, c);

            System.IntPtr ptr1 = new System.IntPtr((void*)c);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr1);
        }
        return (sbyte*)cOut;
    }

    unsafe internal static sbyte* CopyStringToAnsi502(string sIn, a.AnsiText502* cOut)
    {
        sbyte* c;
        *(sbyte*)cOut = 0;

        if (sIn != null)
        {
            ulong SizeIn;
            System.IntPtr ptr;

            // Limit is 501 characters.
            SizeIn = (ulong)sIn.Length < 501 ? (ulong)sIn.Length : 501;
            ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(sIn.Substring(0, (int)SizeIn));
            c = (sbyte*)ptr.ToPointer();

            strcpy_s(cOut, c);

            System.IntPtr ptr1 = new System.IntPtr((void*)c);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr1);
        }
        return (sbyte*)cOut;
    }

    /// <summary>
    /// Appends at most _Count characters of _Source after the existing text, with 300 passed as the
    /// destination's total size. The C runtime result is returned as is, with 0 meaning success.
    /// </summary>
    unsafe internal static int AppendToAnsi300(a.AnsiText300* _Destination, sbyte* _Source, ulong _Count)
    {
        return strncat_s((sbyte*)_Destination, 300, _Source, _Count);
    }

    unsafe internal static sbyte* CopyStringToAnsi3000(string sIn, a.AnsiText3000* cOut)
    {
        sbyte* c;
        *(sbyte*)cOut = 0;

        if (sIn != null)
        {
            ulong SizeIn;
            System.IntPtr ptr;

            // Limit is 2999 characters.
            SizeIn = (ulong)sIn.Length < 2999 ? (ulong)sIn.Length : 2999;
            ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(sIn.Substring(0, (int)SizeIn));
            c = (sbyte*)ptr.ToPointer();

            strcpy_s(cOut, c);

            System.IntPtr ptr1 = new System.IntPtr((void*)c);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr1);
        }
        return (sbyte*)cOut;
    }

    unsafe internal static sbyte* CopyStringToAnsi1002(string sIn, a.AnsiText1002* cOut)
    {
        sbyte* c;
        *(sbyte*)cOut = 0;

        if (sIn != null)
        {
            ulong SizeIn;
            System.IntPtr ptr;

            // Limit is 1001 characters.
            SizeIn = (ulong)sIn.Length < 1001 ? (ulong)sIn.Length : 1001;
            ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(sIn.Substring(0, (int)SizeIn));
            c = (sbyte*)ptr.ToPointer();

            strcpy_s(cOut, c);

            System.IntPtr ptr1 = new System.IntPtr((void*)c);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr1);
        }
        return (sbyte*)cOut;
    }

    unsafe internal static sbyte* CopyStringToAnsi56(string sIn, a.AnsiText56* cOut)
    {
        sbyte* c;
        *(sbyte*)cOut = 0;

        if (sIn != null)
        {
            ulong SizeIn;
            System.IntPtr ptr;

            // Limit is 55 characters.
            SizeIn = (ulong)sIn.Length < 55 ? (ulong)sIn.Length : 55;
            ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(sIn.Substring(0, (int)SizeIn));
            c = (sbyte*)ptr.ToPointer();

            strcpy_s(cOut, c);

            System.IntPtr ptr1 = new System.IntPtr((void*)c);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr1);
        }
        return (sbyte*)cOut;
    }

    unsafe internal static sbyte* CopyStringToAnsi46(string sIn, a.AnsiText46* cOut)
    {
        sbyte* c;
        *(sbyte*)cOut = 0;

        if (sIn != null)
        {
            ulong SizeIn;
            System.IntPtr ptr;

            // Limit is 45 characters.
            SizeIn = (ulong)sIn.Length < 45 ? (ulong)sIn.Length : 45;
            ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(sIn.Substring(0, (int)SizeIn));
            c = (sbyte*)ptr.ToPointer();

            strcpy_s(cOut, c);

            System.IntPtr ptr1 = new System.IntPtr((void*)c);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr1);
        }
        return (sbyte*)cOut;
    }

    unsafe internal static sbyte* CopyStringToAnsi30(string sIn, a.AnsiText30* cOut)
    {
        sbyte* c;
        *(sbyte*)cOut = 0;

        if (sIn != null)
        {
            ulong SizeIn;
            System.IntPtr ptr;

            // Limit is 29 characters.
            SizeIn = (ulong)sIn.Length < 29 ? (ulong)sIn.Length : 29;
            ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(sIn.Substring(0, (int)SizeIn));
            c = (sbyte*)ptr.ToPointer();

            strcpy_s(cOut, c);

            System.IntPtr ptr1 = new System.IntPtr((void*)c);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr1);
        }
        return (sbyte*)cOut;
    }

    unsafe internal static sbyte* CopyStringToAnsi22(string sIn, a.AnsiText22* cOut)
    {
        sbyte* c;
        *(sbyte*)cOut = 0;

        if (sIn != null)
        {
            ulong SizeIn;
            System.IntPtr ptr;

            // Limit is 21 characters.
            SizeIn = (ulong)sIn.Length < 21 ? (ulong)sIn.Length : 21;
            ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(sIn.Substring(0, (int)SizeIn));
            c = (sbyte*)ptr.ToPointer();

            strcpy_s(cOut, c);

            System.IntPtr ptr1 = new System.IntPtr((void*)c);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr1);
        }
        return (sbyte*)cOut;
    }

    unsafe internal static sbyte* CopyStringToAnsi102(string sIn, a.AnsiText102* cOut)
    {
        sbyte* c;
        *(sbyte*)cOut = 0;

        if (sIn != null)
        {
            ulong SizeIn;
            System.IntPtr ptr;

            // Limit is 101 characters.
            SizeIn = (ulong)sIn.Length < 101 ? (ulong)sIn.Length : 101;
            ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(sIn.Substring(0, (int)SizeIn));
            c = (sbyte*)ptr.ToPointer();

            strcpy_s(cOut, c);

            System.IntPtr ptr1 = new System.IntPtr((void*)c);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr1);
        }
        return (sbyte*)cOut;
    }

    unsafe internal static sbyte* CopyStringToAnsi4(string sIn, a.AnsiText4* cOut)
    {
        sbyte* c;
        *(sbyte*)cOut = 0;

        if (sIn != null)
        {
            ulong SizeIn;
            System.IntPtr ptr;

            // Limit is 3 characters, so "ABCDE" is stored as "ABC".
            SizeIn = (ulong)sIn.Length < 3 ? (ulong)sIn.Length : 3;
            ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(sIn.Substring(0, (int)SizeIn));
            c = (sbyte*)ptr.ToPointer();

            strcpy_s(cOut, c);

            System.IntPtr ptr1 = new System.IntPtr((void*)c);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr1);
        }
        return (sbyte*)cOut;
    }

    unsafe internal static sbyte* CopyStringToAnsi62(string sIn, a.AnsiText62* cOut)
    {
        sbyte* c;
        *(sbyte*)cOut = 0;

        if (sIn != null)
        {
            ulong SizeIn;
            System.IntPtr ptr;

            // Limit is 61 characters.
            SizeIn = (ulong)sIn.Length < 61 ? (ulong)sIn.Length : 61;
            ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(sIn.Substring(0, (int)SizeIn));
            c = (sbyte*)ptr.ToPointer();

            strcpy_s(cOut, c);

            System.IntPtr ptr1 = new System.IntPtr((void*)c);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr1);
        }
        return (sbyte*)cOut;
    }

    unsafe internal static sbyte* CopyStringToAnsi480(string sIn, a.AnsiText480* cOut)
    {
        sbyte* c;
        *(sbyte*)cOut = 0;

        if (sIn != null)
        {
            ulong SizeIn;
            System.IntPtr ptr;

            // Limit is 479 characters.
            SizeIn = (ulong)sIn.Length < 479 ? (ulong)sIn.Length : 479;
            ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(sIn.Substring(0, (int)SizeIn));
            c = (sbyte*)ptr.ToPointer();

            strcpy_s(cOut, c);

            System.IntPtr ptr1 = new System.IntPtr((void*)c);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr1);
        }
        return (sbyte*)cOut;
    }

    unsafe internal static sbyte* CopyStringToAnsi18(string sIn, a.AnsiText18* cOut)
    {
        sbyte* c;
        *(sbyte*)cOut = 0;

        if (sIn != null)
        {
            ulong SizeIn;
            System.IntPtr ptr;

            // Limit is 17 characters.
            SizeIn = (ulong)sIn.Length < 17 ? (ulong)sIn.Length : 17;
            ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(sIn.Substring(0, (int)SizeIn));
            c = (sbyte*)ptr.ToPointer();

            strcpy_s(cOut, c);

            System.IntPtr ptr1 = new System.IntPtr((void*)c);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr1);
        }
        return (sbyte*)cOut;
    }

    unsafe internal static sbyte* CopyStringToAnsi20(string sIn, a.AnsiText20* cOut)
    {
        sbyte* c;
        *(sbyte*)cOut = 0;

        if (sIn != null)
        {
            ulong SizeIn;
            System.IntPtr ptr;

            // Limit is 19 characters.
            SizeIn = (ulong)sIn.Length < 19 ? (ulong)sIn.Length : 19;
            ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(sIn.Substring(0, (int)SizeIn));
            c = (sbyte*)ptr.ToPointer();

            strcpy_s(cOut, c);

            System.IntPtr ptr1 = new System.IntPtr((void*)c);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr1);
        }
        return (sbyte*)cOut;
    }

    unsafe internal static sbyte* CopyStringToAnsi260(string sIn, a.AnsiText260* cOut)
    {
        sbyte* c;
        *(sbyte*)cOut = 0;

        if (sIn != null)
        {
            ulong SizeIn;
            System.IntPtr ptr;

            // Limit is 259 characters.
            SizeIn = (ulong)sIn.Length < 259 ? (ulong)sIn.Length : 259;
            ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(sIn.Substring(0, (int)SizeIn));
            c = (sbyte*)ptr.ToPointer();

            strcpy_s(cOut, c);

            System.IntPtr ptr1 = new System.IntPtr((void*)c);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr1);
        }
        return (sbyte*)cOut;
    }

    unsafe internal static void DisposeObject(CObject* c)
    {
    }

    /// <summary>
    /// Runs the destructor every time. Bit 0 of flags decides whether the memory is also freed:
    /// flags 1 destroys and frees, flags 0 only destroys. The pointer is returned in both cases.
    /// </summary>
    unsafe internal static void* ScalarDelete(ATL.AtlBase* c, uint flags)
    {
        AtlBaseDestructor(c);
        if ((flags & 1) != 0)
        {
            delete(c, 8);
        }
        return c;
    }

    /// <summary>
    /// A plain pointer reinterpretation: the same address is returned, read through the VectorProxy
    /// layout.
    /// </summary>
    unsafe internal static NativeLayouts.VectorProxy* ToVectorProxy(NativeLayouts.Native24Record3* c)
    {
        return (NativeLayouts.VectorProxy*)c;
    }

    unsafe internal static VALTANODadosDF_EventoReinfOcorrencia* AllocateEventoArray(NativeLayouts.VectorProxy* c, ulong _Count)
    {
        if (_Count > 209622091746699450)
            ThrowBadArrayNewLength();
        ulong num = _Count * 88;
        VALTANODadosDF_EventoReinfOcorrencia* result;
        if (num >= 4096)
        {
            result = (VALTANODadosDF_EventoReinfOcorrencia*)AllocateLarge(num);
        }
        else if (num != 0)
        {
            result = (VALTANODadosDF_EventoReinfOcorrencia*)@new(num);
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Thin pass-through to the ANSI CreateDirectoryA entry point; its int result is returned
    /// unchanged.
    /// </summary>
    unsafe internal static int CreateDirectory(sbyte *lpPathName, _SECURITY_ATTRIBUTES *lpSecurityAttributes)
    {
        return CreateDirectoryA(lpPathName, lpSecurityAttributes);
    }

    /// <summary>
    /// Follows bounded-copy conventions. A zero-length copy succeeds even with null pointers. A
    /// null pointer sets errno to EINVAL (22), and a destination smaller than the source sets
    /// ERANGE (34). Both failures call the invalid-parameter handler and return the same code.
    /// Overlapping ranges are allowed because memmove does the copy.
    /// </summary>
    unsafe internal static int CopyMemorySafe(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0)
        {
            return 0;
        }
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        // Example: a destination of 10 bytes and a source of 12 returns 34 and copies nothing.
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Returns the inner XML of the first SOAP Body element found, trying the prefixes soap, s, S,
    /// SOAP-ENV, soapenv and env in that order. If no Body matches, or the text is not well-formed
    /// XML, the input string is returned unchanged.
    /// </summary>
    internal static string UnwrapSoapBody(string sXML)
    {
        System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
        // A null resolver keeps LoadXml from fetching external DTDs or entities named in the
        // response.
        xdoc.XmlResolver = null;
        System.Xml.XmlNodeList lstNodes = null;

        try
        {
            xdoc.LoadXml(sXML);

            //case-1  <soap:Body>
            lstNodes = xdoc.GetElementsByTagName("soap:Body");
            if (lstNodes != null)
            {
                if (lstNodes.Count == 0)
                {
                    //case-2  <s:Body>
                    lstNodes = xdoc.GetElementsByTagName("s:Body");
                }

                if (lstNodes != null)
                {
                    if (lstNodes.Count == 0)
                    {
                        //case-3  <S:Body>
                        lstNodes = xdoc.GetElementsByTagName("S:Body");
                    }

                    if (lstNodes != null)
                    {
                        if (lstNodes.Count == 0)
                        {
                            //case-4  <SOAP-ENV:Body>
                            lstNodes = xdoc.GetElementsByTagName("SOAP-ENV:Body");
                        }

                        if (lstNodes != null)
                        {
                            if (lstNodes.Count == 0)
                            {
                                //case-5  <soapenv:Body>
                                lstNodes = xdoc.GetElementsByTagName("soapenv:Body");
                            }

                            if (lstNodes != null)
                            {
                                if (lstNodes.Count == 0)
                                {
                                    //case-6  <env:Body>
                                    lstNodes = xdoc.GetElementsByTagName("env:Body");
                                }

                                if (lstNodes != null && lstNodes.Count > 0)
                                {
                                    // Only the Body's content is returned, without the Body tag
                                    // itself; with several Body elements the first in document
                                    // order wins.
                                    sXML = lstNodes[0].InnerXml;
                                }
                            }
                        }
                    }
                }
            }

        }
        catch (System.Xml.XmlException)
        {
            return sXML;
        }

        return sXML;
    }

    /// <summary>
    /// Always reports a fixed interval of 1000 through iIntervalo and returns 0.
    /// </summary>
    unsafe internal static int GetRetryInterval(CWKEFDReinfServicoTransmissao* c, int* iIntervalo)
    {
        *iIntervalo = 1000;
        return 0;
    }

    unsafe internal static bool IsEnabled(CWKEFDReinfServicoTransmissao* c)
    {
        return true;
    }

    unsafe internal static bool IsDisabled(CWKEFDReinfServicoTransmissao* c)
    {
        return false;
    }

    /// <summary>
    /// Returns a fixed code that does not depend on c.
    /// </summary>
    unsafe internal static uint GetProtocolCode(CWKEFDReinfServicoTransmissao* c)
    {
        return 39;
    }

    /// <summary>
    /// Reinterprets the handle as a Native24Record4 and passes it to ReleaseNative24Record4.
    /// </summary>
    unsafe internal static void ReleaseHandle(NativeHandle* c)
    {
        ReleaseNative24Record4((NativeLayouts.Native24Record4*)c);
    }

    /// <summary>
    /// Counts the file as locked when opening it throws. Any exception counts, so a bad path or
    /// denied access also returns true. OpenOrCreate creates the file if it does not exist, so a
    /// missing file comes back as unlocked and is left behind as an empty file.
    /// </summary>
    unsafe internal static bool IsFileLocked(CWKEFDReinfServicoTransmissao* c, string Arquivo)
    {
        bool c1;

        c1 = false;

        try
        {
            // This FileStream constructor opens for read and write and lets others share it only
            // for reading, so another process holding the file open for writing makes this open
            // fail.
            System.IO.FileStream fs = new System.IO.FileStream(Arquivo, System.IO.FileMode.OpenOrCreate);
            fs.Close();
        }
        catch (System.IO.IOException)
        {
            c1 = true;
        }
        catch (Exception)
        {
            c1 = true;
        }
        return c1;
    }

    /// <summary>
    /// Polls IsFileLocked at most 50 times, sleeping 100 ms after each busy result, so it gives up
    /// after about 5 seconds. It returns true if the file is still busy at the end. Example: the
    /// third check succeeds, so there are two sleeps and the result is false.
    /// </summary>
    unsafe internal static bool WaitForFileUnlock(CWKEFDReinfServicoTransmissao* c, string Arquivo)
    {
        bool isFileBusy;
        int i;

        isFileBusy = true;
        i = 0;
        while (i < 50)
        {
            isFileBusy = IsFileLocked(c, Arquivo);
            if (isFileBusy)
                System.Threading.Thread.Sleep(100);
            i = i + 1;
            if (!isFileBusy) break;
        }

        return isFileBusy;
    }

    /// <summary>
    /// Walks the tree depth-first and throws at the first bad text node. A text node must not be
    /// empty, must not start or end with a space, and must not contain the quote characters checked
    /// below. Attributes are handed to the same method, so their text children are checked too. A
    /// null node returns without doing anything.
    /// </summary>
    unsafe internal static void ValidateXmlNode(CWKEFDReinfServicoTransmissao* c, System.Xml.XmlNode node)
    {
        if (node != null)
        {
            foreach (System.Xml.XmlNode xmlChild in node.ChildNodes)
            {
                if (xmlChild == null)
                {
                    continue;
                }
                if (xmlChild.NodeType == System.Xml.XmlNodeType.Text)
                {
                    // This check runs before the first and last characters are read, so the
                    // indexing below never sees an empty value. Example: <x> 12</x> fails the
                    // leading-space check.
                    if (xmlChild.Value.Length == 0)
                    {
                        throw new Exception($"O elemento deve ser preenchido:\r\n<{xmlChild.ParentNode.Name}>{xmlChild.Value}</{xmlChild.ParentNode.Name}>");
                    }

                    if ((xmlChild.Value[0] == ' '))
                    {
                        throw new Exception($"Não incluir 'espaços' no início ou no final de campos numéricos e alfanuméricos:\r\n<{xmlChild.ParentNode.Name}>{xmlChild.Value}</{xmlChild.ParentNode.Name}>");
                    }

                    if (xmlChild.Value[xmlChild.Value.Length - 1] == ' ')
                    {
                        throw new Exception($"Não incluir 'espaços' no início ou no final de campos numéricos e alfanuméricos:\r\n<{xmlChild.ParentNode.Name}>{xmlChild.Value}</{xmlChild.ParentNode.Name}>");
                    }

                    string sCharNaoPermitidos = "";

                    foreach (char charProib in xmlChild.Value)
                    {
                        if (sCharNaoPermitidos.IndexOf(charProib) != -1)
                        {
                            throw new Exception($"O XML contém caracteres especiais:\r\n<{xmlChild.ParentNode.Name}>{xmlChild.Value}</{xmlChild.ParentNode.Name}>");
                        }
                    }

                    // Only the typographic opening double quote and opening single quote are
                    // rejected; ordinary ASCII quotes pass.
                    if (xmlChild.Value.Contains("“"))
                    {
                        throw new Exception($"“ (aspas) não permitido:\r\n<{xmlChild.ParentNode.Name}>{xmlChild.Value}</{xmlChild.ParentNode.Name}>");
                    }

                    if (xmlChild.Value.Contains("‘"))
                    {
                        throw new Exception($"‘ (sinal de apóstrofo) não permitido:\r\n<{xmlChild.ParentNode.Name}>{xmlChild.Value}</{xmlChild.ParentNode.Name}>");
                    }
                }
                ValidateXmlNode(c, xmlChild);
            }
            if ((node.Attributes != null))
            {
                foreach (System.Xml.XmlAttribute attr in node.Attributes)
                {
                    ValidateXmlNode(c, attr);
                }
            }
        }
    }

    /// <summary>
    /// Maps status codes 11 to 15 to short Portuguese messages; any other code returns an empty
    /// string.
    /// </summary>
    unsafe internal static string GetStatusMessage(CWKEFDReinfServicoTransmissao* c, int lStatusReinf)
    {
        switch (lStatusReinf)
        {
            case 11:
                return "Dados inválidos";
            case 12:
                return "XML inválido";
            case 13:
                return "Assinatura inválida";
            case 14:
                return "Falha ao guardar";
            case 15:
                return "Falha ao enviar";
        }
        return "";
    }

    /// <summary>
    /// Disposes every non-null item and then empties the list. It returns null on both paths, so
    /// assigning the result back clears the caller's reference.
    /// </summary>
    unsafe internal static System.Collections.Generic.List<VALTANORadarXMLData> DisposeFileList(CWKEFDReinfServicoTransmissao* c, System.Collections.Generic.List<VALTANORadarXMLData> ListaArquivos)
    {
        if (ListaArquivos != null)
        {
            // Dispose items
            foreach (VALTANORadarXMLData radarXMLData in ListaArquivos)
            {
                if ((radarXMLData != null))
                {
                    radarXMLData.Dispose();
                }
            }
            // Clear the list
            ListaArquivos.Clear();

            return null;
        }
        return null;
    }

    unsafe internal static System.Xml.XmlNode FindControleExecucaoNode(CWKEFDReinfServicoTransmissao* c, System.Xml.XmlDocument xmlDoc)
    {
        System.Xml.XmlNodeList listaNode;

        // Searches the whole document. The XmlNodeList indexer returns null when there are no
        // matches, so an absent ControleExecucao gives null and only the first match is ever used.
        listaNode = xmlDoc.GetElementsByTagName("ControleExecucao");

        if ((listaNode != null))
        {
            return listaNode[0];
        }

        return null;
    }

    unsafe internal static System.Xml.XmlNode FindRetornosSefazNode(CWKEFDReinfServicoTransmissao* c, System.Xml.XmlDocument xmlDoc)
    {
        System.Xml.XmlNodeList listaNode;

        listaNode = xmlDoc.GetElementsByTagName("RetornosSefaz");

        if ((listaNode != null))
        {
            return listaNode[0];
        }

        return null;
    }

    unsafe internal static System.Xml.XmlNode FindAssinarNode(CWKEFDReinfServicoTransmissao* c, System.Xml.XmlDocument xmlDoc)
    {
        System.Xml.XmlNode xmlNodeCtrlExec = FindControleExecucaoNode(c, xmlDoc);
        System.Xml.XmlElement xmlNodeAssinar;

        // The element indexer returns the first direct child element named Assinar, or null if
        // there is none, so nested or differently namespaced elements are not found.
        if ((xmlNodeCtrlExec != null)) xmlNodeAssinar = xmlNodeCtrlExec["Assinar"];
        else xmlNodeAssinar = null;

        return xmlNodeAssinar;
    }

    unsafe internal static System.Xml.XmlNode FindValidarNode(CWKEFDReinfServicoTransmissao* c, System.Xml.XmlDocument xmlDoc)
    {
        System.Xml.XmlNode xmlNodeCtrlExec = FindControleExecucaoNode(c, xmlDoc);
        System.Xml.XmlElement xmlNodeValidar;

        // Same lookup for a direct child named Validar; null if either it or ControleExecucao is
        // absent.
        if ((xmlNodeCtrlExec != null)) xmlNodeValidar = xmlNodeCtrlExec["Validar"];
        else xmlNodeValidar = null;

        return xmlNodeValidar;
    }

    unsafe internal static System.Xml.XmlNode FindTransmitirLoteNode(CWKEFDReinfServicoTransmissao* c, System.Xml.XmlDocument xmlDoc)
    {
        System.Xml.XmlNode xmlNodeCtrlExec = FindControleExecucaoNode(c, xmlDoc);
        System.Xml.XmlElement xmlNodeTransmitirLote;

        // Same lookup for a direct child named TransmitirLote under the first ControleExecucao.
        if ((xmlNodeCtrlExec != null))
            xmlNodeTransmitirLote = xmlNodeCtrlExec["TransmitirLote"];
        else xmlNodeTransmitirLote = null;

        return xmlNodeTransmitirLote;
    }
};
