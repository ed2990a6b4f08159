/*
 * Frees native resources and grows native containers through two families of thin static wrappers
 * in this part of Module1. Each ReleaseHandle method reads the first eight bytes of the block it
 * receives as an address. Only when that address is nonzero does it pass the address to one
 * release routine tied to that block type. Each ReserveCapacity method compares the requested
 * capacity with a limit read from the container and calls a separate routine first when the
 * request is larger. It then hands the container and the unchanged request to a third routine. The
 * methods share no state: each acts only on the pointer passed in, so every call stands alone and
 * no call order between them is required.
 */
using NativeLayouts;

internal partial class Module1
{
	/// <summary>
	/// Precondition: handle must point to at least eight readable bytes, because it is dereferenced
	/// with no null check. The cast through long* means only the leading eight bytes count,
	/// whatever else SizedBlock097 holds.
	/// </summary>
	internal static unsafe void ReleaseHandle001(SizedBlock097* handle)
	{
		// Reinterpreting the signed long as ulong keeps all 64 bits, so the zero test below gives
		// the same answer as testing the long. For example, a stored value of -1 becomes
		// 18446744073709551615 and still counts as set.
		var pointer = (ulong)(*(long*)handle);
		// A zero address is treated as nothing to release: xbg is skipped and the method returns
		// without any effect.
		if (pointer != default(ulong))
		{
			// xbg receives the address value read from the block, not the handle pointer itself.
			xbg(pointer);
		}
	}
	/// <summary>
	/// Same read-test-release sequence, here for SizedBlock096 with xbd. The block type and its
	/// release routine are fixed together by this method, so choosing the method is what chooses
	/// the routine.
	/// </summary>
	internal static unsafe void ReleaseHandle002(SizedBlock096* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			// Reached only for a nonzero leading value. For example, a block whose first eight
			// bytes hold 0x10 passes 16 to xbd.
			xbd(pointer);
		}
	}
	/// <summary>
	/// For SizedBlock055, the leading eight bytes hold the address and xba runs only when they are
	/// not all zero.
	/// </summary>
	internal static unsafe void ReleaseHandle003(SizedBlock055* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			xba(pointer);
		}
	}
	internal static unsafe void ReleaseHandle004(SizedBlock070* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			xax(pointer);
		}
	}
	/// <summary>
	/// SizedBlock079 follows the same layout rule; a handle whose leading field is zero leaves xau
	/// uncalled.
	/// </summary>
	internal static unsafe void ReleaseHandle005(SizedBlock079* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			xau(pointer);
		}
	}
	internal static unsafe void ReleaseHandle006(SizedBlock071* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			xar(pointer);
		}
	}
	internal static unsafe void ReleaseHandle007(SizedBlock072* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			xao(pointer);
		}
	}
	internal static unsafe void ReleaseHandle008(SizedBlock078* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			xal(pointer);
		}
	}
	internal static unsafe void ReleaseHandle009(SizedBlock077* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			xai(pointer);
		}
	}
	internal static unsafe void ReleaseHandle010(SizedBlock038* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			xaf(pointer);
		}
	}
	/// <summary>
	/// SizedBlock131 handles release through xac. The method reads the block once and does not
	/// check the value again after the call.
	/// </summary>
	internal static unsafe void ReleaseHandle011(SizedBlock131* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			xac(pointer);
		}
	}
	/// <summary>
	/// NativeBlock8Bytes024 uses the same convention as the SizedBlock types: the first eight bytes
	/// are the address, and zero means xaa is not called.
	/// </summary>
	internal static unsafe void ReleaseHandle012(NativeBlock8Bytes024* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			xaa(pointer);
		}
	}
	internal static unsafe void ReleaseHandle013(SizedBlock085* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wzx(pointer);
		}
	}
	internal static unsafe void ReleaseHandle014(SizedBlock081* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wzu(pointer);
		}
	}
	/// <summary>
	/// For NativeBlock8Bytes021 the read is the same eight-byte load. A nonzero value goes to wzr
	/// unchanged, with no sign or width adjustment beyond the ulong reinterpretation.
	/// </summary>
	internal static unsafe void ReleaseHandle015(NativeBlock8Bytes021* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wzr(pointer);
		}
	}
	internal static unsafe void ReleaseHandle016(SizedBlock044* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wzo(pointer);
		}
	}
	internal static unsafe void ReleaseHandle017(SizedBlock069* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wzl(pointer);
		}
	}
	internal static unsafe void ReleaseHandle018(NativeBlock8Bytes028* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wzi(pointer);
		}
	}
	internal static unsafe void ReleaseHandle019(SizedBlock107* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wzf(pointer);
		}
	}
	internal static unsafe void ReleaseHandle020(SizedBlock041* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wzc(pointer);
		}
	}
	internal static unsafe void ReleaseHandle021(NativeBlock8Bytes032* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wyz(pointer);
		}
	}
	internal static unsafe void ReleaseHandle022(SizedBlock059* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wyw(pointer);
		}
	}
	/// <summary>
	/// HandleType023 blocks carry their address in the same leading position. wyt is called only
	/// for a nonzero value, so passing a zeroed block is a harmless no-op.
	/// </summary>
	internal static unsafe void ReleaseHandle023(HandleType023* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wyt(pointer);
		}
	}
	internal static unsafe void ReleaseHandle024(SizedBlock106* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wyq(pointer);
		}
	}
	internal static unsafe void ReleaseHandle025(SizedBlock105* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wyn(pointer);
		}
	}
	internal static unsafe void ReleaseHandle026(SizedBlock052* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wyk(pointer);
		}
	}
	internal static unsafe void ReleaseHandle027(SizedBlock082* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wyh(pointer);
		}
	}
	internal static unsafe void ReleaseHandle028(SizedBlock083* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wye(pointer);
		}
	}
	internal static unsafe void ReleaseHandle029(SizedBlock074* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wyb(pointer);
		}
	}
	/// <summary>
	/// NativeBlock8Bytes001 goes through wxy. As everywhere in this family, the return value of the
	/// release routine is not used, and the method returns void.
	/// </summary>
	internal static unsafe void ReleaseHandle030(NativeBlock8Bytes001* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wxy(pointer);
		}
	}
	internal static unsafe void ReleaseHandle031(SizedBlock133* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wxv(pointer);
		}
	}
	internal static unsafe void ReleaseHandle032(NativeBlock8Bytes016* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wxs(pointer);
		}
	}
	internal static unsafe void ReleaseHandle033(SizedBlock110* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wxp(pointer);
		}
	}
	internal static unsafe void ReleaseHandle034(SizedBlock111* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wxm(pointer);
		}
	}
	internal static unsafe void ReleaseHandle035(SizedBlock116* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wxj(pointer);
		}
	}
	internal static unsafe void ReleaseHandle036(SizedBlock068* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wxg(pointer);
		}
	}
	internal static unsafe void ReleaseHandle037(SizedBlock067* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wxd(pointer);
		}
	}
	internal static unsafe void ReleaseHandle038(SizedBlock050* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wxa(pointer);
		}
	}
	internal static unsafe void ReleaseHandle039(SizedBlock132* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wwx(pointer);
		}
	}
	internal static unsafe void ReleaseHandle040(SizedBlock063* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wwu(pointer);
		}
	}
	internal static unsafe void ReleaseHandle041(SizedBlock108* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wwr(pointer);
		}
	}
	/// <summary>
	/// SizedBlock032 pairs with wwo. The test compares against default(ulong), which is zero, so
	/// any nonzero bit pattern triggers the release.
	/// </summary>
	internal static unsafe void ReleaseHandle042(SizedBlock032* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wwo(pointer);
		}
	}
	internal static unsafe void ReleaseHandle043(NativeBlock8Bytes011* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wwl(pointer);
		}
	}
	internal static unsafe void ReleaseHandle044(SizedBlock101* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wwi(pointer);
		}
	}
	internal static unsafe void ReleaseHandle045(SizedBlock103* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wwf(pointer);
		}
	}
	internal static unsafe void ReleaseHandle046(SizedBlock102* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wwc(pointer);
		}
	}
	internal static unsafe void ReleaseHandle047(SizedBlock100* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wvz(pointer);
		}
	}
	internal static unsafe void ReleaseHandle048(SizedBlock094* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wvw(pointer);
		}
	}
	internal static unsafe void ReleaseHandle049(SizedBlock099* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wvt(pointer);
		}
	}
	internal static unsafe void ReleaseHandle050(NativeBlock8Bytes029* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wvq(pointer);
		}
	}
	internal static unsafe void ReleaseHandle051(SizedBlock093* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wvn(pointer);
		}
	}
	internal static unsafe void ReleaseHandle052(SizedBlock030* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wvk(pointer);
		}
	}
	internal static unsafe void ReleaseHandle053(SizedBlock034* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wvh(pointer);
		}
	}
	internal static unsafe void ReleaseHandle054(SizedBlock035* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wve(pointer);
		}
	}
	internal static unsafe void ReleaseHandle055(SizedBlock073* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wvb(pointer);
		}
	}
	internal static unsafe void ReleaseHandle056(SizedBlock104* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wuy(pointer);
		}
	}
	internal static unsafe void ReleaseHandle057(SizedBlock056* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wuv(pointer);
		}
	}
	/// <summary>
	/// HandleType058 releases through wus. A single eight-byte read decides whether the call
	/// happens at all.
	/// </summary>
	internal static unsafe void ReleaseHandle058(HandleType058* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wus(pointer);
		}
	}
	internal static unsafe void ReleaseHandle059(HandleType059* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wup(pointer);
		}
	}
	internal static unsafe void ReleaseHandle060(SizedBlock098* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wum(pointer);
		}
	}
	internal static unsafe void ReleaseHandle061(SizedBlock128* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wuj(pointer);
		}
	}
	internal static unsafe void ReleaseHandle062(SizedBlock127* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wug(pointer);
		}
	}
	internal static unsafe void ReleaseHandle063(HandleType063* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wud(pointer);
		}
	}
	internal static unsafe void ReleaseHandle064(SizedBlock126* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wua(pointer);
		}
	}
	internal static unsafe void ReleaseHandle065(SizedBlock120* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wtx(pointer);
		}
	}
	internal static unsafe void ReleaseHandle066(SizedBlock124* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wtu(pointer);
		}
	}
	internal static unsafe void ReleaseHandle067(SizedBlock125* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wtr(pointer);
		}
	}
	internal static unsafe void ReleaseHandle068(SizedBlock121* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wto(pointer);
		}
	}
	internal static unsafe void ReleaseHandle069(SizedBlock123* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wtl(pointer);
		}
	}
	internal static unsafe void ReleaseHandle070(SizedBlock122* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wti(pointer);
		}
	}
	/// <summary>
	/// ReleaseHandle071 through ReleaseHandle075 each take a NativeBlock8Bytes type, each with its
	/// own release routine; this one passes a nonzero address to wtf.
	/// </summary>
	internal static unsafe void ReleaseHandle071(NativeBlock8Bytes007* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wtf(pointer);
		}
	}
	internal static unsafe void ReleaseHandle072(NativeBlock8Bytes010* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wtc(pointer);
		}
	}
	internal static unsafe void ReleaseHandle073(NativeBlock8Bytes009* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wsz(pointer);
		}
	}
	internal static unsafe void ReleaseHandle074(NativeBlock8Bytes008* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wsw(pointer);
		}
	}
	internal static unsafe void ReleaseHandle075(NativeBlock8Bytes006* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wst(pointer);
		}
	}
	/// <summary>
	/// SizedBlock061 releases via wsq. The address is never dereferenced here, only compared and
	/// forwarded.
	/// </summary>
	internal static unsafe void ReleaseHandle076(SizedBlock061* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wsq(pointer);
		}
	}
	internal static unsafe void ReleaseHandle077(SizedBlock060* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wsn(pointer);
		}
	}
	internal static unsafe void ReleaseHandle078(SizedBlock089* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wsk(pointer);
		}
	}
	/// <summary>
	/// ReleaseHandle079 through ReleaseHandle109 each take a HandleType block, each paired with its
	/// own routine. This one calls wsh for a nonzero leading address.
	/// </summary>
	internal static unsafe void ReleaseHandle079(HandleType079* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wsh(pointer);
		}
	}
	internal static unsafe void ReleaseHandle080(HandleType080* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wse(pointer);
		}
	}
	internal static unsafe void ReleaseHandle081(HandleType081* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wsb(pointer);
		}
	}
	internal static unsafe void ReleaseHandle082(HandleType082* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wry(pointer);
		}
	}
	internal static unsafe void ReleaseHandle083(HandleType083* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wrv(pointer);
		}
	}
	internal static unsafe void ReleaseHandle084(HandleType084* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wrs(pointer);
		}
	}
	internal static unsafe void ReleaseHandle085(HandleType085* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wrp(pointer);
		}
	}
	internal static unsafe void ReleaseHandle086(HandleType086* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wrm(pointer);
		}
	}
	internal static unsafe void ReleaseHandle087(HandleType087* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wrj(pointer);
		}
	}
	internal static unsafe void ReleaseHandle088(HandleType088* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wrg(pointer);
		}
	}
	internal static unsafe void ReleaseHandle089(HandleType089* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wrd(pointer);
		}
	}
	/// <summary>
	/// HandleType090 pairs with wra. For example, a block whose first eight bytes are zero returns
	/// at once, while any other value reaches wra exactly once per call.
	/// </summary>
	internal static unsafe void ReleaseHandle090(HandleType090* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wra(pointer);
		}
	}
	internal static unsafe void ReleaseHandle091(HandleType091* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wqx(pointer);
		}
	}
	internal static unsafe void ReleaseHandle092(HandleType092* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wqu(pointer);
		}
	}
	internal static unsafe void ReleaseHandle093(HandleType093* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wqr(pointer);
		}
	}
	internal static unsafe void ReleaseHandle094(HandleType094* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wqo(pointer);
		}
	}
	internal static unsafe void ReleaseHandle095(HandleType095* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wql(pointer);
		}
	}
	internal static unsafe void ReleaseHandle096(HandleType096* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wqi(pointer);
		}
	}
	internal static unsafe void ReleaseHandle097(HandleType097* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wqf(pointer);
		}
	}
	internal static unsafe void ReleaseHandle098(HandleType098* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wqc(pointer);
		}
	}
	/// <summary>
	/// HandleType099 releases through wpz under the same zero-skip rule.
	/// </summary>
	internal static unsafe void ReleaseHandle099(HandleType099* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wpz(pointer);
		}
	}
	internal static unsafe void ReleaseHandle100(HandleType100* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wpw(pointer);
		}
	}
	internal static unsafe void ReleaseHandle101(HandleType101* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wpt(pointer);
		}
	}
	internal static unsafe void ReleaseHandle102(HandleType102* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wpq(pointer);
		}
	}
	internal static unsafe void ReleaseHandle103(HandleType103* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wpn(pointer);
		}
	}
	internal static unsafe void ReleaseHandle104(HandleType104* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wpk(pointer);
		}
	}
	internal static unsafe void ReleaseHandle105(HandleType105* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wph(pointer);
		}
	}
	internal static unsafe void ReleaseHandle106(HandleType106* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wpe(pointer);
		}
	}
	internal static unsafe void ReleaseHandle107(HandleType107* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wpb(pointer);
		}
	}
	internal static unsafe void ReleaseHandle108(HandleType108* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			woy(pointer);
		}
	}
	/// <summary>
	/// Last release wrapper in this part: HandleType109 with wov. As with every method above, the
	/// zero check is its only branch.
	/// </summary>
	internal static unsafe void ReleaseHandle109(HandleType109* handle)
	{
		var pointer = (ulong)(*(long*)handle);
		if (pointer != default(ulong))
		{
			wov(pointer);
		}
	}
	/// <summary>
	/// The check is a strict greater-than on ulong values. For example, if aamf reports 1000, a
	/// request of 1001 runs aamd and then aame(container, 1001). A request of exactly 1000, or of
	/// 0, skips aamd and goes straight to aame.
	/// </summary>
	internal static unsafe void ReserveCapacity001(NativeClassBlock012* container, ulong _Newcapacity)
	{
		// aamf is asked for the limit on every call, so the limit is read fresh from this
		// container each time rather than cached.
		if (_Newcapacity > aamf(container))
		{
			// aamd takes no arguments, so it learns neither the container nor the requested size;
			// it runs only when the request exceeds the limit.
			aamd();
		}
		// Reached after the check once aamd, if called, returns. The container and the original
		// request are passed on unchanged.
		aame(container, _Newcapacity);
	}
	/// <summary>
	/// Same limit-then-reserve order for NativeClassBlock013, with aami giving the limit, aamg as
	/// the over-limit call and aamh doing the reserve.
	/// </summary>
	internal static unsafe void ReserveCapacity002(NativeClassBlock013* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aami(container))
		{
			aamg();
		}
		aamh(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity003(NativeClassBlock023* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aaml(container))
		{
			aamj();
		}
		aamk(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity004(NativeClassBlock022* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aamo(container))
		{
			aamm();
		}
		aamn(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity005(NativeClassBlock011* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aamr(container))
		{
			aamp();
		}
		aamq(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity006(NativeClassBlock028* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aamu(container))
		{
			aams();
		}
		aamt(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity007(NativeClassBlock027* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aamx(container))
		{
			aamv();
		}
		aamw(container, _Newcapacity);
	}
	/// <summary>
	/// For NativeClassBlock005, aana supplies the limit and aamy runs only when the request is
	/// larger. aamz then receives the same request either way.
	/// </summary>
	internal static unsafe void ReserveCapacity008(NativeClassBlock005* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aana(container))
		{
			aamy();
		}
		aamz(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity009(NativeClassBlock014* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aand(container))
		{
			aanb();
		}
		aanc(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity010(NativeClassBlock007* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aang(container))
		{
			aane();
		}
		aanf(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity011(NativeClassBlock020* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aanj(container))
		{
			aanh();
		}
		aani(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity012(NativeClassBlock006* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aanm(container))
		{
			aank();
		}
		aanl(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity013(NativeClassBlock031* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aanp(container))
		{
			aann();
		}
		aano(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity014(NativeClassBlock009* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aans(container))
		{
			aanq();
		}
		aanr(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity015(NativeClassBlock008* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aanv(container))
		{
			aant();
		}
		aanu(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity016(NativeClassBlock002* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aany(container))
		{
			aanw();
		}
		aanx(container, _Newcapacity);
	}
	/// <summary>
	/// NativeClassBlock001 uses aaob for the limit. Because both sides are unsigned, a request that
	/// came from a negative value cast to ulong would be huge and would take the aanz path.
	/// </summary>
	internal static unsafe void ReserveCapacity017(NativeClassBlock001* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aaob(container))
		{
			aanz();
		}
		aaoa(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity018(NativeClassBlock003* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aaoe(container))
		{
			aaoc();
		}
		aaod(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity019(NativeClassBlock010* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aaoh(container))
		{
			aaof();
		}
		aaog(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity020(NativeClassBlock030* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aaok(container))
		{
			aaoi();
		}
		aaoj(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity021(NativeClassBlock032* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aaon(container))
		{
			aaol();
		}
		aaom(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity022(NativeClassBlock021* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aaoq(container))
		{
			aaoo();
		}
		aaop(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity023(NativeClassBlock004* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aaot(container))
		{
			aaor();
		}
		aaos(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity024(NativeClassBlock018* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aaow(container))
		{
			aaou();
		}
		aaov(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity025(NativeClassBlock019* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aaoz(container))
		{
			aaox();
		}
		aaoy(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity026(NativeClassBlock017* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aapc(container))
		{
			aapa();
		}
		aapb(container, _Newcapacity);
	}
	/// <summary>
	/// Unlike its neighbours, this method reads the limit through vac and uses vad as the
	/// over-limit call. The reserve step still goes to aapd with the unchanged request.
	/// </summary>
	internal static unsafe void ReserveCapacity027(NativeClassBlock016* container, ulong _Newcapacity)
	{
		// Strict comparison: a request equal to vac's result does not run vad.
		if (_Newcapacity > vac(container))
		{
			vad();
		}
		aapd(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity028(NativeClassBlock029* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aapg(container))
		{
			aape();
		}
		aapf(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity029(NativeClassBlock025* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aapj(container))
		{
			aaph();
		}
		aapi(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity030(NativeClassBlock024* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aapm(container))
		{
			aapk();
		}
		aapl(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity031(NativeClassBlock026* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aapp(container))
		{
			aapn();
		}
		aapo(container, _Newcapacity);
	}
	/// <summary>
	/// NativeClassBlock131 pairs aaps for the limit with aapq and aapr. The order stays check
	/// first, reserve second, so aapr never sees a request before the limit test.
	/// </summary>
	internal static unsafe void ReserveCapacity032(NativeClassBlock131* container, ulong _Newcapacity)
	{
		if (_Newcapacity > aaps(container))
		{
			aapq();
		}
		aapr(container, _Newcapacity);
	}
	/// <summary>
	/// From ReserveCapacity033 through ReserveCapacity072, the limit comes from GetTypeToken001 to
	/// GetTypeToken040 in order. The call shape is unchanged: limit, optional call, reserve.
	/// </summary>
	internal static unsafe void ReserveCapacity033(NativeClassBlock101* container, ulong _Newcapacity)
	{
		// GetTypeToken001's result is compared as a ulong limit. For example, a result of 500 with
		// a request of 600 runs aapt before aapu.
		if (_Newcapacity > GetTypeToken001(container))
		{
			aapt();
		}
		aapu(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity034(NativeClassBlock102* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken002(container))
		{
			aapw();
		}
		aapx(container, _Newcapacity);
	}
	/// <summary>
	/// NativeBlock48 containers use GetTypeToken003 for the limit and aaqa for the reserve. aapz
	/// runs only on a larger request.
	/// </summary>
	internal static unsafe void ReserveCapacity035(NativeBlock48* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken003(container))
		{
			aapz();
		}
		aaqa(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity036(NativeBlock50* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken004(container))
		{
			aaqc();
		}
		aaqd(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity037(NativeBlock51* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken005(container))
		{
			aaqf();
		}
		aaqg(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity038(NativeBlock52* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken006(container))
		{
			aaqi();
		}
		aaqj(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity039(NativeBlock49* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken007(container))
		{
			aaql();
		}
		aaqm(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity040(NativeBlock31* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken008(container))
		{
			aaqo();
		}
		aaqp(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity041(NativeBlock32* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken009(container))
		{
			aaqr();
		}
		aaqs(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity042(NativeBlock30* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken010(container))
		{
			aaqu();
		}
		aaqv(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity043(NativeBlock34* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken011(container))
		{
			aaqx();
		}
		aaqy(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity044(NativeBlock33* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken012(container))
		{
			aara();
		}
		aarb(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity045(NativeBlock29* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken013(container))
		{
			aard();
		}
		aare(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity046(NativeBlock35* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken014(container))
		{
			aarg();
		}
		aarh(container, _Newcapacity);
	}
	/// <summary>
	/// HandleType156 is accepted as a container here, using GetTypeToken015, aarj and aark in the
	/// usual order.
	/// </summary>
	internal static unsafe void ReserveCapacity047(HandleType156* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken015(container))
		{
			aarj();
		}
		aark(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity048(NativeBlock36* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken016(container))
		{
			aarm();
		}
		aarn(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity049(NativeBlock37* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken017(container))
		{
			aarp();
		}
		aarq(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity050(NativeBlock07* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken018(container))
		{
			aars();
		}
		aart(container, _Newcapacity);
	}
	/// <summary>
	/// HandleType160 follows the same pattern with GetTypeToken019. The request reaches aarw
	/// unmodified whether or not aarv ran.
	/// </summary>
	internal static unsafe void ReserveCapacity051(HandleType160* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken019(container))
		{
			aarv();
		}
		aarw(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity052(HandleType161* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken020(container))
		{
			aary();
		}
		aarz(container, _Newcapacity);
	}
	/// <summary>
	/// NativeClassBlock097 reads its limit through GetTypeToken021. A request of 0 never exceeds
	/// any limit, so it always skips aasb and goes directly to aasc.
	/// </summary>
	internal static unsafe void ReserveCapacity053(NativeClassBlock097* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken021(container))
		{
			aasb();
		}
		aasc(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity054(NativeBlock13* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken022(container))
		{
			aase();
		}
		aasf(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity055(NativeClassBlock115* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken023(container))
		{
			aash();
		}
		aasi(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity056(NativeClassBlock076* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken024(container))
		{
			aask();
		}
		aasl(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity057(NativeClassBlock075* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken025(container))
		{
			aasn();
		}
		aaso(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity058(NativeClassBlock071* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken026(container))
		{
			aasq();
		}
		aasr(container, _Newcapacity);
	}
	/// <summary>
	/// NativeBlock02 uses GetTypeToken027. If aast returns, aasu is still called with the same
	/// request that exceeded the limit.
	/// </summary>
	internal static unsafe void ReserveCapacity059(NativeBlock02* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken027(container))
		{
			aast();
		}
		aasu(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity060(NativeBlock71* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken028(container))
		{
			aasw();
		}
		aasx(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity061(NativeBlock08* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken029(container))
		{
			aasz();
		}
		aata(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity062(NativeBlock03* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken030(container))
		{
			aatc();
		}
		aatd(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity063(NativeBlock09* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken031(container))
		{
			aatf();
		}
		aatg(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity064(NativeBlock11* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken032(container))
		{
			aati();
		}
		aatj(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity065(NativeBlock12* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken033(container))
		{
			aatl();
		}
		aatm(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity066(NativeBlock10* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken034(container))
		{
			aato();
		}
		aatp(container, _Newcapacity);
	}
	/// <summary>
	/// NativeBlock53 pairs GetTypeToken035 with aatr and aats. The limit is fetched from the
	/// container passed in, so two containers of this type may report different limits.
	/// </summary>
	internal static unsafe void ReserveCapacity067(NativeBlock53* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken035(container))
		{
			aatr();
		}
		aats(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity068(NativeClassBlock073* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken036(container))
		{
			aatu();
		}
		aatv(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity069(NativeBlock17* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken037(container))
		{
			aatx();
		}
		aaty(container, _Newcapacity);
	}
	/// <summary>
	/// NativeClassBlock104 reads its limit via GetTypeToken038 before anything else is called on
	/// it.
	/// </summary>
	internal static unsafe void ReserveCapacity070(NativeClassBlock104* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken038(container))
		{
			aaua();
		}
		aaub(container, _Newcapacity);
	}
	internal static unsafe void ReserveCapacity071(NativeBlock41* container, ulong _Newcapacity)
	{
		if (_Newcapacity > GetTypeToken039(container))
		{
			aaud();
		}
		aaue(container, _Newcapacity);
	}
	/// <summary>
	/// Last reserve wrapper: NativeClassBlock091 with GetTypeToken040, aaug and aauh. For example,
	/// a limit of 64 and a request of 65 run aaug, then aauh(container, 65).
	/// </summary>
	internal static unsafe void ReserveCapacity072(NativeClassBlock091* container, ulong _Newcapacity)
	{
		// Strict greater-than, as in every ReserveCapacity method here: equality never triggers
		// aaug.
		if (_Newcapacity > GetTypeToken040(container))
		{
			aaug();
		}
		aauh(container, _Newcapacity);
	}
}
