/*
 * Provides typed access to, and copies of, native record holders and three-word vector buffers,
 * all through raw pointers. Each holder type has a pair of getters. Both return the address 8
 * bytes past the holder's start, where its record struct sits. Each holder type also has an Assign
 * method that passes both holders, viewed as TWKBaseParaDados, to the external CopyBaseData.
 * Vector buffer types get a release that forwards to a short-named helper, and move helpers that
 * take over the source's three 32-bit words and then zero the source. Init...List methods narrow a
 * requested size to uint and pass the list, cast to its buffer type, to a sizing helper. Nothing
 * here keeps state of its own or checks a pointer for null.
 */
using System.Runtime.CompilerServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// Declared extern with MethodImplOptions.Unmanaged, so its body is native code rather than C#.
    /// PreserveSig keeps the native signature unchanged. On .NET Framework,
    /// SuppressUnmanagedCodeSecurity lets calls skip the code-access security stack walk. Every
    /// Assign method in this class funnels into this single call, so any change to its contract
    /// changes all of them at once.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void CopyBaseData(TWKBaseParaDados* target, TWKBaseParaDados* source);

    /// <summary>
    /// Returns the record inside the holder: the holder's address plus 8 bytes, so a holder at
    /// address 1000 yields a record pointer of 1008. Only the address is computed and no memory is
    /// read, so a null t gives 8 rather than null; callers must test t before calling.
    /// </summary>
    internal static REG_CE_SALDO_ESTOQUE* GetSaldoEstoque(SaldoEstoqueHolder* t)
    {
        // Casting to byte* first makes + 8 count bytes; adding 8 to the SaldoEstoqueHolder* itself
        // would advance by eight whole holder sizes.
        return ((REG_CE_SALDO_ESTOQUE*)((byte*)t + 8));
    }

    /// <summary>
    /// Same arithmetic as GetSaldoEstoque and the same address comes back, so the two are
    /// interchangeable; a change to the 8-byte offset must be made in both.
    /// </summary>
    internal static REG_CE_SALDO_ESTOQUE* GetSaldoEstoqueRef(SaldoEstoqueHolder* t)
    {
        return ((REG_CE_SALDO_ESTOQUE*)((byte*)t + 8));
    }

    /// <summary>
    /// Copies src into t by handing both, viewed from offset 0 as TWKBaseParaDados, to
    /// CopyBaseData. This method writes nothing itself, so the copy is exactly what CopyBaseData
    /// does through that view.
    /// </summary>
    internal static SaldoEstoqueHolder* AssignSaldoEstoque(SaldoEstoqueHolder* t, SaldoEstoqueHolder* src)
    {
        // Unlike the getters, no offset is applied here; the holder address itself is
        // reinterpreted as the base type.
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        // Returning the destination lets calls nest: AssignSaldoEstoque(a, AssignSaldoEstoque(b,
        // c)) copies c into b, then b into a.
        return t;
    }

    /// <summary>
    /// The cast checks nothing about the memory at t + 8; the result is a valid
    /// REG_CE_CAIXA_MOVIMENTO only if t really points to a CaixaMovimentoHolder.
    /// </summary>
    internal static REG_CE_CAIXA_MOVIMENTO* GetCaixaMovimento(CaixaMovimentoHolder* t)
    {
        return ((REG_CE_CAIXA_MOVIMENTO*)((byte*)t + 8));
    }

    internal static REG_CE_CAIXA_MOVIMENTO* GetCaixaMovimentoRef(CaixaMovimentoHolder* t)
    {
        return ((REG_CE_CAIXA_MOVIMENTO*)((byte*)t + 8));
    }

    /// <summary>
    /// If t and src are the same holder, CopyBaseData receives one address twice; this method adds
    /// no check, so the outcome rests on CopyBaseData alone.
    /// </summary>
    internal static CaixaMovimentoHolder* AssignCaixaMovimento(CaixaMovimentoHolder* t, CaixaMovimentoHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// A holder at 2040 yields a REG_CE_CEST* of 2048; writes through that pointer change the
    /// holder's own bytes from offset 8 onward.
    /// </summary>
    internal static REG_CE_CEST* GetCest(CestHolder* t)
    {
        return ((REG_CE_CEST*)((byte*)t + 8));
    }

    internal static REG_CE_CEST* GetCestRef(CestHolder* t)
    {
        return ((REG_CE_CEST*)((byte*)t + 8));
    }

    internal static CestHolder* AssignCest(CestHolder* t, CestHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// The returned pointer aims into the holder's memory rather than at a copy, so it stays usable
    /// only while the holder itself does.
    /// </summary>
    internal static REG_CE_MOTORISTA* GetMotorista(MotoristaHolder* t)
    {
        return ((REG_CE_MOTORISTA*)((byte*)t + 8));
    }

    internal static REG_CE_MOTORISTA* GetMotoristaRef(MotoristaHolder* t)
    {
        return ((REG_CE_MOTORISTA*)((byte*)t + 8));
    }

    internal static MotoristaHolder* AssignMotorista(MotoristaHolder* t, MotoristaHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// The Ref and non-Ref getters for VeiculoHolder return the same writable pointer; the suffix
    /// changes nothing in the result.
    /// </summary>
    internal static REG_CE_VEICULO* GetVeiculo(VeiculoHolder* t)
    {
        return ((REG_CE_VEICULO*)((byte*)t + 8));
    }

    internal static REG_CE_VEICULO* GetVeiculoRef(VeiculoHolder* t)
    {
        return ((REG_CE_VEICULO*)((byte*)t + 8));
    }

    internal static VeiculoHolder* AssignVeiculo(VeiculoHolder* t, VeiculoHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// As with every getter here, the literal 8 fixes where the record starts; a change to the
    /// holder layout means changing this offset in each getter pair.
    /// </summary>
    internal static REG_CE_INFO_SINCRONIZACAO* GetInfoSincronizacao(InfoSincronizacaoHolder* t)
    {
        return ((REG_CE_INFO_SINCRONIZACAO*)((byte*)t + 8));
    }

    internal static REG_CE_INFO_SINCRONIZACAO* GetInfoSincronizacaoRef(InfoSincronizacaoHolder* t)
    {
        return ((REG_CE_INFO_SINCRONIZACAO*)((byte*)t + 8));
    }

    /// <summary>
    /// Returns t whether or not CopyBaseData changed anything, so the return value carries no
    /// success signal.
    /// </summary>
    internal static InfoSincronizacaoHolder* AssignInfoSincronizacao(InfoSincronizacaoHolder* t, InfoSincronizacaoHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    internal static REG_CE_CODIGO_BARRAS_CAMPO* GetCodigoBarrasCampo(CodigoBarrasCampoHolder* t)
    {
        return ((REG_CE_CODIGO_BARRAS_CAMPO*)((byte*)t + 8));
    }

    internal static REG_CE_CODIGO_BARRAS_CAMPO* GetCodigoBarrasCampoRef(CodigoBarrasCampoHolder* t)
    {
        return ((REG_CE_CODIGO_BARRAS_CAMPO*)((byte*)t + 8));
    }

    internal static CodigoBarrasCampoHolder* AssignCodigoBarrasCampo(CodigoBarrasCampoHolder* t, CodigoBarrasCampoHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Forwards the buffer to esk and does nothing more. MoveAssignVectorStorage makes the same
    /// call on its destination before overwriting it.
    /// </summary>
    internal static void ReleaseVectorStorage(std.BarcodeItemBuffer* t)
    {
        Module1.esk(t);
    }

    /// <summary>
    /// Moves one BarcodeItemBuffer into another by treating each as three consecutive 32-bit words.
    /// The destination first goes through esk, then receives the source's three words, and finally
    /// the source is set to all zeros. Afterwards only t holds those words, so a later release of
    /// _Right sees zeros rather than the values now in t.
    /// </summary>
    internal static std.BarcodeItemBuffer* MoveAssignVectorStorage(std.BarcodeItemBuffer* t, std.BarcodeItemBuffer* _Right)
    {
        // Self-move guard. If t equals _Right, running the body would pass the object to esk, copy
        // it onto itself and then zero it through _Right, leaving it empty; skipping the body
        // leaves it unchanged.
        if (t != _Right)
        {
            // esk sees t while its words still hold t's old values; after the three copies below,
            // those values are no longer reachable from t.
            Module1.esk(t);
            *((int*)t) = *((int*)_Right);
            *((int*)t + 1) = *((int*)_Right + 1);
            *((int*)t + 2) = *((int*)_Right + 2);
            *((int*)_Right) = 0;
            *((int*)_Right + 1) = 0;
            *((int*)_Right + 2) = 0;
        }
        // Returns t both when the move ran and when it was skipped as a self-move.
        return t;
    }

    /// <summary>
    /// Same three-word copy and zeroing as the move-assign, but with no esk call and no self check,
    /// so t's existing words are never read. If t and _Right are one object, the zeroing runs last
    /// and the result is all zeros.
    /// </summary>
    internal static std.BarcodeItemBuffer* MoveConstructVectorStorage(std.BarcodeItemBuffer* t, std.BarcodeItemBuffer* _Right)
    {
        *((int*)t) = *((int*)_Right);
        *((int*)t + 1) = *((int*)_Right + 1);
        *((int*)t + 2) = *((int*)_Right + 2);
        *((int*)_Right) = 0;
        *((int*)_Right + 1) = 0;
        *((int*)_Right + 2) = 0;
        // Words are copied in order 0, 1, 2 and zeroed in the same order: a source holding (a, b,
        // c) leaves t as (a, b, c) and _Right as (0, 0, 0).
        return t;
    }

    /// <summary>
    /// Views the BarcodeItemVector as a BarcodeItemBuffer and passes it to dal with the initial
    /// size. The cast adds no offset, so the two types are read from the same starting address.
    /// </summary>
    internal static BarcodeItemVector* InitCodigoBarrasCampoList(BarcodeItemVector* t, long iInitialSize)
    {
        // In the default unchecked context the long is narrowed to its low 32 bits: 10 stays 10,
        // -1 becomes 4294967295, and 4294967296 becomes 0.
        Module1.dal(((std.BarcodeItemBuffer*)t), ((uint)iInitialSize));
        return t;
    }

    /// <summary>
    /// The caller passes the holder type, not the record type, and gets back a
    /// REG_CE_CODIGO_BARRAS* 8 bytes further on.
    /// </summary>
    internal static REG_CE_CODIGO_BARRAS* GetCodigoBarras(CodigoBarrasHolder* t)
    {
        return ((REG_CE_CODIGO_BARRAS*)((byte*)t + 8));
    }

    internal static REG_CE_CODIGO_BARRAS* GetCodigoBarrasRef(CodigoBarrasHolder* t)
    {
        return ((REG_CE_CODIGO_BARRAS*)((byte*)t + 8));
    }

    /// <summary>
    /// No type-specific copy runs for CodigoBarrasHolder; it goes through the same base-view
    /// CopyBaseData call as every other holder.
    /// </summary>
    internal static CodigoBarrasHolder* AssignCodigoBarras(CodigoBarrasHolder* t, CodigoBarrasHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Both item getters return a writable pointer at the shared 8-byte offset;
    /// GetCodigoBarrasItemRef gives exactly the same address.
    /// </summary>
    internal static REG_CE_CODIGO_BARRAS_ITEM* GetCodigoBarrasItem(CodigoBarrasItemHolder* t)
    {
        return ((REG_CE_CODIGO_BARRAS_ITEM*)((byte*)t + 8));
    }

    internal static REG_CE_CODIGO_BARRAS_ITEM* GetCodigoBarrasItemRef(CodigoBarrasItemHolder* t)
    {
        return ((REG_CE_CODIGO_BARRAS_ITEM*)((byte*)t + 8));
    }

    internal static CodigoBarrasItemHolder* AssignCodigoBarrasItem(CodigoBarrasItemHolder* t, CodigoBarrasItemHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Forwards to esp. The overload is chosen at compile time by the argument's static pointer
    /// type, so a BarcodeItemBuffer* would reach esk instead.
    /// </summary>
    internal static void ReleaseVectorStorage(std.MasterNFeBuffer* t)
    {
        Module1.esp(t);
    }

    /// <summary>
    /// Same three-word move as the BarcodeItemBuffer overload, except that esp runs on the
    /// destination first.
    /// </summary>
    internal static std.MasterNFeBuffer* MoveAssignVectorStorage(std.MasterNFeBuffer* t, std.MasterNFeBuffer* _Right)
    {
        // Without this check, a self-move would end with the buffer zeroed, because the zeroing
        // writes go through the same address.
        if (t != _Right)
        {
            Module1.esp(t);
            *((int*)t) = *((int*)_Right);
            *((int*)t + 1) = *((int*)_Right + 1);
            *((int*)t + 2) = *((int*)_Right + 2);
            *((int*)_Right) = 0;
            *((int*)_Right + 1) = 0;
            *((int*)_Right + 2) = 0;
        }
        return t;
    }

    /// <summary>
    /// Writes all three words of t without reading them first, so t may be uninitialised memory
    /// when this is called.
    /// </summary>
    internal static std.MasterNFeBuffer* MoveConstructVectorStorage(std.MasterNFeBuffer* t, std.MasterNFeBuffer* _Right)
    {
        *((int*)t) = *((int*)_Right);
        *((int*)t + 1) = *((int*)_Right + 1);
        *((int*)t + 2) = *((int*)_Right + 2);
        *((int*)_Right) = 0;
        *((int*)_Right + 1) = 0;
        *((int*)_Right + 2) = 0;
        return t;
    }

    /// <summary>
    /// Takes a CodigoBarrasItemList but sizes it through the MasterNFeBuffer view with dbp;
    /// whatever dbp does with the size lands directly in the list's memory.
    /// </summary>
    internal static CodigoBarrasItemList* InitCodigoBarrasItemList(CodigoBarrasItemList* t, long iInitialSize)
    {
        // Narrowing wraps sizes above uint.MaxValue: 4294967306 arrives at dbp as 10, and 0 passes
        // as 0.
        Module1.dbp(((std.MasterNFeBuffer*)t), ((uint)iInitialSize));
        return t;
    }

    /// <summary>
    /// t is never dereferenced here; whether t + 8 holds a valid REG_CE_MESTRE_NFE depends entirely
    /// on how the holder was built.
    /// </summary>
    internal static REG_CE_MESTRE_NFE* GetMestreNfe(MestreNfeHolder* t)
    {
        return ((REG_CE_MESTRE_NFE*)((byte*)t + 8));
    }

    internal static REG_CE_MESTRE_NFE* GetMestreNfeRef(MestreNfeHolder* t)
    {
        return ((REG_CE_MESTRE_NFE*)((byte*)t + 8));
    }

    internal static MestreNfeHolder* AssignMestreNfe(MestreNfeHolder* t, MestreNfeHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// The branch-level record uses the same 8-byte offset as the REG_CE_MESTRE_NFE getter above,
    /// though in a different holder type.
    /// </summary>
    internal static REG_CE_MESTRE_NFE_FILIAL* GetMestreNfeFilial(MestreNfeFilialHolder* t)
    {
        return ((REG_CE_MESTRE_NFE_FILIAL*)((byte*)t + 8));
    }

    internal static REG_CE_MESTRE_NFE_FILIAL* GetMestreNfeFilialRef(MestreNfeFilialHolder* t)
    {
        return ((REG_CE_MESTRE_NFE_FILIAL*)((byte*)t + 8));
    }

    internal static MestreNfeFilialHolder* AssignMestreNfeFilial(MestreNfeFilialHolder* t, MestreNfeFilialHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// The only difference from the GetMestreNfeFilial pair is the holder and record types; the
    /// computed offset is still 8.
    /// </summary>
    internal static REG_CE_MESTRE_NFE_FILIAL_CONTINGENCIA* GetMestreNfeFilialContingencia(MestreNfeFilialContingenciaHolder* t)
    {
        return ((REG_CE_MESTRE_NFE_FILIAL_CONTINGENCIA*)((byte*)t + 8));
    }

    internal static REG_CE_MESTRE_NFE_FILIAL_CONTINGENCIA* GetMestreNfeFilialContingenciaRef(MestreNfeFilialContingenciaHolder* t)
    {
        return ((REG_CE_MESTRE_NFE_FILIAL_CONTINGENCIA*)((byte*)t + 8));
    }

    internal static MestreNfeFilialContingenciaHolder* AssignMestreNfeFilialContingencia(MestreNfeFilialContingenciaHolder* t, MestreNfeFilialContingenciaHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Writing through the returned REG_CE_MESTRE_ESTOQUE* changes the holder in place; no copy is
    /// made.
    /// </summary>
    internal static REG_CE_MESTRE_ESTOQUE* GetMestreEstoque(MestreEstoqueHolder* t)
    {
        return ((REG_CE_MESTRE_ESTOQUE*)((byte*)t + 8));
    }

    internal static REG_CE_MESTRE_ESTOQUE* GetMestreEstoqueRef(MestreEstoqueHolder* t)
    {
        return ((REG_CE_MESTRE_ESTOQUE*)((byte*)t + 8));
    }

    internal static MestreEstoqueHolder* AssignMestreEstoque(MestreEstoqueHolder* t, MestreEstoqueHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// The record type here starts with an underscore, unlike the REG_CE_ records, but it is
    /// reached through the same + 8 on a byte pointer.
    /// </summary>
    internal static _REG_CE_CST_IPI_FILTRO* GetCstIpiFiltro(CstIpiFiltroHolder* t)
    {
        return ((_REG_CE_CST_IPI_FILTRO*)((byte*)t + 8));
    }

    internal static _REG_CE_CST_IPI_FILTRO* GetCstIpiFiltroRef(CstIpiFiltroHolder* t)
    {
        return ((_REG_CE_CST_IPI_FILTRO*)((byte*)t + 8));
    }

    internal static CstIpiFiltroHolder* AssignCstIpiFiltro(CstIpiFiltroHolder* t, CstIpiFiltroHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// A null SatSignAcHolder* returns address 8, which is not null, so a null test on the result
    /// cannot stand in for testing t.
    /// </summary>
    internal static REG_CE_SAT_SIGN_AC* GetSatSignAc(SatSignAcHolder* t)
    {
        return ((REG_CE_SAT_SIGN_AC*)((byte*)t + 8));
    }

    internal static REG_CE_SAT_SIGN_AC* GetSatSignAcRef(SatSignAcHolder* t)
    {
        return ((REG_CE_SAT_SIGN_AC*)((byte*)t + 8));
    }

    internal static SatSignAcHolder* AssignSatSignAc(SatSignAcHolder* t, SatSignAcHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Pointer arithmetic on a byte* does not throw in C#, even in a checked context, so a bad t
    /// produces a bad address silently.
    /// </summary>
    internal static REG_CE_MESTRE_COMERCIAL_NF* GetMestreComercialNf(MestreComercialNfHolder* t)
    {
        return ((REG_CE_MESTRE_COMERCIAL_NF*)((byte*)t + 8));
    }

    internal static REG_CE_MESTRE_COMERCIAL_NF* GetMestreComercialNfRef(MestreComercialNfHolder* t)
    {
        return ((REG_CE_MESTRE_COMERCIAL_NF*)((byte*)t + 8));
    }

    internal static MestreComercialNfHolder* AssignMestreComercialNf(MestreComercialNfHolder* t, MestreComercialNfHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Same offset as the NF variant above; the two getter pairs differ only in their holder and
    /// record types.
    /// </summary>
    internal static REG_CE_MESTRE_COMERCIAL* GetMestreComercial(MestreComercialHolder* t)
    {
        return ((REG_CE_MESTRE_COMERCIAL*)((byte*)t + 8));
    }

    internal static REG_CE_MESTRE_COMERCIAL* GetMestreComercialRef(MestreComercialHolder* t)
    {
        return ((REG_CE_MESTRE_COMERCIAL*)((byte*)t + 8));
    }

    internal static MestreComercialHolder* AssignMestreComercial(MestreComercialHolder* t, MestreComercialHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Returns a REG_CE_FILIAIS_ATIVAS* at holder + 8; the pointer is valid while the holder's
    /// memory is.
    /// </summary>
    internal static REG_CE_FILIAIS_ATIVAS* GetFiliaisAtivas(FiliaisAtivasHolder* t)
    {
        return ((REG_CE_FILIAIS_ATIVAS*)((byte*)t + 8));
    }

    internal static REG_CE_FILIAIS_ATIVAS* GetFiliaisAtivasRef(FiliaisAtivasHolder* t)
    {
        return ((REG_CE_FILIAIS_ATIVAS*)((byte*)t + 8));
    }

    internal static FiliaisAtivasHolder* AssignFiliaisAtivas(FiliaisAtivasHolder* t, FiliaisAtivasHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Forwards a CashClosingsVector to esu and returns nothing, unlike the move helpers, which
    /// return their destination.
    /// </summary>
    internal static void ReleaseVectorStorage(std.CashClosingsVector* t)
    {
        Module1.esu(t);
    }

    /// <summary>
    /// A CashPaymentVector is reinterpreted as a CashClosingsVector for esx, and the size is
    /// narrowed to uint: 3000000000 passes through unchanged, while -2 arrives as 4294967294.
    /// </summary>
    internal static CashPaymentVector* InitFiliaisAtivasList(CashPaymentVector* t, long iInitialSize)
    {
        Module1.esx(((std.CashClosingsVector*)t), ((uint)iInitialSize));
        return t;
    }

    /// <summary>
    /// Holder at 4096 gives a REG_CE_CAIXA_FECHAMENTO* at 4104.
    /// </summary>
    internal static REG_CE_CAIXA_FECHAMENTO* GetCaixaFechamento(CaixaFechamentoHolder* t)
    {
        return ((REG_CE_CAIXA_FECHAMENTO*)((byte*)t + 8));
    }

    internal static REG_CE_CAIXA_FECHAMENTO* GetCaixaFechamentoRef(CaixaFechamentoHolder* t)
    {
        return ((REG_CE_CAIXA_FECHAMENTO*)((byte*)t + 8));
    }

    internal static CaixaFechamentoHolder* AssignCaixaFechamento(CaixaFechamentoHolder* t, CaixaFechamentoHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Payment records of a cash closing use their own holder type but the same 8-byte prefix.
    /// </summary>
    internal static REG_CE_CAIXA_FECHAMENTO_PAGAMENTO* GetCaixaFechamentoPagamento(CaixaFechamentoPagamentoHolder* t)
    {
        return ((REG_CE_CAIXA_FECHAMENTO_PAGAMENTO*)((byte*)t + 8));
    }

    internal static REG_CE_CAIXA_FECHAMENTO_PAGAMENTO* GetCaixaFechamentoPagamentoRef(CaixaFechamentoPagamentoHolder* t)
    {
        return ((REG_CE_CAIXA_FECHAMENTO_PAGAMENTO*)((byte*)t + 8));
    }

    internal static CaixaFechamentoPagamentoHolder* AssignCaixaFechamentoPagamento(CaixaFechamentoPagamentoHolder* t, CaixaFechamentoPagamentoHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Both Atalho getters return the same address; keep their offsets in step if either one is
    /// changed.
    /// </summary>
    internal static REG_CE_ATALHO* GetAtalho(AtalhoHolder* t)
    {
        return ((REG_CE_ATALHO*)((byte*)t + 8));
    }

    internal static REG_CE_ATALHO* GetAtalhoRef(AtalhoHolder* t)
    {
        return ((REG_CE_ATALHO*)((byte*)t + 8));
    }

    internal static AtalhoHolder* AssignAtalho(AtalhoHolder* t, AtalhoHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Caller must pass a real TiposSistemasHolder*; the cast cannot detect a holder of another
    /// type.
    /// </summary>
    internal static REG_CE_TIPOS_SISTEMAS* GetTiposSistemas(TiposSistemasHolder* t)
    {
        return ((REG_CE_TIPOS_SISTEMAS*)((byte*)t + 8));
    }

    internal static REG_CE_TIPOS_SISTEMAS* GetTiposSistemasRef(TiposSistemasHolder* t)
    {
        return ((REG_CE_TIPOS_SISTEMAS*)((byte*)t + 8));
    }

    internal static TiposSistemasHolder* AssignTiposSistemas(TiposSistemasHolder* t, TiposSistemasHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Forwards to esy; MoveAssignVectorStorage for GradeItemsVector calls it on the destination
    /// before taking over the source's words.
    /// </summary>
    internal static void ReleaseVectorStorage(std.GradeItemsVector* t)
    {
        Module1.esy(t);
    }

    /// <summary>
    /// Moves the three 32-bit words of _Right into t and leaves _Right zeroed. Only the destination
    /// passes through esy.
    /// </summary>
    internal static std.GradeItemsVector* MoveAssignVectorStorage(std.GradeItemsVector* t, std.GradeItemsVector* _Right)
    {
        // Comparing pointers, not contents: two distinct buffers holding equal words still take
        // the full move path.
        if (t != _Right)
        {
            Module1.esy(t);
            *((int*)t) = *((int*)_Right);
            *((int*)t + 1) = *((int*)_Right + 1);
            *((int*)t + 2) = *((int*)_Right + 2);
            *((int*)_Right) = 0;
            *((int*)_Right + 1) = 0;
            *((int*)_Right + 2) = 0;
        }
        return t;
    }

    /// <summary>
    /// Meant for a t holding nothing yet: esy is not called, so any words t held before are simply
    /// replaced.
    /// </summary>
    internal static std.GradeItemsVector* MoveConstructVectorStorage(std.GradeItemsVector* t, std.GradeItemsVector* _Right)
    {
        *((int*)t) = *((int*)_Right);
        *((int*)t + 1) = *((int*)_Right + 1);
        *((int*)t + 2) = *((int*)_Right + 2);
        *((int*)_Right) = 0;
        *((int*)_Right + 1) = 0;
        *((int*)_Right + 2) = 0;
        return t;
    }

    /// <summary>
    /// Takes a GridItemVector and sizes it through the GradeItemsVector view with dij, after
    /// narrowing the long size to uint.
    /// </summary>
    internal static GridItemVector* InitTiposSistemasList(GridItemVector* t, long iInitialSize)
    {
        Module1.dij(((std.GradeItemsVector*)t), ((uint)iInitialSize));
        return t;
    }

    /// <summary>
    /// Returns the REG_CE_GRADE at offset 8 of the holder.
    /// </summary>
    internal static REG_CE_GRADE* GetGrade(GradeHolder* t)
    {
        return ((REG_CE_GRADE*)((byte*)t + 8));
    }

    internal static REG_CE_GRADE* GetGradeRef(GradeHolder* t)
    {
        return ((REG_CE_GRADE*)((byte*)t + 8));
    }

    internal static GradeHolder* AssignGrade(GradeHolder* t, GradeHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Grade item records sit at the same offset within their own holders as grade records do in
    /// theirs.
    /// </summary>
    internal static REG_CE_GRADE_ITEM* GetGradeItem(GradeItemHolder* t)
    {
        return ((REG_CE_GRADE_ITEM*)((byte*)t + 8));
    }

    internal static REG_CE_GRADE_ITEM* GetGradeItemRef(GradeItemHolder* t)
    {
        return ((REG_CE_GRADE_ITEM*)((byte*)t + 8));
    }

    /// <summary>
    /// Returns t so the assignment can be used as an expression.
    /// </summary>
    internal static GradeItemHolder* AssignGradeItem(GradeItemHolder* t, GradeItemHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// t + 8 is computed on a byte pointer, so the result does not depend on the size of
    /// EmpresaHolder.
    /// </summary>
    internal static REG_CE_EMPRESA* GetEmpresa(EmpresaHolder* t)
    {
        return ((REG_CE_EMPRESA*)((byte*)t + 8));
    }

    internal static REG_CE_EMPRESA* GetEmpresaRef(EmpresaHolder* t)
    {
        return ((REG_CE_EMPRESA*)((byte*)t + 8));
    }

    internal static EmpresaHolder* AssignEmpresa(EmpresaHolder* t, EmpresaHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Forwards a ConditionalPromoBuffer to etd; the result of etd is not inspected, since there is
    /// none.
    /// </summary>
    internal static void ReleaseVectorStorage(std.ConditionalPromoBuffer* t)
    {
        Module1.etd(t);
    }

    /// <summary>
    /// After the move, only t holds the three words; code that still reads _Right sees (0, 0, 0).
    /// </summary>
    internal static std.ConditionalPromoBuffer* MoveAssignVectorStorage(std.ConditionalPromoBuffer* t, std.ConditionalPromoBuffer* _Right)
    {
        if (t != _Right)
        {
            Module1.etd(t);
            *((int*)t) = *((int*)_Right);
            *((int*)t + 1) = *((int*)_Right + 1);
            *((int*)t + 2) = *((int*)_Right + 2);
            *((int*)_Right) = 0;
            *((int*)_Right + 1) = 0;
            *((int*)_Right + 2) = 0;
        }
        return t;
    }

    /// <summary>
    /// Copies then zeroes; reversing the order would copy zeros into t.
    /// </summary>
    internal static std.ConditionalPromoBuffer* MoveConstructVectorStorage(std.ConditionalPromoBuffer* t, std.ConditionalPromoBuffer* _Right)
    {
        *((int*)t) = *((int*)_Right);
        *((int*)t + 1) = *((int*)_Right + 1);
        *((int*)t + 2) = *((int*)_Right + 2);
        *((int*)_Right) = 0;
        *((int*)_Right + 1) = 0;
        *((int*)_Right + 2) = 0;
        return t;
    }

    /// <summary>
    /// Sizes a ConditionalPromoVector through dka via the buffer view; a size of 5 reaches dka as
    /// 5u.
    /// </summary>
    internal static ConditionalPromoVector* InitEmpresaList(ConditionalPromoVector* t, long iInitialSize)
    {
        Module1.dka(((std.ConditionalPromoBuffer*)t), ((uint)iInitialSize));
        return t;
    }

    /// <summary>
    /// Conditional promotion record at holder + 8.
    /// </summary>
    internal static REG_CE_PROMOCAO_CONDICIONADA* GetPromocaoCondicionada(PromocaoCondicionadaHolder* t)
    {
        return ((REG_CE_PROMOCAO_CONDICIONADA*)((byte*)t + 8));
    }

    internal static REG_CE_PROMOCAO_CONDICIONADA* GetPromocaoCondicionadaRef(PromocaoCondicionadaHolder* t)
    {
        return ((REG_CE_PROMOCAO_CONDICIONADA*)((byte*)t + 8));
    }

    internal static PromocaoCondicionadaHolder* AssignPromocaoCondicionada(PromocaoCondicionadaHolder* t, PromocaoCondicionadaHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Item records of a conditional promotion are reached the same way, through their own holder
    /// type.
    /// </summary>
    internal static REG_CE_PROMOCAO_CONDICIONADA_ITEM* GetPromocaoCondicionadaItem(PromocaoCondicionadaItemHolder* t)
    {
        return ((REG_CE_PROMOCAO_CONDICIONADA_ITEM*)((byte*)t + 8));
    }

    internal static REG_CE_PROMOCAO_CONDICIONADA_ITEM* GetPromocaoCondicionadaItemRef(PromocaoCondicionadaItemHolder* t)
    {
        return ((REG_CE_PROMOCAO_CONDICIONADA_ITEM*)((byte*)t + 8));
    }

    internal static PromocaoCondicionadaItemHolder* AssignPromocaoCondicionadaItem(PromocaoCondicionadaItemHolder* t, PromocaoCondicionadaItemHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Returns a REG_CE_PERIODO_CONTABIL* that aliases the holder.
    /// </summary>
    internal static REG_CE_PERIODO_CONTABIL* GetPeriodoContabil(PeriodoContabilHolder* t)
    {
        return ((REG_CE_PERIODO_CONTABIL*)((byte*)t + 8));
    }

    internal static REG_CE_PERIODO_CONTABIL* GetPeriodoContabilRef(PeriodoContabilHolder* t)
    {
        return ((REG_CE_PERIODO_CONTABIL*)((byte*)t + 8));
    }

    internal static PeriodoContabilHolder* AssignPeriodoContabil(PeriodoContabilHolder* t, PeriodoContabilHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Any holder offset change has to reach this pair too, since the 8 is written out in each
    /// getter.
    /// </summary>
    internal static REG_CE_SITUACAO_TRIBUTARIA_PRODUTO* GetSituacaoTributariaProduto(SituacaoTributariaProdutoHolder* t)
    {
        return ((REG_CE_SITUACAO_TRIBUTARIA_PRODUTO*)((byte*)t + 8));
    }

    internal static REG_CE_SITUACAO_TRIBUTARIA_PRODUTO* GetSituacaoTributariaProdutoRef(SituacaoTributariaProdutoHolder* t)
    {
        return ((REG_CE_SITUACAO_TRIBUTARIA_PRODUTO*)((byte*)t + 8));
    }

    internal static SituacaoTributariaProdutoHolder* AssignSituacaoTributariaProduto(SituacaoTributariaProdutoHolder* t, SituacaoTributariaProdutoHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// A holder at 8000 gives a REG_CE_PLANO_CONTABIL* at 8008.
    /// </summary>
    internal static REG_CE_PLANO_CONTABIL* GetPlanoContabil(PlanoContabilHolder* t)
    {
        return ((REG_CE_PLANO_CONTABIL*)((byte*)t + 8));
    }

    internal static REG_CE_PLANO_CONTABIL* GetPlanoContabilRef(PlanoContabilHolder* t)
    {
        return ((REG_CE_PLANO_CONTABIL*)((byte*)t + 8));
    }

    internal static PlanoContabilHolder* AssignPlanoContabil(PlanoContabilHolder* t, PlanoContabilHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Service unit-of-measure records use the same layout rule as product ones below.
    /// </summary>
    internal static REG_CE_UNIDADE_MEDIDA_SERVICO* GetUnidadeMedidaServico(UnidadeMedidaServicoHolder* t)
    {
        return ((REG_CE_UNIDADE_MEDIDA_SERVICO*)((byte*)t + 8));
    }

    internal static REG_CE_UNIDADE_MEDIDA_SERVICO* GetUnidadeMedidaServicoRef(UnidadeMedidaServicoHolder* t)
    {
        return ((REG_CE_UNIDADE_MEDIDA_SERVICO*)((byte*)t + 8));
    }

    internal static UnidadeMedidaServicoHolder* AssignUnidadeMedidaServico(UnidadeMedidaServicoHolder* t, UnidadeMedidaServicoHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Pointer into the holder's own memory, not a copy.
    /// </summary>
    internal static REG_CE_UNIDADE_MEDIDA_PRODUTO* GetUnidadeMedidaProduto(UnidadeMedidaProdutoHolder* t)
    {
        return ((REG_CE_UNIDADE_MEDIDA_PRODUTO*)((byte*)t + 8));
    }

    internal static REG_CE_UNIDADE_MEDIDA_PRODUTO* GetUnidadeMedidaProdutoRef(UnidadeMedidaProdutoHolder* t)
    {
        return ((REG_CE_UNIDADE_MEDIDA_PRODUTO*)((byte*)t + 8));
    }

    internal static UnidadeMedidaProdutoHolder* AssignUnidadeMedidaProduto(UnidadeMedidaProdutoHolder* t, UnidadeMedidaProdutoHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Ref and non-Ref variants are identical here as well.
    /// </summary>
    internal static REG_CE_CAIXA_CONTROLE* GetCaixaControle(CaixaControleHolder* t)
    {
        return ((REG_CE_CAIXA_CONTROLE*)((byte*)t + 8));
    }

    internal static REG_CE_CAIXA_CONTROLE* GetCaixaControleRef(CaixaControleHolder* t)
    {
        return ((REG_CE_CAIXA_CONTROLE*)((byte*)t + 8));
    }

    internal static CaixaControleHolder* AssignCaixaControle(CaixaControleHolder* t, CaixaControleHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// No validation of t; a stale holder pointer yields a stale record pointer.
    /// </summary>
    internal static REG_CE_VENDEDOR* GetVendedor(VendedorHolder* t)
    {
        return ((REG_CE_VENDEDOR*)((byte*)t + 8));
    }

    internal static REG_CE_VENDEDOR* GetVendedorRef(VendedorHolder* t)
    {
        return ((REG_CE_VENDEDOR*)((byte*)t + 8));
    }

    internal static VendedorHolder* AssignVendedor(VendedorHolder* t, VendedorHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Reaches the V02 record at the shared 8-byte offset.
    /// </summary>
    internal static REG_CE_MESTRE_V02* GetMestreV02(MestreV02Holder* t)
    {
        return ((REG_CE_MESTRE_V02*)((byte*)t + 8));
    }

    internal static REG_CE_MESTRE_V02* GetMestreV02Ref(MestreV02Holder* t)
    {
        return ((REG_CE_MESTRE_V02*)((byte*)t + 8));
    }

    internal static MestreV02Holder* AssignMestreV02(MestreV02Holder* t, MestreV02Holder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Forwards to eti, the same call the ManagerBranchBuffer move-assign makes on its destination.
    /// </summary>
    internal static void ReleaseVectorStorage(std.ManagerBranchBuffer* t)
    {
        Module1.eti(t);
    }

    /// <summary>
    /// Moves the three words and zeroes _Right; a self-move leaves the buffer untouched because of
    /// the guard below.
    /// </summary>
    internal static std.ManagerBranchBuffer* MoveAssignVectorStorage(std.ManagerBranchBuffer* t, std.ManagerBranchBuffer* _Right)
    {
        if (t != _Right)
        {
            Module1.eti(t);
            *((int*)t) = *((int*)_Right);
            *((int*)t + 1) = *((int*)_Right + 1);
            *((int*)t + 2) = *((int*)_Right + 2);
            *((int*)_Right) = 0;
            *((int*)_Right + 1) = 0;
            *((int*)_Right + 2) = 0;
        }
        return t;
    }

    /// <summary>
    /// No guard and no eti call; with t equal to _Right, the buffer ends as all zeros.
    /// </summary>
    internal static std.ManagerBranchBuffer* MoveConstructVectorStorage(std.ManagerBranchBuffer* t, std.ManagerBranchBuffer* _Right)
    {
        *((int*)t) = *((int*)_Right);
        *((int*)t + 1) = *((int*)_Right + 1);
        *((int*)t + 2) = *((int*)_Right + 2);
        *((int*)_Right) = 0;
        *((int*)_Right + 1) = 0;
        *((int*)_Right + 2) = 0;
        return t;
    }

    /// <summary>
    /// Sizes a ManagerBranchVector with dpe through the ManagerBranchBuffer view; 4294967296 would
    /// arrive as 0.
    /// </summary>
    internal static ManagerBranchVector* InitMestreFilialList(ManagerBranchVector* t, long iInitialSize)
    {
        Module1.dpe(((std.ManagerBranchBuffer*)t), ((uint)iInitialSize));
        return t;
    }

    /// <summary>
    /// Returns the branch record 8 bytes into the holder.
    /// </summary>
    internal static REG_CE_MESTRE_FILIAL* GetMestreFilial(MestreFilialHolder* t)
    {
        return ((REG_CE_MESTRE_FILIAL*)((byte*)t + 8));
    }

    internal static REG_CE_MESTRE_FILIAL* GetMestreFilialRef(MestreFilialHolder* t)
    {
        return ((REG_CE_MESTRE_FILIAL*)((byte*)t + 8));
    }

    internal static MestreFilialHolder* AssignMestreFilial(MestreFilialHolder* t, MestreFilialHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Managerial branch records follow the same holder layout.
    /// </summary>
    internal static REG_CE_MESTRE_FILIAL_GERENCIAL* GetMestreFilialGerencial(MestreFilialGerencialHolder* t)
    {
        return ((REG_CE_MESTRE_FILIAL_GERENCIAL*)((byte*)t + 8));
    }

    internal static REG_CE_MESTRE_FILIAL_GERENCIAL* GetMestreFilialGerencialRef(MestreFilialGerencialHolder* t)
    {
        return ((REG_CE_MESTRE_FILIAL_GERENCIAL*)((byte*)t + 8));
    }

    internal static MestreFilialGerencialHolder* AssignMestreFilialGerencial(MestreFilialGerencialHolder* t, MestreFilialGerencialHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Forwards a CommercialOperationTypesVector to etn.
    /// </summary>
    internal static void ReleaseVectorStorage(std.CommercialOperationTypesVector* t)
    {
        Module1.etn(t);
    }

    /// <summary>
    /// Old destination words go to etn before they are replaced by _Right's.
    /// </summary>
    internal static std.CommercialOperationTypesVector* MoveAssignVectorStorage(std.CommercialOperationTypesVector* t, std.CommercialOperationTypesVector* _Right)
    {
        if (t != _Right)
        {
            Module1.etn(t);
            *((int*)t) = *((int*)_Right);
            *((int*)t + 1) = *((int*)_Right + 1);
            *((int*)t + 2) = *((int*)_Right + 2);
            *((int*)_Right) = 0;
            *((int*)_Right + 1) = 0;
            *((int*)_Right + 2) = 0;
        }
        return t;
    }

    /// <summary>
    /// Source is left as (0, 0, 0), so releasing it afterwards passes only zeros to etn.
    /// </summary>
    internal static std.CommercialOperationTypesVector* MoveConstructVectorStorage(std.CommercialOperationTypesVector* t, std.CommercialOperationTypesVector* _Right)
    {
        *((int*)t) = *((int*)_Right);
        *((int*)t + 1) = *((int*)_Right + 1);
        *((int*)t + 2) = *((int*)_Right + 2);
        *((int*)_Right) = 0;
        *((int*)_Right + 1) = 0;
        *((int*)_Right + 2) = 0;
        return t;
    }

    /// <summary>
    /// Sizes the list with dqi through the CommercialOperationTypesVector view; the long is
    /// narrowed to uint first.
    /// </summary>
    internal static MestreFilialGerencialList* InitMestreFilialGerencialList(MestreFilialGerencialList* t, long iInitialSize)
    {
        Module1.dqi(((std.CommercialOperationTypesVector*)t), ((uint)iInitialSize));
        return t;
    }

    /// <summary>
    /// Commercial operation record at holder + 8.
    /// </summary>
    internal static REG_CE_OPERACAO_COMERCIAL* GetOperacaoComercial(OperacaoComercialHolder* t)
    {
        return ((REG_CE_OPERACAO_COMERCIAL*)((byte*)t + 8));
    }

    internal static REG_CE_OPERACAO_COMERCIAL* GetOperacaoComercialRef(OperacaoComercialHolder* t)
    {
        return ((REG_CE_OPERACAO_COMERCIAL*)((byte*)t + 8));
    }

    internal static OperacaoComercialHolder* AssignOperacaoComercial(OperacaoComercialHolder* t, OperacaoComercialHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Operation-type records share the same 8-byte prefix.
    /// </summary>
    internal static REG_CE_OPERACAOCOMERCIAL_TIPOS* GetOperacaoComercialTipos(OperacaoComercialTiposHolder* t)
    {
        return ((REG_CE_OPERACAOCOMERCIAL_TIPOS*)((byte*)t + 8));
    }

    internal static REG_CE_OPERACAOCOMERCIAL_TIPOS* GetOperacaoComercialTiposRef(OperacaoComercialTiposHolder* t)
    {
        return ((REG_CE_OPERACAOCOMERCIAL_TIPOS*)((byte*)t + 8));
    }

    internal static OperacaoComercialTiposHolder* AssignOperacaoComercialTipos(OperacaoComercialTiposHolder* t, OperacaoComercialTiposHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Returns a writable REG_CE_DOCUMENTO* inside the holder.
    /// </summary>
    internal static REG_CE_DOCUMENTO* GetDocumento(DocumentoHolder* t)
    {
        return ((REG_CE_DOCUMENTO*)((byte*)t + 8));
    }

    internal static REG_CE_DOCUMENTO* GetDocumentoRef(DocumentoHolder* t)
    {
        return ((REG_CE_DOCUMENTO*)((byte*)t + 8));
    }

    internal static DocumentoHolder* AssignDocumento(DocumentoHolder* t, DocumentoHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Forwards a ServiceTariffBuffer to ets.
    /// </summary>
    internal static void ReleaseVectorStorage(std.ServiceTariffBuffer* t)
    {
        Module1.ets(t);
    }

    /// <summary>
    /// Same guarded three-word move, with ets run on the destination first.
    /// </summary>
    internal static std.ServiceTariffBuffer* MoveAssignVectorStorage(std.ServiceTariffBuffer* t, std.ServiceTariffBuffer* _Right)
    {
        if (t != _Right)
        {
            Module1.ets(t);
            *((int*)t) = *((int*)_Right);
            *((int*)t + 1) = *((int*)_Right + 1);
            *((int*)t + 2) = *((int*)_Right + 2);
            *((int*)_Right) = 0;
            *((int*)_Right + 1) = 0;
            *((int*)_Right + 2) = 0;
        }
        return t;
    }

    /// <summary>
    /// Leaves _Right zeroed; t's previous words are overwritten without being read.
    /// </summary>
    internal static std.ServiceTariffBuffer* MoveConstructVectorStorage(std.ServiceTariffBuffer* t, std.ServiceTariffBuffer* _Right)
    {
        *((int*)t) = *((int*)_Right);
        *((int*)t + 1) = *((int*)_Right + 1);
        *((int*)t + 2) = *((int*)_Right + 2);
        *((int*)_Right) = 0;
        *((int*)_Right + 1) = 0;
        *((int*)_Right + 2) = 0;
        return t;
    }

    /// <summary>
    /// Sizes a ServiceTariffVector with drz; a negative size such as -1 arrives as 4294967295.
    /// </summary>
    internal static ServiceTariffVector* InitTabelaPrecoServicoList(ServiceTariffVector* t, long iInitialSize)
    {
        Module1.drz(((std.ServiceTariffBuffer*)t), ((uint)iInitialSize));
        return t;
    }

    /// <summary>
    /// Service price-table record at holder + 8.
    /// </summary>
    internal static REG_CE_TABELA_PRECO_SERVICO* GetTabelaPrecoServico(TabelaPrecoServicoHolder* t)
    {
        return ((REG_CE_TABELA_PRECO_SERVICO*)((byte*)t + 8));
    }

    internal static REG_CE_TABELA_PRECO_SERVICO* GetTabelaPrecoServicoRef(TabelaPrecoServicoHolder* t)
    {
        return ((REG_CE_TABELA_PRECO_SERVICO*)((byte*)t + 8));
    }

    internal static TabelaPrecoServicoHolder* AssignTabelaPrecoServico(TabelaPrecoServicoHolder* t, TabelaPrecoServicoHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }

    /// <summary>
    /// Forwards a ProductTariffBuffer to etx.
    /// </summary>
    internal static void ReleaseVectorStorage(std.ProductTariffBuffer* t)
    {
        Module1.etx(t);
    }

    /// <summary>
    /// Destination goes through etx, then takes _Right's three words; _Right ends zeroed.
    /// </summary>
    internal static std.ProductTariffBuffer* MoveAssignVectorStorage(std.ProductTariffBuffer* t, std.ProductTariffBuffer* _Right)
    {
        if (t != _Right)
        {
            Module1.etx(t);
            *((int*)t) = *((int*)_Right);
            *((int*)t + 1) = *((int*)_Right + 1);
            *((int*)t + 2) = *((int*)_Right + 2);
            *((int*)_Right) = 0;
            *((int*)_Right + 1) = 0;
            *((int*)_Right + 2) = 0;
        }
        return t;
    }

    /// <summary>
    /// t and _Right must be distinct for t to keep the moved words; if they are one object, the
    /// final zeroing wipes them.
    /// </summary>
    internal static std.ProductTariffBuffer* MoveConstructVectorStorage(std.ProductTariffBuffer* t, std.ProductTariffBuffer* _Right)
    {
        *((int*)t) = *((int*)_Right);
        *((int*)t + 1) = *((int*)_Right + 1);
        *((int*)t + 2) = *((int*)_Right + 2);
        *((int*)_Right) = 0;
        *((int*)_Right + 1) = 0;
        *((int*)_Right + 2) = 0;
        return t;
    }

    /// <summary>
    /// Sizes a ProductTariffVector with dsq after narrowing the size to uint.
    /// </summary>
    internal static ProductTariffVector* InitTabelaPrecoProdutoList(ProductTariffVector* t, long iInitialSize)
    {
        Module1.dsq(((std.ProductTariffBuffer*)t), ((uint)iInitialSize));
        return t;
    }

    /// <summary>
    /// Product price-table record at holder + 8.
    /// </summary>
    internal static REG_CE_TABELA_PRECO_PRODUTO* GetTabelaPrecoProduto(TabelaPrecoProdutoHolder* t)
    {
        return ((REG_CE_TABELA_PRECO_PRODUTO*)((byte*)t + 8));
    }

    internal static REG_CE_TABELA_PRECO_PRODUTO* GetTabelaPrecoProdutoRef(TabelaPrecoProdutoHolder* t)
    {
        return ((REG_CE_TABELA_PRECO_PRODUTO*)((byte*)t + 8));
    }

    /// <summary>
    /// Copies through the base view via CopyBaseData and returns t.
    /// </summary>
    internal static TabelaPrecoProdutoHolder* AssignTabelaPrecoProduto(TabelaPrecoProdutoHolder* t, TabelaPrecoProdutoHolder* src)
    {
        Module1.CopyBaseData(((TWKBaseParaDados*)t), ((TWKBaseParaDados*)src));
        return t;
    }
}
