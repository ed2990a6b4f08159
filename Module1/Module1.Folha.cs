/*
 * Small unsafe helpers that let managed code work on native data laid out as raw memory. They
 * cover pointer-style iterators that keep an address in their first machine word, arrays of
 * fixed-size records (64-byte retention records, 296-byte software-house records, 2-byte
 * characters), allocation and zero-fill routines, and GCHandle slots that tie managed objects into
 * native structures. The iterator helpers work as a set: a Set or Copy call writes a start
 * address, an Advance call steps it by one record size, a Read call returns the current record,
 * and the equality pair compares it with an end iterator. The count limits keep count times record
 * size inside the ulong range, and the allocators check the limit before multiplying. GCHandle
 * slots follow a get, set and free cycle, and Free zeroes the slot after releasing the handle.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using NativeLayouts;
using ELDETEC.Radar;
using ELDETEC.Radar.ConversaoDados;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.eSocial.Biz;

internal partial class Module1
{
    /// <summary>
    /// ReleaseFromGa and ReleaseBuffer both end in wuu; ReleaseFromGa only reinterprets its ga
    /// pointer as gb first.
    /// </summary>
    internal static unsafe void ReleaseFromGa(ga* h)
    {
        wuu((gb*)h);
    }

    internal static unsafe void ReleaseBuffer(gb* h)
    {
        wuu(h);
    }

    /// <summary>
    /// Only the addresses in the first word of each iterator are compared, and the result is true
    /// when they differ; nothing else in either layout is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualPointer(LayoutBlock8_56* h, LayoutBlock8_56* _Right)
    {
        return (*(nint*)h == *(nint*)_Right) == false;
    }

    /// <summary>
    /// Moves the stored address forward by 2 bytes, the size of one ushort character, so repeated
    /// calls after SetPointerValue walk a string one character at a time. The iterator is changed
    /// in place and the same pointer is returned for chaining.
    /// </summary>
    internal static unsafe LayoutBlock8_56* AdvancePointerBy2(LayoutBlock8_56* h)
    {
        *(nint*)h += 2;
        return h;
    }

    /// <summary>
    /// Reinterprets the iterator's first word as the current character address, with no check
    /// against any end iterator.
    /// </summary>
    internal static unsafe ushort* ReadPointer(LayoutBlock8_56* h)
    {
        return *(ushort**)h;
    }

    /// <summary>
    /// The native slot holds a GCHandle as an IntPtr in its first word. The handle is rebuilt from
    /// that word and its target is cast, so a slot holding another type throws
    /// InvalidCastException, and a zeroed slot throws InvalidOperationException while the handle is
    /// rebuilt.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe DARFBiz GetDarfBiz(gd* h)
    {
        GCHandle gCHandle = (GCHandle)(IntPtr)(*(nint*)h);
        return (DARFBiz)gCHandle.Target;
    }

    /// <summary>
    /// Copies the container's first word, its data start, into the iterator, which gives an
    /// iterator at element zero.
    /// </summary>
    internal static unsafe LayoutBlock8_58* CopyPointer(gf* h, LayoutBlock8_58* n)
    {
        *(nint*)n = *(nint*)h;
        return n;
    }

    /// <summary>
    /// Only the address is stored; the container argument is never read, so it may be null.
    /// </summary>
    internal static unsafe LayoutBlock8_58* SetPointer(LayoutBlock8_58* h, ushort* A_0, _Container_base0* A_1)
    {
        *(ushort**)h = A_0;
        return h;
    }

    /// <summary>
    /// The limit is ulong.MaxValue divided by 64, rounded down: 288230376151711743 × 64 =
    /// 18446744073709551552, which is 63 below the maximum. It is therefore the largest
    /// retention-record count whose byte size still fits in a ulong.
    /// </summary>
    internal static unsafe ulong GetMaxSize(gb* h)
    {
        return 288230376151711743;
    }

    /// <summary>
    /// Hands a single retention record to wuz.
    /// </summary>
    internal static unsafe void DestroyRetention(gb* h, _REG_DF_RETENCAO_FOLHAPS* _Val)
    {
        wuz(h, _Val);
    }

    internal static unsafe gh* GetSelf(gh* h)
    {
        return h;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualPointer(LayoutBlock8_56* h, LayoutBlock8_56* _Right)
    {
        return (*(nint*)h == *(nint*)_Right);
    }

    internal static unsafe LayoutBlock8_56* SetPointerValue(LayoutBlock8_56* h, ushort* _Parg, _Container_base0* _Pvector)
    {
        *(ushort**)h = _Parg;
        return h;
    }

    /// <summary>
    /// This cast and its Alt twin reinterpret the container as its gh view, the form taken by wwd,
    /// wwx and AllocateRetention.
    /// </summary>
    internal static unsafe gh* CastBufferToHandle(gb* h)
    {
        return (gh*)h;
    }

    internal static unsafe gh* CastBufferToHandleAlt(gb* h)
    {
        return (gh*)h;
    }

    internal static unsafe void NoOpRangeAssign(gb* h, _REG_DF_RETENCAO_FOLHAPS* A_0, _REG_DF_RETENCAO_FOLHAPS* A_1)
    {
    }

    internal static unsafe void NoOpFirstLast(gb* h, _REG_DF_RETENCAO_FOLHAPS* _First, _REG_DF_RETENCAO_FOLHAPS* _Last)
    {
    }

    /// <summary>
    /// Passes the range [_First, _Last) and _Dest to wwd, with the container viewed as gh.
    /// MoveRangeWithTag does the same and ignores its tag argument.
    /// </summary>
    internal static unsafe void MoveRange(gb* h, _REG_DF_RETENCAO_FOLHAPS* _First, _REG_DF_RETENCAO_FOLHAPS* _Last, _REG_DF_RETENCAO_FOLHAPS* _Dest)
    {
        wwd(_First, _Last, _Dest, (gh*)h);
    }

    internal static unsafe ulong GetMaxCount(gh* A_0)
    {
        return 288230376151711743;
    }

    /// <summary>
    /// Counts above the 64-byte limit go to wya before any multiplication, so every count within
    /// the limit yields an exact byte size.
    /// </summary>
    internal static unsafe _REG_DF_RETENCAO_FOLHAPS* AllocateRetention(gh* h, ulong _Count)
    {
        if (_Count > 288230376151711743)
        {
            wya();
        }

        ulong bytes = _Count * 64;
        void* result;
        // Requests of 4096 bytes or more go to wyb, and smaller nonzero ones go to @new. For
        // example, 64 records make 4096 bytes and take wyb, while 63 records make 4032 bytes and
        // take @new. A zero count returns null without allocating.
        if (bytes >= 4096)
        {
            result = wyb(bytes);
        }
        else if (bytes != 0)
        {
            result = @new(bytes);
        }
        else
        {
            result = null;
        }

        return (_REG_DF_RETENCAO_FOLHAPS*)result;
    }

    internal static unsafe void NoOpAssignPointer(LayoutBlock8_56* h, LayoutBlock8_56* _Right)
    {
    }

    internal static unsafe gh* CastGk(Block24Record126* h)
    {
        return (gh*)h;
    }

    internal static unsafe gh* CastGkAlt(Block24Record126* h)
    {
        return (gh*)h;
    }

    internal static unsafe void MoveRangeWithTag(gb* h, _REG_DF_RETENCAO_FOLHAPS* _First, _REG_DF_RETENCAO_FOLHAPS* _Last, _REG_DF_RETENCAO_FOLHAPS* _Dest, ff _Val_type)
    {
        wwd(_First, _Last, _Dest, (gh*)h);
    }

    /// <summary>
    /// Each list entry is 24 bytes, so 5 entries clear 120 bytes; a null pointer or a zero count
    /// does nothing.
    /// </summary>
    internal static unsafe void ZeroListaRange(_REG_DF_LISTA_RETENCAO_FOLHAPS* pDataPtr, ulong nCount)
    {
        if (pDataPtr != null && nCount != 0)
        {
            memset(pDataPtr, 0, nCount * 24);
        }
    }

    /// <summary>
    /// Forwards all three arguments to wwq and always passes true as the final flag.
    /// </summary>
    internal static unsafe void FillListaRetention(_REG_DF_RETENCAO_FOLHAPS** pListaDest, uint* qtdDest, ga* pLista)
    {
        wwq(pListaDest, qtdDest, pLista, true);
    }

    internal static unsafe Record112* GetSelfGm(Record112* _Val)
    {
        return _Val;
    }

    internal static unsafe _REG_DF_RETENCAO_FOLHAPS* PassThroughRetention(_REG_DF_RETENCAO_FOLHAPS* _Arg)
    {
        return _Arg;
    }

    internal static unsafe _REG_DF_RETENCAO_FOLHAPS* PassThroughRetentionPtr(_REG_DF_RETENCAO_FOLHAPS* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void NoOpDestroyRange(_REG_DF_RETENCAO_FOLHAPS* _First, _REG_DF_RETENCAO_FOLHAPS* _Last, gh* _Al)
    {
    }

    /// <summary>
    /// Reads through one level of indirection; DerefRetentionPtr does the same.
    /// </summary>
    internal static unsafe _REG_DF_RETENCAO_FOLHAPS* DerefRetention(_REG_DF_RETENCAO_FOLHAPS** _It)
    {
        return *_It;
    }

    internal static unsafe void NoOpGn(LayoutBlock24_38* h)
    {
    }

    /// <summary>
    /// The first word of the record is treated as a buffer address, and zero means nothing is held.
    /// Only a nonzero address reaches wuu, and the word itself is left unchanged.
    /// </summary>
    internal static unsafe void FreeBuffer(FixedRecord8Slot31* h)
    {
        ulong result = *(ulong*)h;
        if (result != 0)
        {
            wuu((void*)result);
        }
    }

    /// <summary>
    /// Capacities above the 64-byte-record limit go to wut first; otherwise wwo handles the
    /// reservation.
    /// </summary>
    internal static unsafe void ReserveCapacity(gb* h, ulong _Newcapacity)
    {
        if (_Newcapacity > 288230376151711743)
        {
            wut();
        }

        wwo(h, _Newcapacity);
    }

    internal static unsafe _REG_DF_RETENCAO_FOLHAPS* MoveRetentionRange(gb* h, _REG_DF_RETENCAO_FOLHAPS* _First, _REG_DF_RETENCAO_FOLHAPS* _Last, _REG_DF_RETENCAO_FOLHAPS* _Dest)
    {
        return wwd(_First, _Last, _Dest, (gh*)h);
    }

    /// <summary>
    /// Value-initialization of _Count records at _Dest is delegated to wwx; the tag argument only
    /// selects this overload and is unused.
    /// </summary>
    internal static unsafe _REG_DF_RETENCAO_FOLHAPS* UninitializedFillRetention(gb* h, _REG_DF_RETENCAO_FOLHAPS* _Dest, ulong _Count, _Value_init_tag __unnamed002)
    {
        return wwx(_Dest, _Count, (gh*)h);
    }

    /// <summary>
    /// Clears exactly 20 bytes, the fixed size this helper assumes for an a.gl array.
    /// </summary>
    internal static unsafe void ZeroArray20(a.gl* arr)
    {
        memset(arr, 0, 20);
    }

    internal static unsafe void* RetentionToVoid(_REG_DF_RETENCAO_FOLHAPS* _It)
    {
        return _It;
    }

    internal static unsafe gh* PassThroughGh(gh* _Arg)
    {
        return _Arg;
    }

    internal static unsafe _REG_DF_RETENCAO_FOLHAPS* PassThroughRetentionArg(_REG_DF_RETENCAO_FOLHAPS* _Arg)
    {
        return _Arg;
    }

    internal static unsafe _REG_DF_RETENCAO_FOLHAPS* DerefRetentionPtr(_REG_DF_RETENCAO_FOLHAPS** _Val)
    {
        return *_Val;
    }

    /// <summary>
    /// Uses the same address-only comparison as IsNotEqualPointer, here for iterators over 64-byte
    /// retention records.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualIterator(LayoutBlock8_53* h, LayoutBlock8_53* _Right)
    {
        return (*(nint*)h == *(nint*)_Right) == false;
    }

    /// <summary>
    /// Moves the stored address forward by 64 bytes, one retention record; starting from address A,
    /// three calls leave A + 192.
    /// </summary>
    internal static unsafe LayoutBlock8_53* AdvanceIterator(LayoutBlock8_53* h)
    {
        *(nint*)h += 64;
        return h;
    }

    internal static unsafe _REG_DF_RETENCAO_FOLHAPS* ReadIteratorTarget(LayoutBlock8_53* h)
    {
        return *(_REG_DF_RETENCAO_FOLHAPS**)h;
    }

    /// <summary>
    /// Copies the container's data start into the iterator, so iteration begins at the first
    /// retention record.
    /// </summary>
    internal static unsafe LayoutBlock8_53* CopyIterator(gb* h, LayoutBlock8_53* n)
    {
        *(nint*)n = *(nint*)h;
        return n;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualIterator(LayoutBlock8_53* h, LayoutBlock8_53* _Right)
    {
        return (*(nint*)h == *(nint*)_Right);
    }

    /// <summary>
    /// Only the record address is written; the container argument is ignored.
    /// </summary>
    internal static unsafe LayoutBlock8_53* SetIterator(LayoutBlock8_53* h, _REG_DF_RETENCAO_FOLHAPS* _Parg, _Container_base0* _Pvector)
    {
        *(_REG_DF_RETENCAO_FOLHAPS**)h = _Parg;
        return h;
    }

    internal static unsafe void NoOpIteratorAssign(LayoutBlock8_53* h, LayoutBlock8_53* _Right)
    {
    }

    /// <summary>
    /// A zero count sets *pT to null and returns 0 without calling CoTaskMemAlloc. Otherwise count
    /// × 64 bytes are requested and zero-filled, and the byte size is returned, or 0 if the
    /// allocation failed. For example, 10 records give 640 bytes.
    /// </summary>
    internal static unsafe ulong AllocateRetentionArray(_REG_DF_RETENCAO_FOLHAPS** pT, ulong ulQtdElementos)
    {
        if (ulQtdElementos == 0)
        {
            *pT = null;
            return 0uL;
        }

        ulong num = ulQtdElementos * 64;
        void* value = CoTaskMemAlloc(num);
        *pT = (_REG_DF_RETENCAO_FOLHAPS*)value;
        if (value != null)
        {
            _ = memset(value, 0, num);
        }
        else
        {
            num = 0uL;
        }

        return num;
    }

    /// <summary>
    /// Follows the same contract as AllocateRetentionArray, but the memory comes from aitz. For a
    /// count above the 64-byte limit, aitz is asked for ulong.MaxValue bytes instead of the
    /// multiplied size.
    /// </summary>
    internal static unsafe ulong AllocateRetentionArrayAligned(_REG_DF_RETENCAO_FOLHAPS** pT, ulong ulQtdElementos)
    {
        if (ulQtdElementos == 0)
        {
            *pT = null;
            return 0uL;
        }

        ulong num = ulQtdElementos * 64;
        ulong num2;
        void* ptr;
        if (ulQtdElementos <= 288230376151711743)
        {
            num2 = num;
            ptr = aitz(num);
        }
        else
        {
            num2 = num;
            ptr = aitz(unchecked((ulong)(-1L)));
        }

        *pT = (_REG_DF_RETENCAO_FOLHAPS*)ptr;
        if (ptr != null)
        {
            _ = memset(ptr, 0, num2);
        }
        else
        {
            num2 = 0uL;
        }

        return num2;
    }

    internal static unsafe _REG_DF_RETENCAO_FOLHAPS* PassThroughRetentionPtrArg(_REG_DF_RETENCAO_FOLHAPS* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Record97* PassThroughGp(Record97* _Val)
    {
        return _Val;
    }

    internal static unsafe void NoOpProxy(_Fake_proxy_ptr_impl* h)
    {
    }

    /// <summary>
    /// Returns h unchanged; the allocator and container arguments are not read. PlacementNew below
    /// likewise returns _Where and ignores the size.
    /// </summary>
    internal static unsafe _Fake_proxy_ptr_impl* ReturnProxy(_Fake_proxy_ptr_impl* h, _Fake_allocator* _Al, _Container_base0* _Cont)
    {
        return h;
    }

    internal static unsafe void* PlacementNew(ulong _Size, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// Returns the byte size for _Count retention records after the same wya check as
    /// AllocateRetention; for example, 3 records give 192.
    /// </summary>
    internal static ulong ComputeByteSize(ulong _Count)
    {
        if (_Count > 288230376151711743)
        {
            wya();
        }

        return _Count * 64;
    }

    internal static unsafe void* AllocateBytes(ulong _Bytes)
    {
        return @new(_Bytes);
    }

    /// <summary>
    /// Uses the same 4096-byte split as AllocateRetention, but on a byte count the caller has
    /// already computed, such as the result of ComputeByteSize.
    /// </summary>
    internal static unsafe void* AllocateBytesChecked(ulong _Bytes)
    {
        if (_Bytes >= 4096)
        {
            return wyb(_Bytes);
        }

        if (_Bytes != 0)
        {
            return @new(_Bytes);
        }

        return null;
    }

    internal static unsafe void NoOpIteratorBase(_Iterator_base0* h, void* A_0)
    {
    }

    internal static long GetMaxLong()
    {
        return long.MaxValue;
    }

    /// <summary>
    /// Returns the pointer whose target is smaller, preferring _Left on a tie. With *_Left = 5 and
    /// *_Right = 9 it returns _Left; with *_Left = 9 and *_Right = 5 it returns _Right.
    /// </summary>
    internal static unsafe ulong* SelectGreaterPointer(ulong* _Left, ulong* _Right)
    {
        ulong* result = ((*_Right >= *_Left) ? _Left : _Right);
        return result;
    }

    /// <summary>
    /// Zero and values from 2 through 1048247 are stored as given, and any other value stores zero.
    /// So 1 becomes 0, 500 stays 500 and 1048248 becomes 0. GetDmaParam reads the same first word
    /// back.
    /// </summary>
    internal static unsafe REG_WKDMA* SetDmaParam(REG_WKDMA* h, uint lDmaParam)
    {
        if (lDmaParam != 0 && (lDmaParam < 2 || lDmaParam > 1048247))
        {
            *(int*)h = 0;
        }
        else
        {
            *(uint*)h = lDmaParam;
        }

        return h;
    }

    internal static unsafe ATL.IAtlStringMgr* GetStringManager()
    {
        return AfxGetStringManager();
    }

    internal static unsafe void NoOpContainer(_Container_base0* h)
    {
    }

    internal static unsafe void NoOpRangeAlloc(ushort* _First, ushort* _Last, jx* _Al)
    {
    }

    internal static unsafe void NoOpStringRange(gf* h, ushort* _First, ushort* _Last)
    {
    }

    internal static unsafe jx* CastJy(jy* h)
    {
        return (jx*)h;
    }

    internal static unsafe jx* CastGf(gf* h)
    {
        return (jx*)h;
    }

    /// <summary>
    /// ClearGf and ClearJw both go to wyv, with jw reinterpreted as gf.
    /// </summary>
    internal static unsafe void ClearGf(gf* h)
    {
        wyv(h);
    }

    internal static unsafe void ClearJw(jw* h)
    {
        wyv((gf*)h);
    }

    internal static unsafe uint GetDmaParam(REG_WKDMA* h)
    {
        return *(uint*)h;
    }

    /// <summary>
    /// ClearKd and ClearKf both go to wzq, with kd reinterpreted as kf.
    /// </summary>
    internal static unsafe void ClearKd(kd* h)
    {
        wzq((kf*)h);
    }

    /// <summary>
    /// Moves the stored address forward by 296 bytes, one software-house record; from address A,
    /// two calls reach A + 592. AdvanceKi does the same for the other iterator layout.
    /// </summary>
    internal static unsafe LayoutBlock8_57* AdvanceKe(LayoutBlock8_57* h)
    {
        *(nint*)h += 296;
        return h;
    }

    internal static unsafe tagREG_DF_SOFTWAREHOUSE_PS* ReadKeTarget(LayoutBlock8_57* h)
    {
        return *(tagREG_DF_SOFTWAREHOUSE_PS**)h;
    }

    internal static unsafe LayoutBlock8_57* CopyKf(kf* h, LayoutBlock8_57* n)
    {
        *(nint*)n = *(nint*)h;
        return n;
    }

    internal static unsafe void ClearKf(kf* h)
    {
        wzq(h);
    }

    /// <summary>
    /// Uses the same handle pattern as GetDarfBiz, cast to GeradorPendenciaseSocialBiz.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe GeradorPendenciaseSocialBiz GetGeradorPendencias(kg* h)
    {
        GCHandle gCHandle = (GCHandle)(IntPtr)(*(nint*)h);
        return (GeradorPendenciaseSocialBiz)gCHandle.Target;
    }

    internal static unsafe LayoutBlock8_57* SetKe(LayoutBlock8_57* h, tagREG_DF_SOFTWAREHOUSE_PS* A_0, _Container_base0* A_1)
    {
        *(tagREG_DF_SOFTWAREHOUSE_PS**)h = A_0;
        return h;
    }

    internal static unsafe LayoutBlock8_54* AdvanceKi(LayoutBlock8_54* h)
    {
        *(nint*)h += 296;
        return h;
    }

    internal static unsafe LayoutBlock8_54* SetKi(LayoutBlock8_54* h, tagREG_DF_SOFTWAREHOUSE_PS* _Parg, _Container_base0* _Pvector)
    {
        *(tagREG_DF_SOFTWAREHOUSE_PS**)h = _Parg;
        return h;
    }

    internal static unsafe tagREG_DF_SOFTWAREHOUSE_PS* ReadKfTarget(kf* h)
    {
        return *(tagREG_DF_SOFTWAREHOUSE_PS**)h;
    }

    internal static unsafe kj* PassThroughKj(kj* h)
    {
        return h;
    }

    internal static unsafe kj* CastKfToKj(kf* h)
    {
        return (kj*)h;
    }

    internal static unsafe void NoOpKfRange(kf* h, tagREG_DF_SOFTWAREHOUSE_PS* _First, tagREG_DF_SOFTWAREHOUSE_PS* _Last)
    {
    }

    internal static unsafe kj* CastKkToKj(kk* h)
    {
        return (kj*)h;
    }

    /// <summary>
    /// Follows the same contract as AllocateRetentionArray at 4 bytes per element; for example, 6
    /// elements give 24 zeroed bytes.
    /// </summary>
    internal static unsafe ulong AllocateUintArray(uint** pT, ulong ulQtdElementos)
    {
        if (ulQtdElementos == 0)
        {
            *pT = null;
            return 0uL;
        }

        ulong num = ulQtdElementos * 4;
        void* value = CoTaskMemAlloc(num);
        *pT = (uint*)value;
        if (value != null)
        {
            _ = memset(value, 0, num);
        }
        else
        {
            num = 0uL;
        }

        return num;
    }

    /// <summary>
    /// At 296 bytes per record, 3 records give 888 zeroed bytes. A zero count nulls *pT and returns
    /// 0, and a failed allocation also returns 0.
    /// </summary>
    internal static unsafe ulong AllocateSoftwarehouseArray(tagREG_DF_SOFTWAREHOUSE_PS** pT, ulong ulQtdElementos)
    {
        if (ulQtdElementos == 0)
        {
            *pT = null;
            return 0uL;
        }

        ulong num = ulQtdElementos * 296;
        void* value = CoTaskMemAlloc(num);
        *pT = (tagREG_DF_SOFTWAREHOUSE_PS*)value;
        if (value != null)
        {
            _ = memset(value, 0, num);
        }
        else
        {
            num = 0uL;
        }

        return num;
    }

    /// <summary>
    /// Does nothing when pDest is null or qtd is zero. Otherwise a null pSrc clears qtd records,
    /// and a non-null one copies qtd × 296 bytes, so 2 records move 592 bytes.
    /// </summary>
    internal static unsafe void CopyOrZeroSoftwarehouse(tagREG_DF_SOFTWAREHOUSE_PS* pDest, tagREG_DF_SOFTWAREHOUSE_PS* pSrc, ulong qtd)
    {
        if (pDest != null && qtd != 0)
        {
            if (pSrc == null)
            {
                memset(pDest, 0, qtd * 296);
            }
            else
            {
                _ = memcpy(pDest, pSrc, qtd * 296);
            }
        }
    }

    internal static unsafe Record108* PassThroughKo(Record108* _Val)
    {
        return _Val;
    }

    internal static unsafe tagREG_DF_SOFTWAREHOUSE_PS* PassThroughTag(tagREG_DF_SOFTWAREHOUSE_PS* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void NoOpTagAlloc(tagREG_DF_SOFTWAREHOUSE_PS* _First, tagREG_DF_SOFTWAREHOUSE_PS* _Last, kj* _Al)
    {
    }

    /// <summary>
    /// Works like FreeBuffer but releases through wzq; a zero first word is skipped.
    /// </summary>
    internal static unsafe void FreeKp(FixedRecord8Slot40* h)
    {
        ulong result = *(ulong*)h;
        if (result != 0)
        {
            wzq((void*)result);
        }
    }

    /// <summary>
    /// The limit is ulong.MaxValue divided by 296, rounded down: times 296 it gives
    /// 18446744073709551456, 159 below the maximum, so every count up to it has an exact byte size.
    /// Larger capacities go to xao, and the rest go to xap.
    /// </summary>
    internal static unsafe void ReserveKfCapacity(kf* h, ulong _Newcapacity)
    {
        if (_Newcapacity > 62320081330099836)
        {
            xao();
        }

        xap(h, _Newcapacity);
    }

    internal static unsafe tagREG_DF_SOFTWAREHOUSE_PS* UninitializedKfFill(kf* h, tagREG_DF_SOFTWAREHOUSE_PS* _Dest, ulong _Count, _Value_init_tag __unnamed002)
    {
        return xba(_Dest, _Count, (kj*)h);
    }

    internal static unsafe ulong GetKfMaxSize(kf* h)
    {
        return 62320081330099836;
    }

    internal static unsafe kj* CastKfAlt(kf* h)
    {
        return (kj*)h;
    }

    internal static unsafe ulong GetKjMaxSize(kj* A_0)
    {
        return 62320081330099836;
    }

    internal static unsafe tagREG_DF_SOFTWAREHOUSE_PS* AllocateTagArray(kj* h, ulong _Count)
    {
        if (_Count > 62320081330099836)
        {
            wya();
        }

        ulong bytes = _Count * 296;
        void* result;
        if (bytes >= 4096)
        {
            result = wyb(bytes);
        }
        else if (bytes != 0)
        {
            result = @new(bytes);
        }
        else
        {
            result = null;
        }

        return (tagREG_DF_SOFTWAREHOUSE_PS*)result;
    }

    internal static unsafe kj* CastKkAlt(kk* h)
    {
        return (kj*)h;
    }

    /// <summary>
    /// Each of these helpers clears a fixed byte count for its array type: 62, 72 and 102 bytes.
    /// </summary>
    internal static unsafe void ZeroKl62(a.kl* arr)
    {
        memset(arr, 0, 62);
    }

    internal static unsafe void ZeroKm72(a.km* arr)
    {
        memset(arr, 0, 72);
    }

    internal static unsafe void ZeroKn102(a.kn* arr)
    {
        memset(arr, 0, 102);
    }

    /// <summary>
    /// The byte-sized version of AllocateRetentionArrayAligned: the count is the byte size, the
    /// memory comes from aitz, and the return value is the count, or 0 on failure.
    /// </summary>
    internal static unsafe ulong AllocateSbyteArray(sbyte** pT, ulong ulQtdElementos)
    {
        if (ulQtdElementos == 0)
        {
            *pT = null;
            return 0uL;
        }

        ulong num = ulQtdElementos;
        void* ptr = aitz(ulQtdElementos);
        *pT = (sbyte*)ptr;
        if (ptr != null)
        {
            _ = memset(ptr, 0, ulQtdElementos);
        }
        else
        {
            num = 0uL;
        }

        return num;
    }

    /// <summary>
    /// Matches AllocateSbyteArray but allocates with CoTaskMemAlloc; CopyStringAlloc uses this
    /// helper for its destination buffer.
    /// </summary>
    internal static unsafe ulong AllocateSbyteArrayTask(sbyte** pT, ulong ulQtdElementos)
    {
        if (ulQtdElementos == 0)
        {
            *pT = null;
            return 0uL;
        }

        ulong num = ulQtdElementos;
        void* value = CoTaskMemAlloc(ulQtdElementos);
        *pT = (sbyte*)value;
        if (value != null)
        {
            _ = memset(value, 0, ulQtdElementos);
        }
        else
        {
            num = 0uL;
        }

        return num;
    }

    /// <summary>
    /// A null destination or a zero length does nothing, and a null source zero-fills qtd bytes
    /// instead of copying.
    /// </summary>
    internal static unsafe void CopyOrZeroBytes(sbyte* pDest, sbyte* pSrc, ulong qtd)
    {
        if (pDest != null && qtd != 0)
        {
            if (pSrc == null)
            {
                memset(pDest, 0, qtd);
            }
            else
            {
                _ = memcpy(pDest, pSrc, qtd);
            }
        }
    }

    internal static unsafe kj* PassThroughKjArg(kj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void NoOpKr(LayoutBlock24_48* h)
    {
    }

    /// <summary>
    /// Clears nCount single bytes; a null pointer or a zero count is skipped.
    /// </summary>
    internal static unsafe void ZeroBytes(sbyte* pDataPtr, ulong nCount)
    {
        if (pDataPtr != null && nCount != 0)
        {
            memset(pDataPtr, 0, nCount);
        }
    }

    internal static unsafe tagREG_DF_SOFTWAREHOUSE_PS* PassThroughTagPtr(tagREG_DF_SOFTWAREHOUSE_PS* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void* TagToVoid(tagREG_DF_SOFTWAREHOUSE_PS* _It)
    {
        return _It;
    }

    /// <summary>
    /// Returns the byte size for _Count software-house records after the same wya check; for
    /// example, 5 records give 1480.
    /// </summary>
    internal static ulong ComputeTagByteSize(ulong _Count)
    {
        if (_Count > 62320081330099836)
        {
            wya();
        }

        return _Count * 296;
    }

    /// <summary>
    /// Each text entry is 24 bytes, so 4 entries clear 96 bytes; a null pointer or a zero count is
    /// skipped.
    /// </summary>
    internal static unsafe void ZeroTextOps(_REG_DF_TEXTOPS* pDataPtr, ulong nCount)
    {
        if (pDataPtr != null && nCount != 0)
        {
            memset(pDataPtr, 0, nCount * 24);
        }
    }

    internal static unsafe void ZeroSoftwarehouse(tagREG_DF_SOFTWAREHOUSE_PS* pDataPtr, ulong nCount)
    {
        if (pDataPtr != null && nCount != 0)
        {
            memset(pDataPtr, 0, nCount * 296);
        }
    }

    /// <summary>
    /// Each employee record is 48 bytes, so 3 records clear 144 bytes; a null pointer or a zero
    /// count is skipped.
    /// </summary>
    internal static unsafe void ZeroFuncionarioFolha(tagREG_DF_FUNCIONARIO_FOLHA_PS* pDataPtr, ulong nCount)
    {
        if (pDataPtr != null && nCount != 0)
        {
            memset(pDataPtr, 0, nCount * 48);
        }
    }

    [SecuritySafeCritical]
    internal static unsafe ISupportConversao GetConversaoSupport(ln* h)
    {
        GCHandle gCHandle = (GCHandle)(IntPtr)(*(nint*)h);
        return (ISupportConversao)gCHandle.Target;
    }

    /// <summary>
    /// Replaces the target of the existing handle in place, so the slot keeps the same handle value
    /// and no new handle is allocated. The slot must already hold a live handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ln* SetConversaoSupport(ln* h, ISupportConversao t)
    {
        GCHandle gCHandle = (GCHandle)(IntPtr)(*(nint*)h);
        gCHandle.Target = t;
        return h;
    }

    /// <summary>
    /// Frees the handle and then writes zero into the slot. A later Get or Free on the same slot
    /// then fails while rebuilding the handle from zero, instead of using a released one.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeConversaoHandle(ln* h)
    {
        GCHandle gCHandle = (GCHandle)(IntPtr)(*(nint*)h);
        gCHandle.Free();
        *(nint*)h = 0;
    }

    [SecuritySafeCritical]
    internal static unsafe ConversaoBaseDadosInfo GetConversaoBaseDadosInfo(lo* h)
    {
        GCHandle gCHandle = (GCHandle)(IntPtr)(*(nint*)h);
        return (ConversaoBaseDadosInfo)gCHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe ConversaoBaseDadosInfo GetConversaoBaseDadosInfoAlt(lo* h)
    {
        GCHandle gCHandle = (GCHandle)(IntPtr)(*(nint*)h);
        return (ConversaoBaseDadosInfo)gCHandle.Target;
    }

    /// <summary>
    /// Replaces the target in place, like SetConversaoSupport, and leaves the handle value in the
    /// slot unchanged.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe lo* SetConversaoBaseDadosInfo(lo* h, ConversaoBaseDadosInfo t)
    {
        GCHandle gCHandle = (GCHandle)(IntPtr)(*(nint*)h);
        gCHandle.Target = t;
        return h;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot, following the same order as FreeConversaoHandle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeConversaoBaseDadosInfo(lo* h)
    {
        GCHandle gCHandle = (GCHandle)(IntPtr)(*(nint*)h);
        gCHandle.Free();
        *(nint*)h = 0;
    }

    [SecuritySafeCritical]
    internal static unsafe AbreEmpresaResult GetAbreEmpresaResult(gi* h)
    {
        GCHandle gCHandle = (GCHandle)(IntPtr)(*(nint*)h);
        return (AbreEmpresaResult)gCHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe AbreEmpresaResult GetAbreEmpresaResultAlt(gi* h)
    {
        GCHandle gCHandle = (GCHandle)(IntPtr)(*(nint*)h);
        return (AbreEmpresaResult)gCHandle.Target;
    }

    internal static unsafe a.lq* PassThroughLq(a.lq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CBaseConversao** PassThroughCBaseConversao(CBaseConversao** _Arg)
    {
        return _Arg;
    }

    internal static unsafe lr* PassThroughLr(lr* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ls* PassThroughLs(ls* _Arg)
    {
        return _Arg;
    }

    internal static unsafe a.lq* CastLjToLq(lj* h)
    {
        return (a.lq*)h;
    }

    internal static unsafe REG_FP_MESTRE_V01* PassThroughRegFpMestre(REG_FP_MESTRE_V01* _Arg)
    {
        return _Arg;
    }

    internal static unsafe VALTANODadosCR_Personalizacao* PassThroughPersonalizacao(VALTANODadosCR_Personalizacao* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Each master record is 256 bytes, so 2 records clear 512 bytes; a null pointer or a zero
    /// count is skipped.
    /// </summary>
    internal static unsafe void ZeroRegFpMestre(REG_FP_MESTRE_V01* pDataPtr, ulong nCount)
    {
        if (pDataPtr != null && nCount != 0)
        {
            memset(pDataPtr, 0, nCount * 256);
        }
    }

    internal static unsafe lu* PassThroughLu(lu* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns _Tid and ignores _Ut; the Alt overload below behaves the same way.
    /// </summary>
    internal static unsafe CBaseConversao** SelectCBaseConversao(CBaseConversao** _Tid, lu* _Ut)
    {
        return _Tid;
    }

    internal static unsafe ls* CastLkToLs(lk* _Tuple)
    {
        return (ls*)_Tuple;
    }

    /// <summary>
    /// Reads the first word of _Ut as a pointer and ignores _Tid.
    /// </summary>
    internal static unsafe VALTANODadosCR_Personalizacao* ReadLuTarget(ls* _Tid, lu* _Ut)
    {
        return *(VALTANODadosCR_Personalizacao**)_Ut;
    }

    internal static unsafe CBaseConversao** SelectCBaseConversaoAlt(CBaseConversao** _Tid, lu* __unnamed001)
    {
        return _Tid;
    }

    internal static unsafe VALTANODadosCR_Personalizacao* ReadLuTargetAlt(ls* __unnamed000, lu* _Ut)
    {
        return *(VALTANODadosCR_Personalizacao**)_Ut;
    }

    internal static unsafe ll* ReturnLl(ll* h, _Exact_args_t __unnamed000, lr* _This_arg, ls* n)
    {
        return h;
    }

    /// <summary>
    /// Copies the first word of the source, the CBaseConversao pointer it holds, into the slot.
    /// </summary>
    internal static unsafe FixedRecord8Slot119* CopyLy(FixedRecord8Slot119* h, CBaseConversao** _Arg)
    {
        *(nint*)h = *(nint*)_Arg;
        return h;
    }

    internal static unsafe VALTANODadosCR_Personalizacao* ReadLuPointer(lu* _Tuple)
    {
        return *(VALTANODadosCR_Personalizacao**)_Tuple;
    }

    /// <summary>
    /// Stores the pointer in the first word of h; the tag argument only selects this overload.
    /// </summary>
    internal static unsafe lz* SetLz(lz* h, _Exact_args_t __unnamed000, VALTANODadosCR_Personalizacao* _This_arg)
    {
        *(VALTANODadosCR_Personalizacao**)h = _This_arg;
        return h;
    }

    internal static unsafe FixedRecord8Slot121* SetMa(FixedRecord8Slot121* h, REG_FP_MESTRE_V01* _Arg)
    {
        *(REG_FP_MESTRE_V01**)h = _Arg;
        return h;
    }

    internal static unsafe lm* ReturnLm(lm* h, _Exact_args_t __unnamed000, ls* _This_arg)
    {
        return h;
    }

    internal static unsafe mb* ReturnMb(mb* h, lr* _Arg)
    {
        return h;
    }

    internal static unsafe FixedRecord8Slot120* SetMc(FixedRecord8Slot120* h, VALTANODadosCR_Personalizacao* _Arg)
    {
        *(VALTANODadosCR_Personalizacao**)h = _Arg;
        return h;
    }

    internal static unsafe md* ReturnMd(md* h, ls* _Arg)
    {
        return h;
    }

    internal static unsafe mj* ReturnMj(mj* h, _Exact_args_t A_0)
    {
        return h;
    }

    /// <summary>
    /// Assigns A_0 into h through aiuh, with both viewed as ATL.di, and returns h so assignments
    /// can be chained.
    /// </summary>
    [SpecialName]
    internal static unsafe VALTANOString* AssignVALTANOString(VALTANOString* h, VALTANOString* A_0)
    {
        aiuh((ATL.di*)h, (ATL.di*)A_0);
        return h;
    }

    internal static unsafe void delete(void* A_0, void* A_1, ae.__clr_placement_new_t A_2)
    {
    }

    [SpecialName]
    internal static unsafe mj* AssignMj(mj* h, mj* A_0)
    {
        return h;
    }

    internal static unsafe void* PlacementNewTagged(ulong __unnamed000, void* _Where, ae.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// A slot holding zero counts as empty; the string's length is not examined.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmptyBstr(ATL.CComBSTR* h)
    {
        return *(nint*)h == 0;
    }

    /// <summary>
    /// Passes the stored string pointer to SysFreeString.
    /// </summary>
    internal static unsafe void FreeBstr(ATL.CComBSTR* h)
    {
        SysFreeString(*(char**)h);
    }

    internal static unsafe char* GetBstrChars(ATL.CComBSTR* h)
    {
        return *(char**)h;
    }

    /// <summary>
    /// Replaces the target in place, like the other Set helpers; the slot must already hold a live
    /// handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe gi* SetAbreEmpresaResult(gi* h, AbreEmpresaResult t)
    {
        GCHandle gCHandle = (GCHandle)(IntPtr)(*(nint*)h);
        gCHandle.Target = t;
        return h;
    }

    /// <summary>
    /// The value -2147024882 goes to AfxThrowMemoryException. Every other value, success codes
    /// included, is passed to AfxThrowOleException.
    /// </summary>
    internal static void ThrowOnHResult(int hr)
    {
        if (hr == -2147024882)
        {
            AfxThrowMemoryException();
        }

        AfxThrowOleException(hr);
    }

    /// <summary>
    /// Frees the handle and zeroes the slot, in the same order as the other Free helpers.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeAbreEmpresaResult(gi* h)
    {
        GCHandle gCHandle = (GCHandle)(IntPtr)(*(nint*)h);
        gCHandle.Free();
        *(nint*)h = 0;
    }

    /// <summary>
    /// ClearNz and ClearOb both go to xgq, with nz viewed as Block24Bytes12.
    /// </summary>
    internal static unsafe void ClearNz(nz* h)
    {
        xgq((Block24Bytes12*)h);
    }

    /// <summary>
    /// The element is found at the array start held in the first word plus _Pos × 16 bytes, so
    /// position 3 is 48 bytes in. There is no bounds check.
    /// </summary>
    internal static unsafe CMensagemWKCheck* GetMensagemAt(Block24Bytes12* h, ulong _Pos)
    {
        return (CMensagemWKCheck*)(*(byte**)h + _Pos * 16);
    }

    internal static unsafe void ClearOb(Block24Bytes12* h)
    {
        xgq(h);
    }

    /// <summary>
    /// Uses the same indexing at 8 bytes per element, so position 3 is 24 bytes in.
    /// </summary>
    internal static unsafe ATL.di* GetAtlStringAt(Block24Bytes11* h, ulong _Pos)
    {
        return (ATL.di*)(*(byte**)h + _Pos * 8);
    }

    internal static unsafe void SetMensagemAt(Block24Bytes12* h, CMensagemWKCheck* _Val)
    {
        xgs(h, _Val);
    }

    internal static unsafe od* PassThroughOd(od* h)
    {
        return h;
    }

    internal static unsafe void SetAtlStringAt(Block24Bytes11* h, ATL.di* _Val)
    {
        xgz(h, _Val);
    }

    internal static unsafe od* CastObToOd(Block24Bytes12* h)
    {
        return (od*)h;
    }

    internal static unsafe void NoOpMensagemRange(Block24Bytes12* h, CMensagemWKCheck* A_0, CMensagemWKCheck* A_1)
    {
    }

    internal static unsafe void NoOpAtlStringRange(Block24Bytes11* h, ATL.di* A_0, ATL.di* A_1)
    {
    }

    internal static unsafe od* CastOeToOd(oe* h)
    {
        return (od*)h;
    }

    /// <summary>
    /// Copies a null-terminated string into a new zero-filled CoTaskMemAlloc buffer one byte longer
    /// than the text. A null or empty source returns 0 and leaves *pDest untouched.
    /// </summary>
    internal static unsafe uint CopyStringAlloc(sbyte** pDest, sbyte* lpszSource)
    {
        if (lpszSource != null && *lpszSource != 0)
        {
            // For "abc", strlen gives 3, so num is 4 and four zeroed bytes are requested.
            uint num = (uint)(strlen(lpszSource) + 1);
            _ = AllocateSbyteArrayTask(pDest, num);
            sbyte* num2 = *pDest;
            if (num2 != null)
            {
                // Only num - 1 characters are copied, so the last byte keeps the zero written
                // during allocation and serves as the terminator.
                _ = strncpy(num2, lpszSource, num - 1);
            }

            // The length including the terminator is returned even when the allocation failed and
            // *pDest is null, so success must be judged from the pointer, not from this value.
            return num;
        }

        return 0u;
    }

    internal static unsafe CMensagemWKCheck* PassThroughMensagem(CMensagemWKCheck* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CMensagemWKCheck* PassThroughMensagemPtr(CMensagemWKCheck* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe ATL.di* PassThroughAtlString(ATL.di* _Arg)
    {
        return _Arg;
    }
}
