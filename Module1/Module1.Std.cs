internal partial class Module1 {
    /// <summary>
    /// Empties the three-word header at h and releases its storage. The words at byte offsets 0, 4
    /// and 8 are read as first, last and end. The used range goes to uju, then first and a count go
    /// to ujv, and all three words are set to 0. When first is already 0, only qix runs. A second
    /// call on the same header therefore releases nothing again.
    /// </summary>
    internal static unsafe void sxa(std.crn* h) {
        std.gal* vector = (std.gal*)h;
        // The header holds addresses as 32-bit ints, so these offsets fit only a layout with
        // four-byte pointers.
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        // qix runs before the emptiness check, so it is reached even when first is 0.
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            // uju reads first and last while they still hold addresses. It must come before ujv,
            // which gets the same first, and before the words are zeroed.
            uju(h, *first, *last);
            std.elf* allocator = ujt(h);
            // The byte distance from first to end, divided by 124 with truncation. For example,
            // first 1000 and end 1496 give 496 / 124 = 4. Using end rather than last counts
            // reserved space past the used range too.
            uint capacity = (uint)((*end - *first) / 124);
            // ujv receives this count, not the byte distance.
            ujv(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Returns h unchanged and does no null check, so null comes back as null.
    /// </summary>
    internal static unsafe std.elf* sxc(std.elf* h) {
        return h;
    }
    /// <summary>
    /// Same steps as sxa, using ujx for the used range, ujw for the object passed on, and ujy for
    /// release.
    /// </summary>
    internal static unsafe void sxd(std.crp* h) {
        std.gam* vector = (std.gam*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            ujx(h, *first, *last);
            std.elg* allocator = ujw(h);
            // The span is counted in 40-byte units: 400 bytes give 10, and 410 also give 10
            // because the remainder is dropped.
            uint capacity = (uint)((*end - *first) / 40);
            ujy(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Returns its argument untouched.
    /// </summary>
    internal static unsafe std.elg* sxf(std.elg* h) {
        return h;
    }
    /// <summary>
    /// Same empty-and-release sequence with uka, ujz and ukb. The count is the first-to-end span
    /// over 80, so 800 bytes give 10.
    /// </summary>
    internal static unsafe void sxg(std.csc* h) {
        std.gan* vector = (std.gan*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            uka(h, *first, *last);
            std.elh* allocator = ujz(h);
            uint capacity = (uint)((*end - *first) / 80);
            ukb(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Passes h straight back.
    /// </summary>
    internal static unsafe std.elh* sxi(std.elh* h) {
        return h;
    }
    /// <summary>
    /// Same sequence with ukd, ukc and uke. The count uses 1352-byte units, so a span of 2704 gives
    /// 2.
    /// </summary>
    internal static unsafe void sxj(std.csd* h) {
        std.gao* vector = (std.gao*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            ukd(h, *first, *last);
            std.eli* allocator = ukc(h);
            uint capacity = (uint)((*end - *first) / 1352);
            uke(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Returns h as given.
    /// </summary>
    internal static unsafe std.eli* sxl(std.eli* h) {
        return h;
    }
    /// <summary>
    /// Same sequence with ukg, ukf and ukh. A span of 3904 bytes divided by 1952 gives a count of
    /// 2.
    /// </summary>
    internal static unsafe void sxm(std.cse* h) {
        std.gap* vector = (std.gap*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            ukg(h, *first, *last);
            std.elj* allocator = ukf(h);
            uint capacity = (uint)((*end - *first) / 1952);
            ukh(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Identity: h in, h out.
    /// </summary>
    internal static unsafe std.elj* sxo(std.elj* h) {
        return h;
    }
    /// <summary>
    /// Same sequence with ukj, uki and ukk. Dividing by 232 turns a 928-byte span into 4.
    /// </summary>
    internal static unsafe void sxp(std.csi* h) {
        std.gaq* vector = (std.gaq*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            ukj(h, *first, *last);
            std.elk* allocator = uki(h);
            uint capacity = (uint)((*end - *first) / 232);
            ukk(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Returns h unchanged.
    /// </summary>
    internal static unsafe std.elk* sxr(std.elk* h) {
        return h;
    }
    /// <summary>
    /// Same sequence with ukm, ukl and ukn. A 544-byte span over 272 gives 2.
    /// </summary>
    internal static unsafe void sxs(std.csl* h) {
        std.gar* vector = (std.gar*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            ukm(h, *first, *last);
            std.ell* allocator = ukl(h);
            uint capacity = (uint)((*end - *first) / 272);
            ukn(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Returns its argument untouched.
    /// </summary>
    internal static unsafe std.ell* sxu(std.ell* h) {
        return h;
    }
    /// <summary>
    /// Same sequence with ukp, uko and ukq. A 520-byte span over 52 gives 10.
    /// </summary>
    internal static unsafe void sxv(std.csm* h) {
        std.gas* vector = (std.gas*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            ukp(h, *first, *last);
            std.elm* allocator = uko(h);
            uint capacity = (uint)((*end - *first) / 52);
            ukq(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Passes h straight back.
    /// </summary>
    internal static unsafe std.elm* sxx(std.elm* h) {
        return h;
    }
    /// <summary>
    /// Same sequence with uks, ukr and ukt. A 240-byte span over 24 gives 10.
    /// </summary>
    internal static unsafe void sxy(std.csp* h) {
        std.gat* vector = (std.gat*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            uks(h, *first, *last);
            std.eln* allocator = ukr(h);
            uint capacity = (uint)((*end - *first) / 24);
            ukt(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Returns h as given.
    /// </summary>
    internal static unsafe std.eln* sya(std.eln* h) {
        return h;
    }
    /// <summary>
    /// Same sequence with ukv, uku and ukw. A 480-byte span over 48 gives 10.
    /// </summary>
    internal static unsafe void syb(std.csu* h) {
        std.gau* vector = (std.gau*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            ukv(h, *first, *last);
            std.elo* allocator = uku(h);
            uint capacity = (uint)((*end - *first) / 48);
            ukw(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Identity: h in, h out.
    /// </summary>
    internal static unsafe std.elo* syd(std.elo* h) {
        return h;
    }
    /// <summary>
    /// Same sequence with uky, ukx and ukz. An 880-byte span over 88 gives 10.
    /// </summary>
    internal static unsafe void sye(std.csv* h) {
        std.gav* vector = (std.gav*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            uky(h, *first, *last);
            std.elp* allocator = ukx(h);
            uint capacity = (uint)((*end - *first) / 88);
            ukz(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Returns h unchanged.
    /// </summary>
    internal static unsafe std.elp* syg(std.elp* h) {
        return h;
    }
    /// <summary>
    /// Same sequence with ulb, ula and ulc. A 624-byte span over 156 gives 4.
    /// </summary>
    internal static unsafe void syh(std.csw* h) {
        std.gaw* vector = (std.gaw*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            ulb(h, *first, *last);
            std.elq* allocator = ula(h);
            uint capacity = (uint)((*end - *first) / 156);
            ulc(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Returns its argument untouched.
    /// </summary>
    internal static unsafe std.elq* syj(std.elq* h) {
        return h;
    }
    /// <summary>
    /// Same sequence with ule, uld and ulf. A 1040-byte span over 260 gives 4.
    /// </summary>
    internal static unsafe void syk(std.csx* h) {
        std.gax* vector = (std.gax*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            ule(h, *first, *last);
            std.elr* allocator = uld(h);
            uint capacity = (uint)((*end - *first) / 260);
            ulf(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Passes h straight back.
    /// </summary>
    internal static unsafe std.elr* sym(std.elr* h) {
        return h;
    }
    /// <summary>
    /// Same sequence with ulh, ulg and uli. A 920-byte span over 92 gives 10.
    /// </summary>
    internal static unsafe void syn(std.ctb* h) {
        std.gay* vector = (std.gay*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            ulh(h, *first, *last);
            std.els* allocator = ulg(h);
            uint capacity = (uint)((*end - *first) / 92);
            uli(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Returns h as given.
    /// </summary>
    internal static unsafe std.els* syp(std.els* h) {
        return h;
    }
    /// <summary>
    /// Same sequence with ulk, ulj and ull. A 592-byte span over 148 gives 4.
    /// </summary>
    internal static unsafe void syq(std.ctc* h) {
        std.gaz* vector = (std.gaz*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            ulk(h, *first, *last);
            std.elt* allocator = ulj(h);
            uint capacity = (uint)((*end - *first) / 148);
            ull(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Identity: h in, h out.
    /// </summary>
    internal static unsafe std.elt* sys(std.elt* h) {
        return h;
    }
    /// <summary>
    /// Same divisor as syq, 148, but it works on a different header type and calls uln, ulm and
    /// ulo.
    /// </summary>
    internal static unsafe void syt(std.ctf* h) {
        std.gba* vector = (std.gba*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            uln(h, *first, *last);
            std.elu* allocator = ulm(h);
            uint capacity = (uint)((*end - *first) / 148);
            ulo(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Returns h unchanged.
    /// </summary>
    internal static unsafe std.elu* syv(std.elu* h) {
        return h;
    }
    /// <summary>
    /// Divides by 92 like syn, but calls ulq, ulp and ulr. A 184-byte span gives 2.
    /// </summary>
    internal static unsafe void syw(std.ctl* h) {
        std.gbb* vector = (std.gbb*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            ulq(h, *first, *last);
            std.elv* allocator = ulp(h);
            uint capacity = (uint)((*end - *first) / 92);
            ulr(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Returns its argument untouched.
    /// </summary>
    internal static unsafe std.elv* syy(std.elv* h) {
        return h;
    }
    /// <summary>
    /// Same sequence with ult, uls and ulu. A 216-byte span over 108 gives 2.
    /// </summary>
    internal static unsafe void syz(std.ctn* h) {
        std.gbc* vector = (std.gbc*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            ult(h, *first, *last);
            std.elw* allocator = uls(h);
            uint capacity = (uint)((*end - *first) / 108);
            ulu(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Passes h straight back.
    /// </summary>
    internal static unsafe std.elw* szb(std.elw* h) {
        return h;
    }
    /// <summary>
    /// Same sequence with ulw, ulv and ulx. A 2000-byte span over 200 gives 10.
    /// </summary>
    internal static unsafe void szc(std.ctp* h) {
        std.gbd* vector = (std.gbd*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            ulw(h, *first, *last);
            std.elx* allocator = ulv(h);
            uint capacity = (uint)((*end - *first) / 200);
            ulx(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Returns h as given.
    /// </summary>
    internal static unsafe std.elx* sze(std.elx* h) {
        return h;
    }
    /// <summary>
    /// Same sequence with ulz, uly and uma. A 1840-byte span over 920 gives 2.
    /// </summary>
    internal static unsafe void szf(std.ctx* h) {
        std.gbe* vector = (std.gbe*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            ulz(h, *first, *last);
            std.ely* allocator = uly(h);
            uint capacity = (uint)((*end - *first) / 920);
            uma(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Identity: h in, h out.
    /// </summary>
    internal static unsafe std.ely* szh(std.ely* h) {
        return h;
    }
    /// <summary>
    /// Same sequence with umc, umb and umd. A 584-byte span over 292 gives 2.
    /// </summary>
    internal static unsafe void szi(std.cub* h) {
        std.gbf* vector = (std.gbf*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            umc(h, *first, *last);
            std.elz* allocator = umb(h);
            uint capacity = (uint)((*end - *first) / 292);
            umd(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Returns h unchanged.
    /// </summary>
    internal static unsafe std.elz* szk(std.elz* h) {
        return h;
    }
    /// <summary>
    /// Same sequence with umf, ume and umg. A 360-byte span over 36 gives 10.
    /// </summary>
    internal static unsafe void szl(std.cue* h) {
        std.gbg* vector = (std.gbg*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            umf(h, *first, *last);
            std.ema* allocator = ume(h);
            uint capacity = (uint)((*end - *first) / 36);
            umg(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Returns its argument untouched.
    /// </summary>
    internal static unsafe std.ema* szn(std.ema* h) {
        return h;
    }
    /// <summary>
    /// Same sequence with umi, umh and umj, but the count comes from a shift instead of a division.
    /// </summary>
    internal static unsafe void szo(std.cug* h) {
        std.gbh* vector = (std.gbh*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            umi(h, *first, *last);
            std.emb* allocator = umh(h);
            // Shifting right by 4 drops the low four bits. A 64-byte span gives 4, the same as
            // dividing by 16.
            uint capacity = (uint)((*end - *first) >> 4);
            umj(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Passes h straight back.
    /// </summary>
    internal static unsafe std.emb* szq(std.emb* h) {
        return h;
    }
    /// <summary>
    /// Uses the same 292 divisor as szi, but calls uml, umk and umm on its own header type.
    /// </summary>
    internal static unsafe void szr(std.cuj* h) {
        std.gbi* vector = (std.gbi*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            uml(h, *first, *last);
            std.emc* allocator = umk(h);
            uint capacity = (uint)((*end - *first) / 292);
            umm(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Returns h as given.
    /// </summary>
    internal static unsafe std.emc* szt(std.emc* h) {
        return h;
    }
    /// <summary>
    /// Divides by 108 like syz, through umo, umn and ump. A 324-byte span gives 3.
    /// </summary>
    internal static unsafe void szu(std.cum* h) {
        std.gbj* vector = (std.gbj*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            umo(h, *first, *last);
            std.emd* allocator = umn(h);
            uint capacity = (uint)((*end - *first) / 108);
            ump(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Identity: h in, h out.
    /// </summary>
    internal static unsafe std.emd* szw(std.emd* h) {
        return h;
    }
    /// <summary>
    /// Same sequence with umr, umq and ums.
    /// </summary>
    internal static unsafe void szx(std.cuo* h) {
        std.gbk* vector = (std.gbk*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            umr(h, *first, *last);
            std.eme* allocator = umq(h);
            // As in szo, the shift by 4 turns a 160-byte span into 10.
            uint capacity = (uint)((*end - *first) >> 4);
            ums(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Returns h unchanged.
    /// </summary>
    internal static unsafe std.eme* szz(std.eme* h) {
        return h;
    }
    /// <summary>
    /// Same sequence with umu, umt and umv. A 2064-byte span over 1032 gives 2.
    /// </summary>
    internal static unsafe void taa(std.cup* h) {
        std.gbl* vector = (std.gbl*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            umu(h, *first, *last);
            std.emf* allocator = umt(h);
            uint capacity = (uint)((*end - *first) / 1032);
            umv(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Returns its argument untouched.
    /// </summary>
    internal static unsafe std.emf* tac(std.emf* h) {
        return h;
    }
    /// <summary>
    /// Same sequence with umx, umw and umy. A 240-byte span over 24 gives 10, as in sxy.
    /// </summary>
    internal static unsafe void tad(std.cuq* h) {
        std.gbm* vector = (std.gbm*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            umx(h, *first, *last);
            std.emg* allocator = umw(h);
            uint capacity = (uint)((*end - *first) / 24);
            umy(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Passes h straight back.
    /// </summary>
    internal static unsafe std.emg* taf(std.emg* h) {
        return h;
    }
    /// <summary>
    /// Same sequence with una, umz and unb. A 528-byte span over 264 gives 2.
    /// </summary>
    internal static unsafe void tag(std.cuu* h) {
        std.gbn* vector = (std.gbn*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            una(h, *first, *last);
            std.emh* allocator = umz(h);
            uint capacity = (uint)((*end - *first) / 264);
            unb(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Returns h as given.
    /// </summary>
    internal static unsafe std.emh* tai(std.emh* h) {
        return h;
    }
    /// <summary>
    /// Same sequence with und, unc and une. A 1200-byte span over 120 gives 10. The three header
    /// words are cleared only when first was nonzero.
    /// </summary>
    internal static unsafe void taj(std.cvg* h) {
        std.gbo* vector = (std.gbo*)h;
        int* first = (int*)vector;
        int* last = (int*)((byte*)vector + 4);
        int* end = (int*)((byte*)vector + 8);
        qix((std._Container_base0*)vector);
        if (*first != 0) {
            und(h, *first, *last);
            std.emi* allocator = unc(h);
            uint capacity = (uint)((*end - *first) / 120);
            une(allocator, *first, capacity);
            *first = 0;
            *last = 0;
            *end = 0;
        }
    }
    /// <summary>
    /// Returns h unchanged, so null in gives null out.
    /// </summary>
    internal static unsafe std.emi* tal(std.emi* h) {
        return h;
    }
}
