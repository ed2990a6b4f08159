/*
 * Release helpers that each take a pointer to a native struct, read the first eight bytes at that
 * address as one 64-bit value, and pass the value to one fixed routine when it is non-zero. Every
 * one of the 196 methods has the same shape. They differ only in the pointer type they accept and
 * the routine they call, so the struct's declared fields play no part beyond marking where the
 * read starts. A zero value counts as an empty slot and leads to no call. The methods keep no
 * state of their own and never write back to the struct, so clearing a slot after release is left
 * to the caller.
 */
#nullable enable

using System.Runtime.CompilerServices;

unsafe partial class Module1
{
    /// <summary>
    /// Takes the struct's address, not a copy, so the value read is whatever that memory holds at
    /// the moment of the call. h must point to at least eight readable bytes.
    /// </summary>
    internal static unsafe void ReleaseHandle001(NativeLayouts.NativeHandle001* h)
    {
        // The cast reads the start of NativeHandle001 as a ulong in the machine's byte order,
        // whatever fields are declared there. A struct whose first field is a 64-bit value yields
        // that field directly.
        ulong n = *(ulong*)h;
        // Zero is the only value skipped. A slot holding 0 returns at once, while any other value,
        // such as 1 or a value with only the top bit set, is passed on unchanged.
        if (n != 0)
        {
            // The value goes out exactly as read, with no check beyond non-zero. The slot is not
            // changed, so after this call *h still holds n.
            anus(n);
        }
    }
    /// <summary>
    /// Same read, test and call as ReleaseHandle001, but typed for NativeLayoutBlock051 and sent to
    /// anup. Because the parameter type is fixed, passing another struct's pointer would not
    /// compile without an explicit cast, which keeps each struct paired with its own routine.
    /// </summary>
    internal static unsafe void ReleaseHandle002(NativeLayouts.NativeLayoutBlock051* h)
    {
        // Only the first eight bytes are read. Any later bytes of NativeLayoutBlock051 are never
        // touched here, however large the struct is.
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anup(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock053 with anum. Nothing is cached between calls, so each call reads
    /// the slot afresh.
    /// </summary>
    internal static unsafe void ReleaseHandle003(NativeLayouts.NativeLayoutBlock053* h)
    {
        ulong n = *(ulong*)h;
        // Worked case: if the slot holds 0x0000000000000040, n is 64 and anum(64) runs. If it
        // holds 0, the method ends with no call.
        if (n != 0)
        {
            anum(n);
        }
    }
    /// <summary>
    /// Blob8Slot27 is handled the same way as the layout-block types. The leading eight bytes are
    /// taken as the value, and anuj receives it when it is non-zero.
    /// </summary>
    internal static unsafe void ReleaseHandle004(NativeLayouts.Blob8Slot27* h)
    {
        ulong n = *(ulong*)h;
        // Because the test is on the whole 64-bit value, a slot whose low four bytes are zero but
        // whose high four bytes are not still counts as set and is passed on.
        if (n != 0)
        {
            anuj(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock052 with anug. The method returns nothing, so the caller gets no sign
    /// of whether a call was made.
    /// </summary>
    internal static unsafe void ReleaseHandle005(NativeLayouts.NativeLayoutBlock052* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anug(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock015 with anud, using the same zero-means-empty rule as every other
    /// method here.
    /// </summary>
    internal static unsafe void ReleaseHandle006(NativeLayouts.NativeLayoutBlock015* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            // If anud throws, the exception leaves this method unchanged, because there is no try
            // or catch anywhere in these helpers.
            anud(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock082 with anua. A struct that was never filled in and still holds zero
    /// in its first eight bytes is skipped.
    /// </summary>
    internal static unsafe void ReleaseHandle007(NativeLayouts.NativeLayoutBlock082* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anua(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock004 with antx. The read does not depend on the struct's field order,
    /// only on its first eight bytes.
    /// </summary>
    internal static unsafe void ReleaseHandle008(NativeLayouts.NativeLayoutBlock004* h)
    {
        // Reading through a ulong pointer means a struct whose first field is narrower than eight
        // bytes contributes that field plus the bytes that follow it to n.
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            antx(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock006 with antu.
    /// </summary>
    internal static unsafe void ReleaseHandle009(NativeLayouts.NativeLayoutBlock006* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            antu(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock011 with antr. Calling this twice on the same unchanged slot reads
    /// the same value and passes it to antr both times.
    /// </summary>
    internal static unsafe void ReleaseHandle010(NativeLayouts.NativeLayoutBlock011* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            antr(n);
        }
    }
    /// <summary>
    /// Pairs NativeHandle011 with anto. Together with NativeHandle001 and the other NativeHandle
    /// types, it uses the same eight-byte prefix read as the layout-block types.
    /// </summary>
    internal static unsafe void ReleaseHandle011(NativeLayouts.NativeHandle011* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            // anto receives the value, not the pointer, so it cannot reach or change the slot
            // through this argument.
            anto(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock007 with antl.
    /// </summary>
    internal static unsafe void ReleaseHandle012(NativeLayouts.NativeLayoutBlock007* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            antl(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock017 with anti. Worked case: a slot holding 0xFFFFFFFFFFFFFFFF gives
    /// the largest ulong, which is non-zero and is passed as is.
    /// </summary>
    internal static unsafe void ReleaseHandle013(NativeLayouts.NativeLayoutBlock017* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anti(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock029 with antf.
    /// </summary>
    internal static unsafe void ReleaseHandle014(NativeLayouts.NativeLayoutBlock029* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            antf(n);
        }
    }
    /// <summary>
    /// Pairs NativeHandle015 with antc.
    /// </summary>
    internal static unsafe void ReleaseHandle015(NativeLayouts.NativeHandle015* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            antc(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock094 with ansz. As elsewhere, the pointer itself is not tested. Only
    /// the value stored at it is compared with zero.
    /// </summary>
    internal static unsafe void ReleaseHandle016(NativeLayouts.NativeLayoutBlock094* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            ansz(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock102 with answ.
    /// </summary>
    internal static unsafe void ReleaseHandle017(NativeLayouts.NativeLayoutBlock102* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            answ(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock056 with anst.
    /// </summary>
    internal static unsafe void ReleaseHandle018(NativeLayouts.NativeLayoutBlock056* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anst(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock057 with ansq.
    /// </summary>
    internal static unsafe void ReleaseHandle019(NativeLayouts.NativeLayoutBlock057* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            ansq(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock083 with ansn.
    /// </summary>
    internal static unsafe void ReleaseHandle020(NativeLayouts.NativeLayoutBlock083* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            ansn(n);
        }
    }
    /// <summary>
    /// Pairs NativeHandle021 with ansk. The method is internal and static, so any code in the same
    /// assembly can call it without a Module1 instance.
    /// </summary>
    internal static unsafe void ReleaseHandle021(NativeLayouts.NativeHandle021* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            ansk(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock028 with ansh.
    /// </summary>
    internal static unsafe void ReleaseHandle022(NativeLayouts.NativeLayoutBlock028* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            ansh(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock026 with anse.
    /// </summary>
    internal static unsafe void ReleaseHandle023(NativeLayouts.NativeLayoutBlock026* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anse(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock077 with ansb.
    /// </summary>
    internal static unsafe void ReleaseHandle024(NativeLayouts.NativeLayoutBlock077* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            ansb(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock080 with anry.
    /// </summary>
    internal static unsafe void ReleaseHandle025(NativeLayouts.NativeLayoutBlock080* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anry(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock079 with anrv. The method numbers do not follow the struct numbers,
    /// so the pairing has to be read from each signature.
    /// </summary>
    internal static unsafe void ReleaseHandle026(NativeLayouts.NativeLayoutBlock079* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anrv(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock078 with anrs.
    /// </summary>
    internal static unsafe void ReleaseHandle027(NativeLayouts.NativeLayoutBlock078* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anrs(n);
        }
    }
    /// <summary>
    /// Pairs NativeHandle028 with anrp.
    /// </summary>
    internal static unsafe void ReleaseHandle028(NativeLayouts.NativeHandle028* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anrp(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock049 with anrm.
    /// </summary>
    internal static unsafe void ReleaseHandle029(NativeLayouts.NativeLayoutBlock049* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anrm(n);
        }
    }
    /// <summary>
    /// Pairs NativeHandle030 with anrj.
    /// </summary>
    internal static unsafe void ReleaseHandle030(NativeLayouts.NativeHandle030* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anrj(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock100 with anrg.
    /// </summary>
    internal static unsafe void ReleaseHandle031(NativeLayouts.NativeLayoutBlock100* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anrg(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock039 with anrd.
    /// </summary>
    internal static unsafe void ReleaseHandle032(NativeLayouts.NativeLayoutBlock039* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anrd(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock055 with anra.
    /// </summary>
    internal static unsafe void ReleaseHandle033(NativeLayouts.NativeLayoutBlock055* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anra(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock095 with anqx.
    /// </summary>
    internal static unsafe void ReleaseHandle034(NativeLayouts.NativeLayoutBlock095* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anqx(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock074 with anqu.
    /// </summary>
    internal static unsafe void ReleaseHandle035(NativeLayouts.NativeLayoutBlock074* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anqu(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock110 with anqr.
    /// </summary>
    internal static unsafe void ReleaseHandle036(NativeLayouts.NativeLayoutBlock110* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anqr(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock111 with anqo.
    /// </summary>
    internal static unsafe void ReleaseHandle037(NativeLayouts.NativeLayoutBlock111* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anqo(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock112 with anql.
    /// </summary>
    internal static unsafe void ReleaseHandle038(NativeLayouts.NativeLayoutBlock112* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anql(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock013 with anqi.
    /// </summary>
    internal static unsafe void ReleaseHandle039(NativeLayouts.NativeLayoutBlock013* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anqi(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock012 with anqf.
    /// </summary>
    internal static unsafe void ReleaseHandle040(NativeLayouts.NativeLayoutBlock012* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anqf(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock009 with anqc.
    /// </summary>
    internal static unsafe void ReleaseHandle041(NativeLayouts.NativeLayoutBlock009* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anqc(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock010 with anpz.
    /// </summary>
    internal static unsafe void ReleaseHandle042(NativeLayouts.NativeLayoutBlock010* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anpz(n);
        }
    }
    /// <summary>
    /// Pairs Blob8Slot19 with anpw. As with the other Blob8Slot types, only the leading eight bytes
    /// are read.
    /// </summary>
    internal static unsafe void ReleaseHandle043(NativeLayouts.Blob8Slot19* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anpw(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock003 with anpt.
    /// </summary>
    internal static unsafe void ReleaseHandle044(NativeLayouts.NativeLayoutBlock003* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anpt(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock001 with anpq.
    /// </summary>
    internal static unsafe void ReleaseHandle045(NativeLayouts.NativeLayoutBlock001* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anpq(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock060 with anpn.
    /// </summary>
    internal static unsafe void ReleaseHandle046(NativeLayouts.NativeLayoutBlock060* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anpn(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock021 with anpk.
    /// </summary>
    internal static unsafe void ReleaseHandle047(NativeLayouts.NativeLayoutBlock021* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anpk(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock018 with anph.
    /// </summary>
    internal static unsafe void ReleaseHandle048(NativeLayouts.NativeLayoutBlock018* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anph(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock030 with anpe.
    /// </summary>
    internal static unsafe void ReleaseHandle049(NativeLayouts.NativeLayoutBlock030* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anpe(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock022 with anpb.
    /// </summary>
    internal static unsafe void ReleaseHandle050(NativeLayouts.NativeLayoutBlock022* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anpb(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock062 with anoy.
    /// </summary>
    internal static unsafe void ReleaseHandle051(NativeLayouts.NativeLayoutBlock062* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anoy(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock061 with anov.
    /// </summary>
    internal static unsafe void ReleaseHandle052(NativeLayouts.NativeLayoutBlock061* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anov(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock019 with anos.
    /// </summary>
    internal static unsafe void ReleaseHandle053(NativeLayouts.NativeLayoutBlock019* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anos(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock034 with anop.
    /// </summary>
    internal static unsafe void ReleaseHandle054(NativeLayouts.NativeLayoutBlock034* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anop(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock043 with anom.
    /// </summary>
    internal static unsafe void ReleaseHandle055(NativeLayouts.NativeLayoutBlock043* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anom(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock035 with anoj.
    /// </summary>
    internal static unsafe void ReleaseHandle056(NativeLayouts.NativeLayoutBlock035* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anoj(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock036 with anog.
    /// </summary>
    internal static unsafe void ReleaseHandle057(NativeLayouts.NativeLayoutBlock036* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anog(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock042 with anod.
    /// </summary>
    internal static unsafe void ReleaseHandle058(NativeLayouts.NativeLayoutBlock042* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anod(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock041 with anoa.
    /// </summary>
    internal static unsafe void ReleaseHandle059(NativeLayouts.NativeLayoutBlock041* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anoa(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock002 with annx.
    /// </summary>
    internal static unsafe void ReleaseHandle060(NativeLayouts.NativeLayoutBlock002* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            annx(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock096 with annu.
    /// </summary>
    internal static unsafe void ReleaseHandle061(NativeLayouts.NativeLayoutBlock096* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            annu(n);
        }
    }
    /// <summary>
    /// Pairs Blob8Slot26 with anns.
    /// </summary>
    internal static unsafe void ReleaseHandle062(NativeLayouts.Blob8Slot26* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anns(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock050 with annp.
    /// </summary>
    internal static unsafe void ReleaseHandle063(NativeLayouts.NativeLayoutBlock050* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            annp(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock046 with annm.
    /// </summary>
    internal static unsafe void ReleaseHandle064(NativeLayouts.NativeLayoutBlock046* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            annm(n);
        }
    }
    /// <summary>
    /// Pairs Blob8Slot22 with annj.
    /// </summary>
    internal static unsafe void ReleaseHandle065(NativeLayouts.Blob8Slot22* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            annj(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock008 with anng.
    /// </summary>
    internal static unsafe void ReleaseHandle066(NativeLayouts.NativeLayoutBlock008* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anng(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock033 with annd.
    /// </summary>
    internal static unsafe void ReleaseHandle067(NativeLayouts.NativeLayoutBlock033* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            annd(n);
        }
    }
    /// <summary>
    /// Pairs Blob8Slot30 with anna.
    /// </summary>
    internal static unsafe void ReleaseHandle068(NativeLayouts.Blob8Slot30* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anna(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock072 with anmx.
    /// </summary>
    internal static unsafe void ReleaseHandle069(NativeLayouts.NativeLayoutBlock072* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anmx(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock005 with anmu.
    /// </summary>
    internal static unsafe void ReleaseHandle070(NativeLayouts.NativeLayoutBlock005* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anmu(n);
        }
    }
    /// <summary>
    /// Pairs Blob8Slot34 with anmr.
    /// </summary>
    internal static unsafe void ReleaseHandle071(NativeLayouts.Blob8Slot34* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anmr(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock023 with anmo.
    /// </summary>
    internal static unsafe void ReleaseHandle072(NativeLayouts.NativeLayoutBlock023* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anmo(n);
        }
    }
    /// <summary>
    /// Pairs NativeHandle073 with anml.
    /// </summary>
    internal static unsafe void ReleaseHandle073(NativeLayouts.NativeHandle073* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anml(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock071 with anmi.
    /// </summary>
    internal static unsafe void ReleaseHandle074(NativeLayouts.NativeLayoutBlock071* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anmi(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock070 with anmf.
    /// </summary>
    internal static unsafe void ReleaseHandle075(NativeLayouts.NativeLayoutBlock070* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anmf(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock016 with anmc.
    /// </summary>
    internal static unsafe void ReleaseHandle076(NativeLayouts.NativeLayoutBlock016* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anmc(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock047 with anlz.
    /// </summary>
    internal static unsafe void ReleaseHandle077(NativeLayouts.NativeLayoutBlock047* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anlz(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock048 with anlw.
    /// </summary>
    internal static unsafe void ReleaseHandle078(NativeLayouts.NativeLayoutBlock048* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anlw(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock038 with anlt.
    /// </summary>
    internal static unsafe void ReleaseHandle079(NativeLayouts.NativeLayoutBlock038* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anlt(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock099 with anlq.
    /// </summary>
    internal static unsafe void ReleaseHandle080(NativeLayouts.NativeLayoutBlock099* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anlq(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock098 with anln.
    /// </summary>
    internal static unsafe void ReleaseHandle081(NativeLayouts.NativeLayoutBlock098* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anln(n);
        }
    }
    /// <summary>
    /// Pairs Blob8Slot17 with anlk.
    /// </summary>
    internal static unsafe void ReleaseHandle082(NativeLayouts.Blob8Slot17* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anlk(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock075 with anlh.
    /// </summary>
    internal static unsafe void ReleaseHandle083(NativeLayouts.NativeLayoutBlock075* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anlh(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock076 with anle.
    /// </summary>
    internal static unsafe void ReleaseHandle084(NativeLayouts.NativeLayoutBlock076* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anle(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock081 with anlb.
    /// </summary>
    internal static unsafe void ReleaseHandle085(NativeLayouts.NativeLayoutBlock081* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anlb(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock032 with anky.
    /// </summary>
    internal static unsafe void ReleaseHandle086(NativeLayouts.NativeLayoutBlock032* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anky(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock031 with ankv.
    /// </summary>
    internal static unsafe void ReleaseHandle087(NativeLayouts.NativeLayoutBlock031* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            ankv(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock014 with anks.
    /// </summary>
    internal static unsafe void ReleaseHandle088(NativeLayouts.NativeLayoutBlock014* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anks(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock097 with ankp.
    /// </summary>
    internal static unsafe void ReleaseHandle089(NativeLayouts.NativeLayoutBlock097* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            ankp(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock027 with ankm.
    /// </summary>
    internal static unsafe void ReleaseHandle090(NativeLayouts.NativeLayoutBlock027* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            ankm(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock073 with ankj.
    /// </summary>
    internal static unsafe void ReleaseHandle091(NativeLayouts.NativeLayoutBlock073* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            ankj(n);
        }
    }
    /// <summary>
    /// Pairs NativeHandle092 with ankg.
    /// </summary>
    internal static unsafe void ReleaseHandle092(NativeLayouts.NativeHandle092* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            ankg(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock109 with ankd.
    /// </summary>
    internal static unsafe void ReleaseHandle093(NativeLayouts.NativeLayoutBlock109* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            ankd(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock066 with anka.
    /// </summary>
    internal static unsafe void ReleaseHandle094(NativeLayouts.NativeLayoutBlock066* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anka(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock068 with anjx.
    /// </summary>
    internal static unsafe void ReleaseHandle095(NativeLayouts.NativeLayoutBlock068* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anjx(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock067 with anju.
    /// </summary>
    internal static unsafe void ReleaseHandle096(NativeLayouts.NativeLayoutBlock067* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anju(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock065 with anjr.
    /// </summary>
    internal static unsafe void ReleaseHandle097(NativeLayouts.NativeLayoutBlock065* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anjr(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock059 with anjo.
    /// </summary>
    internal static unsafe void ReleaseHandle098(NativeLayouts.NativeLayoutBlock059* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anjo(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock064 with anjl.
    /// </summary>
    internal static unsafe void ReleaseHandle099(NativeLayouts.NativeLayoutBlock064* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anjl(n);
        }
    }
    /// <summary>
    /// Pairs Blob8Slot31 with anji.
    /// </summary>
    internal static unsafe void ReleaseHandle100(NativeLayouts.Blob8Slot31* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anji(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock058 with anjf.
    /// </summary>
    internal static unsafe void ReleaseHandle101(NativeLayouts.NativeLayoutBlock058* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anjf(n);
        }
    }
    /// <summary>
    /// Pairs NativeHandle102 with anjc. The next two methods take NativeHandle103 and
    /// NativeHandle104 and follow the same pattern.
    /// </summary>
    internal static unsafe void ReleaseHandle102(NativeLayouts.NativeHandle102* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anjc(n);
        }
    }
    /// <summary>
    /// Pairs NativeHandle103 with aniz.
    /// </summary>
    internal static unsafe void ReleaseHandle103(NativeLayouts.NativeHandle103* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            aniz(n);
        }
    }
    /// <summary>
    /// Pairs NativeHandle104 with aniw.
    /// </summary>
    internal static unsafe void ReleaseHandle104(NativeLayouts.NativeHandle104* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            aniw(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock037 with anit.
    /// </summary>
    internal static unsafe void ReleaseHandle105(NativeLayouts.NativeLayoutBlock037* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anit(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock069 with aniq.
    /// </summary>
    internal static unsafe void ReleaseHandle106(NativeLayouts.NativeLayoutBlock069* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            aniq(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock020 with anin.
    /// </summary>
    internal static unsafe void ReleaseHandle107(NativeLayouts.NativeLayoutBlock020* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anin(n);
        }
    }
    /// <summary>
    /// Pairs NativeHandle108 with anik.
    /// </summary>
    internal static unsafe void ReleaseHandle108(NativeLayouts.NativeHandle108* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anik(n);
        }
    }
    /// <summary>
    /// Pairs NativeHandle109 with anih.
    /// </summary>
    internal static unsafe void ReleaseHandle109(NativeLayouts.NativeHandle109* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anih(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock063 with anie.
    /// </summary>
    internal static unsafe void ReleaseHandle110(NativeLayouts.NativeLayoutBlock063* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anie(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock093 with anib.
    /// </summary>
    internal static unsafe void ReleaseHandle111(NativeLayouts.NativeLayoutBlock093* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anib(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock092 with anhy.
    /// </summary>
    internal static unsafe void ReleaseHandle112(NativeLayouts.NativeLayoutBlock092* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anhy(n);
        }
    }
    /// <summary>
    /// Pairs NativeHandle113 with anhv.
    /// </summary>
    internal static unsafe void ReleaseHandle113(NativeLayouts.NativeHandle113* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anhv(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock091 with anhs.
    /// </summary>
    internal static unsafe void ReleaseHandle114(NativeLayouts.NativeLayoutBlock091* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anhs(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock085 with anhp.
    /// </summary>
    internal static unsafe void ReleaseHandle115(NativeLayouts.NativeLayoutBlock085* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anhp(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock089 with anhm.
    /// </summary>
    internal static unsafe void ReleaseHandle116(NativeLayouts.NativeLayoutBlock089* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anhm(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock090 with anhj.
    /// </summary>
    internal static unsafe void ReleaseHandle117(NativeLayouts.NativeLayoutBlock090* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anhj(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock086 with anhg.
    /// </summary>
    internal static unsafe void ReleaseHandle118(NativeLayouts.NativeLayoutBlock086* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anhg(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock088 with anhd.
    /// </summary>
    internal static unsafe void ReleaseHandle119(NativeLayouts.NativeLayoutBlock088* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anhd(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock087 with anha.
    /// </summary>
    internal static unsafe void ReleaseHandle120(NativeLayouts.NativeLayoutBlock087* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anha(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock105 with angx.
    /// </summary>
    internal static unsafe void ReleaseHandle121(NativeLayouts.NativeLayoutBlock105* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            angx(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock108 with angu.
    /// </summary>
    internal static unsafe void ReleaseHandle122(NativeLayouts.NativeLayoutBlock108* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            angu(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock107 with angr.
    /// </summary>
    internal static unsafe void ReleaseHandle123(NativeLayouts.NativeLayoutBlock107* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            angr(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock106 with ango.
    /// </summary>
    internal static unsafe void ReleaseHandle124(NativeLayouts.NativeLayoutBlock106* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            ango(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock104 with angl.
    /// </summary>
    internal static unsafe void ReleaseHandle125(NativeLayouts.NativeLayoutBlock104* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            angl(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock025 with angi.
    /// </summary>
    internal static unsafe void ReleaseHandle126(NativeLayouts.NativeLayoutBlock025* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            angi(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock024 with angf.
    /// </summary>
    internal static unsafe void ReleaseHandle127(NativeLayouts.NativeLayoutBlock024* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            angf(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock054 with angc.
    /// </summary>
    internal static unsafe void ReleaseHandle128(NativeLayouts.NativeLayoutBlock054* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            angc(n);
        }
    }
    /// <summary>
    /// From here the methods take NativeLayout types as well as NativeLayoutBlock and Blob8Slot
    /// types. The eight-byte prefix read is the same, and NativeLayout085 goes to anfz.
    /// </summary>
    internal static unsafe void ReleaseHandle129(NativeLayouts.NativeLayout085* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anfz(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout082 with anfw.
    /// </summary>
    internal static unsafe void ReleaseHandle130(NativeLayouts.NativeLayout082* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anfw(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout083 with anft.
    /// </summary>
    internal static unsafe void ReleaseHandle131(NativeLayouts.NativeLayout083* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anft(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout084 with anfq.
    /// </summary>
    internal static unsafe void ReleaseHandle132(NativeLayouts.NativeLayout084* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anfq(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout089 with anfn.
    /// </summary>
    internal static unsafe void ReleaseHandle133(NativeLayouts.NativeLayout089* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anfn(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout088 with anfk.
    /// </summary>
    internal static unsafe void ReleaseHandle134(NativeLayouts.NativeLayout088* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anfk(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout087 with anfh.
    /// </summary>
    internal static unsafe void ReleaseHandle135(NativeLayouts.NativeLayout087* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anfh(n);
        }
    }
    /// <summary>
    /// Pairs Blob8Slot09 with anfe.
    /// </summary>
    internal static unsafe void ReleaseHandle136(NativeLayouts.Blob8Slot09* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anfe(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout086 with anfb.
    /// </summary>
    internal static unsafe void ReleaseHandle137(NativeLayouts.NativeLayout086* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anfb(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout075 with aney.
    /// </summary>
    internal static unsafe void ReleaseHandle138(NativeLayouts.NativeLayout075* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            aney(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock044 with anev.
    /// </summary>
    internal static unsafe void ReleaseHandle139(NativeLayouts.NativeLayoutBlock044* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anev(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout028 with anes.
    /// </summary>
    internal static unsafe void ReleaseHandle140(NativeLayouts.NativeLayout028* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anes(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout030 with anep.
    /// </summary>
    internal static unsafe void ReleaseHandle141(NativeLayouts.NativeLayout030* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anep(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout029 with anem.
    /// </summary>
    internal static unsafe void ReleaseHandle142(NativeLayouts.NativeLayout029* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anem(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout031 with anej.
    /// </summary>
    internal static unsafe void ReleaseHandle143(NativeLayouts.NativeLayout031* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anej(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout032 with aneg.
    /// </summary>
    internal static unsafe void ReleaseHandle144(NativeLayouts.NativeLayout032* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            aneg(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout133 with aned.
    /// </summary>
    internal static unsafe void ReleaseHandle145(NativeLayouts.NativeLayout133* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            aned(n);
        }
    }
    /// <summary>
    /// Pairs Blob8Slot02 with anea.
    /// </summary>
    internal static unsafe void ReleaseHandle146(NativeLayouts.Blob8Slot02* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anea(n);
        }
    }
    /// <summary>
    /// Pairs Blob8Slot01 with andx.
    /// </summary>
    internal static unsafe void ReleaseHandle147(NativeLayouts.Blob8Slot01* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            andx(n);
        }
    }
    /// <summary>
    /// Pairs Blob8Slot03 with andu.
    /// </summary>
    internal static unsafe void ReleaseHandle148(NativeLayouts.Blob8Slot03* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            andu(n);
        }
    }
    /// <summary>
    /// Pairs Blob8Slot04 with andr.
    /// </summary>
    internal static unsafe void ReleaseHandle149(NativeLayouts.Blob8Slot04* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            andr(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout074 with ando.
    /// </summary>
    internal static unsafe void ReleaseHandle150(NativeLayouts.NativeLayout074* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            ando(n);
        }
    }
    /// <summary>
    /// Pairs Blob8Slot12 with andl.
    /// </summary>
    internal static unsafe void ReleaseHandle151(NativeLayouts.Blob8Slot12* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            andl(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout004 with andi.
    /// </summary>
    internal static unsafe void ReleaseHandle152(NativeLayouts.NativeLayout004* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            andi(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout072 with andf.
    /// </summary>
    internal static unsafe void ReleaseHandle153(NativeLayouts.NativeLayout072* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            andf(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout050 with andc.
    /// </summary>
    internal static unsafe void ReleaseHandle154(NativeLayouts.NativeLayout050* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            andc(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout049 with ancz.
    /// </summary>
    internal static unsafe void ReleaseHandle155(NativeLayouts.NativeLayout049* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            ancz(n);
        }
    }
    /// <summary>
    /// Pairs Blob8Slot10 with ancw.
    /// </summary>
    internal static unsafe void ReleaseHandle156(NativeLayouts.Blob8Slot10* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            ancw(n);
        }
    }
    /// <summary>
    /// Pairs Blob8Slot11 with anct.
    /// </summary>
    internal static unsafe void ReleaseHandle157(NativeLayouts.Blob8Slot11* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anct(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout123 with ancq.
    /// </summary>
    internal static unsafe void ReleaseHandle158(NativeLayouts.NativeLayout123* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            ancq(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout121 with ancn.
    /// </summary>
    internal static unsafe void ReleaseHandle159(NativeLayouts.NativeLayout121* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            ancn(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout122 with anck.
    /// </summary>
    internal static unsafe void ReleaseHandle160(NativeLayouts.NativeLayout122* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anck(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout120 with anch.
    /// </summary>
    internal static unsafe void ReleaseHandle161(NativeLayouts.NativeLayout120* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anch(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout069 with ance.
    /// </summary>
    internal static unsafe void ReleaseHandle162(NativeLayouts.NativeLayout069* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            ance(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout070 with ancb.
    /// </summary>
    internal static unsafe void ReleaseHandle163(NativeLayouts.NativeLayout070* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            ancb(n);
        }
    }
    /// <summary>
    /// Pairs Blob8Slot15 with anby.
    /// </summary>
    internal static unsafe void ReleaseHandle164(NativeLayouts.Blob8Slot15* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anby(n);
        }
    }
    /// <summary>
    /// Pairs Blob8Slot16 with anbv.
    /// </summary>
    internal static unsafe void ReleaseHandle165(NativeLayouts.Blob8Slot16* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anbv(n);
        }
    }
    /// <summary>
    /// Pairs Blob8Slot14 with anbs.
    /// </summary>
    internal static unsafe void ReleaseHandle166(NativeLayouts.Blob8Slot14* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anbs(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout093 with anbp.
    /// </summary>
    internal static unsafe void ReleaseHandle167(NativeLayouts.NativeLayout093* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anbp(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout079 with anbm.
    /// </summary>
    internal static unsafe void ReleaseHandle168(NativeLayouts.NativeLayout079* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anbm(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout078 with anbj.
    /// </summary>
    internal static unsafe void ReleaseHandle169(NativeLayouts.NativeLayout078* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anbj(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout080 with anbg.
    /// </summary>
    internal static unsafe void ReleaseHandle170(NativeLayouts.NativeLayout080* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anbg(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout062 with anbd.
    /// </summary>
    internal static unsafe void ReleaseHandle171(NativeLayouts.NativeLayout062* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anbd(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout063 with anba.
    /// </summary>
    internal static unsafe void ReleaseHandle172(NativeLayouts.NativeLayout063* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anba(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout067 with anax.
    /// </summary>
    internal static unsafe void ReleaseHandle173(NativeLayouts.NativeLayout067* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anax(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout054 with anau.
    /// </summary>
    internal static unsafe void ReleaseHandle174(NativeLayouts.NativeLayout054* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anau(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout058 with anar.
    /// </summary>
    internal static unsafe void ReleaseHandle175(NativeLayouts.NativeLayout058* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anar(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout057 with anao.
    /// </summary>
    internal static unsafe void ReleaseHandle176(NativeLayouts.NativeLayout057* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anao(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout066 with anal.
    /// </summary>
    internal static unsafe void ReleaseHandle177(NativeLayouts.NativeLayout066* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anal(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout064 with anai.
    /// </summary>
    internal static unsafe void ReleaseHandle178(NativeLayouts.NativeLayout064* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anai(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout061 with anaf.
    /// </summary>
    internal static unsafe void ReleaseHandle179(NativeLayouts.NativeLayout061* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anaf(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout059 with anac.
    /// </summary>
    internal static unsafe void ReleaseHandle180(NativeLayouts.NativeLayout059* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            anac(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout065 with amzz.
    /// </summary>
    internal static unsafe void ReleaseHandle181(NativeLayouts.NativeLayout065* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            amzz(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout060 with amzw.
    /// </summary>
    internal static unsafe void ReleaseHandle182(NativeLayouts.NativeLayout060* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            amzw(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout055 with amzt.
    /// </summary>
    internal static unsafe void ReleaseHandle183(NativeLayouts.NativeLayout055* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            amzt(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout056 with amzq.
    /// </summary>
    internal static unsafe void ReleaseHandle184(NativeLayouts.NativeLayout056* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            amzq(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock129 with amzn.
    /// </summary>
    internal static unsafe void ReleaseHandle185(NativeLayouts.NativeLayoutBlock129* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            amzn(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock128 with amzk.
    /// </summary>
    internal static unsafe void ReleaseHandle186(NativeLayouts.NativeLayoutBlock128* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            amzk(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayoutBlock130 with amzh.
    /// </summary>
    internal static unsafe void ReleaseHandle187(NativeLayouts.NativeLayoutBlock130* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            amzh(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout091 with amze.
    /// </summary>
    internal static unsafe void ReleaseHandle188(NativeLayouts.NativeLayout091* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            amze(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout015 with amzb.
    /// </summary>
    internal static unsafe void ReleaseHandle189(NativeLayouts.NativeLayout015* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            amzb(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout018 with amyy.
    /// </summary>
    internal static unsafe void ReleaseHandle190(NativeLayouts.NativeLayout018* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            amyy(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout017 with amyv.
    /// </summary>
    internal static unsafe void ReleaseHandle191(NativeLayouts.NativeLayout017* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            amyv(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout016 with amys.
    /// </summary>
    internal static unsafe void ReleaseHandle192(NativeLayouts.NativeLayout016* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            amys(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout012 with amyp.
    /// </summary>
    internal static unsafe void ReleaseHandle193(NativeLayouts.NativeLayout012* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            amyp(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout013 with amym.
    /// </summary>
    internal static unsafe void ReleaseHandle194(NativeLayouts.NativeLayout013* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            amym(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout007 with amyj.
    /// </summary>
    internal static unsafe void ReleaseHandle195(NativeLayouts.NativeLayout007* h)
    {
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            amyj(n);
        }
    }
    /// <summary>
    /// Pairs NativeLayout008 with amyg. This is the last helper, and it follows the same rules as
    /// the first: read eight bytes, skip zero, pass anything else on.
    /// </summary>
    internal static unsafe void ReleaseHandle196(NativeLayouts.NativeLayout008* h)
    {
        // Worked case: if the slot holds 0x0000000000001000, n is 4096 and amyg(4096) runs. The
        // slot keeps 4096 afterwards, so a second call on the same struct passes 4096 again.
        ulong n = *(ulong*)h;
        if (n != 0)
        {
            // Any exception from amyg reaches the caller directly, and the struct is left exactly
            // as it was before the call.
            amyg(n);
        }
    }
}
