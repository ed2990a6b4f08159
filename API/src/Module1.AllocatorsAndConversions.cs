internal partial class Module1
{
    ///*------------------------------------------------------*/*/
    ///*Métodos do container std::vector<...>                 */
    ///*------------------------------------------------------*/*/
    internal unsafe static VALTANODadosCR_ConfiguracaoConsultaColuna* Allocate(std.lu* p, ulong _Count)
    {
        // 192153584101141162 is the largest count whose byte size, count times 96, still fits in a
        // ulong: 18446744073709551615 / 96, rounded down. Larger counts go to fno before the
        // multiplication could wrap around.
        if (_Count > 192153584101141162)
            fno();
        // The element size of 96 must match the native layout of
        // VALTANODadosCR_ConfiguracaoConsultaColuna. If the struct grows, change this factor and the
        // limit above together.
        ulong _Size = _Count * 96;
        // Requests of 4096 bytes or more go to fng, smaller non-zero ones go to @new, and a zero
        // count allocates nothing and yields null. For example, 42 elements make 4032 bytes and
        // use @new, while 43 make 4128 bytes and use fng. Every other Allocate overload here
        // routes sizes by these same two thresholds.
        return (VALTANODadosCR_ConfiguracaoConsultaColuna*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    /// <summary>
    /// p is treated as the address of a pointer-sized slot, and the 64-bit value stored in that
    /// slot is what gets released, not p itself.
    /// </summary>
    internal unsafe static void Deallocate(std.nn* p)
    {
        long lptr = (long)p;
        ulong _Ptr = (ulong)*(long*)lptr;
        // A zero stored address is skipped, so a container that never allocated releases nothing.
        if (_Ptr != 0)
            gin(_Ptr);
    }
    /// <summary>
    /// Returns the same address under another type, with no offset added, so the allocator view
    /// begins at the container's first byte. Every GetAllocator overload in this class works this
    /// way.
    /// </summary>
    internal unsafe static std.lu* GetAllocator(std.lg* p)
    {
        return (std.lu*)p;
    }
    /// <summary>
    /// Hands the unchanged address to gin, only retyped. Each other DestroyVector overload likewise
    /// passes its pointer to one routine of its own, some without any cast.
    /// </summary>
    internal unsafe static void DestroyVector(kr* p)
    {
        gin((std.lg*)p);
    }
    internal unsafe static std.lt* GetAllocator(std.lf* p)
    {
        return (std.lt*)p;
    }
    internal unsafe static void DestroyVector(kq* p)
    {
        gis((std.lf*)p);
    }
    internal unsafe static std.lw* GetAllocator(SizedBlock41* p)
    {
        return (std.lw*)p;
    }
    internal unsafe static void DestroyVector(kt* p)
    {
        gix((SizedBlock41*)p);
    }
    internal unsafe static std.lv* GetAllocator(SizedBlock40* p)
    {
        return (std.lv*)p;
    }
    internal unsafe static void DestroyVector(ks* p)
    {
        gjc((SizedBlock40*)p);
    }
    internal unsafe static std.ly* GetAllocator(SizedBlock42* p)
    {
        return (std.ly*)p;
    }
    internal unsafe static void DestroyVector(kz* p)
    {
        gjh((SizedBlock42*)p);
    }
    internal unsafe static std.lx* GetAllocator(std.lj* p)
    {
        return (std.lx*)p;
    }
    internal unsafe static void DestroyVector(ky* p)
    {
        gjm((std.lj*)p);
    }
    internal unsafe static void DestroyVector(kx* p)
    {
        gjq((std.ll*)p);
    }
    internal unsafe static void DestroyVector(std.lq* p)
    {
        gjt(p);
    }
    internal unsafe static void DestroyVector(std.md* p)
    {
        gjv(p);
    }
    internal unsafe static void DestroyVector(ku* p)
    {
        gka((std.lm*)p);
    }
    /// <summary>
    /// Passes the nq wrapper, retyped as SizedBlock52, to gkl, the routine name the int-vector
    /// Deallocate also calls with its stored element address.
    /// </summary>
    internal unsafe static void DestroyVector(nq* p)
    {
        gkl((SizedBlock52*)p);
    }
    ///*------------------------------------------------------------------*/*/
    ///*Métodos do container std::vector<int>                            */
    ///*------------------------------------------------------------------*/*/
    internal unsafe static int* Allocate(std.nr* p, ulong _Count)
    {
        // 4611686018427387903 is 2^62 - 1, the largest count for which count times 4 bytes per int
        // fits in a ulong.
        if (_Count > 4611686018427387903)
            fno();
        ulong _Size = _Count * 4;
        // 1024 ints make exactly 4096 bytes and take fng, 1023 ints make 4092 bytes and take @new,
        // and 0 gives null.
        return (int*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static void Deallocate(std.nu* p)
    {
        long lptr = (long)p;
        // As in the 96-byte Deallocate, the element address stored at p is read, and it is passed
        // on only when it is non-zero.
        ulong _Ptr = (ulong)*(long*)lptr;
        if (_Ptr != 0)
            gkl(_Ptr);
    }
    /// <summary>
    /// int elements have nothing to tear down, so the range is left untouched and neither _First
    /// nor _Last is read.
    /// </summary>
    internal unsafe static void DestroyRange(SizedBlock52* p, int* _First, int* _Last)
    {
    }
    ///*------------------------------------------------------*/*/
    ///*Implementação de paginação                            */*/
    ///*------------------------------------------------------*/*/
    internal unsafe static void ConvertePaginacao(VALTANODadosCR_InformacoesPaginacao* dados, ref ZALBETIAMineracaoDados.Paginacao.DadosPaginacao dadosCLI)
    {
        // The ref target is replaced by a fresh object before any field is set, so nothing the
        // caller passed in survives; only the four fields below are filled.
        dadosCLI = new ZALBETIAMineracaoDados.Paginacao.DadosPaginacao();
        dadosCLI.PaginaAtual = (int)lwi(dados);
        dadosCLI.TotalItens = (int)lwh(dados);
        dadosCLI.TotalPaginas = (int)lwg(dados);
        // Any non-zero value, not only 1, maps to true.
        dadosCLI.TemProxima = (lwf(dados) == 0) ? false : true;
    }
    internal unsafe static void ConvertePaginacao(VALTANODadosCR_FiltroPaginacao* filtro, ref ZALBETIAMineracaoDados.Paginacao.DadosFiltroPaginacao filtroCLI)
    {
        // As with DadosPaginacao, the caller's object is discarded and a new one is filled.
        filtroCLI = new ZALBETIAMineracaoDados.Paginacao.DadosFiltroPaginacao();
        // Each accessor result is read as a pointer to a 32-bit int and reinterpreted as uint. In
        // the default unchecked context a stored -1 becomes 4294967295 rather than failing.
        filtroCLI.NumPagina = (uint)*(int*)lvy(filtro);
        filtroCLI.QtdItens = (uint)*(int*)lvx(filtro);
    }
    /// <summary>
    /// Returns p itself; A_0 is never read, so no data is copied here. Every CopyConstruct overload
    /// in this class behaves the same way for its own converter type.
    /// </summary>
    internal unsafe static CConverteDadosMineradorCM_CicloCompras* CopyConstruct(CConverteDadosMineradorCM_CicloCompras* p, CConverteDadosMineradorCM_CicloCompras* A_0)
    {
        return (CConverteDadosMineradorCM_CicloCompras*)p;
    }
    ///*------------------------------------------------------------------*/*/
    ///*Métodos do container std::vector<...>                            */
    ///*------------------------------------------------------------------*/*/
    ///*Business Inteligence de Compras                                   */*/
    internal unsafe static CConverteDadosMineradorCM_CicloCompras* Assign(CConverteDadosMineradorCM_CicloCompras* p, CConverteDadosMineradorCM_CicloCompras* A_0)
    {
        // Also returns the destination unchanged and leaves A_0 unread, so Assign and
        // CopyConstruct have the same effect. The same holds for each Assign overload in this
        // class.
        return (CConverteDadosMineradorCM_CicloCompras*)p;
    }
    /// <summary>
    /// std.nz yields std.ob, the allocator type taken by the 32-byte TempoMedioEntrega Allocate.
    /// </summary>
    internal unsafe static std.ob* GetAllocator(std.nz* p)
    {
        return (std.ob*)p;
    }
    internal unsafe static std.oc* GetAllocator(std.oa* p)
    {
        return (std.oc*)p;
    }
    internal unsafe static VALTANODadosCR_MineracaoCM_TempoMedioEntrega* Allocate(std.ob* p, ulong _Count)
    {
        // 576460752303423487 is 2^59 - 1, the largest count whose size at 32 bytes per element
        // fits in a ulong.
        if (_Count > 576460752303423487)
            fno();
        ulong _Size = _Count * 32;
        // 128 elements make exactly 4096 bytes and use fng; 127 elements make 4064 bytes and use
        // @new.
        return (VALTANODadosCR_MineracaoCM_TempoMedioEntrega*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static VALTANODadosCR_MineracaoCM_CicloCompras* Allocate(std.oc* p, ulong _Count)
    {
        // This limit is the same as for TempoMedioEntrega because both element types are 32 bytes.
        if (_Count > 576460752303423487)
            fno();
        ulong _Size = _Count * 32;
        return (VALTANODadosCR_MineracaoCM_CicloCompras*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static CConverteDadosMineradorCM_OrdensCompras* CopyConstruct(CConverteDadosMineradorCM_OrdensCompras* p, CConverteDadosMineradorCM_OrdensCompras* A_0)
    {
        return (CConverteDadosMineradorCM_OrdensCompras*)p;
    }
    internal unsafe static CConverteDadosMineradorCM_OrdensCompras* Assign(CConverteDadosMineradorCM_OrdensCompras* p, CConverteDadosMineradorCM_OrdensCompras* A_0)
    {
        return (CConverteDadosMineradorCM_OrdensCompras*)p;
    }
    internal unsafe static void Converte(VALTANODadosCR_MineracaoCM_OrdemCompraParcela* dadosParcela, ref ZALBETIAMineracaoDados.OrdemCompra.DadosParcelaCLI dadosCLI)
    {
        // ptf returns an address, and the 8 bytes there are copied into Valor as a signed long
        // with no scaling or conversion.
        long _Ret = (long)ptf(dadosParcela);
        dadosCLI.Valor = *(long*)_Ret;
        dadosCLI.PrazoPagamento = mal(dadosParcela);
    }
    internal unsafe static void Converte(ZALBETIAMineracaoDados.OrdemCompra.DadosParcelaCLI dadosCLI, VALTANODadosCR_MineracaoCM_OrdemCompraParcela* dadosParcela)
    {
        // This mirrors the reading Converte: PrazoPagamento is written through lzv first, then
        // Valor is stored as a raw long at the address lzu returns, overwriting the 8 bytes there.
        lzv(dadosParcela, dadosCLI.PrazoPagamento);
        long p = dadosCLI.Valor;
        long _Ret = (long)lzu(dadosParcela);
        *(long*)_Ret = p;
    }
    /// <summary>
    /// These four GetAllocator overloads map the order-related containers to the allocator types
    /// used by the 112, 40, 32 and 48-byte Allocate overloads that follow.
    /// </summary>
    internal unsafe static std.ov* GetAllocator(std.om* p)
    {
        return (std.ov*)p;
    }
    internal unsafe static std.os* GetAllocator(std.oo* p)
    {
        return (std.os*)p;
    }
    internal unsafe static std.ot* GetAllocator(std.op* p)
    {
        return (std.ot*)p;
    }
    internal unsafe static std.ou* GetAllocator(std.oq* p)
    {
        return (std.ou*)p;
    }
    internal unsafe static VALTANODadosCR_MineracaoCM_OrdemCompraProdutoServicoFiltro* Allocate(std.os* p, ulong _Count)
    {
        // The limit is 18446744073709551615 / 40, rounded down. 102 elements make 4080 bytes and
        // use @new, while 103 make 4120 bytes and use fng.
        if (_Count > 461168601842738790)
            fno();
        ulong _Size = _Count * 40;
        return (VALTANODadosCR_MineracaoCM_OrdemCompraProdutoServicoFiltro*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static VALTANODadosCR_MineracaoCM_OrdemCompraParcela* Allocate(std.ot* p, ulong _Count)
    {
        // The same 2^59 - 1 limit applies here as for the other 32-byte element types.
        if (_Count > 576460752303423487)
            fno();
        ulong _Size = _Count * 32;
        return (VALTANODadosCR_MineracaoCM_OrdemCompraParcela*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static VALTANODadosCR_MineracaoCM_OrdemCompraItem* Allocate(std.ou* p, ulong _Count)
    {
        // The limit is the ulong maximum divided by 48. 85 elements make 4080 bytes and use @new,
        // while 86 make 4128 bytes and use fng.
        if (_Count > 384307168202282325)
            fno();
        ulong _Size = _Count * 48;
        return (VALTANODadosCR_MineracaoCM_OrdemCompraItem*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static VALTANODadosCR_MineracaoCM_OrdemCompra* Allocate(std.ov* p, ulong _Count)
    {
        // The limit is the ulong maximum divided by 112. 36 elements make 4032 bytes and use @new,
        // while 37 make 4144 bytes and use fng.
        if (_Count > 164703072086692425)
            fno();
        ulong _Size = _Count * 112;
        return (VALTANODadosCR_MineracaoCM_OrdemCompra*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    ///*------------------------------------------------------------------*/*/
    ///*Métodos do container std::vector<...>                            */
    ///*------------------------------------------------------------------*/*/
    ///*Mineração de dados para gestão documental                        */*/
    internal unsafe static CConverteDadosMineradorGD_RegistrosAVencer* CopyConstruct(CConverteDadosMineradorGD_RegistrosAVencer* p, CConverteDadosMineradorGD_RegistrosAVencer* A_0)
    {
        return (CConverteDadosMineradorGD_RegistrosAVencer*)p;
    }
    internal unsafe static CConverteDadosMineradorGD_RegistrosAVencer* Assign(CConverteDadosMineradorGD_RegistrosAVencer* p, CConverteDadosMineradorGD_RegistrosAVencer* A_0)
    {
        return (CConverteDadosMineradorGD_RegistrosAVencer*)p;
    }
    ///*------------------------------------------------------------------*/*/
    ///*Métodos do container std::vector<...>                            */
    ///*------------------------------------------------------------------*/*/
    ///*Mineração de dados do modulo de Nota Fiscais                     */*/
    internal unsafe static CConverteDadosMineradorNF_NotasFiscais* CopyConstruct(CConverteDadosMineradorNF_NotasFiscais* p, CConverteDadosMineradorNF_NotasFiscais* A_0)
    {
        return (CConverteDadosMineradorNF_NotasFiscais*)p;
    }
    internal unsafe static CConverteDadosMineradorNF_NotasFiscais* Assign(CConverteDadosMineradorNF_NotasFiscais* p, CConverteDadosMineradorNF_NotasFiscais* A_0)
    {
        return (CConverteDadosMineradorNF_NotasFiscais*)p;
    }
    internal unsafe static void Converte(VALTANODadosCR_MineracaoNF_NotasFiscaisDocumentoSimplificadoCard* card, ref API.NF.NotasFiscais.CardDocumentoSimplificadoCLI cardCLI)
    {
        // mbl and mbk each return the address of a 32-bit int. Each value is reinterpreted as
        // uint, so a negative stored value becomes a large unsigned one.
        long _Ret = (long)mbl(card);
        cardCLI.Quantidade = (uint)*(int*)_Ret;
        long _Ret2 = (long)mbk(card);
        cardCLI.TipoDocumento = (uint)*(int*)_Ret2;
    }
    /// <summary>
    /// SizedBlock27 maps to the allocator for the 48-byte simplified records, and SizedBlock26 maps
    /// to the allocator for the 80-byte detailed ones.
    /// </summary>
    internal unsafe static std.po* GetAllocator(SizedBlock27* p)
    {
        return (std.po*)p;
    }
    internal unsafe static std.pn* GetAllocator(SizedBlock26* p)
    {
        return (std.pn*)p;
    }
    internal unsafe static VALTANODadosCR_MineracaoNF_NotasFiscaisDetalhado* Allocate(std.pn* p, ulong _Count)
    {
        // The limit is the ulong maximum divided by 80. 51 elements make 4080 bytes and use @new,
        // while 52 make 4160 bytes and use fng.
        if (_Count > 230584300921369395)
            fno();
        ulong _Size = _Count * 80;
        return (VALTANODadosCR_MineracaoNF_NotasFiscaisDetalhado*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static VALTANODadosCR_MineracaoNF_NotasFiscaisSimplificado* Allocate(std.po* p, ulong _Count)
    {
        // This uses the same 48-byte limit and thresholds as the order-item Allocate: 85 elements
        // stay under 4096 bytes, and 86 go to fng.
        if (_Count > 384307168202282325)
            fno();
        ulong _Size = _Count * 48;
        return (VALTANODadosCR_MineracaoNF_NotasFiscaisSimplificado*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    ///*------------------------------------------------------------------*/*/
    ///*Métodos do container std::vector<...>                            */
    ///*------------------------------------------------------------------*/*/
    ///*Mineração de dados para análise econômico                        */*/
    internal unsafe static CConverteDadosMineradorCN_AnaliseEconomico* CopyConstruct(CConverteDadosMineradorCN_AnaliseEconomico* p, CConverteDadosMineradorCN_AnaliseEconomico* A_0)
    {
        return (CConverteDadosMineradorCN_AnaliseEconomico*)p;
    }
    internal unsafe static CConverteDadosMineradorCN_AnaliseEconomico* Assign(CConverteDadosMineradorCN_AnaliseEconomico* p, CConverteDadosMineradorCN_AnaliseEconomico* A_0)
    {
        return (CConverteDadosMineradorCN_AnaliseEconomico*)p;
    }
    /// <summary>
    /// Each GetAllocator in this group pairs one container type with the allocator type of a single
    /// Allocate overload below. For example, std.qh yields std.ri, which the 64-byte
    /// comparison-card Allocate takes.
    /// </summary>
    internal unsafe static std.ri* GetAllocator(std.qh* p)
    {
        return (std.ri*)p;
    }
    internal unsafe static std.rj* GetAllocator(std.qk* p)
    {
        return (std.rj*)p;
    }
    internal unsafe static std.rk* GetAllocator(std.qm* p)
    {
        return (std.rk*)p;
    }
    internal unsafe static std.rl* GetAllocator(std.qo* p)
    {
        return (std.rl*)p;
    }
    internal unsafe static std.rm* GetAllocator(SizedBlock21* p)
    {
        return (std.rm*)p;
    }
    internal unsafe static std.rc* GetAllocator(std.qw* p)
    {
        return (std.rc*)p;
    }
    internal unsafe static std.rd* GetAllocator(SizedBlock25* p)
    {
        return (std.rd*)p;
    }
    internal unsafe static std.re* GetAllocator(SizedBlock13* p)
    {
        return (std.re*)p;
    }
    internal unsafe static std.rf* GetAllocator(SizedBlock34* p)
    {
        return (std.rf*)p;
    }
    internal unsafe static std.rg* GetAllocator(std.ra* p)
    {
        return (std.rg*)p;
    }
    internal unsafe static std.rh* GetAllocator(SizedBlock38* p)
    {
        return (std.rh*)p;
    }
    internal unsafe static VALTANODadosCR_CardFormulaAnaliseEconomicoComparado* Allocate(std.ri* p, ulong _Count)
    {
        // 288230376151711743 is 2^58 - 1, the ulong maximum divided by 64. 64 elements make
        // exactly 4096 bytes and take fng, while 63 take @new.
        if (_Count > 288230376151711743)
            fno();
        ulong _Size = _Count * 64;
        return (VALTANODadosCR_CardFormulaAnaliseEconomicoComparado*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static VALTANODadosCR_CardFormulaAnaliseEconomicoDetalhado* Allocate(std.rj* p, ulong _Count)
    {
        // This has the same 80-byte limit as the detailed invoice records: up to 51 elements stay
        // below 4096 bytes.
        if (_Count > 230584300921369395)
            fno();
        ulong _Size = _Count * 80;
        return (VALTANODadosCR_CardFormulaAnaliseEconomicoDetalhado*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static VALTANODadosCR_CardFormulaAnaliseEconomico* Allocate(std.rk* p, ulong _Count)
    {
        if (_Count > 384307168202282325)
            fno();
        ulong _Size = _Count * 48;
        return (VALTANODadosCR_CardFormulaAnaliseEconomico*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static VALTANODadosCR_FormulaAnaliseEconomico* Allocate(std.rl* p, ulong _Count)
    {
        if (_Count > 576460752303423487)
            fno();
        ulong _Size = _Count * 32;
        return (VALTANODadosCR_FormulaAnaliseEconomico*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static VALTANODadosCR_MineracaoFormulaAnaliseEconomico* Allocate(std.rm* p, ulong _Count)
    {
        // This is the 96-byte limit; 42 elements (4032 bytes) use @new and 43 use fng.
        if (_Count > 192153584101141162)
            fno();
        ulong _Size = _Count * 96;
        return (VALTANODadosCR_MineracaoFormulaAnaliseEconomico*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static VALTANODadosCR_DadosComposicaoFormula* Allocate(std.rc* p, ulong _Count)
    {
        if (_Count > 288230376151711743)
            fno();
        ulong _Size = _Count * 64;
        return (VALTANODadosCR_DadosComposicaoFormula*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static VALTANODadosCR_MineracaoItemFormulaAnaliseEconomico* Allocate(std.rd* p, ulong _Count)
    {
        // This is the 40-byte limit; the switch to fng happens between 102 and 103 elements.
        if (_Count > 461168601842738790)
            fno();
        ulong _Size = _Count * 40;
        return (VALTANODadosCR_MineracaoItemFormulaAnaliseEconomico*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static VALTANODadosCR_MineracaoFilialPeriodoAnaliseEconomico* Allocate(std.re* p, ulong _Count)
    {
        // This is the 48-byte limit, shared with the next overload, whose elements are the same
        // size.
        if (_Count > 384307168202282325)
            fno();
        ulong _Size = _Count * 48;
        return (VALTANODadosCR_MineracaoFilialPeriodoAnaliseEconomico*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static VALTANODadosCR_MineracaoPeriodoValoresAnaliseEconomico* Allocate(std.rf* p, ulong _Count)
    {
        if (_Count > 384307168202282325)
            fno();
        ulong _Size = _Count * 48;
        return (VALTANODadosCR_MineracaoPeriodoValoresAnaliseEconomico*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static VALTANODadosCR_MineracaoDataValorAnaliseEconomico* Allocate(std.rg* p, ulong _Count)
    {
        // The limit is the ulong maximum divided by 56. 73 elements make 4088 bytes and use @new,
        // while 74 make 4144 bytes and use fng.
        if (_Count > 329406144173384850)
            fno();
        ulong _Size = _Count * 56;
        return (VALTANODadosCR_MineracaoDataValorAnaliseEconomico*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static VALTANODadosCR_MineracaoValorItemAnaliseEconomico* Allocate(std.rh* p, ulong _Count)
    {
        // The limit is the ulong maximum divided by 24. 170 elements make 4080 bytes and use @new,
        // while 171 make 4104 bytes and use fng.
        if (_Count > 768614336404564650)
            fno();
        ulong _Size = _Count * 24;
        return (VALTANODadosCR_MineracaoValorItemAnaliseEconomico*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static VALTANOMa* Construct(VALTANOMa* p, sbyte* lpszData, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bComBarra)
    {
        // All work on the byte string and the flag is left to meh. bComBarra is marshalled as a
        // single byte, and p is returned so the call can be used as an expression.
        meh(p, lpszData, bComBarra);
        return (VALTANOMa*)p;
    }
    ///*------------------------------------------------------------------*/*/
    ///*Métodos do container std::vector<...>                            */
    ///*------------------------------------------------------------------*/*/
    ///*Mineração de dados para análise econômico                        */*/
    internal unsafe static CConverteDadosMineradorCN_ContaSaldoAtipico* CopyConstruct(CConverteDadosMineradorCN_ContaSaldoAtipico* p, CConverteDadosMineradorCN_ContaSaldoAtipico* A_0)
    {
        return (CConverteDadosMineradorCN_ContaSaldoAtipico*)p;
    }
    internal unsafe static CConverteDadosMineradorCN_ContaSaldoAtipico* Assign(CConverteDadosMineradorCN_ContaSaldoAtipico* p, CConverteDadosMineradorCN_ContaSaldoAtipico* A_0)
    {
        return (CConverteDadosMineradorCN_ContaSaldoAtipico*)p;
    }
    /// <summary>
    /// std.st, std.su and std.ss are the allocator types for the 48, 64 and 32-byte account-balance
    /// Allocate overloads below.
    /// </summary>
    internal unsafe static std.st* GetAllocator(std.sn* p)
    {
        return (std.st*)p;
    }
    internal unsafe static std.su* GetAllocator(std.sq* p)
    {
        return (std.su*)p;
    }
    internal unsafe static std.ss* GetAllocator(SizedBlock15* p)
    {
        return (std.ss*)p;
    }
    internal unsafe static VALTANODadosCR_CardContaSaldoAtipico* Allocate(std.st* p, ulong _Count)
    {
        // This is the 48-byte limit; 86 or more elements exceed 4096 bytes and use fng.
        if (_Count > 384307168202282325)
            fno();
        ulong _Size = _Count * 48;
        return (VALTANODadosCR_CardContaSaldoAtipico*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static VALTANODadosCR_MineracaoContaSaldoAtipico* Allocate(std.su* p, ulong _Count)
    {
        // This is the 64-byte limit: 2^58 - 1.
        if (_Count > 288230376151711743)
            fno();
        ulong _Size = _Count * 64;
        return (VALTANODadosCR_MineracaoContaSaldoAtipico*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static VALTANODadosCR_MineracaoFilialValoresContaSaldoAtipico* Allocate(std.ss* p, ulong _Count)
    {
        // This is the 32-byte limit: 2^59 - 1.
        if (_Count > 576460752303423487)
            fno();
        ulong _Size = _Count * 32;
        return (VALTANODadosCR_MineracaoFilialValoresContaSaldoAtipico*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    ///*------------------------------------------------------------------*/*/
    ///*Métodos do container std::vector<...>                            */
    ///*------------------------------------------------------------------*/*/
    ///*Mineração de dados para análise contas contábeis                  */*/
    internal unsafe static CConverteDadosMineradorCN_SaldoAcompanhamentoContas* CopyConstruct(CConverteDadosMineradorCN_SaldoAcompanhamentoContas* p, CConverteDadosMineradorCN_SaldoAcompanhamentoContas* A_0)
    {
        return (CConverteDadosMineradorCN_SaldoAcompanhamentoContas*)p;
    }
    internal unsafe static CConverteDadosMineradorCN_SaldoAcompanhamentoContas* Assign(CConverteDadosMineradorCN_SaldoAcompanhamentoContas* p, CConverteDadosMineradorCN_SaldoAcompanhamentoContas* A_0)
    {
        return (CConverteDadosMineradorCN_SaldoAcompanhamentoContas*)p;
    }
    /// <summary>
    /// std.tl, std.tm and std.tk are the allocator types for the 56, 96 and 32-byte
    /// account-tracking Allocate overloads below.
    /// </summary>
    internal unsafe static std.tl* GetAllocator(std.tf* p)
    {
        return (std.tl*)p;
    }
    internal unsafe static std.tm* GetAllocator(std.ti* p)
    {
        return (std.tm*)p;
    }
    internal unsafe static std.tk* GetAllocator(SizedBlock14* p)
    {
        return (std.tk*)p;
    }
    internal unsafe static VALTANODadosCR_CardAcompanhamentoContas* Allocate(std.tl* p, ulong _Count)
    {
        // This is the 56-byte limit; the 4096-byte switch to fng falls between 73 and 74 elements.
        if (_Count > 329406144173384850)
            fno();
        ulong _Size = _Count * 56;
        return (VALTANODadosCR_CardAcompanhamentoContas*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static VALTANODadosCR_MineracaoAcompanhamentoContas* Allocate(std.tm* p, ulong _Count)
    {
        // This is the 96-byte limit, the same as for the other 96-byte record types.
        if (_Count > 192153584101141162)
            fno();
        ulong _Size = _Count * 96;
        return (VALTANODadosCR_MineracaoAcompanhamentoContas*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static VALTANODadosCR_MineracaoFilialValoresAcompanhamentoContas* Allocate(std.tk* p, ulong _Count)
    {
        // This is the 32-byte limit; 128 elements reach 4096 bytes and use fng.
        if (_Count > 576460752303423487)
            fno();
        ulong _Size = _Count * 32;
        return (VALTANODadosCR_MineracaoFilialValoresAcompanhamentoContas*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    ///*------------------------------------------------------------------*/*/
    ///*Métodos do container std::vector<...>                            */
    ///*------------------------------------------------------------------*/*/
    ///*Mineração de dados para SaldoDRE                                  */*/
    internal unsafe static CConverteDadosMineradorCN_SaldoDRE* CopyConstruct(CConverteDadosMineradorCN_SaldoDRE* p, CConverteDadosMineradorCN_SaldoDRE* A_0)
    {
        return (CConverteDadosMineradorCN_SaldoDRE*)p;
    }
    internal unsafe static CConverteDadosMineradorCN_SaldoDRE* Assign(CConverteDadosMineradorCN_SaldoDRE* p, CConverteDadosMineradorCN_SaldoDRE* A_0)
    {
        return (CConverteDadosMineradorCN_SaldoDRE*)p;
    }
    /// <summary>
    /// These five GetAllocator overloads feed the 64, 32, 64, 48 and 32-byte DRE Allocate overloads
    /// below, in that order.
    /// </summary>
    internal unsafe static std.us* GetAllocator(std.uh* p)
    {
        return (std.us*)p;
    }
    internal unsafe static std.ut* GetAllocator(std.uj* p)
    {
        return (std.ut*)p;
    }
    internal unsafe static std.uu* GetAllocator(SizedBlock36* p)
    {
        return (std.uu*)p;
    }
    internal unsafe static std.uq* GetAllocator(SizedBlock16* p)
    {
        return (std.uq*)p;
    }
    internal unsafe static std.ur* GetAllocator(SizedBlock37* p)
    {
        return (std.ur*)p;
    }
    internal unsafe static VALTANODadosCR_CardSaldoContaDREComparado* Allocate(std.us* p, ulong _Count)
    {
        // This is the 64-byte limit; 63 elements use @new and 64 use fng.
        if (_Count > 288230376151711743)
            fno();
        ulong _Size = _Count * 64;
        return (VALTANODadosCR_CardSaldoContaDREComparado*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static VALTANODadosCR_CardSaldoContaDRE* Allocate(std.ut* p, ulong _Count)
    {
        // This is the 32-byte limit, 2^59 - 1.
        if (_Count > 576460752303423487)
            fno();
        ulong _Size = _Count * 32;
        return (VALTANODadosCR_CardSaldoContaDRE*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static VALTANODadosCR_MineracaoSaldoContaDRE* Allocate(std.uu* p, ulong _Count)
    {
        if (_Count > 288230376151711743)
            fno();
        ulong _Size = _Count * 64;
        return (VALTANODadosCR_MineracaoSaldoContaDRE*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static VALTANODadosCR_MineracaoFilialValoresDRE* Allocate(std.uq* p, ulong _Count)
    {
        // This is the 48-byte limit, the ulong maximum divided by 48.
        if (_Count > 384307168202282325)
            fno();
        ulong _Size = _Count * 48;
        return (VALTANODadosCR_MineracaoFilialValoresDRE*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    internal unsafe static VALTANODadosCR_MineracaoValorDataDRE* Allocate(std.ur* p, ulong _Count)
    {
        // This is the 32-byte limit again, because these elements are also 32 bytes.
        if (_Count > 576460752303423487)
            fno();
        ulong _Size = _Count * 32;
        return (VALTANODadosCR_MineracaoValorDataDRE*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    ///*------------------------------------------------------------------*/*/
    ///*Métodos do container std::vector<...>                            */
    ///*------------------------------------------------------------------*/*/
    internal unsafe static CConverteDadosMineradorDF_PIN* CopyConstruct(CConverteDadosMineradorDF_PIN* p, CConverteDadosMineradorDF_PIN* A_0)
    {
        return (CConverteDadosMineradorDF_PIN*)p;
    }
    internal unsafe static CConverteDadosMineradorDF_PIN* Assign(CConverteDadosMineradorDF_PIN* p, CConverteDadosMineradorDF_PIN* A_0)
    {
        return (CConverteDadosMineradorDF_PIN*)p;
    }
    /// <summary>
    /// std.vl yields std.vm, which the 40-byte card Allocate below takes.
    /// </summary>
    internal unsafe static std.vm* GetAllocator(std.vl* p)
    {
        return (std.vm*)p;
    }
    internal unsafe static VALTANODadosCR_CardPIN* Allocate(std.vm* p, ulong _Count)
    {
        // This is the 40-byte limit; 102 elements (4080 bytes) use @new and 103 use fng.
        if (_Count > 461168601842738790)
            fno();
        ulong _Size = _Count * 40;
        return (VALTANODadosCR_CardPIN*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
    ///*------------------------------------------------------------------*/*/
    ///*Métodos do container std::vector<...>                            */
    ///*------------------------------------------------------------------*/*/
    ///*Mineração para Financeiro                                         */*/
    internal unsafe static CConverteDadosMineradorFN_ContasReceberPagar* CopyConstruct(CConverteDadosMineradorFN_ContasReceberPagar* p, CConverteDadosMineradorFN_ContasReceberPagar* A_0)
    {
        return (CConverteDadosMineradorFN_ContasReceberPagar*)p;
    }
    internal unsafe static CConverteDadosMineradorFN_ContasReceberPagar* Assign(CConverteDadosMineradorFN_ContasReceberPagar* p, CConverteDadosMineradorFN_ContasReceberPagar* A_0)
    {
        return (CConverteDadosMineradorFN_ContasReceberPagar*)p;
    }
    internal unsafe static void Converte(VALTANODadosCR_MineracaoContasRecPagBaixa* dados, ref ZALBETIAMineracaoDados.ContasRecPag.DadosBaixa dadosCLI)
    {
        // Both dates go through the same mmt conversion, each taken from its own accessor.
        dadosCLI.DataLancamentoBaixa = mmt(pwr(dados));
        dadosCLI.DataDisponibilidade = mmt(pwq(dados));
        // The 8 bytes at the address pwp returns are copied as a raw long.
        dadosCLI.ValorBaixa = *(long*)pwp(dados);
        // These two flags take the pointed-to value directly, with no zero test such as the card
        // converters use.
        dadosCLI.BaixaAgendada = *mms(dados);
        dadosCLI.BaixaConfirmada = *mmr(dados);
    }
    internal unsafe static void Converte(VALTANODadosCR_CardContasRecPagDetalhe* dados, ref ZALBETIAMineracaoDados.ContasRecPag.CardReceberDetalhes dadosCLI)
    {
        // dadosBase starts as dadosCLI seen as its base type, and ConverteBase fills the shared
        // fields through it. If ConverteBase assigned a new object to its ref parameter, only
        // dadosBase would see that object, not dadosCLI.
        ZALBETIAMineracaoDados.ContasRecPag.DadosCardContas dadosBase = dadosCLI;
        ConverteBase(dados, ref dadosBase);
        dadosCLI.Sacado = ConvertToManagedString(mln(dados));
        // Any non-zero byte counts as true, for both received flags.
        dadosCLI.Recebido = (*mlm(dados) == 0) ? false : true;
        dadosCLI.RecebidoNoPrazo = (*mll(dados) == 0) ? false : true;
    }
    /// <summary>
    /// The payable variant reads the same mln, mlm and mll accessors as the receivable one, but
    /// stores them as Cedente, Pago and PagoNoPrazo.
    /// </summary>
    internal unsafe static void Converte(VALTANODadosCR_CardContasRecPagDetalhe* dados, ref ZALBETIAMineracaoDados.ContasRecPag.CardPagarDetalhes dadosCLI)
    {
        ZALBETIAMineracaoDados.ContasRecPag.DadosCardContas dadosBase = dadosCLI;
        ConverteBase(dados, ref dadosBase);
        dadosCLI.Cedente = ConvertToManagedString(mln(dados));
        dadosCLI.Pago = (*mlm(dados) == 0) ? false : true;
        dadosCLI.PagoNoPrazo = (*mll(dados) == 0) ? false : true;
    }
    /// <summary>
    /// std.vu yields std.vw, which the 112-byte title Allocate below takes.
    /// </summary>
    internal unsafe static std.vw* GetAllocator(std.vu* p)
    {
        return (std.vw*)p;
    }
    internal unsafe static std.vx* GetAllocator(std.vv* p)
    {
        return (std.vx*)p;
    }
    internal unsafe static VALTANODadosCR_MineracaoContasRecPagTitulo* Allocate(std.vw* p, ulong _Count)
    {
        // This is the 112-byte limit; 36 elements (4032 bytes) use @new and 37 use fng.
        if (_Count > 164703072086692425)
            fno();
        ulong _Size = _Count * 112;
        return (VALTANODadosCR_MineracaoContasRecPagTitulo*)((_Size >= 4096) ? fng(_Size) : (_Size != 0) ? @new(_Size) : null);
    }
}
