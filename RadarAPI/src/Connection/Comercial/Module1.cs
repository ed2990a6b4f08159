using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Dados.ProdutoServico;

internal unsafe partial class Module1
{
#if false // the native "comercial" library is in no part (README, "left out")
    /// <summary>
    /// Native status lookup in the "comercial" library, called through the C++ mangled entry point
    /// with the cdecl convention.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("comercial", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_Z10ObtemStatusP12VALTANODadosFT_NFP23_REG_CR_PERSONALIZACAOPSP16VALTANODadosFT_Mestre", SetLastError = true)]
    internal static extern int bekg(VALTANODadosFT_NF* p0, _REG_CR_PERSONALIZACAOPS* p1, VALTANODadosFT_Mestre* p2);
#endif

    /// <summary>
    /// U1 marshals the bool as a single byte.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool EhNFEntrada(byte cTipoNF)
    {
        return (cTipoNF == (byte) 15) || (cTipoNF == (byte) 13) ||
                (cTipoNF == (byte) 14) || (cTipoNF == (byte) 9) ||
                (cTipoNF == (byte) 7) || (cTipoNF == (byte) 9) ||
                (cTipoNF == (byte) 4) || (cTipoNF == (byte) 1) ||
                (cTipoNF == (byte) 11);
    }

    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool EhNFNormal(byte cTipoNF)
    {
        return (cTipoNF == (byte)1) || (cTipoNF == (byte)2);
    }

    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool EhNFOutras(byte cTipoNF)
    {
        return (cTipoNF == (byte)3) || (cTipoNF == (byte)4);
    }

    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool EhNFComplementar(byte cTipoNF)
    {
        return (cTipoNF == (byte)5) || (cTipoNF == (byte)7);
    }

    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool EhNFAjuste(byte cTipoNF)
    {
        return (cTipoNF == (byte)6) || (cTipoNF == (byte)14);
    }

    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool EhNFDevolucao(ushort cTipoNF)
    {
        return (cTipoNF == (byte)16) || (cTipoNF == (byte)15);
    }

    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool EhNFTransferenciaCredito(byte cTipoNF)
    {
        return (cTipoNF == (byte)8) || (cTipoNF == (byte)11);
    }

    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static bool EhNFAtivoImobilizado(byte cTipoNF)
    {
        return (cTipoNF == (byte)9);
    }

    /// <summary>
    /// Any code other than 'P' or 'S' is treated as a product.
    /// </summary>
    internal static TipoProdutoServico ConvertTipo(byte tipo)
    {
        return tipo switch
        {
            (byte)'P' => TipoProdutoServico.Produto,
            (byte)'S' => TipoProdutoServico.Servico,
            _ => TipoProdutoServico.Produto
        };
    }

    /// <summary>
    /// Any recording mode not listed here falls back to the sale code, 2.
    /// </summary>
    internal static ushort GetTipoGravacao(TipoGravacaoNf TipoGravacao)
    {
        return TipoGravacao switch {
            TipoGravacaoNf.Venda => 2,
            TipoGravacaoNf.Cancelamento => 3,
            TipoGravacaoNf.Inutilizacao => 4,
            _ => 2,
        };
    }

    /// <summary>
    /// GetFinalidadeNf and GetTipoNf(TipoNf, ...) below rebuild the legacy code from this kind
    /// together with the purpose fields.
    /// </summary>
    internal static TipoNf GetTipoNf(byte tipoNF)
    {
        return EhNFEntrada(tipoNF) ? TipoNf.Entrada : TipoNf.Saida;
    }

    internal static TipoFinalidadeNf GetFinalidadeNf(byte tipoNF)
    {
        if (tipoNF == 1 || tipoNF == 2)
            return TipoFinalidadeNf.Normal;
        if (tipoNF == 5 || tipoNF == 7)
            return TipoFinalidadeNf.Complementar;
        // Codes 8, 11 and 9 also count as adjustments here, even though other helpers place them
        // in the credit transfer and fixed asset groups.
        if (tipoNF == 6 || tipoNF == 14 || tipoNF == 8 || tipoNF == 11 || tipoNF == 9)
            return TipoFinalidadeNf.Ajuste;
        if (tipoNF == 16 || tipoNF == 15)
            return TipoFinalidadeNf.FinalidadeNf4;
        return TipoFinalidadeNf.Normal;
    }

    /// <summary>
    /// Only codes 3 and 4 yield NotaComplementar. Codes 5 and 7 still read as NotaNormal because
    /// their purpose already says Complementar.
    /// </summary>
    internal static TipoFinalidadeNfNormalComplemento GetFinalidadeNfNormalComplemento(byte tipoNF)
    {
        return tipoNF switch {
            (byte)3 or (byte)4 => TipoFinalidadeNfNormalComplemento.NotaComplementar,
            _ => TipoFinalidadeNfNormalComplemento.NotaNormal,
        };
    }

    /// <summary>
    /// Every code other than 8, 11 or 9 defaults to NotaDevolucao, including codes for invoices
    /// that are not adjustments.
    /// </summary>
    internal static TipoFinalidadeNfAjusteComplemento GetFinalidadeNfAjusteComplemento(byte tipoNF)
    {
        return tipoNF switch {
            (byte)8  or (byte)11 => TipoFinalidadeNfAjusteComplemento.NotaDeAjuste,
            (byte)9 => TipoFinalidadeNfAjusteComplemento.AtivoImobilizado,
            _       => TipoFinalidadeNfAjusteComplemento.NotaDevolucao,
        };
    }

    /// <summary>
    /// Rebuilds a legacy invoice code from the model fields. A purpose that matches no branch falls
    /// back to the normal code for its kind: 1 for incoming, 2 for outgoing.
    /// </summary>
    internal static byte GetTipoNf(TipoNf TipoNf, TipoFinalidadeNf FinalidadeNf, TipoFinalidadeNfNormalComplemento FinalidadeNfNormalComplemento, TipoFinalidadeNfAjusteComplemento FinalidadeNfAjusteComplemento)
    {
        if (TipoNf == TipoNf.Entrada)
        {
            if (FinalidadeNf == TipoFinalidadeNf.Normal)
                return FinalidadeNfNormalComplemento != TipoFinalidadeNfNormalComplemento.NotaComplementar ? (byte) 1 : (byte) 4;

            if (FinalidadeNf == TipoFinalidadeNf.Complementar)
                return 7;

            if (FinalidadeNf == TipoFinalidadeNf.Ajuste)
                return FinalidadeNfAjusteComplemento == TipoFinalidadeNfAjusteComplemento.AtivoImobilizado ? (byte) 9 : (byte) (FinalidadeNfAjusteComplemento == TipoFinalidadeNfAjusteComplemento.NotaDeAjuste ? 11 : 14);

            return FinalidadeNf == TipoFinalidadeNf.FinalidadeNf4 ? (byte)15 : (byte)1;
        }

        if (FinalidadeNf == TipoFinalidadeNf.Normal)
            return FinalidadeNfNormalComplemento != TipoFinalidadeNfNormalComplemento.NotaComplementar ? (byte) 2 : (byte) 3;

        if (FinalidadeNf == TipoFinalidadeNf.Complementar)
            return 5;

        if (FinalidadeNf == TipoFinalidadeNf.Ajuste)
            return FinalidadeNfAjusteComplemento == TipoFinalidadeNfAjusteComplemento.NotaDeAjuste ? (byte) 8 : (byte) 6;

        return FinalidadeNf == TipoFinalidadeNf.FinalidadeNf4 ? (byte)16 : (byte)2;
    }

    internal static TipoIndicadorPresencaCompradorNf GetIndicadorPresencaComprador(sbyte IndPres)
    {
        // The legacy field holds an ASCII digit, so subtracting '0' gives its numeric value, for
        // example '2' - '0' = 2 for internet sales. Any non-digit falls back to
        // OperacaoNaoPresencial.
        return (IndPres - '0') switch {
            (sbyte)0 => TipoIndicadorPresencaCompradorNf.OperacaoNaoPresencial,
            (sbyte)1 =>TipoIndicadorPresencaCompradorNf.OperacaoPresencial,
            (sbyte)2 => TipoIndicadorPresencaCompradorNf.OperacaoPelaInternet,
            (sbyte)3 => TipoIndicadorPresencaCompradorNf.OperacaoPorTeleatendimento,
            (sbyte)4 => TipoIndicadorPresencaCompradorNf.OperacaoEntregaDomicilio,
            (sbyte)5 => TipoIndicadorPresencaCompradorNf.OperacaoPresencialForaEstablecimento,
            (sbyte)9 => TipoIndicadorPresencaCompradorNf.OperacaoAlgumOutroTipoNaoPresencial,
            _ => TipoIndicadorPresencaCompradorNf.OperacaoNaoPresencial,
        };
    }

    /// <summary>
    /// This is the inverse of the reader above. It returns the digit character, not its numeric
    /// value, so the value round-trips for '0' to '5' and '9'.
    /// </summary>
    internal static sbyte GetIndicadorPresencaComprador(TipoIndicadorPresencaCompradorNf IndicadorPresencaComprador)
    {
        return IndicadorPresencaComprador switch {
            TipoIndicadorPresencaCompradorNf.OperacaoNaoPresencial => (sbyte)'0',
            TipoIndicadorPresencaCompradorNf.OperacaoPresencial => (sbyte)'1',
            TipoIndicadorPresencaCompradorNf.OperacaoPelaInternet => (sbyte)'2',
            TipoIndicadorPresencaCompradorNf.OperacaoPorTeleatendimento => (sbyte)'3',
            TipoIndicadorPresencaCompradorNf.OperacaoEntregaDomicilio => (sbyte)'4',
            TipoIndicadorPresencaCompradorNf.OperacaoPresencialForaEstablecimento => (sbyte)'5',
            TipoIndicadorPresencaCompradorNf.OperacaoAlgumOutroTipoNaoPresencial => (sbyte)'9',
            _ => (sbyte)'0',
        };
    }

    internal static TipoIndicadorConsumidorFinalNf GetIndicadorConsumidorFinal(sbyte IndConsumidorFinal)
    {
        // Only the character '1' marks a final consumer. Every other value, including 0 or '0',
        // reads as Normal.
        return IndConsumidorFinal == '1' ? TipoIndicadorConsumidorFinalNf.ConsumidorFinal : TipoIndicadorConsumidorFinalNf.Normal;
    }

    internal static TipoEmissaoNfe GetTipoEmissaoNfe(sbyte cTipoEmissaoNfe)
    {
        // The legacy field counts from 1, so the 1 is subtracted first. For example, 3 - 1 = 2
        // selects SVCAN. Values outside 1 to 7 read as Normal.
        return (cTipoEmissaoNfe - 1) switch {
            0 => TipoEmissaoNfe.Normal,
            1 => TipoEmissaoNfe.OfflineContigencia,
            2 => TipoEmissaoNfe.SVCAN,
            3 => TipoEmissaoNfe.SCVRS,
            4 => TipoEmissaoNfe.SVCSP,
            5 => TipoEmissaoNfe.OfflineFsda,
            6 => TipoEmissaoNfe.OfflineFsia,
            _ => TipoEmissaoNfe.Normal,
        };
    }

    /// <summary>
    /// Only the invoice pointer is passed to the native status routine; its other two arguments are
    /// null. Any status code not listed here maps to Pendente.
    /// </summary>
    internal static TipoStatusNfe GetTipoStatusNfe(int status)
    {
        return status switch
        {
            1 => TipoStatusNfe.Autorizada,
            2 or 3 or 10 or 11 => TipoStatusNfe.NaoAutorizada,
            4 or 5 => TipoStatusNfe.Inutilizada,
            6 => TipoStatusNfe.Denegada,
            7 => TipoStatusNfe.EmProcessamento,
            8 => TipoStatusNfe.Cancelada,
            _ => TipoStatusNfe.Pendente,
        };
    }
}
