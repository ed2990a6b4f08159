/*
 * Unsafe helpers over native memory layouts, all working through raw pointers passed in, with no
 * state of their own. They cast between opaque handle types and address elements with fixed
 * strides: 480-byte records, 112-byte query entries, 10-byte date entries, 40-byte nodes and
 * 8-byte slots. Typed allocators check an element-count cap and then pick an allocation routine by
 * byte size; CoTask and oxc allocators zero-fill and report the bytes or count obtained. Small
 * 8-byte iterator and guard slots store raw pointers that later calls read, advance, compare or
 * release, and many release helpers forward to native routines.
 */
using System.Runtime.InteropServices;
using global::ATL;
using NativeStandardLayouts;

internal unsafe partial class Module1
{
    /// <summary>
    /// Reinterprets the handle as hd and forwards it to jsm, the same routine ClearHd uses.
    /// </summary>
    internal static void FreeBuffer(gt* h)
    {
        jsm((hd*)h);
    }

    /// <summary>
    /// A branch of zero acts as a wildcard: (0, 7) matches, (3, 3) matches, (3, 7) does not. The
    /// handle argument is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBranchMatch(CBaseDepartamentoFuncionario* h, ushort iFilial, ushort iFilialFuncionario) =>
        iFilial == 0 || iFilial == iFilialFuncionario;

    internal static void FreeSmallBuffer(gu* h)
    {
        jsb((hc*)h);
    }

    /// <summary>
    /// Forwards to jrv after a pointer reinterpretation, the same routine ClearHb reaches; no
    /// layout conversion happens.
    /// </summary>
    internal static void ClearHandleB(gv* h)
    {
        jrv((hb*)h);
    }

    internal static void FreeGxHandle(gx* h)
    {
        jss((he*)h);
    }

    /// <summary>
    /// Shares jrs with ReleaseHa, so a gz handle must have the memory layout jrs expects for ha.
    /// </summary>
    internal static void ReleaseGzHandle(gz* h)
    {
        jrs((ha*)h);
    }

    internal static void ReleaseHa(ha* h)
    {
        jrs(h);
    }

    internal static void ClearHb(hb* h)
    {
        jrv(h);
    }

    internal static void ClearHc(hc* h)
    {
        jsb(h);
    }

    internal static gt* ResolveHandle(gt* h)
    {
        return jsk(h);
    }

    /// <summary>
    /// The first 8 bytes of hd hold the base address, and elements are 10 bytes apart, matching
    /// AllocateDatas. For example, _Pos 3 yields base + 30. No bounds check is made.
    /// </summary>
    internal static DATAS_FUNC* OffsetByIndex(hd* h, ulong _Pos)
    {
        return (DATAS_FUNC*)(*(long*)h + (long)_Pos * 10);
    }

    internal static void ClearHd(hd* h)
    {
        jsm(h);
    }

    internal static void ClearHe(he* h)
    {
        jss(h);
    }

    internal static hf* IdentityHf(hf* h)
    {
        return h;
    }

    /// <summary>
    /// Forwards the record pointer unchanged to jsf; whether the value is copied depends on jsf.
    /// </summary>
    internal static void AssignRecord(hc* h, _REG_DFSDEFU_FUNCIONARIOPS* _Val)
    {
        jsf(h, _Val);
    }

    internal static hg* IdentityHg(hg* h)
    {
        return h;
    }

    internal static void AssignDatas(hd* h, DATAS_FUNC* _Val)
    {
        jso(h, _Val);
    }

    internal static hh* IdentityHh(hh* h)
    {
        return h;
    }

    /// <summary>
    /// Pointer reinterpretation only; the returned hf aliases the same memory as the hb passed in.
    /// </summary>
    internal static hf* CastToHf(hb* h)
    {
        return (hf*)h;
    }

    /// <summary>
    /// Intentionally empty body: the range is accepted but nothing is done with it, so callers must
    /// not rely on it to release elements.
    /// </summary>
    internal static void ResetRangeHb(hb* h, _REG_DF_CONSULTA_FUNCIONARIOPS* _First, _REG_DF_CONSULTA_FUNCIONARIOPS* _Last)
    {
    }

    internal static hg* CastToHg(hc* h)
    {
        return (hg*)h;
    }

    internal static void ResetRangeHc(hc* h, _REG_DFSDEFU_FUNCIONARIOPS* _First, _REG_DFSDEFU_FUNCIONARIOPS* _Last)
    {
    }

    internal static void ResetRangeHcLast(hc* h, _REG_DFSDEFU_FUNCIONARIOPS* _First, _REG_DFSDEFU_FUNCIONARIOPS* _Last)
    {
    }

    /// <summary>
    /// The returned cap is the largest count whose product with the 480-byte record size still fits
    /// in a ulong; AllocateRecords and ReserveHc enforce the same cap.
    /// </summary>
    internal static ulong MaxSizeHc(hc* h)
    {
        return 0x88888888888888uL;
    }

    /// <summary>
    /// The first 8 bytes of hc hold the pointer to the first record, so this returns the start of
    /// the stored array.
    /// </summary>
    internal static _REG_DFSDEFU_FUNCIONARIOPS* BeginHc(hc* h)
    {
        return *(_REG_DFSDEFU_FUNCIONARIOPS**)h;
    }

    internal static hh* CastToHh(hd* h)
    {
        return (hh*)h;
    }

    internal static void ResetRangeHd(hd* h, DATAS_FUNC* _First, DATAS_FUNC* _Last)
    {
    }

    internal static void ResetRangeHdLast(hd* h, DATAS_FUNC* _First, DATAS_FUNC* _Last)
    {
    }

    internal static hf* CastToHfFromHk(hk* h)
    {
        return (hf*)h;
    }

    internal static hg* CastToHgFromHl(hl* h)
    {
        return (hg*)h;
    }

    internal static hg* CastToHgFromHc(hc* h)
    {
        return (hg*)h;
    }

    /// <summary>
    /// Moves or copies [_First, _Last) to _Dest through jvx, using the container reinterpreted as
    /// hg; jvx's return value is dropped here, unlike MoveRangeHc.
    /// </summary>
    internal static void MoveRangeRecords(hc* h, _REG_DFSDEFU_FUNCIONARIOPS* _First, _REG_DFSDEFU_FUNCIONARIOPS* _Last, _REG_DFSDEFU_FUNCIONARIOPS* _Dest)
    {
        jvx(_First, _Last, _Dest, (hg*)h);
    }

    internal static ulong MaxSizeHg(hg* _Al)
    {
        return 0x88888888888888uL;
    }

    /// <summary>
    /// Counts above the cap call kiw before the multiply. Note that kiw's return path is not
    /// guarded, so the product is still computed afterward.
    /// </summary>
    internal static _REG_DFSDEFU_FUNCIONARIOPS* AllocateRecords(hg* h, ulong _Count)
    {
        if (_Count > 0x88888888888888uL)
        {
            kiw();
        }

        // For example, 8 records need 3840 bytes and go to new, while 9 records need 4320 bytes
        // and go to kix.
        ulong ulBytes = _Count * 480uL;
        void* pNew;
        // Requests of 4096 bytes or more take the kix path and smaller non-zero requests take new.
        // A zero count never allocates and yields null, so callers must accept a null array when
        // the count is zero.
        if (ulBytes >= 4096)
        {
            pNew = kix(ulBytes);
        }
        else if (ulBytes != 0)
        {
            pNew = @new(ulBytes);
        }
        else
        {
            pNew = null;
        }

        return (_REG_DFSDEFU_FUNCIONARIOPS*)pNew;
    }

    internal static hh* CastToHhFromHn(hn* h)
    {
        return (hh*)h;
    }

    internal static hg* CastToHgFromHlAlt(hl* h)
    {
        return (hg*)h;
    }

    /// <summary>
    /// The tag argument only selects this overload; the work is identical to MoveRangeRecords.
    /// </summary>
    internal static void MoveRangeRecordsAlloc(hc* h, _REG_DFSDEFU_FUNCIONARIOPS* _First, _REG_DFSDEFU_FUNCIONARIOPS* _Last, _REG_DFSDEFU_FUNCIONARIOPS* _Dest, ds _Tag)
    {
        jvx(_First, _Last, _Dest, (hg*)h);
    }

    internal static void MoveRangeDatas(hd* h, DATAS_FUNC* _First, DATAS_FUNC* _Last, DATAS_FUNC* _Dest)
    {
        jwa(_First, _Last, _Dest, (hh*)h);
    }

    /// <summary>
    /// The cap 1844674407370955161 is the largest count whose product with 10 stays inside a ulong.
    /// It matches MaxSizeHd, MaxSizeHh and DatasBytesForCount.
    /// </summary>
    internal static DATAS_FUNC* AllocateDatas(hh* h, ulong _Count)
    {
        if (_Count > 1844674407370955161uL)
        {
            kiw();
        }

        ulong ulBytes = _Count * 10uL;
        void* pNew;
        if (ulBytes >= 4096)
        {
            pNew = kix(ulBytes);
        }
        else if (ulBytes != 0)
        {
            pNew = @new(ulBytes);
        }
        else
        {
            pNew = null;
        }

        return (DATAS_FUNC*)pNew;
    }

    internal static void MoveRangeDatasAlloc(hd* h, DATAS_FUNC* _First, DATAS_FUNC* _Last, DATAS_FUNC* _Dest, ds _Tag)
    {
        jwa(_First, _Last, _Dest, (hh*)h);
    }

    /// <summary>
    /// Each list entry occupies 24 bytes, so nCount 5 clears 120 bytes. A null pointer or zero
    /// count leaves memory untouched.
    /// </summary>
    internal static void ZeroListaEntries(_REG_DFSDEFU_LISTA_FUNCIONARIOPS* pDataPtr, ulong nCount)
    {
        if (pDataPtr != null && nCount != 0)
        {
            memset(pDataPtr, 0, nCount * 24uL);
        }
    }

    /// <summary>
    /// On zero elements the out pointer is set to null and 0 is returned without allocating.
    /// Otherwise the block is zero-filled, and a failed CoTaskMemAlloc leaves the out pointer null
    /// and returns 0, so a zero result always means no usable buffer.
    /// </summary>
    internal static ulong AllocateRecordsCoTask(_REG_DFSDEFU_FUNCIONARIOPS** pT, ulong ulQtdElementos)
    {
        if (ulQtdElementos == 0)
        {
            *(long*)pT = 0L;
            return 0uL;
        }

        // The result is in bytes, not elements: 3 records yield 1440. The product is not checked
        // against the cap used by AllocateRecords.
        ulong num = ulQtdElementos * 480uL;
        void* pNew = CoTaskMemAlloc(num);
        *(long*)pT = (long)pNew;
        if (pNew != null)
        {
            memset(pNew, 0, num);
        }
        else
        {
            num = 0uL;
        }

        return num;
    }

    /// <summary>
    /// A null source turns the copy into a zero-fill of qtd records, so callers can reset a
    /// destination by passing null. A null destination or zero count does nothing.
    /// </summary>
    internal static void CopyRecords(_REG_DFSDEFU_FUNCIONARIOPS* pDest, _REG_DFSDEFU_FUNCIONARIOPS* pSrc, ulong qtd)
    {
        if (pDest != null && qtd != 0)
        {
            if (pSrc == null)
            {
                memset(pDest, 0, qtd * 480uL);
            }
            else
            {
                memcpy(pDest, pSrc, qtd * 480uL);
            }
        }
    }

    /// <summary>
    /// Passes true as the fixed last argument to kbd; the destination pointer and count are filled
    /// by kbd.
    /// </summary>
    internal static void ReadConsultaList(_REG_DF_CONSULTA_FUNCIONARIOPS** pListaDest, uint* qtdDest, gv* pLista)
    {
        kbd(pListaDest, qtdDest, pLista, true);
    }

    internal static gz* ReturnGz(gz* _Arg)
    {
        return _Arg;
    }

    internal static gx* ReturnGx(gx* _Arg)
    {
        return _Arg;
    }

    internal static _REG_DFSDEFU_FUNCIONARIOPS* ReturnRecordArg(_REG_DFSDEFU_FUNCIONARIOPS* _Arg)
    {
        return _Arg;
    }

    internal static _REG_DFSDEFU_FUNCIONARIOPS* ReturnRecordPtr(_REG_DFSDEFU_FUNCIONARIOPS* _Ptr)
    {
        return _Ptr;
    }

    internal static DATAS_FUNC* ReturnDatasArg(DATAS_FUNC* _Arg)
    {
        return _Arg;
    }

    internal static DATAS_FUNC* ReturnDatasPtr(DATAS_FUNC* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Intentionally empty body: destroying these ranges runs no per-element cleanup, so the
    /// elements are treated as needing none.
    /// </summary>
    internal static void DestroyConsultaRange(_REG_DF_CONSULTA_FUNCIONARIOPS* _First, _REG_DF_CONSULTA_FUNCIONARIOPS* _Last, hf* _Al)
    {
    }

    internal static void DestroyRecordRange(_REG_DFSDEFU_FUNCIONARIOPS* _First, _REG_DFSDEFU_FUNCIONARIOPS* _Last, hg* _Al)
    {
    }

    internal static _REG_DFSDEFU_FUNCIONARIOPS* ReturnRecordPointer(_REG_DFSDEFU_FUNCIONARIOPS* _Ptr)
    {
        return _Ptr;
    }

    internal static void DestroyDatasRange(DATAS_FUNC* _First, DATAS_FUNC* _Last, hh* _Al)
    {
    }

    /// <summary>
    /// Computes the same byte size AllocateRecords uses, without allocating; counts above the cap
    /// reach kiw first.
    /// </summary>
    internal static ulong RecordBytesForCount(ulong _Count)
    {
        if (_Count > 0x88888888888888uL)
        {
            kiw();
        }

        return _Count * 480uL;
    }

    internal static _REG_DFSDEFU_FUNCIONARIOPS* DereferenceRecordIt(_REG_DFSDEFU_FUNCIONARIOPS** _It)
    {
        return *_It;
    }

    internal static ulong DatasBytesForCount(ulong _Count)
    {
        if (_Count > 1844674407370955161uL)
        {
            kiw();
        }

        return _Count * 10uL;
    }

    internal static DATAS_FUNC* DereferenceDatasIt(DATAS_FUNC** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Copies through oxf with both strings reinterpreted as bx, and returns the destination so
    /// assignments can chain.
    /// </summary>
    internal static VALTANOString* CopyAssignVALTANOString(VALTANOString* h, VALTANOString* s)
    {
        oxf((bx*)h, (bx*)s);
        return h;
    }

    internal static void NoOpHv(NativeBlock24Slot120* h)
    {
    }

    internal static void NoOpHw(NativeBlock24Slot122* h)
    {
    }

    /// <summary>
    /// The first 8 bytes hold a pointer to an hd. Cleanup through jsm runs only when that pointer
    /// is non-zero, so an empty holder is skipped.
    /// </summary>
    internal static void DestroyHx(hx* h)
    {
        ulong lData = (ulong)(*(long*)h);
        if (lData != 0)
        {
            jsm((hd*)lData);
        }
    }

    /// <summary>
    /// Same pattern as DestroyHx, but the held pointer is an hc cleaned up through jsb.
    /// </summary>
    internal static void DestroyHy(hy* h)
    {
        ulong lData = (ulong)(*(long*)h);
        if (lData != 0)
        {
            jsb((hc*)lData);
        }
    }

    /// <summary>
    /// Same pattern again, holding an hb cleaned up through jrv.
    /// </summary>
    internal static void DestroyHz(hz* h)
    {
        ulong lData = (ulong)(*(long*)h);
        if (lData != 0)
        {
            jrv((hb*)lData);
        }
    }

    /// <summary>
    /// Skips the first 16 bytes of the node that gr points at and returns the payload address
    /// there; GetNodeHeadIg uses the same offset.
    /// </summary>
    internal static ie* GetNodeHeadGr(gr* h)
    {
        return (ie*)(*(long*)h + 0x10L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqualIg(ig* h, ig* _Right)
    {
        // Iterators compare by the node address in their first 8 bytes only; the list they belong
        // to is not compared.
        return *(long*)h != *(long*)_Right;
    }

    internal static void DisposeIh(ih* h)
    {
        jyd(h);
    }

    internal static ij* CastToIj(ii* h)
    {
        return (ij*)h;
    }

    internal static void DisposeIi(ii* h)
    {
        jyk(h);
    }

    /// <summary>
    /// Capacities above the 112-byte entry cap call jyp before jyq is asked to grow the storage.
    /// </summary>
    internal static void ReserveHb(hb* h, ulong _Newcapacity)
    {
        if (_Newcapacity > 164703072086692425uL)
        {
            jyp();
        }

        jyq(h, _Newcapacity);
    }

    /// <summary>
    /// The tag only selects the overload; kcc fills _Count entries at _Dest using the container
    /// viewed as hf.
    /// </summary>
    internal static _REG_DF_CONSULTA_FUNCIONARIOPS* UninitCopyHb(hb* h, _REG_DF_CONSULTA_FUNCIONARIOPS* _Dest, ulong _Count, _Value_init_tag _Tag)
    {
        return kcc(_Dest, _Count, (hf*)h);
    }

    /// <summary>
    /// Entries are 0x70 (112) bytes apart, matching AllocateConsulta; _Pos 2 yields base + 224. The
    /// index is not checked.
    /// </summary>
    internal static _REG_DF_CONSULTA_FUNCIONARIOPS* ElementAtHb(hb* h, ulong _Pos)
    {
        return (_REG_DF_CONSULTA_FUNCIONARIOPS*)(*(long*)h + (long)_Pos * 0x70);
    }

    /// <summary>
    /// Uses the 480-byte record cap; a larger capacity reaches jte before jyv.
    /// </summary>
    internal static void ReserveHc(hc* h, ulong _Newcapacity)
    {
        if (_Newcapacity > 0x88888888888888uL)
        {
            jte();
        }

        jyv(h, _Newcapacity);
    }

    internal static _REG_DFSDEFU_FUNCIONARIOPS* MoveRangeHc(hc* h, _REG_DFSDEFU_FUNCIONARIOPS* _First, _REG_DFSDEFU_FUNCIONARIOPS* _Last, _REG_DFSDEFU_FUNCIONARIOPS* _Dest)
    {
        return jvx(_First, _Last, _Dest, (hg*)h);
    }

    internal static _REG_DFSDEFU_FUNCIONARIOPS* UninitCopyHc(hc* h, _REG_DFSDEFU_FUNCIONARIOPS* _Dest, ulong _Count, _Value_init_tag _Tag)
    {
        return kce(_Dest, _Count, (hg*)h);
    }

    /// <summary>
    /// Uses the 10-byte entry cap; a larger capacity reaches jxs before jyw.
    /// </summary>
    internal static void ReserveHd(hd* h, ulong _Newcapacity)
    {
        if (_Newcapacity > 1844674407370955161uL)
        {
            jxs();
        }

        jyw(h, _Newcapacity);
    }

    internal static DATAS_FUNC* MoveRangeHd(hd* h, DATAS_FUNC* _First, DATAS_FUNC* _Last, DATAS_FUNC* _Dest)
    {
        return jwa(_First, _Last, _Dest, (hh*)h);
    }

    internal static DATAS_FUNC* UninitCopyHd(hd* h, DATAS_FUNC* _Dest, ulong _Count, _Value_init_tag _Tag)
    {
        return kcf(_Dest, _Count, (hh*)h);
    }

    internal static ulong MaxSizeHd(hd* h)
    {
        return 1844674407370955161uL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EqualIg(ig* h, ig* _Right)
    {
        return *(long*)h == *(long*)_Right;
    }

    internal static ie* GetNodeHeadIg(ig* h)
    {
        return (ie*)(*(long*)h + 0x10L);
    }

    /// <summary>
    /// hs starts with a float field, read here directly from offset 0.
    /// </summary>
    internal static float ReadFloatHs(hs* h)
    {
        return *(float*)h;
    }

    internal static ij* CastToIjFromIq(iq* h)
    {
        return (ij*)h;
    }

    /// <summary>
    /// 461168601842738790 is the largest count whose product with the 40-byte node size fits in a
    /// ulong, the same cap AllocateIc checks.
    /// </summary>
    internal static ulong MaxSizeIi(ii* h)
    {
        return 461168601842738790uL;
    }

    /// <summary>
    /// Copies only the first 8 bytes, the node pointer, into n and returns n.
    /// </summary>
    internal static gr* CopyIiToGr(ii* h, gr* n)
    {
        *(long*)n = *(long*)h;
        return n;
    }

    internal static ip* IdentityIp(ip* h)
    {
        return h;
    }

    internal static ulong MaxSizeHbLimit(hb* h)
    {
        return 164703072086692425uL;
    }

    /// <summary>
    /// Builds an iterator slot positioned at the first query entry by copying the container's
    /// leading data pointer.
    /// </summary>
    internal static NativeBlock8Slot131* CopyHbToGo(hb* h, NativeBlock8Slot131* n)
    {
        *(long*)n = *(long*)h;
        return n;
    }

    internal static hh* CastHdToHh(hd* h)
    {
        return (hh*)h;
    }

    internal static ulong MaxSizeHh(hh* _Al)
    {
        return 1844674407370955161uL;
    }

    /// <summary>
    /// Stores 0.0f at offset 0 and returns the same pointer so calls can chain.
    /// </summary>
    internal static NativeBlock4Slot70* ZeroFloatIo(NativeBlock4Slot70* h)
    {
        *(float*)h = 0.0f;
        return h;
    }

    /// <summary>
    /// Only the node pointer is stored; _Plist is ignored, so the iterator keeps no reference to
    /// its list.
    /// </summary>
    internal static gr* SetNodeGr(gr* h, ic* _Pnode, ir* _Plist)
    {
        *(long*)h = (long)((ulong)(ulong)_Pnode);
        return h;
    }

    /// <summary>
    /// Stores the raw entry address; the container argument is not recorded.
    /// </summary>
    internal static NativeBlock8Slot131* SetIteratorGo(NativeBlock8Slot131* h, _REG_DF_CONSULTA_FUNCIONARIOPS* _Parg, _Container_base0* _Pvector)
    {
        *(long*)h = (long)((ulong)(ulong)_Parg);
        return h;
    }

    /// <summary>
    /// A guard holding null does nothing. Otherwise kab runs on the hs address stored by
    /// AssignClearGuard, so a guard must be assigned before it is released.
    /// </summary>
    internal static void ReleaseClearGuard(hs._Clear_guard* h)
    {
        ulong lData = (ulong)(*(long*)h);
        if (lData != 0)
        {
            kab((hs*)lData);
        }
    }

    internal static hs._Clear_guard* AssignClearGuard(hs._Clear_guard* h, hs* _Target_)
    {
        *(long*)h = (long)((ulong)(ulong)_Target_);
        return h;
    }

    internal static ig* SetNodeIg(ig* h, ic* _Pnode, ir* _Plist)
    {
        *(long*)h = (long)((ulong)(ulong)_Pnode);
        return h;
    }

    /// <summary>
    /// The offset counts entries, not bytes: _Off -2 moves the slot back 224 bytes. No range check
    /// is made.
    /// </summary>
    internal static NativeBlock8Slot131* AdvanceGo(NativeBlock8Slot131* h, long _Off)
    {
        *(long*)h = *(long*)h + _Off * 0x70;
        return h;
    }

    internal static NativeBlock8Slot130* SetIteratorGq(NativeBlock8Slot130* h, _REG_DF_CONSULTA_FUNCIONARIOPS* _Parg, _Container_base0* _Pvector)
    {
        *(long*)h = (long)((ulong)(ulong)_Parg);
        return h;
    }

    internal static iu* CastToIuFromIt(it* h)
    {
        return (iu*)h;
    }

    /// <summary>
    /// 0x1FFFFFFFFFFFFFFF is the largest count whose product with the 8-byte slot size fits in a
    /// ulong, as AllocateGr checks.
    /// </summary>
    internal static ulong MaxSizeIh(ih* h)
    {
        return 0x1FFFFFFFFFFFFFFFuL;
    }

    internal static float* FloatPtrHs(hs* h)
    {
        return (float*)h;
    }

    internal static float* FloatPtrHsAlt(hs* h)
    {
        return (float*)h;
    }

    internal static ij* CastToIjFromIi(ii* h)
    {
        return (ij*)h;
    }

    internal static ulong MaxSizeIj(ij* _Al)
    {
        return 461168601842738790uL;
    }

    internal static hf* CastToHfFromHb(hb* h)
    {
        return (hf*)h;
    }

    internal static void ResetRangeHbConsulta(hb* h, _REG_DF_CONSULTA_FUNCIONARIOPS* _First, _REG_DF_CONSULTA_FUNCIONARIOPS* _Last)
    {
    }

    internal static ulong MaxSizeHf(hf* _Al)
    {
        return 164703072086692425uL;
    }

    /// <summary>
    /// Same allocation policy as AllocateRecords, with 112-byte entries. Thirty-six entries (4032
    /// bytes) use new, thirty-seven (4144 bytes) use kix.
    /// </summary>
    internal static _REG_DF_CONSULTA_FUNCIONARIOPS* AllocateConsulta(hf* h, ulong _Count)
    {
        if (_Count > 164703072086692425uL)
        {
            kiw();
        }

        ulong ulBytes = _Count * 112uL;
        void* pNew;
        if (ulBytes >= 4096)
        {
            pNew = kix(ulBytes);
        }
        else if (ulBytes != 0)
        {
            pNew = @new(ulBytes);
        }
        else
        {
            pNew = null;
        }

        return (_REG_DF_CONSULTA_FUNCIONARIOPS*)pNew;
    }

    internal static hh* CastToHhFromHnAlt(hn* h)
    {
        return (hh*)h;
    }

    internal static NativeBlock8Slot130* AdvanceGq(NativeBlock8Slot130* h, long _Off)
    {
        *(long*)h = *(long*)h + _Off * 0x70;
        return h;
    }

    internal static iu* CastToIuFromItAlt(it* h)
    {
        return (iu*)h;
    }

    internal static ulong MaxSizeIu(iu* _Al)
    {
        return 0x1FFFFFFFFFFFFFFFuL;
    }

    /// <summary>
    /// Allocates arrays of 8-byte slots; 512 slots reach exactly 4096 bytes and so take the kix
    /// path.
    /// </summary>
    internal static gr* AllocateGr(iu* h, ulong _Count)
    {
        if (_Count > 0x1FFFFFFFFFFFFFFFuL)
        {
            kiw();
        }

        ulong ulBytes = _Count * 8;
        void* pNew;
        if (ulBytes >= 4096)
        {
            pNew = kix(ulBytes);
        }
        else if (ulBytes != 0)
        {
            pNew = @new(ulBytes);
        }
        else
        {
            pNew = null;
        }

        return (gr*)pNew;
    }

    internal static ij* CastToIjFromIq2(iq* h)
    {
        return (ij*)h;
    }

    internal static hf* CastToHfFromHk2(hk* h)
    {
        return (hf*)h;
    }

    internal static float* FloatPtrIo(NativeBlock4Slot70* h)
    {
        return (float*)h;
    }

    internal static float* FloatPtrIoAlt(NativeBlock4Slot70* h)
    {
        return (float*)h;
    }

    /// <summary>
    /// Intentionally empty body: the slot and offset are accepted but the slot is left unchanged.
    /// </summary>
    internal static void NoOpGq(NativeBlock8Slot130* h, long _Off)
    {
    }

    /// <summary>
    /// Node blocks are 0x28 (40) bytes, matching the fixed size DeallocateIc passes to delete. For
    /// example, 100 nodes need 4000 bytes and use new.
    /// </summary>
    internal static ic* AllocateIc(ij* h, ulong _Count)
    {
        if (_Count > 461168601842738790uL)
        {
            kiw();
        }

        ulong ulBytes = _Count * 0x28;
        void* pNew;
        if (ulBytes >= 4096)
        {
            pNew = kix(ulBytes);
        }
        else if (ulBytes != 0)
        {
            pNew = @new(ulBytes);
        }
        else
        {
            pNew = null;
        }

        return (ic*)pNew;
    }

    internal static void NoOpIr(ir* h)
    {
    }

    /// <summary>
    /// Clears a fixed 0xCA (202) bytes regardless of how the array was allocated; the caller must
    /// supply at least that much.
    /// </summary>
    internal static void ZeroHo(a.ho* arr)
    {
        memset(arr, 0, 0xCAuL);
    }

    internal static void ZeroHp(a.hp* arr)
    {
        // Clears exactly 0x7A (122) bytes.
        memset(arr, 0, 0x7AuL);
    }

    internal static void ZeroHq(a.hq* arr)
    {
        // Clears exactly 16 bytes.
        memset(arr, 0, 0x10uL);
    }

    /// <summary>
    /// Same guard as ZeroListaEntries, with 480-byte records: nCount 2 clears 960 bytes.
    /// </summary>
    internal static void ZeroRecords(_REG_DFSDEFU_FUNCIONARIOPS* pDataPtr, ulong nCount)
    {
        if (pDataPtr != null && nCount != 0)
        {
            memset(pDataPtr, 0, nCount * 480uL);
        }
    }

    /// <summary>
    /// Positions an iterator at the container's first entry by copying its leading data pointer.
    /// </summary>
    internal static NativeBlock8Slot131* CopyGoFromGv(NativeBlock8Slot131* h, gv* _Cont)
    {
        *(long*)h = *(long*)_Cont;
        return h;
    }

    /// <summary>
    /// Stores the bool as a single byte; ReleaseGsProxy later reads that byte back as the release
    /// flag.
    /// </summary>
    internal static c.__l2.gs* AssignBoolGs(c.__l2.gs* h, bool* n)
    {
        *(byte*)h = *(byte*)n;
        return h;
    }

    internal static ab.__l12.gj* ReturnAbGj(ab.__l12.gj* _Arg)
    {
        return _Arg;
    }

    internal static _REG_DF_TEXTOPS** ReturnTextOpsPtr(_REG_DF_TEXTOPS** _Arg)
    {
        return _Arg;
    }

    internal static VALTANOString* ReturnVALTANOStringA(VALTANOString* _Arg)
    {
        return _Arg;
    }

    internal static VALTANOString* ReturnVALTANOStringB(VALTANOString* _Arg)
    {
        return _Arg;
    }

    internal static ab.__l29.gl* ReturnAbGl(ab.__l29.gl* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The hashing object is not read; the hash comes from kfy applied to the key alone.
    /// HashKeyvalJk and HashKeyval do the same.
    /// </summary>
    internal static ulong HashKeyvalIo(NativeBlock4Slot70* h, uint* _Keyval)
    {
        return kfy(_Keyval);
    }

    internal static uint* CastToUintPtr(ie* _Val)
    {
        return (uint*)_Val;
    }

    internal static hf* ReturnHf(hf* _Arg)
    {
        return _Arg;
    }

    internal static void* VoidPtrRecord(_REG_DFSDEFU_FUNCIONARIOPS* _It)
    {
        return _It;
    }

    internal static hg* ReturnHg(hg* _Arg)
    {
        return _Arg;
    }

    internal static void* VoidPtrDatas(DATAS_FUNC* _It)
    {
        return _It;
    }

    internal static hh* ReturnHh(hh* _Arg)
    {
        return _Arg;
    }

    internal static _REG_DFSDEFU_FUNCIONARIOPS* ReturnRecord(_REG_DFSDEFU_FUNCIONARIOPS* _Arg)
    {
        return _Arg;
    }

    internal static _REG_DFSDEFU_FUNCIONARIOPS* DereferenceRecordPtr(_REG_DFSDEFU_FUNCIONARIOPS** _Val)
    {
        return *_Val;
    }

    internal static DATAS_FUNC* ReturnDatas(DATAS_FUNC* _Arg)
    {
        return _Arg;
    }

    internal static ie* ReturnIe(ie* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Returns the old pointer and replaces it with the 8 bytes at _New_val, an exchange in that
    /// order.
    /// </summary>
    internal static ic* ExchangeIc(ic** _Val, void** _New_val)
    {
        ic* result = *_Val;
        *(long*)_Val = *(long*)_New_val;
        return result;
    }

    internal static _REG_DF_CONSULTA_FUNCIONARIOPS* ReturnConsulta(_REG_DF_CONSULTA_FUNCIONARIOPS* _Arg)
    {
        return _Arg;
    }

    internal static gw* ReturnGw(gw* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Overwrites the target's 8-byte pointer with the source's; ownership is not transferred or
    /// released.
    /// </summary>
    internal static void AssignIcPtr(ic** _Obj, ic** _Ptr)
    {
        *(long*)_Obj = *(long*)_Ptr;
    }

    internal static void NoOpGrRange(gr* _First, gr* _Last)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EqualKeyvalIo(NativeBlock4Slot70* h, uint* _Keyval1, uint* _Keyval2)
    {
        return *(int*)_Keyval1 != *(int*)_Keyval2;
    }

    /// <summary>
    /// Frees with a fixed 40-byte size, so _Ptr must point at a single node from AllocateIc's
    /// 40-byte blocks, not at an array of them.
    /// </summary>
    internal static void DeallocateIc(ij* _Al, ic* _Ptr)
    {
        ulong ulBytes = 40uL;
        var pTemp = (void*)_Ptr;
        delete(pTemp, ulBytes);
    }

    internal static ik* ReturnIk(ik* _Val)
    {
        return _Val;
    }

    internal static _REG_DF_CONSULTA_FUNCIONARIOPS* MoveConsulta(_REG_DF_CONSULTA_FUNCIONARIOPS* _First, _REG_DF_CONSULTA_FUNCIONARIOPS* _Last, _REG_DF_CONSULTA_FUNCIONARIOPS* _Dest)
    {
        return kfl(_First, _Last, _Dest);
    }

    /// <summary>
    /// The tag value is read but unused; only the float argument is stored at offset 0.
    /// </summary>
    internal static jc* ConstructFloatJc(jc* h, _Zero_then_variadic_args_t _Tag, _Zero_then_variadic_args_t* _TagPtr, float* _Args)
    {
        _Zero_then_variadic_args_t _ = *_TagPtr;
        *(float*)h = *_Args;
        return h;
    }

    internal static gr* DereferenceGrIt(gr** _It)
    {
        return *_It;
    }

    internal static void AssignIcPtr2(ic** _Obj, ic** _Ptr)
    {
        *(long*)_Obj = *(long*)_Ptr;
    }

    internal static void NoOpJd(NativeBlock16Slot75* h)
    {
    }

    internal static void NoOpJe(NativeBlock24Slot123* h)
    {
    }

    /// <summary>
    /// Memory is freed only when _Dealloc is true, and then as a 48-byte block; with false the
    /// object is left in place.
    /// </summary>
    internal static void DeleteJf(jf* h, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
    {
        if (_Dealloc)
        {
            ulong ulBytes = 48uL;
            var pTemp = (void*)h;
            delete(pTemp, ulBytes);
        }
    }

    /// <summary>
    /// Same pattern as DeleteJf with a 24-byte block.
    /// </summary>
    internal static void DeleteJg(jg* h, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
    {
        if (_Dealloc)
        {
            ulong ulBytes = 24uL;
            var pTemp = (void*)h;
            delete(pTemp, ulBytes);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EqualGq(NativeBlock8Slot130* h, NativeBlock8Slot130* _Right)
    {
        return *(long*)h != *(long*)_Right;
    }

    /// <summary>
    /// Steps the slot forward one 112-byte query entry.
    /// </summary>
    internal static NativeBlock8Slot130* AdvanceGq2(NativeBlock8Slot130* h)
    {
        *(long*)h = *(long*)h + 0x70;
        return h;
    }

    /// <summary>
    /// Reads the entry address held in the slot without checking it against the container's end.
    /// </summary>
    internal static _REG_DF_CONSULTA_FUNCIONARIOPS* DereferenceGq(NativeBlock8Slot130* h)
    {
        return *(_REG_DF_CONSULTA_FUNCIONARIOPS**)h;
    }

    internal static NativeBlock8Slot130* CopyHbToGq(hb* h, NativeBlock8Slot130* n)
    {
        *(long*)n = *(long*)h;
        return n;
    }

    internal static jh* CastToJh(jc* _Tuple_val_0)
    {
        return (jh*)_Tuple_val_0;
    }

    internal static jj* CastToJj(ji* _Tuple_val_0)
    {
        return (jj*)_Tuple_val_0;
    }

    internal static ulong HashKeyvalJk(jk* _Container_val_0, uint* _Keyval)
    {
        return kfy(_Keyval);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EqualJj(jj* _Tuple_val_0, uint* _Tuple_val_1, uint* _Tuple_val_2)
    {
        // Keys are compared as 32-bit integers; the first argument is not used.
        return *(int*)_Tuple_val_1 == *(int*)_Tuple_val_2;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EqualGq2(NativeBlock8Slot130* h, NativeBlock8Slot130* _Right)
    {
        return *(long*)h == *(long*)_Right;
    }

    internal static ulong HashKeyval(uint* _Keyval)
    {
        return kfy(_Keyval);
    }

    internal static void NoOpGqPair(NativeBlock8Slot130* h, NativeBlock8Slot130* _Right)
    {
    }

    internal static ji* ConstructFloatJi(ji* h, _Zero_then_variadic_args_t _Tag, float* _Args)
    {
        *(float*)h = *_Args;
        return h;
    }

    internal static ij* ReturnIjWith(ij* h, ip* _Other)
    {
        return h;
    }

    internal static _REG_DF_CONSULTA_FUNCIONARIOPS* DereferenceGo(NativeBlock8Slot131* _It)
    {
        return *(_REG_DF_CONSULTA_FUNCIONARIOPS**)_It;
    }

    /// <summary>
    /// The flag passed to Release is the byte stored by AssignBoolGs, so a zero byte passes false.
    /// </summary>
    internal static void ReleaseGsProxy(c.__l2.gs* _Raii_guard, _REG_DF_CONSULTA_FUNCIONARIOPS* _Pval)
    {
        Release(_Pval, *(byte*)_Raii_guard != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReturnTrueAbGj(ab.__l12.gj* _Arg)
    {
        return true;
    }

    internal static ab.__l12.gj* ReturnAbGj2(ab.__l12.gj* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Buffer size equals the element count, since elements are single bytes. Zero count yields a
    /// null pointer and 0; a failed oxc yields null and 0, otherwise the buffer is zero-filled.
    /// </summary>
    internal static ulong AllocateSbyteStrings(sbyte** pT, ulong ulQtdElementos)
    {
        if (ulQtdElementos == 0)
        {
            *(long*)pT = 0L;
            return 0uL;
        }

        var pvVar = oxc(ulQtdElementos);
        *(long*)pT = (long)pvVar;
        if (pvVar != null)
        {
            memset(pvVar, 0, ulQtdElementos);
        }
        else
        {
            ulQtdElementos = 0uL;
        }

        return ulQtdElementos;
    }

    /// <summary>
    /// Same contract as AllocateSbyteStrings, but the memory comes from CoTaskMemAlloc.
    /// </summary>
    internal static ulong AllocateSbyteCoTask(sbyte** pT, ulong ulQtdElementos)
    {
        if (ulQtdElementos == 0)
        {
            *(long*)pT = 0L;
            return 0uL;
        }

        void* pNew = CoTaskMemAlloc(ulQtdElementos);
        *(long*)pT = (long)pNew;
        if (pNew != null)
        {
            memset(pNew, 0, ulQtdElementos);
        }
        else
        {
            ulQtdElementos = 0uL;
        }

        return ulQtdElementos;
    }

    /// <summary>
    /// A null source zero-fills qtd bytes of the destination; a null destination or zero length
    /// does nothing.
    /// </summary>
    internal static void CopySbyteBuffer(sbyte* pDest, sbyte* pSrc, ulong qtd)
    {
        if (pDest != null && qtd != 0)
        {
            if (pSrc == null)
            {
                memset(pDest, 0, qtd);
            }
            else
            {
                memcpy(pDest, pSrc, qtd);
            }
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReturnTrueAbGl(ab.__l29.gl* _Arg)
    {
        return true;
    }

    internal static ab.__l29.gl* ReturnAbGl2(ab.__l29.gl* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns bytes: 4 entries yield 448. On allocation failure the out pointer is null and 0 is
    /// returned.
    /// </summary>
    internal static ulong AllocateConsultaCoTask(_REG_DF_CONSULTA_FUNCIONARIOPS** pT, ulong ulQtdElementos)
    {
        if (ulQtdElementos == 0)
        {
            *(long*)pT = 0L;
            return 0uL;
        }

        ulong lenBytes = ulQtdElementos * 112uL;
        void* pNew = CoTaskMemAlloc(lenBytes);
        *(long*)pT = (long)pNew;
        if (pNew != null)
        {
            memset(pNew, 0, lenBytes);
        }
        else
        {
            lenBytes = 0uL;
        }

        return lenBytes;
    }

    internal static ulong AllocateConsultaSized(_REG_DF_CONSULTA_FUNCIONARIOPS** pT, ulong ulQtdElementos)
    {
        if (ulQtdElementos == 0)
        {
            *(long*)pT = 0L;
            return 0uL;
        }

        ulong num = ulQtdElementos * 112uL;
        ulong num2 = num;
        // Counts above the 112-byte entry cap pass an all-ones size to oxc instead of the wrapped
        // product. The zero-fill length still uses num2, the unclamped product.
        long num3 = ((ulQtdElementos > 164703072086692425uL) ? (-1) : ((long)num));
        void* pNew = oxc((ulong)num3);
        *(long*)pT = (long)pNew;
        if (pNew != null)
        {
            memset(pNew, 0, num2);
        }
        else
        {
            num2 = 0uL;
        }

        return num2;
    }

    internal static ic** ReturnIcPtrA(ic** _Pptr)
    {
        return _Pptr;
    }

    internal static ic** ReturnIcPtrB(ic** _Pptr)
    {
        return _Pptr;
    }

    internal static _REG_DFSDEFU_FUNCIONARIOPS* ReturnRecord2(_REG_DFSDEFU_FUNCIONARIOPS* _Arg)
    {
        return _Arg;
    }

    internal static DATAS_FUNC* ReturnDatas2(DATAS_FUNC* _Arg)
    {
        return _Arg;
    }

    internal static ic** ReturnIcVal(ic** _Val)
    {
        return _Val;
    }

    internal static void* VoidPtrIc(ic** _It)
    {
        return _It;
    }

    internal static ic** ReturnIcPtrC(ic** _Val)
    {
        return _Val;
    }

    internal static ip* ReturnIp(ip* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Intentionally empty body: destroying a node pointer slot needs no action.
    /// </summary>
    internal static void NoOpIcObj(ic** _Obj)
    {
    }

    internal static _REG_DF_CONSULTA_FUNCIONARIOPS* DereferenceConsulta(_REG_DF_CONSULTA_FUNCIONARIOPS** _It)
    {
        return *_It;
    }

    internal static _REG_DF_CONSULTA_FUNCIONARIOPS* ReturnConsulta2(_REG_DF_CONSULTA_FUNCIONARIOPS* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Intentionally empty body: destroying a range of slot pointers runs no per-element cleanup.
    /// </summary>
    internal static void NoOpGrPtrRange(gr** _First, gr** _Last)
    {
    }
}
