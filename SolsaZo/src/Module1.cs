/*
 * Helpers for native interop: they convert multibyte strings to null-terminated wide strings,
 * check a bit-packed date-time value, pass session and document data from the active interface
 * form into native structures, and free the strings and module array held by a
 * conversion-information record. The two conversion helpers are used as a pair: GetWideCharCount
 * gives the buffer size that WriteWideChars then fills.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe uint GetWideCharCount(sbyte* _str, uint _count)
    {
        int _lsize;
        if (_count > int.MaxValue)
        {
            throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }
        // A null destination with size zero makes MultiByteToWideChar return the required length
        // instead of writing anything.
        _lsize = MultiByteToWideChar(3, 0, _str, (int)_count, (char*)((void*)null), 0);
        // Empty input legitimately yields zero, so only a zero result for non-empty input counts
        // as failure.
        if (_lsize == 0 && _count != 0)
        {
            throw new ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
        }
        // One extra slot is added for the terminator, so an empty string still needs 1.
        return ((uint)_lsize) + 1;
    }
    internal static unsafe void WriteWideChars(char* _dest, uint _size, sbyte* _src, uint _count)
    {
        int _added_bytes;
        if (!(_size > int.MaxValue || _count > int.MaxValue))
        {
            _added_bytes = MultiByteToWideChar(3, 0, _src, (int)_count, _dest, (int)_size);
            // Room must remain after the converted text for the terminator. For example, size 5
            // and 4 converted chars puts '\0' at index 4. A zero result with size 1 is accepted
            // and writes just the terminator.
            if (!((_added_bytes >= _size) || (_added_bytes == 0 && _size > 1)))
            {
                _dest[_added_bytes] = '\0';
                return;
            }

            throw new ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
        }

        throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsValidDateTime(REG_WKDMAHMSUTC* value)
    {
        long packed = *(long*)value;
        // Shifting left then arithmetically right keeps the low 38 bits, sign-extended, as the
        // seconds count.
        long seconds = packed << 26 >> 26;
        if (seconds < 172800L)
        {
            return false;
        }
        if (seconds > 90568627199L)
        {
            return false;
        }
        // This takes bits 38 through 55 (18 bits), sign-extended, as the offset.
        int offset = (int)(packed << 8 >> 46);
        if ((uint)Math.Abs(offset) > 86399u)
        {
            offset = 0;
        }
        int absoluteOffset = Math.Abs(offset);
        if (absoluteOffset < 0 || absoluteOffset > 86399)
        {
            return false;
        }
        return true;
    }
    internal static unsafe GD_E_PROCESSO GetProcesso(SolsaZo.CGDIntegracaoPonteDotNet* bridge)
    {
        // When no interface form is active, each getter returns a default value (zero) instead of
        // failing.
        if (SolsaZo.CGDIntegracaoNet.GetInterfaceForm() != null)
        {
            return (GD_E_PROCESSO)SolsaZo.CGDIntegracaoNet.GetInterfaceForm().GetProcesso();
        }
        return default(GD_E_PROCESSO);
    }
    internal static unsafe ushort GetUsuario(SolsaZo.CGDIntegracaoPonteDotNet* bridge)
    {
        if (SolsaZo.CGDIntegracaoNet.GetInterfaceForm() != null)
        {
            return (ushort)SolsaZo.CGDIntegracaoNet.GetInterfaceForm().GetUsuario();
        }
        return 0;
    }
    internal static unsafe int GetNumeroSessao(SolsaZo.CGDIntegracaoPonteDotNet* bridge)
    {
        if (SolsaZo.CGDIntegracaoNet.GetInterfaceForm() != null)
        {
            return SolsaZo.CGDIntegracaoNet.GetInterfaceForm().GetNumeroSessao();
        }
        return 0;
    }
    internal static unsafe uint GetChaveComposta(SolsaZo.CGDIntegracaoPonteDotNet* bridge)
    {
        if (SolsaZo.CGDIntegracaoNet.GetInterfaceForm() != null)
        {
            // The key is read from the form once for the month-year part and again for the
            // position.
            REG_WKMA mesAno = CSharpCPPHelper.FromMesAno(SolsaZo.CGDIntegracaoNet.GetInterfaceForm().GetChave().MesAno);
            uint posicao = SolsaZo.CGDIntegracaoNet.GetInterfaceForm().GetChave().Posicao;
            return WKCreateChaveComposta(mesAno, posicao);
        }
        return 0u;
    }
    internal static unsafe void GetCamposDoc(SolsaZo.CGDIntegracaoPonteDotNet* bridge, CGDDoc* doc)
    {
        SolsaZo.GDDocNet docNet = null;
        // With no active form the native document is left untouched.
        if (SolsaZo.CGDIntegracaoNet.GetInterfaceForm() != null)
        {
            docNet = new SolsaZo.GDDocNet();
            SolsaZo.CGDIntegracaoNet.GetInterfaceForm().GetCamposDoc(ref docNet);
            SolsaZo.CGDIntegracaoNet.ConvertNetToDados(ref docNet, doc);
        }
    }
    internal static unsafe void Release(_REG_DF_INFORMACOES_CONVERSAO* reg, [MarshalAs(UnmanagedType.U1)] bool bDelete)
    {
        byte* bytes = (byte*)reg;
        // Each string pointer is nulled after it is freed, so a second Release does not free it
        // again.
        SysFreeString(*(char**)(bytes + 1092));
        *(char**)(bytes + 1092) = null;
        SysFreeString(*(char**)(bytes + 1088));
        *(char**)(bytes + 1088) = null;
        SysFreeString(*(char**)(bytes + 1096));
        *(char**)(bytes + 1096) = null;
        SysFreeString(*(char**)(bytes + 1100));
        *(char**)(bytes + 1100) = null;
        SysFreeString(*(char**)(bytes + 1104));
        *(char**)(bytes + 1104) = null;
        SysFreeString(*(char**)(bytes + 1108));
        *(char**)(bytes + 1108) = null;
        SysFreeString(*(char**)(bytes + 1112));
        *(char**)(bytes + 1112) = null;
        SysFreeString(*(char**)(bytes + 1116));
        *(char**)(bytes + 1116) = null;
        // The module array pointer and its count, at offset 32, are released together.
        FreeModuleInfos((_REG_DF_MODULO_INFO**)(bytes + 1120), (uint*)(bytes + 32), bDelete);
    }
    internal static unsafe void FreeModuleInfos(_REG_DF_MODULO_INFO** pMem, uint* rQtd, [MarshalAs(UnmanagedType.U1)] bool bDelete)
    {
        if (*pMem != null)
        {
            for (uint index = 0u; index < *rQtd; index++)
            {
                // Entries are 24 bytes apart, with the name pointer 16 bytes in, so index 2 reads
                // its name at byte 64.
                char** name = (char**)((byte*)*pMem + index * 24u + 16);
                SysFreeString(*name);
                *name = null;
            }
            // bDelete selects which deallocator frees the array.
            if (bDelete)
            {
                cjy(*pMem);
            }
            else
            {
                CoTaskMemFree(*pMem);
            }
            *pMem = null;
        }
        *rQtd = 0;
    }
}
