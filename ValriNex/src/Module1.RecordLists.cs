/*
 * Keeps many record lists in raw native memory and provides the low-level helpers they share. Each
 * list starts with a three-pointer header: first element at offset 0, one past the last element at
 * offset 4, and one past the allocated end at offset 8. Accessors multiply a position by a fixed
 * record size, counters divide the used byte span by that size, Reset/Clear wrappers empty a list
 * and then trim its capacity, and Add wrappers append through insert routines that grow the buffer
 * when last meets end. AllocateAligned and DeallocateAligned are a matched pair, so a block must
 * be freed with the count and size it was allocated with. All address arithmetic casts pointers to
 * 32-bit ints.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Reports whether two runs of iSize 32-byte records hold identical bytes, and marshals the
    /// result as a one-byte bool. A zero count or two null pointers count as a match. One null
    /// pointer against a non-null one counts as a mismatch.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CompareBytesNotGreater(REG_CE_CAIXA_GERENCIAL* pLeft, REG_CE_CAIXA_GERENCIAL* pRight, uint iSize)
    {
        bool result;
        // Zero length is tested before the null checks, so a single null pointer with iSize 0
        // still yields true.
        if (iSize == 0U || pLeft == null && pRight == null)
        {
            result = true;
        }
        else if (pLeft == null)
        {
            result = false;
        }
        else if (pRight == null)
        {
            result = false;
        }
        else
        {
            // iSize counts records, so it is scaled to bytes here; iSize 3 gives 96 bytes to
            // compare.
            uint byteCount = iSize * 32U;
            byte* left = (byte*)pLeft;
            byte* right = (byte*)pRight;
            // Starts as equal, so only a differing byte can turn the result false. The break stops
            // at the first difference instead of scanning the rest.
            result = true;
            for (uint index = 0U; index < byteCount; index++)
            {
                if (left[index] != right[index])
                {
                    result = false;
                    break;
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Moves the bytes in [_First, _Last) to _Dest and returns the address just past the last byte
    /// written, so calls can be chained. Because memmove is used, overlapping ranges are allowed.
    /// _Last must not precede _First, since the difference is taken as an unsigned count.
    /// </summary>
    internal unsafe static sbyte* CopySignedBytes(sbyte* _First, sbyte* _Last, sbyte* _Dest)
    {
        uint byteCount = (uint)((int)_Last - (int)_First);
        Module1.memmove(_Dest, _First, byteCount);
        return _Dest + byteCount;
    }

    /// <summary>
    /// Performs the same byte move and returns the same end pointer as CopySignedBytes; the
    /// allocator argument takes no part in the copy.
    /// </summary>
    internal unsafe static sbyte* CopySignedBytesWithAlloc(sbyte* _First, sbyte* _Last, sbyte* _Dest, std.ByteAllocator* _Al)
    {
        uint byteCount = (uint)((int)_Last - (int)_First);
        Module1.memmove(_Dest, _First, byteCount);
        return _Dest + byteCount;
    }

    /// <summary>
    /// The span is measured in bytes, so copying 3 uint elements moves 12 bytes. The result is the
    /// destination advanced by that byte count, which is the address just past the third copied
    /// element.
    /// </summary>
    internal unsafe static uint* CopyUIntElements(uint* _First, uint* _Last, uint* _Dest)
    {
        uint byteCount = (uint)((int)_Last - (int)_First);
        Module1.memmove((void*)_Dest, (void*)_First, byteCount);
        return (uint*)((int)byteCount + (int)((void*)_Dest));
    }

    /// <summary>
    /// Same byte-measured move and end pointer as CopyUIntElements; the allocator argument is not
    /// used in the copy.
    /// </summary>
    internal unsafe static uint* CopyUIntElementsWithAlloc(uint* _First, uint* _Last, uint* _Dest, std.UIntAllocator* _Al)
    {
        uint byteCount = (uint)((int)_Last - (int)_First);
        Module1.memmove((void*)_Dest, (void*)_First, byteCount);
        return (uint*)((int)byteCount + (int)((void*)_Dest));
    }

    /// <summary>
    /// Returns _Dest plus the byte span; for example, copying the range [100,110) to 500 returns
    /// 510.
    /// </summary>
    internal unsafe static sbyte* CopySignedBytesForward(sbyte* _First, sbyte* _Last, sbyte* _Dest)
    {
        uint byteCount = (uint)((int)_Last - (int)_First);
        Module1.memmove(_Dest, _First, byteCount);
        return _Dest + byteCount;
    }

    internal unsafe static void delete(void* A_0, void* A_1)
    {
    }

    /// <summary>
    /// Returns storage for _Count items of _Sz bytes, or null when _Count is zero. When
    /// _Try_aligned_allocation is set and the request is 4096 bytes or more, the block is padded,
    /// aligned to 32 bytes, and the original address is kept in the 4 bytes just below the returned
    /// pointer so DeallocateAligned can find it.
    /// </summary>
    internal unsafe static void* AllocateAligned(uint _Count, uint _Sz, [MarshalAs(UnmanagedType.U1)] bool _Try_aligned_allocation)
    {
        void* result;
        if (_Count == 0U)
        {
            result = null;
        }
        else
        {
            // Dividing rather than multiplying catches overflow of _Count * _Sz before it can
            // happen. With _Sz 8, any _Count above 536870911 is refused through ThrowLengthError.
            if (uint.MaxValue / _Sz < _Count)
            {
                Module1.ThrowLengthError();
            }
            uint size = _Count * _Sz;
            void* block;
            if (_Try_aligned_allocation && 4096U <= size)
            {
                // The 35 extra bytes cover up to 31 bytes of alignment slack plus the 4-byte slot
                // that holds the raw pointer.
                uint paddedSize = size + 35U;
                // If adding 35 wrapped past uint.MaxValue, the sum is no larger than size, and
                // that case is reported as a length error.
                if (paddedSize <= size)
                {
                    Module1.ThrowLengthError();
                }
                // The allocation result is held as a number so the alignment arithmetic below can
                // work on the address. A zero result stops through
                // _invalid_parameter_noinfo_noreturn.
                uint rawBlock = (uint)Module1.@new(paddedSize);
                if (rawBlock == 0U)
                {
                    Module1._invalid_parameter_noinfo_noreturn();
                }
                // Adding 35 and clearing the low five bits lands on a 32-byte boundary that lies 4
                // to 35 bytes above rawBlock. For rawBlock 1000 this gives 1024, leaving bytes
                // 1020 to 1023 for the saved raw address.
                block = (void*)(rawBlock + 35U & 4294967264U);
                *(int*)((void*)((int)block - 4)) = (int)rawBlock;
            }
            else
            {
                // Smaller requests, or calls with alignment turned off, use a plain allocation
                // with no header, so the returned pointer is the block itself.
                block = Module1.@new(size);
                if (block == null)
                {
                    Module1._invalid_parameter_noinfo_noreturn();
                }
            }
            result = block;
        }
        return result;
    }

    /// <summary>
    /// Frees a block obtained from AllocateAligned. _Count and _Sz must match the allocation,
    /// because the 4096-byte threshold alone decides whether the pointer is treated as aligned with
    /// a saved raw address. Any block of that size or more must therefore have been allocated with
    /// alignment requested.
    /// </summary>
    internal unsafe static void DeallocateAligned(void* _Ptr, uint _Count, uint _Sz)
    {
        // Uses the same division-based overflow test as the allocator, so an overflowing size is
        // rejected before the threshold is checked.
        if (_Count > uint.MaxValue / _Sz)
        {
            Module1._invalid_parameter_noinfo_noreturn();
        }
        if (4096U <= _Count * _Sz)
        {
            // An aligned block always starts on a 32-byte boundary, so any of the low five bits
            // being set means the pointer did not come from the aligned path.
            if (((int)_Ptr & 31) != 0)
            {
                Module1._invalid_parameter_noinfo_noreturn();
            }
            // Reads back the raw address that AllocateAligned stored 4 bytes below the block.
            uint rawBlock = (uint)(*(int*)((void*)((int)_Ptr - 4)));
            // The saved address must lie strictly below the block, as it always does when it was
            // written by the allocator.
            if (rawBlock >= (uint)((int)_Ptr))
            {
                Module1._invalid_parameter_noinfo_noreturn();
            }
            // The distance between block and raw address must fall in the 4 to 35 range the
            // allocator can produce. For block 1024 and raw 1000 the distance is 24, which passes
            // both checks below.
            uint offset = (uint)((int)((void*)((int)_Ptr - (int)rawBlock)));
            if (offset < 4U)
            {
                Module1._invalid_parameter_noinfo_noreturn();
            }
            if (offset > 35U)
            {
                Module1._invalid_parameter_noinfo_noreturn();
            }
            // From this point on, the raw block, not the aligned pointer, is what gets released.
            _Ptr = (void*)rawBlock;
        }
        Module1.delete(_Ptr);
    }

    /// <summary>
    /// Frees the buffer of a list of 4-byte elements and zeroes all three header pointers, leaving
    /// an empty list with no storage. The count passed on is the capacity (end minus first, shifted
    /// right by 2), so DeallocateAligned sees the byte size that was allocated; first 2000 and end
    /// 2040 give 10.
    /// </summary>
    internal unsafe static void ReleaseRawBuffer(std.IntVector* t)
    {
        uint first = (uint)(*(int*)t);
        // A list with a null first pointer has no buffer and is left untouched.
        if (first != 0U)
        {
            Module1.DeallocateAligned((void*)first, (uint)((int)((uint)(*(int*)((byte*)t + 8)) - first) >> 2), 4U);
            *(int*)t = 0;
            *(int*)((byte*)t + 4) = 0;
            *(int*)((byte*)t + 8) = 0;
        }
    }

    /// <summary>
    /// Returns first + _Pos * 48 without any bounds check, so _Pos must be below the count.
    /// Position 3 with first at 4000 gives 4144.
    /// </summary>
    internal unsafe static CCEDadosCodigoBarrasItem* BarcodeItemAt(std.BarcodeItemBuffer* t, uint _Pos)
    {
        return (CCEDadosCodigoBarrasItem*)((int)_Pos * 48 + *(int*)t);
    }

    /// <summary>
    /// Computes the same address as BarcodeItemAt.
    /// </summary>
    internal unsafe static CCEDadosCodigoBarrasItem* BarcodeItemRefAt(std.BarcodeItemBuffer* t, uint _Pos)
    {
        return (CCEDadosCodigoBarrasItem*)((int)_Pos * 48 + *(int*)t);
    }

    /// <summary>
    /// Passes the requested quantity and growth step through unchanged and returns whatever
    /// ReserveBarcodeItemsCore returns.
    /// </summary>
    internal unsafe static BarcodeItemVector* ReserveBarcodeItems(BarcodeItemVector* t, long iQuantidade, long iGrowBy)
    {
        return Module1.ReserveBarcodeItemsCore(t, iQuantidade, iGrowBy);
    }

    /// <summary>
    /// Divides the used span by 48; first 4000 and last 4144 give 3. The uint cast makes the long
    /// result non-negative.
    /// </summary>
    internal unsafe static long BarcodeItemCount(BarcodeItemVector* t)
    {
        return (uint)((*(int*)((byte*)t + 4) - *(int*)t) / 48);
    }

    /// <summary>
    /// Empties the list before trimming, so the trim step works on an empty list. Returns t so
    /// calls can be chained.
    /// </summary>
    internal unsafe static BarcodeItemVector* ResetBarcodeItems(BarcodeItemVector* t)
    {
        Module1.ClearBarcodeItemBuffer((std.BarcodeItemBuffer*)t);
        Module1.ShrinkToFitBarcodeItems((std.BarcodeItemBuffer*)t);
        return t;
    }

    /// <summary>
    /// Appends through InsertBarcodeItem and returns the same list pointer, so several adds can be
    /// chained.
    /// </summary>
    internal unsafe static BarcodeItemVector* AddBarcodeItem(BarcodeItemVector* t, CCEDadosCodigoBarrasItem* item)
    {
        Module1.InsertBarcodeItem((std.BarcodeItemBuffer*)t, item);
        return t;
    }

    /// <summary>
    /// MasterNFe records are 264 bytes each; position 2 lies 528 bytes past first.
    /// </summary>
    internal unsafe static CCEDadosMestreNFeFilial* MasterNFeAt(std.MasterNFeBuffer* t, uint _Pos)
    {
        return (CCEDadosMestreNFeFilial*)((int)_Pos * 264 + *(int*)t);
    }

    internal unsafe static CCEDadosMestreNFeFilial* MasterNFeRefAt(std.MasterNFeBuffer* t, uint _Pos)
    {
        return (CCEDadosMestreNFeFilial*)((int)_Pos * 264 + *(int*)t);
    }

    internal unsafe static void AssignMasterNFe(CodigoBarrasItemList* t, CodigoBarrasItemList* pTipo)
    {
        Module1.AssignMasterNFeCore(t, pTipo);
    }

    /// <summary>
    /// Runs the same clear-then-trim sequence as ResetMasterNFe but returns nothing.
    /// </summary>
    internal unsafe static void ClearMasterNFe(CodigoBarrasItemList* t)
    {
        Module1.ClearMasterNFeBuffer((std.MasterNFeBuffer*)t);
        Module1.ShrinkToFitNFeBranches((std.MasterNFeBuffer*)t);
    }

    internal unsafe static CodigoBarrasItemList* ReserveMasterNFe(CodigoBarrasItemList* t, long iQuantidade, long iGrowBy)
    {
        return Module1.ReserveMasterNFeCore(t, iQuantidade, iGrowBy);
    }

    /// <summary>
    /// MasterNFeCount and MasterNFeSize compute the same value, the used span divided by 264; a
    /// span of 792 bytes gives 3.
    /// </summary>
    internal unsafe static long MasterNFeCount(CodigoBarrasItemList* t)
    {
        return (uint)((*(int*)((byte*)t + 4) - *(int*)t) / 264);
    }

    internal unsafe static long MasterNFeSize(CodigoBarrasItemList* t)
    {
        return (uint)((*(int*)((byte*)t + 4) - *(int*)t) / 264);
    }

    /// <summary>
    /// Clears, then trims, then returns t for chaining.
    /// </summary>
    internal unsafe static CodigoBarrasItemList* ResetMasterNFe(CodigoBarrasItemList* t)
    {
        Module1.ClearMasterNFeBuffer((std.MasterNFeBuffer*)t);
        Module1.ShrinkToFitNFeBranches((std.MasterNFeBuffer*)t);
        return t;
    }

    internal unsafe static CodigoBarrasItemList* AddMasterNFe(CodigoBarrasItemList* t, CCEDadosMestreNFeFilial* item)
    {
        Module1.InsertNFeBranch((std.MasterNFeBuffer*)t, item);
        return t;
    }

    /// <summary>
    /// Cash payment records use a 40-byte stride, so position 5 starts 200 bytes past first.
    /// </summary>
    internal unsafe static CCEDadosFechamentoCaixaPagamento* CashPaymentAt(std.CashClosingsVector* t, uint _Pos)
    {
        return (CCEDadosFechamentoCaixaPagamento*)((int)_Pos * 40 + *(int*)t);
    }

    internal unsafe static CCEDadosFechamentoCaixaPagamento* CashPaymentRefAt(std.CashClosingsVector* t, uint _Pos)
    {
        return (CCEDadosFechamentoCaixaPagamento*)((int)_Pos * 40 + *(int*)t);
    }

    internal unsafe static CashPaymentVector* ReserveCashPayments(CashPaymentVector* t, long iQuantidade, long iGrowBy)
    {
        return Module1.ReserveCashPaymentsCore(t, iQuantidade, iGrowBy);
    }

    /// <summary>
    /// Divides the used span by 40; a span of 120 bytes gives 3 payments.
    /// </summary>
    internal unsafe static long CashPaymentCount(CashPaymentVector* t)
    {
        return (uint)((*(int*)((byte*)t + 4) - *(int*)t) / 40);
    }

    /// <summary>
    /// Clears before trimming, the same order as the other Reset helpers, and returns t.
    /// </summary>
    internal unsafe static CashPaymentVector* ResetCashPayments(CashPaymentVector* t)
    {
        Module1.ClearCashClosings((std.CashClosingsVector*)t);
        Module1.ShrinkToFitCashClosings((std.CashClosingsVector*)t);
        return t;
    }

    internal unsafe static CashPaymentVector* AddCashPayment(CashPaymentVector* t, CCEDadosFechamentoCaixaPagamento* item)
    {
        Module1.InsertCashClosing((std.CashClosingsVector*)t, item);
        return t;
    }

    /// <summary>
    /// Grid items use an 88-byte stride; position 1 starts at first + 88.
    /// </summary>
    internal unsafe static CCEDadosGradeItem* GridItemAt(std.GradeItemsVector* t, uint _Pos)
    {
        return (CCEDadosGradeItem*)((int)_Pos * 88 + *(int*)t);
    }

    internal unsafe static CCEDadosGradeItem* GridItemRefAt(std.GradeItemsVector* t, uint _Pos)
    {
        return (CCEDadosGradeItem*)((int)_Pos * 88 + *(int*)t);
    }

    internal unsafe static GridItemVector* ReserveGridItems(GridItemVector* t, long iQuantidade, long iGrowBy)
    {
        return Module1.ReserveGridItemsCore(t, iQuantidade, iGrowBy);
    }

    internal unsafe static long GridItemCount(GridItemVector* t)
    {
        // A used span of 264 bytes gives 3 grid items.
        return (uint)((*(int*)((byte*)t + 4) - *(int*)t) / 88);
    }

    internal unsafe static GridItemVector* ResetGridItems(GridItemVector* t)
    {
        Module1.ClearGradeItems((std.GradeItemsVector*)t);
        Module1.ShrinkToFitGradeItems((std.GradeItemsVector*)t);
        return t;
    }

    internal unsafe static GridItemVector* AddGridItem(GridItemVector* t, CCEDadosGradeItem* item)
    {
        Module1.InsertGradeItem((std.GradeItemsVector*)t, item);
        return t;
    }

    /// <summary>
    /// Conditional promotion records are 72 bytes apart, so position 4 lies at first + 288.
    /// </summary>
    internal unsafe static CCEDadosPromocaoCondicionadaItem* ConditionalPromoAt(std.ConditionalPromoBuffer* t, uint _Pos)
    {
        return (CCEDadosPromocaoCondicionadaItem*)((int)_Pos * 72 + *(int*)t);
    }

    internal unsafe static CCEDadosPromocaoCondicionadaItem* ConditionalPromoRefAt(std.ConditionalPromoBuffer* t, uint _Pos)
    {
        return (CCEDadosPromocaoCondicionadaItem*)((int)_Pos * 72 + *(int*)t);
    }

    internal unsafe static ConditionalPromoVector* ReserveConditionalPromos(ConditionalPromoVector* t, long iQuantidade, long iGrowBy)
    {
        return Module1.ReserveConditionalPromosCore(t, iQuantidade, iGrowBy);
    }

    internal unsafe static long ConditionalPromoCount(ConditionalPromoVector* t)
    {
        // A used span of 144 bytes gives 2 promotions.
        return (uint)((*(int*)((byte*)t + 4) - *(int*)t) / 72);
    }

    internal unsafe static ConditionalPromoVector* ResetConditionalPromos(ConditionalPromoVector* t)
    {
        Module1.ClearPromotions((std.ConditionalPromoBuffer*)t);
        Module1.ShrinkToFitPromotions((std.ConditionalPromoBuffer*)t);
        return t;
    }

    internal unsafe static ConditionalPromoVector* AddConditionalPromo(ConditionalPromoVector* t, CCEDadosPromocaoCondicionadaItem* item)
    {
        Module1.InsertPromotion((std.ConditionalPromoBuffer*)t, item);
        return t;
    }

    /// <summary>
    /// Manager branch records use the same 40-byte stride as cash payments but go through their own
    /// buffer type.
    /// </summary>
    internal unsafe static CCEDadosMestreFilialGerencial* ManagerBranchAt(std.ManagerBranchBuffer* t, uint _Pos)
    {
        return (CCEDadosMestreFilialGerencial*)((int)_Pos * 40 + *(int*)t);
    }

    internal unsafe static CCEDadosMestreFilialGerencial* ManagerBranchRefAt(std.ManagerBranchBuffer* t, uint _Pos)
    {
        return (CCEDadosMestreFilialGerencial*)((int)_Pos * 40 + *(int*)t);
    }

    internal unsafe static ManagerBranchVector* ReserveManagerBranches(ManagerBranchVector* t, long iQuantidade, long iGrowBy)
    {
        return Module1.ReserveManagerBranchesCore(t, iQuantidade, iGrowBy);
    }

    internal unsafe static long ManagerBranchCount(ManagerBranchVector* t)
    {
        // A used span of 80 bytes gives 2 manager branches.
        return (uint)((*(int*)((byte*)t + 4) - *(int*)t) / 40);
    }

    internal unsafe static ManagerBranchVector* ResetManagerBranches(ManagerBranchVector* t)
    {
        Module1.ClearManagerialBranches((std.ManagerBranchBuffer*)t);
        Module1.ShrinkToFitManagerialBranches((std.ManagerBranchBuffer*)t);
        return t;
    }

    internal unsafe static ManagerBranchVector* AddManagerBranch(ManagerBranchVector* t, CCEDadosMestreFilialGerencial* item)
    {
        Module1.InsertManagerialBranch((std.ManagerBranchBuffer*)t, item);
        return t;
    }

    /// <summary>
    /// Operation type records are 248 bytes; position 1 starts at first + 248.
    /// </summary>
    internal unsafe static CCEDadosOperacaoComercialTipo* OperationTypeAt(std.CommercialOperationTypesVector* t, uint _Pos)
    {
        return (CCEDadosOperacaoComercialTipo*)((int)_Pos * 248 + *(int*)t);
    }

    internal unsafe static CCEDadosOperacaoComercialTipo* OperationTypeRefAt(std.CommercialOperationTypesVector* t, uint _Pos)
    {
        return (CCEDadosOperacaoComercialTipo*)((int)_Pos * 248 + *(int*)t);
    }

    internal unsafe static MestreFilialGerencialList* ReserveOperationTypes(MestreFilialGerencialList* t, long iQuantidade, long iGrowBy)
    {
        return Module1.ReserveOperationTypesCore(t, iQuantidade, iGrowBy);
    }

    internal unsafe static long OperationTypeCount(MestreFilialGerencialList* t)
    {
        // A used span of 496 bytes gives 2 operation types.
        return (uint)((*(int*)((byte*)t + 4) - *(int*)t) / 248);
    }

    internal unsafe static MestreFilialGerencialList* ResetOperationTypes(MestreFilialGerencialList* t)
    {
        Module1.ClearCommercialOperationTypes((std.CommercialOperationTypesVector*)t);
        Module1.ShrinkToFitCommercialOperationTypes((std.CommercialOperationTypesVector*)t);
        return t;
    }

    internal unsafe static MestreFilialGerencialList* AddOperationType(MestreFilialGerencialList* t, CCEDadosOperacaoComercialTipo* item)
    {
        Module1.InsertCommercialOperationType((std.CommercialOperationTypesVector*)t, item);
        return t;
    }

    /// <summary>
    /// Service tariff records use a 48-byte stride, the same as barcode items.
    /// </summary>
    internal unsafe static CCEDadosTabelaPrecoServicoItem* ServiceTariffAt(std.ServiceTariffBuffer* t, uint _Pos)
    {
        return (CCEDadosTabelaPrecoServicoItem*)((int)_Pos * 48 + *(int*)t);
    }

    internal unsafe static CCEDadosTabelaPrecoServicoItem* ServiceTariffRefAt(std.ServiceTariffBuffer* t, uint _Pos)
    {
        return (CCEDadosTabelaPrecoServicoItem*)((int)_Pos * 48 + *(int*)t);
    }

    internal unsafe static ServiceTariffVector* ReserveServiceTariffs(ServiceTariffVector* t, long iQuantidade, long iGrowBy)
    {
        return Module1.ReserveServiceTariffsCore(t, iQuantidade, iGrowBy);
    }

    internal unsafe static long ServiceTariffCount(ServiceTariffVector* t)
    {
        // A used span of 96 bytes gives 2 service tariffs.
        return (uint)((*(int*)((byte*)t + 4) - *(int*)t) / 48);
    }

    internal unsafe static ServiceTariffVector* ResetServiceTariffs(ServiceTariffVector* t)
    {
        Module1.ClearTabelaPrecoServicoItems((std.ServiceTariffBuffer*)t);
        Module1.TrimTabelaPrecoServicoItems((std.ServiceTariffBuffer*)t);
        return t;
    }

    internal unsafe static ServiceTariffVector* AddServiceTariff(ServiceTariffVector* t, CCEDadosTabelaPrecoServicoItem* item)
    {
        Module1.InsertTabelaPrecoServicoItem((std.ServiceTariffBuffer*)t, item);
        return t;
    }

    /// <summary>
    /// Product tariff records are 64 bytes apart, so position 3 lies at first + 192.
    /// </summary>
    internal unsafe static CCEDadosTabelaPrecoProdutoItem* ProductTariffAt(std.ProductTariffBuffer* t, uint _Pos)
    {
        return (CCEDadosTabelaPrecoProdutoItem*)((int)_Pos * 64 + *(int*)t);
    }

    internal unsafe static CCEDadosTabelaPrecoProdutoItem* ProductTariffRefAt(std.ProductTariffBuffer* t, uint _Pos)
    {
        return (CCEDadosTabelaPrecoProdutoItem*)((int)_Pos * 64 + *(int*)t);
    }

    internal unsafe static ProductTariffVector* ReserveProductTariffs(ProductTariffVector* t, long iQuantidade, long iGrowBy)
    {
        return Module1.ReserveProductTariffsCore(t, iQuantidade, iGrowBy);
    }

    internal unsafe static long ProductTariffCount(ProductTariffVector* t)
    {
        // Shifting right by 6 divides by 64; a span of 256 bytes gives 4.
        return (uint)(*(int*)((byte*)t + 4) - *(int*)t >> 6);
    }

    internal unsafe static ProductTariffVector* ResetProductTariffs(ProductTariffVector* t)
    {
        Module1.ClearTabelaPrecoProdutoItems((std.ProductTariffBuffer*)t);
        Module1.TrimTabelaPrecoProdutoItems((std.ProductTariffBuffer*)t);
        return t;
    }

    internal unsafe static ProductTariffVector* AddProductTariff(ProductTariffVector* t, CCEDadosTabelaPrecoProdutoItem* item)
    {
        Module1.InsertTabelaPrecoProdutoItem((std.ProductTariffBuffer*)t, item);
        return t;
    }

    /// <summary>
    /// Tax rate records are 32 bytes, which matches the shift by 5 in TaxRateCount.
    /// </summary>
    internal unsafe static CCEDadosEstadoAliquota* TaxRateAt(std.EstadoAliquotaVector* t, uint _Pos)
    {
        return (CCEDadosEstadoAliquota*)((int)_Pos * 32 + *(int*)t);
    }

    internal unsafe static CCEDadosEstadoAliquota* TaxRateRefAt(std.EstadoAliquotaVector* t, uint _Pos)
    {
        return (CCEDadosEstadoAliquota*)((int)_Pos * 32 + *(int*)t);
    }

    internal unsafe static BufferWrapperA* ReserveTaxRates(BufferWrapperA* t, long iQuantidade, long iGrowBy)
    {
        return Module1.ReserveTaxRatesCore(t, iQuantidade, iGrowBy);
    }

    internal unsafe static long TaxRateCount(BufferWrapperA* t)
    {
        // Shifting right by 5 divides by 32; a span of 96 bytes gives 3 rates.
        return (uint)(*(int*)((byte*)t + 4) - *(int*)t >> 5);
    }

    internal unsafe static BufferWrapperA* ResetTaxRates(BufferWrapperA* t)
    {
        Module1.ClearEstadoAliquotas((std.EstadoAliquotaVector*)t);
        Module1.TrimEstadoAliquotas((std.EstadoAliquotaVector*)t);
        return t;
    }

    internal unsafe static BufferWrapperA* AddTaxRate(BufferWrapperA* t, CCEDadosEstadoAliquota* item)
    {
        Module1.InsertEstadoAliquota((std.EstadoAliquotaVector*)t, item);
        return t;
    }

    /// <summary>
    /// POS acquirer records are 64 bytes apart.
    /// </summary>
    internal unsafe static CCEDadosPOSFilialAdquirente* POSAcquirerAt(std.POSAcquirerBuffer* t, uint _Pos)
    {
        return (CCEDadosPOSFilialAdquirente*)((int)_Pos * 64 + *(int*)t);
    }

    internal unsafe static CCEDadosPOSFilialAdquirente* POSAcquirerRefAt(std.POSAcquirerBuffer* t, uint _Pos)
    {
        return (CCEDadosPOSFilialAdquirente*)((int)_Pos * 64 + *(int*)t);
    }

    internal unsafe static BufferWrapperB* ReservePOSAcquirers(BufferWrapperB* t, long iQuantidade, long iGrowBy)
    {
        return Module1.ReservePOSAcquirersCore(t, iQuantidade, iGrowBy);
    }

    internal unsafe static long POSAcquirerCount(BufferWrapperB* t)
    {
        // A used span of 192 bytes gives 3 acquirers.
        return (uint)(*(int*)((byte*)t + 4) - *(int*)t >> 6);
    }

    internal unsafe static BufferWrapperB* ResetPOSAcquirers(BufferWrapperB* t)
    {
        Module1.ClearPOSFilialAdquirentes((std.POSAcquirerBuffer*)t);
        Module1.TrimPOSFilialAdquirentes((std.POSAcquirerBuffer*)t);
        return t;
    }

    internal unsafe static BufferWrapperB* AddPOSAcquirer(BufferWrapperB* t, CCEDadosPOSFilialAdquirente* item)
    {
        Module1.InsertPOSFilialAdquirente((std.POSAcquirerBuffer*)t, item);
        return t;
    }

    /// <summary>
    /// Service tax info records use an 88-byte stride.
    /// </summary>
    internal unsafe static CCEDadosServicoInfoFiscalFilial* ServiceTaxInfoAt(std.ServiceTaxInfoBuffer* t, uint _Pos)
    {
        return (CCEDadosServicoInfoFiscalFilial*)((int)_Pos * 88 + *(int*)t);
    }

    internal unsafe static CCEDadosServicoInfoFiscalFilial* ServiceTaxInfoRefAt(std.ServiceTaxInfoBuffer* t, uint _Pos)
    {
        return (CCEDadosServicoInfoFiscalFilial*)((int)_Pos * 88 + *(int*)t);
    }

    /// <summary>
    /// Clears and trims like ResetServiceTaxInfos but returns nothing.
    /// </summary>
    internal unsafe static void ClearServiceTaxInfos(BufferWrapperC* t)
    {
        Module1.ClearServicoInfoFiscalFiliais((std.ServiceTaxInfoBuffer*)t);
        Module1.TrimServicoInfoFiscalFiliais((std.ServiceTaxInfoBuffer*)t);
    }

    internal unsafe static BufferWrapperC* ReserveServiceTaxInfos(BufferWrapperC* t, long iQuantidade, long iGrowBy)
    {
        return Module1.ReserveServiceTaxInfosCore(t, iQuantidade, iGrowBy);
    }

    internal unsafe static long ServiceTaxInfoCount(BufferWrapperC* t)
    {
        return (uint)((*(int*)((byte*)t + 4) - *(int*)t) / 88);
    }

    internal unsafe static BufferWrapperC* ResetServiceTaxInfos(BufferWrapperC* t)
    {
        Module1.ClearServicoInfoFiscalFiliais((std.ServiceTaxInfoBuffer*)t);
        Module1.TrimServicoInfoFiscalFiliais((std.ServiceTaxInfoBuffer*)t);
        return t;
    }

    internal unsafe static BufferWrapperC* AddServiceTaxInfo(BufferWrapperC* t, CCEDadosServicoInfoFiscalFilial* item)
    {
        Module1.InsertServicoInfoFiscalFilial((std.ServiceTaxInfoBuffer*)t, item);
        return t;
    }

    /// <summary>
    /// ISS records are 64 bytes, so ServiceIssCount can use a shift by 6 instead of a division.
    /// </summary>
    internal unsafe static CCEDadosServicoAliquotaISS* ServiceIssAt(std.ServiceIssBuffer* t, uint _Pos)
    {
        return (CCEDadosServicoAliquotaISS*)((int)_Pos * 64 + *(int*)t);
    }

    internal unsafe static CCEDadosServicoAliquotaISS* ServiceIssRefAt(std.ServiceIssBuffer* t, uint _Pos)
    {
        return (CCEDadosServicoAliquotaISS*)((int)_Pos * 64 + *(int*)t);
    }

    /// <summary>
    /// Uses the same clear-then-trim order as ResetServiceIss, without a return value.
    /// </summary>
    internal unsafe static void ClearServiceIss(BufferWrapperD* t)
    {
        Module1.ClearServicoAliquotaIss((std.ServiceIssBuffer*)t);
        Module1.TrimServicoAliquotaIss((std.ServiceIssBuffer*)t);
    }

    internal unsafe static BufferWrapperD* ReserveServiceIss(BufferWrapperD* t, long iQuantidade, long iGrowBy)
    {
        return Module1.ReserveServiceIssCore(t, iQuantidade, iGrowBy);
    }

    internal unsafe static long ServiceIssCount(BufferWrapperD* t)
    {
        return (uint)(*(int*)((byte*)t + 4) - *(int*)t >> 6);
    }

    internal unsafe static BufferWrapperD* ResetServiceIss(BufferWrapperD* t)
    {
        Module1.ClearServicoAliquotaIss((std.ServiceIssBuffer*)t);
        Module1.TrimServicoAliquotaIss((std.ServiceIssBuffer*)t);
        return t;
    }

    internal unsafe static BufferWrapperD* AddServiceIss(BufferWrapperD* t, CCEDadosServicoAliquotaISS* item)
    {
        Module1.InsertServicoAliquotaIss((std.ServiceIssBuffer*)t, item);
        return t;
    }

    /// <summary>
    /// Appends one 52-byte record at last, growing the buffer by one slot when it is full. It also
    /// handles the case where _Val points at an element already stored in this same buffer.
    /// </summary>
    internal unsafe static void InsertProductClass(std.ProductClassBuffer* t, CCEDadosProdutoServicoClassificacao* _Val)
    {
        int last = *(int*)((byte*)t + 4);
        CCEDadosProdutoServicoClassificacao* target;
        // When _Val lies inside [first, last), growing could move the storage and leave _Val
        // pointing at freed memory. Its position is therefore saved as an offset before any
        // growth.
        if ((uint)((CCEDadosProdutoServicoClassificacao*)_Val) < (uint)((CCEDadosProdutoServicoClassificacao*)last) && (uint)(*(int*)t) <= (uint)((CCEDadosProdutoServicoClassificacao*)_Val))
        {
            int offset = (int)_Val - *(int*)t;
            // Rounds the offset down to a whole element; _Val at first + 110 gives 104, the start
            // of element 2.
            int elementOffset = offset / 52 * 52;
            // last equal to end means there is no spare capacity, so one more slot is obtained
            // before anything is written.
            if (last == *(int*)((byte*)t + 8))
            {
                Module1.GrowProductClasses(t, 1U);
            }
            // Read again after a possible grow, since last and first may both have moved.
            CCEDadosProdutoServicoClassificacao* slot = (CCEDadosProdutoServicoClassificacao*)(*(int*)((byte*)t + 4));
            // The source is rebuilt from the current first plus the saved offset; with a new first
            // of 5000 it becomes 5104.
            CCEDadosProdutoServicoClassificacao* source = (CCEDadosProdutoServicoClassificacao*)(elementOffset + *(int*)t);
            CCEDadosProdutoServicoClassificacao* slotCopy = slot;
            bool constructed = false;
            // The flag is set only when construction returns normally. If construction throws, the
            // finally block calls delete on the slot, and the exception leaves before last is
            // advanced, so the list keeps its old size.
            try
            {
                if (slot != null)
                {
                    Module1.ConstructProductClass(slot, source);
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Module1.delete(slotCopy, slot);
                }
            }
            *(int*)((byte*)t + 4) = *(int*)((byte*)t + 4) + 52;
        }
        else
        {
            // Here _Val lies outside the buffer, so growing cannot invalidate it and it is used
            // directly as the source.
            if (last == *(int*)((byte*)t + 8))
            {
                Module1.GrowProductClasses(t, 1U);
            }
            target = (CCEDadosProdutoServicoClassificacao*)(*(int*)((byte*)t + 4));
            CCEDadosProdutoServicoClassificacao* targetCopy = target;
            bool constructed2 = false;
            try
            {
                if (target != null)
                {
                    Module1.ConstructProductClass(target, (CCEDadosProdutoServicoClassificacao*)_Val);
                }
                constructed2 = true;
            }
            finally
            {
                if (!constructed2)
                {
                    Module1.delete(targetCopy, target);
                }
            }
            *(int*)((byte*)t + 4) = *(int*)((byte*)t + 4) + 52;
        }
    }

    /// <summary>
    /// Product classes use a 52-byte stride; position 2 starts at first + 104.
    /// </summary>
    internal unsafe static CCEDadosProdutoServicoClassificacao* ProductClassAt(std.ProductClassBuffer* t, uint _Pos)
    {
        return (CCEDadosProdutoServicoClassificacao*)((int)_Pos * 52 + *(int*)t);
    }

    internal unsafe static CCEDadosProdutoServicoClassificacao* ProductClassRefAt(std.ProductClassBuffer* t, uint _Pos)
    {
        return (CCEDadosProdutoServicoClassificacao*)((int)_Pos * 52 + *(int*)t);
    }

    /// <summary>
    /// Trims capacity to the current size and does nothing when end already equals last. An empty
    /// list releases its buffer; otherwise the buffer is reallocated for exactly the current count,
    /// so first 1000 and last 1104 request 2 elements.
    /// </summary>
    internal unsafe static void ShrinkProductClasses(std.ProductClassBuffer* t)
    {
        uint last = (uint)(*(int*)((byte*)t + 4));
        if (*(int*)((byte*)t + 8) != (int)last)
        {
            uint first = (uint)(*(int*)t);
            if (first == last)
            {
                Module1.ReleaseProductClasses(t);
            }
            else
            {
                Module1.ReallocateProductClasses(t, (uint)((int)(last - first) / 52));
            }
        }
    }

    /// <summary>
    /// If clearing leaves the list empty, the following shrink releases the buffer instead of
    /// reallocating it.
    /// </summary>
    internal unsafe static void ClearProductClasses(BufferWrapperE* t)
    {
        Module1.ClearProductClassBuffer((std.ProductClassBuffer*)t);
        Module1.ShrinkProductClasses((std.ProductClassBuffer*)t);
    }

    internal unsafe static BufferWrapperE* ReserveProductClasses(BufferWrapperE* t, long iQuantidade, long iGrowBy)
    {
        return Module1.ReserveProductClassesCore(t, iQuantidade, iGrowBy);
    }

    internal unsafe static long ProductClassCount(BufferWrapperE* t)
    {
        // A used span of 156 bytes gives 3 classes.
        return (uint)((*(int*)((byte*)t + 4) - *(int*)t) / 52);
    }

    internal unsafe static BufferWrapperE* ResetProductClasses(BufferWrapperE* t)
    {
        Module1.ClearProductClassBuffer((std.ProductClassBuffer*)t);
        Module1.ShrinkProductClasses((std.ProductClassBuffer*)t);
        return t;
    }

    internal unsafe static BufferWrapperE* AddProductClass(BufferWrapperE* t, CCEDadosProdutoServicoClassificacao* item)
    {
        Module1.InsertProductClass((std.ProductClassBuffer*)t, item);
        return t;
    }

    /// <summary>
    /// Product kit records are 60 bytes; position 2 starts at first + 120.
    /// </summary>
    internal unsafe static CCEDadosProdutoKit* ProductKitAt(std.ProductKitBuffer* t, uint _Pos)
    {
        return (CCEDadosProdutoKit*)((int)_Pos * 60 + *(int*)t);
    }

    internal unsafe static CCEDadosProdutoKit* ProductKitRefAt(std.ProductKitBuffer* t, uint _Pos)
    {
        return (CCEDadosProdutoKit*)((int)_Pos * 60 + *(int*)t);
    }

    internal unsafe static void ClearProductKits(BufferWrapperF* t)
    {
        Module1.ClearProdutoKits((std.ProductKitBuffer*)t);
        Module1.TrimProdutoKits((std.ProductKitBuffer*)t);
    }

    internal unsafe static BufferWrapperF* ReserveProductKits(BufferWrapperF* t, long iQuantidade, long iGrowBy)
    {
        return Module1.ReserveProductKitsCore(t, iQuantidade, iGrowBy);
    }

    internal unsafe static long ProductKitCount(BufferWrapperF* t)
    {
        // A used span of 180 bytes gives 3 kits.
        return (uint)((*(int*)((byte*)t + 4) - *(int*)t) / 60);
    }

    internal unsafe static BufferWrapperF* ResetProductKits(BufferWrapperF* t)
    {
        Module1.ClearProdutoKits((std.ProductKitBuffer*)t);
        Module1.TrimProdutoKits((std.ProductKitBuffer*)t);
        return t;
    }

    internal unsafe static BufferWrapperF* AddProductKit(BufferWrapperF* t, CCEDadosProdutoKit* item)
    {
        Module1.InsertProdutoKit((std.ProductKitBuffer*)t, item);
        return t;
    }

    /// <summary>
    /// PIS/COFINS branch records are 40 bytes apart.
    /// </summary>
    internal unsafe static CCEDadosProdutoServicoPISCOFINSFilial* PisCofinsBranchAt(std.PisCofinsBranchBuffer* t, uint _Pos)
    {
        return (CCEDadosProdutoServicoPISCOFINSFilial*)((int)_Pos * 40 + *(int*)t);
    }

    internal unsafe static CCEDadosProdutoServicoPISCOFINSFilial* PisCofinsBranchRefAt(std.PisCofinsBranchBuffer* t, uint _Pos)
    {
        return (CCEDadosProdutoServicoPISCOFINSFilial*)((int)_Pos * 40 + *(int*)t);
    }

    internal unsafe static void ClearPisCofinsBranches(BufferWrapperG* t)
    {
        Module1.ClearProdutoServicoPisCofins((std.PisCofinsBranchBuffer*)t);
        Module1.TrimProdutoServicoPisCofins((std.PisCofinsBranchBuffer*)t);
    }

    internal unsafe static BufferWrapperG* ReservePisCofinsBranches(BufferWrapperG* t, long iQuantidade, long iGrowBy)
    {
        return Module1.ReservePisCofinsBranchesCore(t, iQuantidade, iGrowBy);
    }

    internal unsafe static long PisCofinsBranchCount(BufferWrapperG* t)
    {
        // A used span of 120 bytes gives 3 branch records.
        return (uint)((*(int*)((byte*)t + 4) - *(int*)t) / 40);
    }

    internal unsafe static BufferWrapperG* ResetPisCofinsBranches(BufferWrapperG* t)
    {
        Module1.ClearProdutoServicoPisCofins((std.PisCofinsBranchBuffer*)t);
        Module1.TrimProdutoServicoPisCofins((std.PisCofinsBranchBuffer*)t);
        return t;
    }

    internal unsafe static BufferWrapperG* AddPisCofinsBranch(BufferWrapperG* t, CCEDadosProdutoServicoPISCOFINSFilial* item)
    {
        Module1.InsertProdutoServicoPisCofins((std.PisCofinsBranchBuffer*)t, item);
        return t;
    }

    /// <summary>
    /// Appends a 64-byte record, with the same self-reference handling and growth-before-write
    /// order as InsertProductClass.
    /// </summary>
    internal unsafe static void InsertPisCofins(std.PisCofinsBuffer* t, CCEDadosProdutoServicoPISCOFINS* _Val)
    {
        int last = *(int*)((byte*)t + 4);
        CCEDadosProdutoServicoPISCOFINS* target;
        if ((uint)((CCEDadosProdutoServicoPISCOFINS*)_Val) < (uint)((CCEDadosProdutoServicoPISCOFINS*)last) && (uint)(*(int*)t) <= (uint)((CCEDadosProdutoServicoPISCOFINS*)_Val))
        {
            int offset = (int)_Val - *(int*)t;
            // Shifting right and then multiplying by 64 rounds the offset down to an element
            // start; an offset of 200 becomes 192, the start of element 3.
            int elementOffset = (offset >> 6) * 64;
            if (last == *(int*)((byte*)t + 8))
            {
                Module1.GrowPisCofins(t, 1U);
            }
            CCEDadosProdutoServicoPISCOFINS* slot = (CCEDadosProdutoServicoPISCOFINS*)(*(int*)((byte*)t + 4));
            // Built from the first pointer as it stands after any grow, so it stays valid even if
            // the storage moved.
            CCEDadosProdutoServicoPISCOFINS* source = (CCEDadosProdutoServicoPISCOFINS*)(elementOffset + *(int*)t);
            CCEDadosProdutoServicoPISCOFINS* slotCopy = slot;
            bool constructed = false;
            try
            {
                if (slot != null)
                {
                    Module1.ConstructPisCofins(slot, source);
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Module1.delete(slotCopy, slot);
                }
            }
            *(int*)((byte*)t + 4) = *(int*)((byte*)t + 4) + 64;
        }
        else
        {
            // The outside-buffer case: growing here cannot invalidate _Val.
            if (last == *(int*)((byte*)t + 8))
            {
                Module1.GrowPisCofins(t, 1U);
            }
            target = (CCEDadosProdutoServicoPISCOFINS*)(*(int*)((byte*)t + 4));
            CCEDadosProdutoServicoPISCOFINS* targetCopy = target;
            bool constructed2 = false;
            try
            {
                if (target != null)
                {
                    Module1.ConstructPisCofins(target, (CCEDadosProdutoServicoPISCOFINS*)_Val);
                }
                constructed2 = true;
            }
            finally
            {
                if (!constructed2)
                {
                    Module1.delete(targetCopy, target);
                }
            }
            *(int*)((byte*)t + 4) = *(int*)((byte*)t + 4) + 64;
        }
    }

    internal unsafe static CCEDadosProdutoServicoPISCOFINS* PisCofinsAt(std.PisCofinsBuffer* t, uint _Pos)
    {
        return (CCEDadosProdutoServicoPISCOFINS*)((int)_Pos * 64 + *(int*)t);
    }

    internal unsafe static CCEDadosProdutoServicoPISCOFINS* PisCofinsRefAt(std.PisCofinsBuffer* t, uint _Pos)
    {
        return (CCEDadosProdutoServicoPISCOFINS*)((int)_Pos * 64 + *(int*)t);
    }

    /// <summary>
    /// Same trimming rule as ShrinkProductClasses with a 64-byte element; a 320-byte span requests
    /// 5 elements.
    /// </summary>
    internal unsafe static void ShrinkPisCofins(std.PisCofinsBuffer* t)
    {
        uint last = (uint)(*(int*)((byte*)t + 4));
        if (*(int*)((byte*)t + 8) != (int)last)
        {
            uint first = (uint)(*(int*)t);
            if (first == last)
            {
                Module1.ReleasePisCofins(t);
            }
            else
            {
                Module1.ReallocatePisCofins(t, (uint)((int)(last - first) >> 6));
            }
        }
    }

    /// <summary>
    /// Clears and then shrinks, leaving no buffer when the cleared list is empty.
    /// </summary>
    internal unsafe static void ClearPisCofins(BufferWrapperH* t)
    {
        Module1.ClearPisCofinsBuffer((std.PisCofinsBuffer*)t);
        Module1.ShrinkPisCofins((std.PisCofinsBuffer*)t);
    }

    internal unsafe static BufferWrapperH* ReservePisCofins(BufferWrapperH* t, long iQuantidade, long iGrowBy)
    {
        return Module1.ReservePisCofinsCore(t, iQuantidade, iGrowBy);
    }

    internal unsafe static long PisCofinsCount(BufferWrapperH* t)
    {
        // Shifting right by 6 divides the span by 64; 128 bytes give 2.
        return (uint)(*(int*)((byte*)t + 4) - *(int*)t >> 6);
    }

    internal unsafe static BufferWrapperH* ResetPisCofins(BufferWrapperH* t)
    {
        Module1.ClearPisCofinsBuffer((std.PisCofinsBuffer*)t);
        Module1.ShrinkPisCofins((std.PisCofinsBuffer*)t);
        return t;
    }

    internal unsafe static BufferWrapperH* AddPisCofins(BufferWrapperH* t, CCEDadosProdutoServicoPISCOFINS* item)
    {
        Module1.InsertPisCofins((std.PisCofinsBuffer*)t, item);
        return t;
    }

    /// <summary>
    /// IPI records are 56 bytes, so position 3 lies at first + 168.
    /// </summary>
    internal unsafe static CCEDadosProdutoAliquotaIPI* ProductIpiAt(std.AliquotaDataArray* t, uint _Pos)
    {
        return (CCEDadosProdutoAliquotaIPI*)((int)_Pos * 56 + *(int*)t);
    }

    internal unsafe static CCEDadosProdutoAliquotaIPI* ProductIpiRefAt(std.AliquotaDataArray* t, uint _Pos)
    {
        return (CCEDadosProdutoAliquotaIPI*)((int)_Pos * 56 + *(int*)t);
    }

    internal unsafe static void ClearProductIpis(BufferWrapperI* t)
    {
        Module1.ClearProdutoAliquotasIpi((std.AliquotaDataArray*)t);
        Module1.TrimProdutoAliquotasIpi((std.AliquotaDataArray*)t);
    }

    internal unsafe static BufferWrapperI* ReserveProductIpis(BufferWrapperI* t, long iQuantidade, long iGrowBy)
    {
        return Module1.ReserveProductIpisCore(t, iQuantidade, iGrowBy);
    }

    internal unsafe static long ProductIpiCount(BufferWrapperI* t)
    {
        // A used span of 112 bytes gives 2 IPI records.
        return (uint)((*(int*)((byte*)t + 4) - *(int*)t) / 56);
    }

    internal unsafe static BufferWrapperI* ResetProductIpis(BufferWrapperI* t)
    {
        Module1.ClearProdutoAliquotasIpi((std.AliquotaDataArray*)t);
        Module1.TrimProdutoAliquotasIpi((std.AliquotaDataArray*)t);
        return t;
    }

    internal unsafe static BufferWrapperI* AddProductIpi(BufferWrapperI* t, CCEDadosProdutoAliquotaIPI* item)
    {
        Module1.InsertProdutoAliquotaIpi((std.AliquotaDataArray*)t, item);
        return t;
    }

    /// <summary>
    /// Runs the same append logic as InsertProductClass for 96-byte ICMS records, including saving
    /// the offset of a value that lives inside the buffer.
    /// </summary>
    internal unsafe static void InsertProductIcms(std.ProductIcmsBuffer* t, CCEDadosProdutoAliquotaICMS* _Val)
    {
        int last = *(int*)((byte*)t + 4);
        CCEDadosProdutoAliquotaICMS* target;
        if ((uint)((CCEDadosProdutoAliquotaICMS*)_Val) < (uint)((CCEDadosProdutoAliquotaICMS*)last) && (uint)(*(int*)t) <= (uint)((CCEDadosProdutoAliquotaICMS*)_Val))
        {
            int offset = (int)_Val - *(int*)t;
            // An offset of 250 rounds down to 192, the start of element 2.
            int elementOffset = offset / 96 * 96;
            if (last == *(int*)((byte*)t + 8))
            {
                Module1.GrowProductIcms(t, 1U);
            }
            CCEDadosProdutoAliquotaICMS* slot = (CCEDadosProdutoAliquotaICMS*)(*(int*)((byte*)t + 4));
            CCEDadosProdutoAliquotaICMS* source = (CCEDadosProdutoAliquotaICMS*)(elementOffset + *(int*)t);
            CCEDadosProdutoAliquotaICMS* slotCopy = slot;
            bool constructed = false;
            try
            {
                if (slot != null)
                {
                    Module1.ConstructProductIcms(slot, source);
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Module1.delete(slotCopy, slot);
                }
            }
            *(int*)((byte*)t + 4) = *(int*)((byte*)t + 4) + 96;
        }
        else
        {
            if (last == *(int*)((byte*)t + 8))
            {
                Module1.GrowProductIcms(t, 1U);
            }
            // _Val lies outside the buffer, so it is used directly after any grow.
            target = (CCEDadosProdutoAliquotaICMS*)(*(int*)((byte*)t + 4));
            CCEDadosProdutoAliquotaICMS* targetCopy = target;
            bool constructed2 = false;
            try
            {
                if (target != null)
                {
                    Module1.ConstructProductIcms(target, (CCEDadosProdutoAliquotaICMS*)_Val);
                }
                constructed2 = true;
            }
            finally
            {
                if (!constructed2)
                {
                    Module1.delete(targetCopy, target);
                }
            }
            *(int*)((byte*)t + 4) = *(int*)((byte*)t + 4) + 96;
        }
    }

    internal unsafe static CCEDadosProdutoAliquotaICMS* ProductIcmsAt(std.ProductIcmsBuffer* t, uint _Pos)
    {
        return (CCEDadosProdutoAliquotaICMS*)((int)_Pos * 96 + *(int*)t);
    }

    internal unsafe static CCEDadosProdutoAliquotaICMS* ProductIcmsRefAt(std.ProductIcmsBuffer* t, uint _Pos)
    {
        return (CCEDadosProdutoAliquotaICMS*)((int)_Pos * 96 + *(int*)t);
    }

    /// <summary>
    /// Trims with a 96-byte element; a 288-byte span requests 3 elements, and an empty list
    /// releases its buffer.
    /// </summary>
    internal unsafe static void ShrinkProductIcms(std.ProductIcmsBuffer* t)
    {
        uint last = (uint)(*(int*)((byte*)t + 4));
        if (*(int*)((byte*)t + 8) != (int)last)
        {
            uint first = (uint)(*(int*)t);
            if (first == last)
            {
                Module1.ReleaseProductIcms(t);
            }
            else
            {
                Module1.ReallocateProductIcms(t, (uint)((int)(last - first) / 96));
            }
        }
    }

    internal unsafe static void ClearProductIcms(BufferWrapperJ* t)
    {
        Module1.ClearProductIcmsBuffer((std.ProductIcmsBuffer*)t);
        Module1.ShrinkProductIcms((std.ProductIcmsBuffer*)t);
    }

    internal unsafe static BufferWrapperJ* ReserveProductIcms(BufferWrapperJ* t, long iQuantidade, long iGrowBy)
    {
        return Module1.ReserveProductIcmsCore(t, iQuantidade, iGrowBy);
    }

    internal unsafe static long ProductIcmsCount(BufferWrapperJ* t)
    {
        // Divides the used span by 96; 384 bytes give 4.
        return (uint)((*(int*)((byte*)t + 4) - *(int*)t) / 96);
    }

    internal unsafe static BufferWrapperJ* ResetProductIcms(BufferWrapperJ* t)
    {
        Module1.ClearProductIcmsBuffer((std.ProductIcmsBuffer*)t);
        Module1.ShrinkProductIcms((std.ProductIcmsBuffer*)t);
        return t;
    }

    internal unsafe static BufferWrapperJ* AddProductIcms(BufferWrapperJ* t, CCEDadosProdutoAliquotaICMS* item)
    {
        Module1.InsertProductIcms((std.ProductIcmsBuffer*)t, item);
        return t;
    }

    /// <summary>
    /// Product tax info records are 64 bytes and are counted with a shift by 6.
    /// </summary>
    internal unsafe static CCEDadosProdutoInfoFiscalFilial* ProductTaxInfoAt(std.ProductTaxInfoBuffer* t, uint _Pos)
    {
        return (CCEDadosProdutoInfoFiscalFilial*)((int)_Pos * 64 + *(int*)t);
    }

    internal unsafe static CCEDadosProdutoInfoFiscalFilial* ProductTaxInfoRefAt(std.ProductTaxInfoBuffer* t, uint _Pos)
    {
        return (CCEDadosProdutoInfoFiscalFilial*)((int)_Pos * 64 + *(int*)t);
    }

    internal unsafe static void ClearProductTaxInfos(BufferWrapperK* t)
    {
        Module1.ClearProdutoInfoFiscalFiliais((std.ProductTaxInfoBuffer*)t);
        Module1.TrimProdutoInfoFiscalFiliais((std.ProductTaxInfoBuffer*)t);
    }

    internal unsafe static BufferWrapperK* ReserveProductTaxInfos(BufferWrapperK* t, long iQuantidade, long iGrowBy)
    {
        return Module1.ReserveProductTaxInfosCore(t, iQuantidade, iGrowBy);
    }

    internal unsafe static long ProductTaxInfoCount(BufferWrapperK* t)
    {
        return (uint)(*(int*)((byte*)t + 4) - *(int*)t >> 6);
    }

    internal unsafe static BufferWrapperK* ResetProductTaxInfos(BufferWrapperK* t)
    {
        Module1.ClearProdutoInfoFiscalFiliais((std.ProductTaxInfoBuffer*)t);
        Module1.TrimProdutoInfoFiscalFiliais((std.ProductTaxInfoBuffer*)t);
        return t;
    }

    /// <summary>
    /// Appends through InsertProdutoInfoFiscalFilial and returns t so calls can be chained.
    /// </summary>
    internal unsafe static BufferWrapperK* AddProductTaxInfo(BufferWrapperK* t, CCEDadosProdutoInfoFiscalFilial* item)
    {
        Module1.InsertProdutoInfoFiscalFilial((std.ProductTaxInfoBuffer*)t, item);
        return t;
    }
}
