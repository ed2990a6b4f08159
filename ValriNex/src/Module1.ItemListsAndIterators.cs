internal partial class Module1 {
    /// <summary>
    /// Element i lives at the buffer's first pointer plus i * 80 bytes. The offset is computed in
    /// 32-bit unsigned arithmetic and no bound is checked, so _Pos must be below DocumentItemCount.
    /// Example: _Pos 3 gives first + 240.
    /// </summary>
    internal static unsafe CCEDadosDocumentoItem* DocumentItemAt(std.DocumentItemVector* t, uint _Pos) {
        return (CCEDadosDocumentoItem*)(*(byte**)t + _Pos * 80u);
    }

    /// <summary>
    /// Computes exactly the same address as DocumentItemAt, so callers may use either one.
    /// </summary>
    internal static unsafe CCEDadosDocumentoItem* DocumentItemPointerAt(std.DocumentItemVector* t, uint _Pos) {
        return (CCEDadosDocumentoItem*)(*(byte**)t + _Pos * 80u);
    }

    /// <summary>
    /// Runs the same evy-then-TrimDocumentoItems pair as ResetDocumentItems, but returns nothing.
    /// Both calls go through the vector type by reinterpreting the wrapper's pointer header.
    /// </summary>
    internal static unsafe void ClearDocumentItems(BufferWrapperL* t) {
        evy((std.DocumentItemVector*)t);
        TrimDocumentoItems((std.DocumentItemVector*)t);
    }

    /// <summary>
    /// Forwards the requested quantity and growth step unchanged to ftm and returns whatever header
    /// pointer ftm returns.
    /// </summary>
    internal static unsafe BufferWrapperL* ReserveDocumentItems(BufferWrapperL* t, long iQuantidade, long iGrowBy) {
        return ftm(t, iQuantidade, iGrowBy);
    }

    /// <summary>
    /// The count is the byte distance from the first header pointer to the second (last), divided
    /// by the 80-byte element size. For example, 400 bytes gives 5, and an empty vector with equal
    /// pointers gives 0. The quotient is narrowed to uint before it widens to long.
    /// </summary>
    internal static unsafe long DocumentItemCount(BufferWrapperL* t) {
        return (uint)((((byte**)t)[1] - ((byte**)t)[0]) / 80);
    }

    /// <summary>
    /// Performs the same clear-then-trim steps as ClearDocumentItems, then hands back t so that
    /// calls can be chained.
    /// </summary>
    internal static unsafe BufferWrapperL* ResetDocumentItems(BufferWrapperL* t) {
        evy((std.DocumentItemVector*)t);
        TrimDocumentoItems((std.DocumentItemVector*)t);
        return t;
    }

    /// <summary>
    /// The cast relies on BufferWrapperL beginning with the same pointer header as the vector. The
    /// item is appended through InsertDocumentoItem, and t is returned for chaining.
    /// </summary>
    internal static unsafe BufferWrapperL* AddDocumentItem(BufferWrapperL* t, CCEDadosDocumentoItem* item) {
        InsertDocumentoItem((std.DocumentItemVector*)t, item);
        return t;
    }

    /// <summary>
    /// Uses the same unchecked indexing scheme as DocumentItemAt with a 48-byte stride, so _Pos 2
    /// maps to first + 96.
    /// </summary>
    internal static unsafe CCEDadosProdutoTaxaConversao* TaxConversionAt(std.ConversionRateVector* t, uint _Pos) {
        return (CCEDadosProdutoTaxaConversao*)(*(byte**)t + _Pos * 48u);
    }

    /// <summary>
    /// Identical to TaxConversionAt.
    /// </summary>
    internal static unsafe CCEDadosProdutoTaxaConversao* TaxConversionPointerAt(std.ConversionRateVector* t, uint _Pos) {
        return (CCEDadosProdutoTaxaConversao*)(*(byte**)t + _Pos * 48u);
    }

    /// <summary>
    /// Calls ewd and then ShrinkConversionRates on the reinterpreted header. ResetTaxConversions
    /// runs the same pair but returns the header.
    /// </summary>
    internal static unsafe void ClearTaxConversions(BufferWrapperM* t) {
        ewd((std.ConversionRateVector*)t);
        ShrinkConversionRates((std.ConversionRateVector*)t);
    }

    /// <summary>
    /// Passes the quantity and growth step straight to ftz and returns its result.
    /// </summary>
    internal static unsafe BufferWrapperM* ReserveTaxConversions(BufferWrapperM* t, long iQuantidade, long iGrowBy) {
        return ftz(t, iQuantidade, iGrowBy);
    }

    /// <summary>
    /// Element count is (last - first) / 48, so a 144-byte span gives 3.
    /// </summary>
    internal static unsafe long TaxConversionCount(BufferWrapperM* t) {
        return (uint)((((byte**)t)[1] - ((byte**)t)[0]) / 48);
    }

    /// <summary>
    /// Uses the same two calls as ClearTaxConversions, returning t for chaining.
    /// </summary>
    internal static unsafe BufferWrapperM* ResetTaxConversions(BufferWrapperM* t) {
        ewd((std.ConversionRateVector*)t);
        ShrinkConversionRates((std.ConversionRateVector*)t);
        return t;
    }

    /// <summary>
    /// Appends through EmplaceConversionRate and returns the same wrapper pointer.
    /// </summary>
    internal static unsafe BufferWrapperM* AddTaxConversion(BufferWrapperM* t, CCEDadosProdutoTaxaConversao* item) {
        EmplaceConversionRate((std.ConversionRateVector*)t, item);
        return t;
    }

    /// <summary>
    /// Uses a 104-byte stride: _Pos 1 maps to first + 104 and _Pos 3 to first + 312. No bound is
    /// checked.
    /// </summary>
    internal static unsafe CCEDadosProdutoReferencia* ProductReferenceAt(std.ProductReferenceVector* t, uint _Pos) {
        return (CCEDadosProdutoReferencia*)(*(byte**)t + _Pos * 104u);
    }

    /// <summary>
    /// Identical to ProductReferenceAt.
    /// </summary>
    internal static unsafe CCEDadosProdutoReferencia* ProductReferencePointerAt(std.ProductReferenceVector* t, uint _Pos) {
        return (CCEDadosProdutoReferencia*)(*(byte**)t + _Pos * 104u);
    }

    /// <summary>
    /// Calls ewh and then ShrinkProductReferences. ResetProductReferences repeats this pair and
    /// returns the header.
    /// </summary>
    internal static unsafe void ClearProductReferences(BufferWrapperN* t) {
        ewh((std.ProductReferenceVector*)t);
        ShrinkProductReferences((std.ProductReferenceVector*)t);
    }

    /// <summary>
    /// Forwards the arguments unchanged to fum.
    /// </summary>
    internal static unsafe BufferWrapperN* ReserveProductReferences(BufferWrapperN* t, long iQuantidade, long iGrowBy) {
        return fum(t, iQuantidade, iGrowBy);
    }

    /// <summary>
    /// Element count is (last - first) / 104, so a 312-byte span gives 3.
    /// </summary>
    internal static unsafe long ProductReferenceCount(BufferWrapperN* t) {
        return (uint)((((byte**)t)[1] - ((byte**)t)[0]) / 104);
    }

    /// <summary>
    /// Uses the same calls as ClearProductReferences, returning t.
    /// </summary>
    internal static unsafe BufferWrapperN* ResetProductReferences(BufferWrapperN* t) {
        ewh((std.ProductReferenceVector*)t);
        ShrinkProductReferences((std.ProductReferenceVector*)t);
        return t;
    }

    /// <summary>
    /// Appends through EmplaceProductReference and returns t.
    /// </summary>
    internal static unsafe BufferWrapperN* AddProductReference(BufferWrapperN* t, CCEDadosProdutoReferencia* item) {
        EmplaceProductReference((std.ProductReferenceVector*)t, item);
        return t;
    }

    /// <summary>
    /// Uses a 68-byte stride: _Pos 2 maps to first + 136. No bound is checked.
    /// </summary>
    internal static unsafe CCEDadosProdutoServicoClassificacaoRateio* ServiceAllocationAt(std.ServiceAllocationVector* t, uint _Pos) {
        return (CCEDadosProdutoServicoClassificacaoRateio*)(*(byte**)t + _Pos * 68u);
    }

    /// <summary>
    /// Identical to ServiceAllocationAt.
    /// </summary>
    internal static unsafe CCEDadosProdutoServicoClassificacaoRateio* ServiceAllocationPointerAt(std.ServiceAllocationVector* t, uint _Pos) {
        return (CCEDadosProdutoServicoClassificacaoRateio*)(*(byte**)t + _Pos * 68u);
    }

    /// <summary>
    /// Forwards the arguments unchanged to gdk.
    /// </summary>
    internal static unsafe BufferWrapperO* ReserveServiceAllocations(BufferWrapperO* t, long iQuantidade, long iGrowBy) {
        return gdk(t, iQuantidade, iGrowBy);
    }

    /// <summary>
    /// Element count is (last - first) / 68, so a 204-byte span gives 3.
    /// </summary>
    internal static unsafe long ServiceAllocationCount(BufferWrapperO* t) {
        return (uint)((((byte**)t)[1] - ((byte**)t)[0]) / 68);
    }

    /// <summary>
    /// Calls ewl and then ShrinkServiceAllocations on the same header, then returns t for chaining.
    /// </summary>
    internal static unsafe BufferWrapperO* ResetServiceAllocations(BufferWrapperO* t) {
        ewl((std.ServiceAllocationVector*)t);
        ShrinkServiceAllocations((std.ServiceAllocationVector*)t);
        return t;
    }

    /// <summary>
    /// Appends through EmplaceServiceAllocation and returns t.
    /// </summary>
    internal static unsafe BufferWrapperO* AddServiceAllocation(BufferWrapperO* t, CCEDadosProdutoServicoClassificacaoRateio* item) {
        EmplaceServiceAllocation((std.ServiceAllocationVector*)t, item);
        return t;
    }

    /// <summary>
    /// Uses a 48-byte stride: _Pos 4 maps to first + 192, unchecked.
    /// </summary>
    internal static unsafe CCEDadosProdutoServicoClassificacaoRateioGerencial* ManagerialAllocationAt(std.ManagerialAllocationVector* t, uint _Pos) {
        return (CCEDadosProdutoServicoClassificacaoRateioGerencial*)(*(byte**)t + _Pos * 48u);
    }

    /// <summary>
    /// Identical to ManagerialAllocationAt.
    /// </summary>
    internal static unsafe CCEDadosProdutoServicoClassificacaoRateioGerencial* ManagerialAllocationPointerAt(std.ManagerialAllocationVector* t, uint _Pos) {
        return (CCEDadosProdutoServicoClassificacaoRateioGerencial*)(*(byte**)t + _Pos * 48u);
    }

    /// <summary>
    /// Forwards the arguments unchanged to gdo.
    /// </summary>
    internal static unsafe BufferWrapperP* ReserveManagerialAllocations(BufferWrapperP* t, long iQuantidade, long iGrowBy) {
        return gdo(t, iQuantidade, iGrowBy);
    }

    /// <summary>
    /// Element count is (last - first) / 48.
    /// </summary>
    internal static unsafe long ManagerialAllocationCount(BufferWrapperP* t) {
        return (uint)((((byte**)t)[1] - ((byte**)t)[0]) / 48);
    }

    /// <summary>
    /// Calls ewq and then ShrinkManagerialAllocations, returning the header.
    /// </summary>
    internal static unsafe BufferWrapperP* ResetManagerialAllocations(BufferWrapperP* t) {
        ewq((std.ManagerialAllocationVector*)t);
        ShrinkManagerialAllocations((std.ManagerialAllocationVector*)t);
        return t;
    }

    /// <summary>
    /// Appends through EmplaceManagerialAllocation and returns t.
    /// </summary>
    internal static unsafe BufferWrapperP* AddManagerialAllocation(BufferWrapperP* t, CCEDadosProdutoServicoClassificacaoRateioGerencial* item) {
        EmplaceManagerialAllocation((std.ManagerialAllocationVector*)t, item);
        return t;
    }

    /// <summary>
    /// Uses a 56-byte stride: _Pos 2 maps to first + 112, unchecked.
    /// </summary>
    internal static unsafe CCEDadosProdutoKitItem* KitItemAt(std.KitItemVector* t, uint _Pos) {
        return (CCEDadosProdutoKitItem*)(*(byte**)t + _Pos * 56u);
    }

    /// <summary>
    /// Identical to KitItemAt.
    /// </summary>
    internal static unsafe CCEDadosProdutoKitItem* KitItemPointerAt(std.KitItemVector* t, uint _Pos) {
        return (CCEDadosProdutoKitItem*)(*(byte**)t + _Pos * 56u);
    }

    /// <summary>
    /// Forwards the arguments unchanged to gds.
    /// </summary>
    internal static unsafe BufferWrapperQ* ReserveKitItems(BufferWrapperQ* t, long iQuantidade, long iGrowBy) {
        return gds(t, iQuantidade, iGrowBy);
    }

    /// <summary>
    /// Element count is (last - first) / 56, so a 168-byte span gives 3.
    /// </summary>
    internal static unsafe long KitItemCount(BufferWrapperQ* t) {
        return (uint)((((byte**)t)[1] - ((byte**)t)[0]) / 56);
    }

    /// <summary>
    /// Calls ewv and then ShrinkKitItems, returning t.
    /// </summary>
    internal static unsafe BufferWrapperQ* ResetKitItems(BufferWrapperQ* t) {
        ewv((std.KitItemVector*)t);
        ShrinkKitItems((std.KitItemVector*)t);
        return t;
    }

    /// <summary>
    /// Appends through EmplaceKitItem and returns t.
    /// </summary>
    internal static unsafe BufferWrapperQ* AddKitItem(BufferWrapperQ* t, CCEDadosProdutoKitItem* item) {
        EmplaceKitItem((std.KitItemVector*)t, item);
        return t;
    }

    /// <summary>
    /// Uses a 48-byte stride: _Pos 1 maps to first + 48, unchecked.
    /// </summary>
    internal static unsafe CCEDadosCondicaoPagamentoParcela* InstallmentAt(std.InstallmentVector* t, uint _Pos) {
        return (CCEDadosCondicaoPagamentoParcela*)(*(byte**)t + _Pos * 48u);
    }

    /// <summary>
    /// Identical to InstallmentAt.
    /// </summary>
    internal static unsafe CCEDadosCondicaoPagamentoParcela* InstallmentPointerAt(std.InstallmentVector* t, uint _Pos) {
        return (CCEDadosCondicaoPagamentoParcela*)(*(byte**)t + _Pos * 48u);
    }

    /// <summary>
    /// Forwards the arguments unchanged to gdw.
    /// </summary>
    internal static unsafe BufferWrapperR* ReserveInstallments(BufferWrapperR* t, long iQuantidade, long iGrowBy) {
        return gdw(t, iQuantidade, iGrowBy);
    }

    /// <summary>
    /// Element count is (last - first) / 48.
    /// </summary>
    internal static unsafe long InstallmentCount(BufferWrapperR* t) {
        return (uint)((((byte**)t)[1] - ((byte**)t)[0]) / 48);
    }

    /// <summary>
    /// Calls exa and then ShrinkInstallments, returning t.
    /// </summary>
    internal static unsafe BufferWrapperR* ResetInstallments(BufferWrapperR* t) {
        exa((std.InstallmentVector*)t);
        ShrinkInstallments((std.InstallmentVector*)t);
        return t;
    }

    /// <summary>
    /// Appends through EmplaceInstallment and returns t.
    /// </summary>
    internal static unsafe BufferWrapperR* AddInstallment(BufferWrapperR* t, CCEDadosCondicaoPagamentoParcela* item) {
        EmplaceInstallment((std.InstallmentVector*)t, item);
        return t;
    }

    /// <summary>
    /// Uses a 40-byte stride: _Pos 3 maps to first + 120, unchecked.
    /// </summary>
    internal static unsafe CCEDadosCaixaGerencial* CashManagerAt(std.CashBoxEntryVector* t, uint _Pos) {
        return (CCEDadosCaixaGerencial*)(*(byte**)t + _Pos * 40u);
    }

    /// <summary>
    /// Identical to CashManagerAt.
    /// </summary>
    internal static unsafe CCEDadosCaixaGerencial* CashManagerPointerAt(std.CashBoxEntryVector* t, uint _Pos) {
        return (CCEDadosCaixaGerencial*)(*(byte**)t + _Pos * 40u);
    }

    /// <summary>
    /// Forwards the arguments unchanged to gec.
    /// </summary>
    internal static unsafe AlphaSequence* ReserveCashManagers(AlphaSequence* t, long iQuantidade, long iGrowBy) {
        return gec(t, iQuantidade, iGrowBy);
    }

    /// <summary>
    /// Element count is (last - first) / 40, so a 120-byte span gives 3.
    /// </summary>
    internal static unsafe long CashManagerCount(AlphaSequence* t) {
        return (uint)((((byte**)t)[1] - ((byte**)t)[0]) / 40);
    }

    /// <summary>
    /// Calls exf and then ShrinkCashBoxEntries, returning t.
    /// </summary>
    internal static unsafe AlphaSequence* ResetCashManagers(AlphaSequence* t) {
        exf((std.CashBoxEntryVector*)t);
        ShrinkCashBoxEntries((std.CashBoxEntryVector*)t);
        return t;
    }

    /// <summary>
    /// Appends through EmplaceCashBoxEntry and returns t.
    /// </summary>
    internal static unsafe AlphaSequence* AddCashManager(AlphaSequence* t, CCEDadosCaixaGerencial* item) {
        EmplaceCashBoxEntry((std.CashBoxEntryVector*)t, item);
        return t;
    }

    /// <summary>
    /// Forwards the arguments unchanged to gee and returns its result.
    /// </summary>
    internal static unsafe ReservedBlockList* ReserveReservedBlocks(ReservedBlockList* t, long iQuantidade, long iGrowBy) {
        return gee(t, iQuantidade, iGrowBy);
    }

    /// <summary>
    /// Despite its name, this returns true when the two iterators hold different addresses and
    /// false when they match. A loop written as while (PisCofinsIteratorEquals(it, end)) therefore
    /// runs until it reaches end. Only the stored pointer is compared.
    /// </summary>
    internal static unsafe bool PisCofinsIteratorEquals(std.PisCofinsIterator* t, std.PisCofinsIterator* _Right) {
        return *(byte**)t != *(byte**)_Right;
    }

    /// <summary>
    /// Moves forward one element by adding the 56-byte element size to the stored pointer. It never
    /// checks against end, so callers test first with PisCofinsIteratorEquals.
    /// </summary>
    internal static unsafe std.PisCofinsIterator* AdvancePisCofinsIterator(std.PisCofinsIterator* t) {
        *(byte**)t += 56;
        return t;
    }

    /// <summary>
    /// The iterator is a single raw pointer, so dereferencing just returns that pointer cast to the
    /// element type.
    /// </summary>
    internal static unsafe VALTANODadosDF_ProdutoIncidenciaPisCofins* PisCofinsIteratorValue(std.PisCofinsIterator* t) {
        return *(VALTANODadosDF_ProdutoIncidenciaPisCofins**)t;
    }

    /// <summary>
    /// Writes the range's second pointer, one past the last element, into the caller-supplied
    /// iterator and returns that iterator.
    /// </summary>
    internal static unsafe std.PisCofinsIterator* PisCofinsRangeEnd(std.PisCofinsRange* t, std.PisCofinsIterator* position) {
        *(byte**)position = ((byte**)t)[1];
        return position;
    }

    /// <summary>
    /// Writes the range's first pointer. When the range is empty, begin and end hold the same
    /// address, so a loop over them never enters its body.
    /// </summary>
    internal static unsafe std.PisCofinsIterator* PisCofinsRangeBegin(std.PisCofinsRange* t, std.PisCofinsIterator* position) {
        *(byte**)position = ((byte**)t)[0];
        return position;
    }

    /// <summary>
    /// Like the PIS/COFINS version, this returns true only when the stored addresses differ.
    /// </summary>
    internal static unsafe bool AliquotaIcmsIteratorEquals(std.AliquotaIcmsIterator* t, std.AliquotaIcmsIterator* _Right) {
        return *(byte**)t != *(byte**)_Right;
    }

    /// <summary>
    /// Steps by the 104-byte element size, with no end check.
    /// </summary>
    internal static unsafe std.AliquotaIcmsIterator* AdvanceAliquotaIcmsIterator(std.AliquotaIcmsIterator* t) {
        *(byte**)t += 104;
        return t;
    }

    /// <summary>
    /// Returns the stored pointer as the element pointer.
    /// </summary>
    internal static unsafe VALTANODadosDF_ProdutoAliquotaICMS* AliquotaIcmsIteratorValue(std.AliquotaIcmsIterator* t) {
        return *(VALTANODadosDF_ProdutoAliquotaICMS**)t;
    }

    /// <summary>
    /// Stores the range's second pointer in position.
    /// </summary>
    internal static unsafe std.AliquotaIcmsIterator* AliquotaIcmsRangeEnd(std.AliquotaIcmsRange* t, std.AliquotaIcmsIterator* position) {
        *(byte**)position = ((byte**)t)[1];
        return position;
    }

    /// <summary>
    /// Stores the range's first pointer in position.
    /// </summary>
    internal static unsafe std.AliquotaIcmsIterator* AliquotaIcmsRangeBegin(std.AliquotaIcmsRange* t, std.AliquotaIcmsIterator* position) {
        *(byte**)position = ((byte**)t)[0];
        return position;
    }

    /// <summary>
    /// Returns true when the addresses differ, false when they are equal.
    /// </summary>
    internal static unsafe bool ClassEmpresarialIteratorEquals(std.ClassEmpresarialIterator* t, std.ClassEmpresarialIterator* _Right) {
        return *(byte**)t != *(byte**)_Right;
    }

    /// <summary>
    /// Steps by 52 bytes. After three advances from begin, the iterator sits at begin + 156.
    /// </summary>
    internal static unsafe std.ClassEmpresarialIterator* AdvanceClassEmpresarialIterator(std.ClassEmpresarialIterator* t) {
        *(byte**)t += 52;
        return t;
    }

    /// <summary>
    /// Returns the stored pointer as the element pointer.
    /// </summary>
    internal static unsafe VALTANODadosDF_ClassEmpresarialProdServ* ClassEmpresarialIteratorValue(std.ClassEmpresarialIterator* t) {
        return *(VALTANODadosDF_ClassEmpresarialProdServ**)t;
    }

    /// <summary>
    /// Stores the range's second pointer in position.
    /// </summary>
    internal static unsafe std.ClassEmpresarialIterator* ClassEmpresarialRangeEnd(std.ClassEmpresarialRange* t, std.ClassEmpresarialIterator* position) {
        *(byte**)position = ((byte**)t)[1];
        return position;
    }

    /// <summary>
    /// Stores the range's first pointer in position.
    /// </summary>
    internal static unsafe std.ClassEmpresarialIterator* ClassEmpresarialRangeBegin(std.ClassEmpresarialRange* t, std.ClassEmpresarialIterator* position) {
        *(byte**)position = ((byte**)t)[0];
        return position;
    }

    /// <summary>
    /// Elements are single bytes, so the address is first + _Pos with no multiply, and no bound is
    /// checked.
    /// </summary>
    internal static unsafe sbyte* CharAt(std.VectorBuffer* t, uint _Pos) {
        return *(sbyte**)t + _Pos;
    }

    /// <summary>
    /// Uses a 4-byte stride: _Pos 5 maps to first + 20.
    /// </summary>
    internal static unsafe uint* UIntAt(std.IntVector* t, uint _Pos) {
        return (uint*)(*(byte**)t + _Pos * 4u);
    }

    /// <summary>
    /// Identical to UIntAt.
    /// </summary>
    internal static unsafe uint* UIntPointerAt(std.IntVector* t, uint _Pos) {
        return (uint*)(*(byte**)t + _Pos * 4u);
    }

    /// <summary>
    /// Forwards the arguments unchanged to gfa.
    /// </summary>
    internal static unsafe BetaSequence* ReserveUIntList(BetaSequence* t, long iQuantidade, long iGrowBy) {
        return gfa(t, iQuantidade, iGrowBy);
    }

    /// <summary>
    /// Empties the list by setting last equal to first directly, since uint elements need no
    /// per-element teardown. ShrinkIntVector then runs on the now-empty buffer.
    /// </summary>
    internal static unsafe BetaSequence* ResetUIntList(BetaSequence* t) {
        ((byte**)t)[1] = ((byte**)t)[0];
        ShrinkIntVector((std.IntVector*)t);
        return t;
    }

    /// <summary>
    /// Appends through gew and returns t.
    /// </summary>
    internal static unsafe BetaSequence* AddUInt(BetaSequence* t, uint* item) {
        gew((std.IntVector*)t, item);
        return t;
    }

    internal static unsafe void AssignCharList(CharList* t, CharList* pTipo) {
        hsq(t, pTipo);
    }

    /// <summary>
    /// Sets last to first so the size becomes 0, then calls ShrinkCharVector. This is ResetCharList
    /// without the return value.
    /// </summary>
    internal static unsafe void ClearCharList(CharList* t) {
        ((byte**)t)[1] = ((byte**)t)[0];
        ShrinkCharVector((std.VectorBuffer*)t);
    }

    /// <summary>
    /// Forwards the arguments unchanged to gfb.
    /// </summary>
    internal static unsafe CharList* ReserveCharList(CharList* t, long iQuantidade, long iGrowBy) {
        return gfb(t, iQuantidade, iGrowBy);
    }

    /// <summary>
    /// Size in bytes equals the element count because each element is one sbyte, so a 12-byte span
    /// gives 12.
    /// </summary>
    internal static unsafe long CharListSize(CharList* t) {
        return (uint)(((byte**)t)[1] - ((byte**)t)[0]);
    }

    /// <summary>
    /// Computes the same value as CharListSize.
    /// </summary>
    internal static unsafe long CharListLength(CharList* t) {
        return (uint)(((byte**)t)[1] - ((byte**)t)[0]);
    }

    /// <summary>
    /// Performs the same steps as ClearCharList but returns t for chaining.
    /// </summary>
    internal static unsafe CharList* ResetCharList(CharList* t) {
        ((byte**)t)[1] = ((byte**)t)[0];
        ShrinkCharVector((std.VectorBuffer*)t);
        return t;
    }

    /// <summary>
    /// Appends through gep and returns t.
    /// </summary>
    internal static unsafe CharList* AddChar(CharList* t, sbyte* item) {
        gep((std.VectorBuffer*)t, item);
        return t;
    }

    /// <summary>
    /// A nonzero result from htl counts as equal. str2 is first passed through hre, while str1 is
    /// passed unchanged.
    /// </summary>
    internal static unsafe bool NativeStringEquals(ATL.NativeRef* str1, ATL.NativeRef* str2) {
        return htl(str1, hre((ATL.NativeStringSource*)str2)) != 0;
    }

    /// <summary>
    /// Appends a copy of *_Val after the last element. The header is read as three pointers: first,
    /// last and a third pointer that bounds writable space.
    /// </summary>
    internal static unsafe void InsertBarcodeItem(std.BarcodeItemBuffer* t, CCEDadosCodigoBarrasItem* _Val) {
        byte** slots = (byte**)t;
        byte* oldLast = slots[1];
        CCEDadosCodigoBarrasItem* source = _Val;
        // This tests whether _Val lies inside the buffer (first <= _Val < last). If it does, its
        // index is kept so the source can be re-derived from the first pointer as it stands after
        // gfc. Example: _Val at first + 96 gives index 2, and the source becomes the current first
        // + 96.
        if ((byte*)_Val < oldLast && slots[0] <= (byte*)_Val) {
            long index = ((byte*)_Val - slots[0]) / 48;
            // When last has reached the third header pointer, gfc(t, 1) runs before anything is
            // written.
            if (oldLast == slots[2]) {
                gfc(t, 1u);
            }
            source = (CCEDadosCodigoBarrasItem*)(slots[0] + index * 48);
        } else if (oldLast == slots[2]) {
            gfc(t, 1u);
        }
        // slots[1] is read only after any growth, so the destination is the current end position.
        CCEDadosCodigoBarrasItem* destination = (CCEDadosCodigoBarrasItem*)slots[1];
        bool constructed = false;
        // If the copy into destination throws, constructed stays false, and the finally passes
        // destination to delete before the exception leaves. In that case last is never advanced.
        try {
            if (destination != null) {
                hqu(destination, source);
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)destination, (void*)destination);
            }
        }
        // Last advances by one 48-byte element only after the copy has succeeded. This keeps (last
        // - first) / 48 equal to the number of constructed elements.
        slots[1] += 48;
    }

    /// <summary>
    /// Does nothing when last already equals the third pointer. Otherwise, an empty buffer goes to
    /// esk, and a non-empty one goes to gfd with its element count; for example, 240 bytes / 48
    /// gives 5.
    /// </summary>
    internal static unsafe void ShrinkToFitBarcodeItems(std.BarcodeItemBuffer* t) {
        byte** slots = (byte**)t;
        byte* last = slots[1];
        if (slots[2] != last) {
            byte* first = slots[0];
            if (first == last) {
                esk(t);
            } else {
                gfd(t, (uint)((last - first) / 48));
            }
        }
    }

    /// <summary>
    /// Writes the buffer's last pointer into position and returns it.
    /// </summary>
    internal static unsafe std.BarcodeItemsIterator* BarcodeItemsEnd(std.BarcodeItemBuffer* t, std.BarcodeItemsIterator* position) {
        *(byte**)position = ((byte**)t)[1];
        return position;
    }

    /// <summary>
    /// Writes the buffer's first pointer into position and returns it.
    /// </summary>
    internal static unsafe std.BarcodeItemsIterator* BarcodeItemsBegin(std.BarcodeItemBuffer* t, std.BarcodeItemsIterator* position) {
        *(byte**)position = ((byte**)t)[0];
        return position;
    }

    /// <summary>
    /// Follows the same append scheme as InsertBarcodeItem with 264-byte elements, growing through
    /// gff and copying through hqs.
    /// </summary>
    internal static unsafe void InsertNFeBranch(std.MasterNFeBuffer* t, CCEDadosMestreNFeFilial* _Val) {
        byte** slots = (byte**)t;
        byte* oldLast = slots[1];
        CCEDadosMestreNFeFilial* source = _Val;
        if ((byte*)_Val < oldLast && slots[0] <= (byte*)_Val) {
            // Example: _Val at first + 528 gives index 2, so after gff the source is the current
            // first + 528.
            long index = ((byte*)_Val - slots[0]) / 264;
            if (oldLast == slots[2]) {
                gff(t, 1u);
            }
            source = (CCEDadosMestreNFeFilial*)(slots[0] + index * 264);
        } else if (oldLast == slots[2]) {
            gff(t, 1u);
        }
        // The destination is read after any growth has happened.
        CCEDadosMestreNFeFilial* destination = (CCEDadosMestreNFeFilial*)slots[1];
        // Uses the same rule as the barcode insert: a failed copy sends destination to delete and
        // leaves last unchanged.
        bool constructed = false;
        try {
            if (destination != null) {
                hqs(destination, source);
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)destination, (void*)destination);
            }
        }
        // Last moves by 264 bytes only once the copy has completed.
        slots[1] += 264;
    }

    /// <summary>
    /// Leaves the buffer alone when last equals the third pointer. An empty buffer goes to esp, and
    /// a non-empty one to gfg with (last - first) / 264, so 792 bytes gives 3.
    /// </summary>
    internal static unsafe void ShrinkToFitNFeBranches(std.MasterNFeBuffer* t) {
        byte** slots = (byte**)t;
        byte* last = slots[1];
        if (slots[2] != last) {
            byte* first = slots[0];
            if (first == last) {
                esp(t);
            } else {
                gfg(t, (uint)((last - first) / 264));
            }
        }
    }

    /// <summary>
    /// Stores the last pointer in position.
    /// </summary>
    internal static unsafe std.NFeBranchesIterator* NFeBranchesEnd(std.MasterNFeBuffer* t, std.NFeBranchesIterator* position) {
        *(byte**)position = ((byte**)t)[1];
        return position;
    }

    /// <summary>
    /// Stores the first pointer in position.
    /// </summary>
    internal static unsafe std.NFeBranchesIterator* NFeBranchesBegin(std.MasterNFeBuffer* t, std.NFeBranchesIterator* position) {
        *(byte**)position = ((byte**)t)[0];
        return position;
    }

    /// <summary>
    /// Follows the same append scheme with 40-byte elements, growing through gfi and copying
    /// through hqq.
    /// </summary>
    internal static unsafe void InsertCashClosing(std.CashClosingsVector* t, CCEDadosFechamentoCaixaPagamento* _Val) {
        byte** slots = (byte**)t;
        byte* oldLast = slots[1];
        CCEDadosFechamentoCaixaPagamento* source = _Val;
        if ((byte*)_Val < oldLast && slots[0] <= (byte*)_Val) {
            // Example: _Val at first + 80 gives index 2, so the source is re-derived as the
            // current first + 80.
            long index = ((byte*)_Val - slots[0]) / 40;
            if (oldLast == slots[2]) {
                gfi(t, 1u);
            }
            source = (CCEDadosFechamentoCaixaPagamento*)(slots[0] + index * 40);
        } else if (oldLast == slots[2]) {
            gfi(t, 1u);
        }
        // The destination is read after any growth has happened.
        CCEDadosFechamentoCaixaPagamento* destination = (CCEDadosFechamentoCaixaPagamento*)slots[1];
        // If hqq throws, destination goes to delete and last stays where it was.
        bool constructed = false;
        try {
            if (destination != null) {
                hqq(destination, source);
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)destination, (void*)destination);
            }
        }
        // Last moves by 40 bytes only after a successful copy.
        slots[1] += 40;
    }

    /// <summary>
    /// An empty buffer with spare space goes to esu. A non-empty one goes to gfj with (last -
    /// first) / 40, so 200 bytes gives 5.
    /// </summary>
    internal static unsafe void ShrinkToFitCashClosings(std.CashClosingsVector* t) {
        byte** slots = (byte**)t;
        byte* last = slots[1];
        if (slots[2] != last) {
            byte* first = slots[0];
            if (first == last) {
                esu(t);
            } else {
                gfj(t, (uint)((last - first) / 40));
            }
        }
    }

    /// <summary>
    /// The two CashClosingsEnd overloads differ only in the iterator type written, and both receive
    /// the last pointer.
    /// </summary>
    internal static unsafe std.CashClosingsCursor* CashClosingsEnd(std.CashClosingsVector* t, std.CashClosingsCursor* position) {
        *(byte**)position = ((byte**)t)[1];
        return position;
    }

    /// <summary>
    /// Stores the last pointer in a CashClosingsPosition.
    /// </summary>
    internal static unsafe std.CashClosingsPosition* CashClosingsEnd(std.CashClosingsVector* t, std.CashClosingsPosition* position) {
        *(byte**)position = ((byte**)t)[1];
        return position;
    }

    /// <summary>
    /// The two CashClosingsBegin overloads likewise both receive the first pointer.
    /// </summary>
    internal static unsafe std.CashClosingsCursor* CashClosingsBegin(std.CashClosingsVector* t, std.CashClosingsCursor* position) {
        *(byte**)position = ((byte**)t)[0];
        return position;
    }

    /// <summary>
    /// Stores the first pointer in a CashClosingsPosition.
    /// </summary>
    internal static unsafe std.CashClosingsPosition* CashClosingsBegin(std.CashClosingsVector* t, std.CashClosingsPosition* position) {
        *(byte**)position = ((byte**)t)[0];
        return position;
    }

    /// <summary>
    /// Follows the same append scheme with 88-byte elements, growing through gfl and copying
    /// through hqo.
    /// </summary>
    internal static unsafe void InsertGradeItem(std.GradeItemsVector* t, CCEDadosGradeItem* _Val) {
        byte** slots = (byte**)t;
        byte* oldLast = slots[1];
        CCEDadosGradeItem* source = _Val;
        if ((byte*)_Val < oldLast && slots[0] <= (byte*)_Val) {
            // Example: _Val at first + 176 gives index 2.
            long index = ((byte*)_Val - slots[0]) / 88;
            if (oldLast == slots[2]) {
                gfl(t, 1u);
            }
            source = (CCEDadosGradeItem*)(slots[0] + index * 88);
        } else if (oldLast == slots[2]) {
            gfl(t, 1u);
        }
        // The destination is read after any growth has happened.
        CCEDadosGradeItem* destination = (CCEDadosGradeItem*)slots[1];
        // A failed hqo copy sends destination to delete, and the size is unchanged.
        bool constructed = false;
        try {
            if (destination != null) {
                hqo(destination, source);
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)destination, (void*)destination);
            }
        }
        // Last moves by 88 bytes only after a successful copy.
        slots[1] += 88;
    }

    /// <summary>
    /// An empty buffer with spare space goes to etd's counterpart, esy. A non-empty one goes to gfm
    /// with (last - first) / 88, so 264 bytes gives 3.
    /// </summary>
    internal static unsafe void ShrinkToFitGradeItems(std.GradeItemsVector* t) {
        byte** slots = (byte**)t;
        byte* last = slots[1];
        if (slots[2] != last) {
            byte* first = slots[0];
            if (first == last) {
                esy(t);
            } else {
                gfm(t, (uint)((last - first) / 88));
            }
        }
    }

    /// <summary>
    /// Stores the last pointer in position.
    /// </summary>
    internal static unsafe std.GradeItemsIterator* GradeItemsEnd(std.GradeItemsVector* t, std.GradeItemsIterator* position) {
        *(byte**)position = ((byte**)t)[1];
        return position;
    }

    /// <summary>
    /// Stores the first pointer in position.
    /// </summary>
    internal static unsafe std.GradeItemsIterator* GradeItemsBegin(std.GradeItemsVector* t, std.GradeItemsIterator* position) {
        *(byte**)position = ((byte**)t)[0];
        return position;
    }

    /// <summary>
    /// Follows the same append scheme with 72-byte elements, growing through gfo and copying
    /// through hqm.
    /// </summary>
    internal static unsafe void InsertPromotion(std.ConditionalPromoBuffer* t, CCEDadosPromocaoCondicionadaItem* _Val) {
        byte** slots = (byte**)t;
        byte* oldLast = slots[1];
        CCEDadosPromocaoCondicionadaItem* source = _Val;
        if ((byte*)_Val < oldLast && slots[0] <= (byte*)_Val) {
            // Example: _Val at first + 144 gives index 2.
            long index = ((byte*)_Val - slots[0]) / 72;
            if (oldLast == slots[2]) {
                gfo(t, 1u);
            }
            source = (CCEDadosPromocaoCondicionadaItem*)(slots[0] + index * 72);
        } else if (oldLast == slots[2]) {
            gfo(t, 1u);
        }
        // The destination is read after any growth has happened.
        CCEDadosPromocaoCondicionadaItem* destination = (CCEDadosPromocaoCondicionadaItem*)slots[1];
        // A failed hqm copy sends destination to delete, and last is untouched.
        bool constructed = false;
        try {
            if (destination != null) {
                hqm(destination, source);
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)destination, (void*)destination);
            }
        }
        // Last moves by 72 bytes only after a successful copy.
        slots[1] += 72;
    }

    /// <summary>
    /// An empty buffer with spare space goes to etd. A non-empty one goes to gfp with (last -
    /// first) / 72, so 216 bytes gives 3.
    /// </summary>
    internal static unsafe void ShrinkToFitPromotions(std.ConditionalPromoBuffer* t) {
        byte** slots = (byte**)t;
        byte* last = slots[1];
        if (slots[2] != last) {
            byte* first = slots[0];
            if (first == last) {
                etd(t);
            } else {
                gfp(t, (uint)((last - first) / 72));
            }
        }
    }

    /// <summary>
    /// Stores the last pointer in position.
    /// </summary>
    internal static unsafe std.PromotionsIterator* PromotionsEnd(std.ConditionalPromoBuffer* t, std.PromotionsIterator* position) {
        *(byte**)position = ((byte**)t)[1];
        return position;
    }

    /// <summary>
    /// Stores the first pointer in position.
    /// </summary>
    internal static unsafe std.PromotionsIterator* PromotionsBegin(std.ConditionalPromoBuffer* t, std.PromotionsIterator* position) {
        *(byte**)position = ((byte**)t)[0];
        return position;
    }

    /// <summary>
    /// Follows the same append scheme with 40-byte elements, growing through gfr and copying
    /// through hqk.
    /// </summary>
    internal static unsafe void InsertManagerialBranch(std.ManagerBranchBuffer* t, CCEDadosMestreFilialGerencial* _Val) {
        byte** slots = (byte**)t;
        byte* oldLast = slots[1];
        CCEDadosMestreFilialGerencial* source = _Val;
        if ((byte*)_Val < oldLast && slots[0] <= (byte*)_Val) {
            // Example: _Val at first + 120 gives index 3.
            long index = ((byte*)_Val - slots[0]) / 40;
            if (oldLast == slots[2]) {
                gfr(t, 1u);
            }
            source = (CCEDadosMestreFilialGerencial*)(slots[0] + index * 40);
        } else if (oldLast == slots[2]) {
            gfr(t, 1u);
        }
        // The destination is read after any growth has happened.
        CCEDadosMestreFilialGerencial* destination = (CCEDadosMestreFilialGerencial*)slots[1];
        // A failed hqk copy sends destination to delete, and last is untouched.
        bool constructed = false;
        try {
            if (destination != null) {
                hqk(destination, source);
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)destination, (void*)destination);
            }
        }
        // Last moves by 40 bytes only after a successful copy.
        slots[1] += 40;
    }

    /// <summary>
    /// An empty buffer with spare space goes to eti. A non-empty one goes to gfs with (last -
    /// first) / 40.
    /// </summary>
    internal static unsafe void ShrinkToFitManagerialBranches(std.ManagerBranchBuffer* t) {
        byte** slots = (byte**)t;
        byte* last = slots[1];
        if (slots[2] != last) {
            byte* first = slots[0];
            if (first == last) {
                eti(t);
            } else {
                gfs(t, (uint)((last - first) / 40));
            }
        }
    }

    /// <summary>
    /// Stores the last pointer in position.
    /// </summary>
    internal static unsafe std.ManagerialBranchesIterator* ManagerialBranchesEnd(std.ManagerBranchBuffer* t, std.ManagerialBranchesIterator* position) {
        *(byte**)position = ((byte**)t)[1];
        return position;
    }

    /// <summary>
    /// Stores the first pointer in position.
    /// </summary>
    internal static unsafe std.ManagerialBranchesIterator* ManagerialBranchesBegin(std.ManagerBranchBuffer* t, std.ManagerialBranchesIterator* position) {
        *(byte**)position = ((byte**)t)[0];
        return position;
    }

    /// <summary>
    /// Follows the same append scheme with 248-byte elements, growing through gfu and copying
    /// through hqi.
    /// </summary>
    internal static unsafe void InsertCommercialOperationType(std.CommercialOperationTypesVector* t, CCEDadosOperacaoComercialTipo* _Val) {
        byte** slots = (byte**)t;
        byte* oldLast = slots[1];
        CCEDadosOperacaoComercialTipo* source = _Val;
        if ((byte*)_Val < oldLast && slots[0] <= (byte*)_Val) {
            // Example: _Val at first + 496 gives index 2, so the source becomes the current first
            // + 496.
            long index = ((byte*)_Val - slots[0]) / 248;
            if (oldLast == slots[2]) {
                gfu(t, 1u);
            }
            source = (CCEDadosOperacaoComercialTipo*)(slots[0] + index * 248);
        } else if (oldLast == slots[2]) {
            gfu(t, 1u);
        }
        // The destination is read after any growth has happened.
        CCEDadosOperacaoComercialTipo* destination = (CCEDadosOperacaoComercialTipo*)slots[1];
        // A failed hqi copy sends destination to delete, and last is untouched.
        bool constructed = false;
        try {
            if (destination != null) {
                hqi(destination, source);
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)destination, (void*)destination);
            }
        }
        // Last moves by 248 bytes only after a successful copy.
        slots[1] += 248;
    }

    /// <summary>
    /// An empty buffer with spare space goes to etn. A non-empty one goes to gfv with (last -
    /// first) / 248, so 744 bytes gives 3.
    /// </summary>
    internal static unsafe void ShrinkToFitCommercialOperationTypes(std.CommercialOperationTypesVector* t) {
        byte** slots = (byte**)t;
        byte* last = slots[1];
        if (slots[2] != last) {
            byte* first = slots[0];
            if (first == last) {
                etn(t);
            } else {
                gfv(t, (uint)((last - first) / 248));
            }
        }
    }

    /// <summary>
    /// Stores the last pointer in position and returns it.
    /// </summary>
    internal static unsafe std.CommercialOperationTypesIterator* CommercialOperationTypesEnd(std.CommercialOperationTypesVector* t, std.CommercialOperationTypesIterator* position) {
        *(byte**)position = ((byte**)t)[1];
        return position;
    }

    /// <summary>
    /// Stores the first pointer in position and returns it. With the End method above, this gives
    /// the pair that callers loop between.
    /// </summary>
    internal static unsafe std.CommercialOperationTypesIterator* CommercialOperationTypesBegin(std.CommercialOperationTypesVector* t, std.CommercialOperationTypesIterator* position) {
        *(byte**)position = ((byte**)t)[0];
        return position;
    }
}
