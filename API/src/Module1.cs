using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Returns p unchanged and never reads other, so this copy step moves no data; the target
    /// object keeps whatever it held before.
    /// </summary>
    internal unsafe static CConverteDadosMineradorPP_OrdemProducao* PassThroughOrdemProducao(CConverteDadosMineradorPP_OrdemProducao* p, CConverteDadosMineradorPP_OrdemProducao* other)
    {
        return p;
    }

    /// <summary>
    /// Same behaviour as PassThroughOrdemProducao: the result is the destination pointer itself and
    /// other is ignored.
    /// </summary>
    internal unsafe static CConverteDadosMineradorPP_OrdemProducao* PassThroughOrdemProducaoCopy(CConverteDadosMineradorPP_OrdemProducao* p, CConverteDadosMineradorPP_OrdemProducao* other)
    {
        return p;
    }

    /// <summary>
    /// The cast through nint changes only the static type from std.ar* to std.bi*; the address
    /// handed to fim is the same one the caller passed.
    /// </summary>
    internal unsafe static void ReleaseArNode(std.ar* p)
    {
        Module1.fim((std.bi*)((nint)p));
    }

    /// <summary>
    /// Like ReleaseArNode, this re-types the pointer without changing its value before passing it
    /// on, here to fil.
    /// </summary>
    internal unsafe static void ReleaseAtNode(std.at* p)
    {
        Module1.fil((std.bh*)((nint)p));
    }

    /// <summary>
    /// Fills the managed apontamento struct from a native record. Each accessor returns a pointer
    /// into dados, and the value behind it is copied into the matching CLI field, so dados must
    /// stay valid for the whole call.
    /// </summary>
    internal unsafe static void Converte(VALTANODadosCR_MineracaoPP_OrdemProducaoProcessoApontamento* dados, ref Mineracao.PP.OrdemProducao.DadosOrdemProducaoProcessoApontamentoCLI dadosCLI)
    {
        ushort ponteiroUsuarioGravacao;
        byte tipoOperacaoProducao;
        uint ponteiroOperacaoProducao;
        ulong tempoProcessamentoSegundos;
        long quantidadePerda;
        long quantidadeResultante;
        long quantidadeTotalProcessada;
        REG_WKDMAHMSUTC* ptr = Module1.kps(dados);
        // The timestamp is copied as one raw 8-byte long. No field inside REG_WKDMAHMSUTC is
        // decoded, so the CLI side receives the packed value exactly as stored.
        dadosCLI.DataHoraInicio = *(long*)ptr;
        REG_WKDMAHMSUTC* dataHoraConclusion = Module1.kpr(dados);
        dadosCLI.DataHoraConclusao = *(long*)dataHoraConclusion;
        quantidadeTotalProcessada = *(long*)Module1.pqw(dados);
        dadosCLI.QuantidadeTotalProcessada = quantidadeTotalProcessada;
        quantidadeResultante = *(long*)Module1.pqv(dados);
        dadosCLI.QuantidadeResultante = quantidadeResultante;
        quantidadePerda = *(long*)Module1.pqu(dados);
        dadosCLI.QuantidadePerda = quantidadePerda;
        // A signed 64-bit value is reinterpreted as ulong with its bits unchanged, so a stored -1
        // would arrive as 18446744073709551615.
        tempoProcessamentoSegundos = (ulong)(*(long*)Module1.pqt(dados));
        dadosCLI.TempoProcessamentoSegundos = tempoProcessamentoSegundos;
        // The int is read and then cast to uint, keeping the bit pattern; for example, -2 becomes
        // 4294967294.
        ponteiroOperacaoProducao = (uint)(*(int*)Module1.pqs(dados));
        dadosCLI.PonteiroOperacaoProducao = ponteiroOperacaoProducao;
        // The byte and the ushort below are read directly through the returned pointers, with no
        // widening or sign change.
        tipoOperacaoProducao = *Module1.pqr(dados);
        dadosCLI.TipoOperacaoProducao = tipoOperacaoProducao;
        ponteiroUsuarioGravacao = *Module1.pqq(dados);
        dadosCLI.PonteiroUsuarioGravacao = ponteiroUsuarioGravacao;
    }

    /// <summary>
    /// Only two fields are copied. The order pointer goes through kph applied to pqp's result,
    /// while the client pointer is read as a raw int and reinterpreted as uint.
    /// </summary>
    internal unsafe static void Converte(VALTANODadosCR_MineracaoPP_OrdemProducaoPedido* dados, ref Mineracao.PP.OrdemProducao.DadosOrdemProducaoPedidoCLI dadosCLI)
    {
        uint ponteiroCliente;
        ulong ponteiroPedido = Module1.kph(Module1.pqp(dados));
        dadosCLI.PonteiroPedido = ponteiroPedido;
        ponteiroCliente = (uint)(*(int*)Module1.pqo(dados));
        dadosCLI.PonteiroCliente = ponteiroCliente;
    }

    /// <summary>
    /// Copies a native programacao record into DadosProgramacaoCLI. The same
    /// accessor-then-dereference pattern is used for four timestamps, a quantity, a time and two
    /// pointer fields.
    /// </summary>
    internal unsafe static void Converte(VALTANODadosCR_MineracaoPP_Programacao* dados, ref Mineracao.PP.OrdemProducao.DadosProgramacaoCLI dadosCLI)
    {
        uint ponteiroSecao;
        uint ponteiroProcesso;
        ulong tempo;
        long quantidadeProgramada;
        REG_WKDMAHMSUTC* dataHoraRealizadoFim;
        REG_WKDMAHMSUTC* dataHoraRealizadoInicio;
        REG_WKDMAHMSUTC* dataHoraProgramadoFim;
        // Chave and ChaveOP are produced by kph from the accessor results, as PonteiroPedido is in
        // the pedido overload. Every other field here is read as raw memory.
        ulong campo = Module1.kph(Module1.knj(dados));
        dadosCLI.Chave = campo;
        ulong chaveOP = Module1.kph(Module1.kni(dados));
        dadosCLI.ChaveOP = chaveOP;
        REG_WKDMAHMSUTC* dataHoraProgramadoInicio = Module1.knh(dados);
        // The scheduled and realized start/end times are each moved as packed 8-byte values, with
        // no validation; IsValidTimeStamp is not called on them.
        dadosCLI.DataHoraProgramadoInicio = *(long*)dataHoraProgramadoInicio;
        dataHoraProgramadoFim = Module1.kng(dados);
        dadosCLI.DataHoraProgramadoFim = *(long*)dataHoraProgramadoFim;
        dataHoraRealizadoInicio = Module1.knf(dados);
        dadosCLI.DataHoraRealizadoInicio = *(long*)dataHoraRealizadoInicio;
        dataHoraRealizadoFim = Module1.kne(dados);
        dadosCLI.DataHoraRealizadoFim = *(long*)dataHoraRealizadoFim;
        quantidadeProgramada = *(long*)Module1.ppr(dados);
        dadosCLI.QuantidadeProgramada = quantidadeProgramada;
        // The time is read as a signed long and stored as ulong, so a negative stored value wraps
        // to a large number.
        tempo = (ulong)(*(long*)Module1.ppq(dados));
        dadosCLI.Tempo = tempo;
        ponteiroProcesso = (uint)(*(int*)Module1.ppp(dados));
        dadosCLI.PonteiroProcesso = ponteiroProcesso;
        ponteiroSecao = (uint)(*(int*)Module1.ppo(dados));
        dadosCLI.PonteiroSecao = ponteiroSecao;
    }

    /// <summary>
    /// The direction is reversed from the other overloads: values flow from the managed filtroCLI
    /// into the native filtro, which must already point to writable memory.
    /// </summary>
    internal unsafe static void Converte(API.PP.OrdemProducao.FiltroDetalhadoCLI filtroCLI, VALTANODadosCR_MineracaoPP_OrdemProducaoFiltroDetalhado* filtro)
    {
        uint idAgrupamento;
        // klt(filtro) is called again for each setter rather than cached, so every
        // klz/klx/klw/klv/klu call writes into the sub-block it returns at that moment.
        Module1.klz(Module1.klt(filtro), filtroCLI.PonteiroProdutoServico);
        Module1.klx(Module1.klt(filtro), filtroCLI.PonteiroItemGrade1);
        Module1.klw(Module1.klt(filtro), filtroCLI.PonteiroItemGrade2);
        Module1.klv(Module1.klt(filtro), filtroCLI.PonteiroItemGrade3);
        Module1.klu(Module1.klt(filtro), filtroCLI.TipoProdutoServico);
        // The uint is stored through an int pointer without a range check, so values above
        // 2147483647 keep their bits and are stored as negative numbers; 4294967295 becomes -1.
        idAgrupamento = filtroCLI.IdAgrupamento;
        *(int*)Module1.kls(filtro) = (int)idAgrupamento;
    }

    /// <summary>
    /// Passes p to fil with its type already std.bh*, so no conversion is needed, unlike
    /// ReleaseAtNode.
    /// </summary>
    internal unsafe static void ReleaseBhNode(std.bh* p)
    {
        Module1.fil((std.bh*)p);
    }

    /// <summary>
    /// The direct counterpart of ReleaseArNode: p already has the std.bi* type that fim takes.
    /// </summary>
    internal unsafe static void ReleaseBiNode(std.bi* p)
    {
        Module1.fim((std.bi*)p);
    }

    /// <summary>
    /// Assigns _Right into p and returns p. The address comparison skips both calls on
    /// self-assignment, so fnb is never run on the very object that fmx would then read from.
    /// </summary>
    internal unsafe static Blob32* CopyAssignNode(Blob32* p, Blob32* _Right)
    {
        if ((nint)p != (nint)_Right)
        {
            Module1.fnb(p);
            Module1.fmx(p, _Right);
        }
        return p;
    }

    /// <summary>
    /// Stores the address of the element _Parg in the first 8 bytes of p and returns p. The
    /// iterator's later reads depend on that word holding the element pointer.
    /// </summary>
    internal unsafe static Blob8Slot28* InitProgramacaoIterator(Blob8Slot28* p, VALTANODadosCR_MineracaoPP_Programacao* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)p = (long)_Parg;
        return p;
    }

    /// <summary>
    /// The View* helpers reinterpret a block pointer as another type and return it. The address and
    /// the bytes are unchanged, so the caller must make sure both layouts agree.
    /// </summary>
    internal unsafe static std.bs* ViewBjAsBs(SizedBlock29* p)
    {
        return (std.bs*)p;
    }

    internal unsafe static std.bt* ViewBkAsBt(SizedBlock33* p)
    {
        return (std.bt*)p;
    }

    internal unsafe static std.bu* ViewBlAsBu(SizedBlock30* p)
    {
        return (std.bu*)p;
    }

    internal unsafe static std.bv* ViewBmAsBv(SizedBlock31* p)
    {
        return (std.bv*)p;
    }

    internal unsafe static std.bw* ViewBnAsBw(SizedBlock32* p)
    {
        return (std.bw*)p;
    }

    internal unsafe static std.ca* ViewBfAsCa(SizedBlock28* p)
    {
        return (std.ca*)p;
    }

    /// <summary>
    /// Returns raw storage for _Count 64-byte elements (count shifted left by 6). The bound
    /// 288230376151711743 is 2^58-1, the largest count whose 64-fold product still fits in 64 bits,
    /// so fno is reached before any size could wrap.
    /// </summary>
    internal unsafe static VALTANODadosCR_MineracaoPP_DadosResultantes* AllocateDadosResultantes(std.ca* p, ulong _Count)
    {
        if (_Count > 288230376151711743L)
        {
            Module1.fno();
        }
        ulong num = _Count << 6;
        // Requests under 4096 bytes go to @new, a zero-byte request returns null without
        // allocating, and 4096 bytes or more go to fng. For example, 10 elements (640 bytes) use
        // @new while 100 elements (6400 bytes) use fng.
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosCR_MineracaoPP_DadosResultantes*)@new;
    }

    internal unsafe static VALTANODadosCR_MineracaoPP_OrdemProducao* AllocateOrdemProducaoArray(std.bs* p, ulong _Count)
    {
        if (_Count > 0x147AE147AE147AEL)
        {
            Module1.fno();
        }
        ulong num = _Count * 200L;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosCR_MineracaoPP_OrdemProducao*)@new;
    }

    internal unsafe static VALTANODadosCR_MineracaoPP_Programacao* AllocateProgramacaoArray(std.bt* p, ulong _Count)
    {
        if (_Count > 0x2E8BA2E8BA2E8BAL)
        {
            Module1.fno();
        }
        ulong num = _Count * 88L;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosCR_MineracaoPP_Programacao*)@new;
    }

    internal unsafe static VALTANODadosCR_MineracaoPP_OrdemProducaoPedido* AllocateOrdemProducaoPedidoArray(std.bu* p, ulong _Count)
    {
        if (_Count > 576460752303423487L)
        {
            Module1.fno();
        }
        ulong num = _Count << 5;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosCR_MineracaoPP_OrdemProducaoPedido*)@new;
    }

    internal unsafe static VALTANODadosCR_MineracaoPP_OrdemProducaoProcesso* AllocateOrdemProducaoProcessoArray(std.bv* p, ulong _Count)
    {
        if (_Count > 192153584101141162L)
        {
            Module1.fno();
        }
        ulong num = _Count * 96L;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosCR_MineracaoPP_OrdemProducaoProcesso*)@new;
    }

    /// <summary>
    /// Elements are 72 bytes each; the switch to fng happens between 56 elements (4032 bytes) and
    /// 57 elements (4104 bytes).
    /// </summary>
    internal unsafe static VALTANODadosCR_MineracaoPP_OrdemProducaoProcessoApontamento* AllocateOrdemProducaoApontamentoArray(std.bw* p, ulong _Count)
    {
        if (_Count > 0x38E38E38E38E38EL)
        {
            Module1.fno();
        }
        ulong num = _Count * 72L;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosCR_MineracaoPP_OrdemProducaoProcessoApontamento*)@new;
    }

    /// <summary>
    /// Elements are 8 bytes each (shift by 3), with the bound at 2^61-1. 511 elements fit under
    /// 4096 bytes, while 512 elements reach 4096 and go to fng.
    /// </summary>
    internal unsafe static VALTANOString* AllocateStringArray(std.bx* p, ulong _Count)
    {
        if (_Count > 2305843009213693951L)
        {
            Module1.fno();
        }
        ulong num = _Count << 3;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANOString*)@new;
    }

    /// <summary>
    /// Always returns long.MaxValue whatever p points to, so any size check against this value is
    /// limited only by that constant.
    /// </summary>
    internal unsafe static ulong MaxNodeSize(Blob32* p)
    {
        return (ulong)long.MaxValue;
    }

    /// <summary>
    /// Returns the wide-character count needed to convert _count bytes of _str, plus one slot for a
    /// terminator. MultiByteToWideChar is called with a null output buffer and size 0, so it only
    /// reports the required length. For example, a 3-byte string needing 3 wide characters returns
    /// 4.
    /// </summary>
    internal unsafe static ulong GetWideStringLength(sbyte* _str, ulong _count)
    {
        // The check comes first because the count is passed to MultiByteToWideChar as an int;
        // without it, larger values would be truncated by the (int) cast.
        if (_count > int.MaxValue)
        {
            throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }
        ulong num = (ulong)MultiByteToWideChar(3u, 0u, _str, (int)_count, (ushort*)null, 0);
        // A zero result counts as failure only when input was given. With _count 0, no exception
        // is thrown and the method returns 1, room for the terminator alone.
        if (num == 0L && _count != 0L)
        {
            throw new ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
        }
        return num + 1;
    }

    /// <summary>
    /// Reads the first 8 bytes of p as a value and passes it to kkj; p itself is not passed.
    /// </summary>
    internal unsafe static void DisposeInteropDetails(msclr.interop.details.ee* p)
    {
        Module1.kkj(*(long*)p);
    }

    /// <summary>
    /// Builds a managed string from the object's character buffer. klp supplies the length and kkk
    /// the pointer, and fmt receives both, so the result is sized by the length rather than by a
    /// terminator.
    /// </summary>
    internal unsafe static string ConvertToManagedString(ATL.ag* _from_obj)
    {
        ulong num = (ulong)Module1.klp((ATL.ef*)_from_obj);
        ushort* ptr = Module1.kkk((ATL.ef*)_from_obj);
        return Module1.fmt((ushort*)ptr, num);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsValidTimeStamp(REG_WKDMAHMSUTC* p)
    {
        int registry;
        long num;
        long num1 = *(long*)p;
        // Shifting left by 26 and then arithmetically right by 26 keeps the low 38 bits and
        // sign-extends them. A raw value of 172800 with no higher bits set stays 172800.
        num = num1 << 26 >> 26;
        // The lower field must lie within 172800 to 90568627199 inclusive; both limits are
        // compared with strict less-than and greater-than, so the end values themselves pass.
        if (num < 172800L)
        {
            return false;
        }
        if (num > 90568627199L)
        {
            return false;
        }
        // Shifting left by 8 then right by 46 extracts bits 38 through 55 as an 18-bit signed
        // field.
        int num2 = (int)(num1 << 8 >> 46);
        // A field whose magnitude exceeds 86399 is replaced with 0 before the final test, and
        // in-range values keep their value and then lose their sign through Math.Abs.
        if ((uint)Math.Abs(num2) > 86399u)
        {
            registry = 0;
        }
        else
        {
            registry = num2;
        }
        registry = Math.Abs(registry);
        if (registry < 0 || registry > 86399)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Empty body: whatever p points to is left untouched.
    /// </summary>
    internal unsafe static void NoOpBxty(std.ed._Bxty* p)
    {
    }

    internal unsafe static void NoOpEc(std.ec* p)
    {
    }

    /// <summary>
    /// Re-types p as SizedBlock56* and hands it to fnx, the same routine DeallocateEqBuffer uses
    /// for a stored address.
    /// </summary>
    internal unsafe static void ReleaseAiNode(ai* p)
    {
        Module1.fnx((SizedBlock56*)p);
    }

    internal unsafe static uint* AllocateUIntArray(std.ek* p, ulong _Count)
    {
        if (_Count > 4611686018427387903L)
        {
            Module1.fno();
        }
        ulong num = _Count << 2;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (uint*)@new;
    }

    /// <summary>
    /// Treats the first 8 bytes of p as a stored address. A zero value means there is nothing to
    /// release and fnx is skipped; any other value is passed to fnx as a number.
    /// </summary>
    internal unsafe static void DeallocateEqBuffer(std.eq* p)
    {
        ulong num = (ulong)(*(long*)p);
        if (num != 0L)
        {
            Module1.fnx(num);
        }
    }

    /// <summary>
    /// Takes a uint range but does nothing with it, so the elements between _First and _Last are
    /// left as they are.
    /// </summary>
    internal unsafe static void NoOpUIntRange(SizedBlock56* p, uint* _First, uint* _Last)
    {
    }

    internal unsafe static std.ek* ViewEmAsEk(SizedBlock56* p)
    {
        return (std.ek*)p;
    }

    internal unsafe static std.bx* ViewBpAsBx(SizedBlock49* p)
    {
        return (std.bx*)p;
    }

    internal unsafe static std.ex* ViewEtAsEx(SizedBlock54* p)
    {
        return (std.ex*)p;
    }

    /// <summary>
    /// Same 8-byte sizing as AllocateStringArray: the bound is 2^61-1 elements, and the fng path
    /// starts at 512 elements.
    /// </summary>
    internal unsafe static ulong* AllocateULongArray(std.ex* p, ulong _Count)
    {
        if (_Count > 2305843009213693951L)
        {
            Module1.fno();
        }
        ulong num = _Count << 3;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (ulong*)@new;
    }

    internal unsafe static void NoOpULongRange(SizedBlock54* p, ulong* _First, ulong* _Last)
    {
    }

    /// <summary>
    /// Same zero-check pattern as DeallocateEqBuffer, but a non-zero stored value goes to fpa.
    /// </summary>
    internal unsafe static void DeallocateGjBuffer(std.gj* p)
    {
        ulong num = (ulong)(*(long*)p);
        if (num != 0L)
        {
            Module1.fpa(num);
        }
    }

    internal unsafe static void NoOpByteRange(SizedBlock55* p, byte* _First, byte* _Last)
    {
    }

    internal unsafe static std.gg* ViewGiAsGg(SizedBlock55* p)
    {
        return (std.gg*)p;
    }

    /// <summary>
    /// Unlike DeallocateGjBuffer, this passes the block pointer itself to fpa rather than a value
    /// read from it.
    /// </summary>
    internal unsafe static void DeallocateGiBuffer(SizedBlock55* p)
    {
        Module1.fpa(p);
    }

    /// <summary>
    /// Returns p and never reads other, matching the other PassThrough helpers.
    /// </summary>
    internal unsafe static CConverteDadosMineradorFT_NotaFiscal* PassThroughNotaFiscal(CConverteDadosMineradorFT_NotaFiscal* p, CConverteDadosMineradorFT_NotaFiscal* other)
    {
        return p;
    }

    internal unsafe static CConverteDadosMineradorFT_NotaFiscal* PassThroughNotaFiscalCopy(CConverteDadosMineradorFT_NotaFiscal* p, CConverteDadosMineradorFT_NotaFiscal* other)
    {
        return p;
    }

    internal unsafe static std.gw* ViewGsAsGw(SizedBlock47* p)
    {
        return (std.gw*)p;
    }

    internal unsafe static std.gx* ViewGtAsGx(SizedBlock48* p)
    {
        return (std.gx*)p;
    }

    internal unsafe static std.gy* ViewGuAsGy(SizedBlock05* p)
    {
        return (std.gy*)p;
    }

    internal unsafe static std.gz* ViewGvAsGz(SizedBlock01* p)
    {
        return (std.gz*)p;
    }

    internal unsafe static VALTANODadosFT_MineradorNotaFiscal* AllocateNotaFiscalArray(std.gw* p, ulong _Count)
    {
        if (_Count > 100254043878856258L)
        {
            Module1.fno();
        }
        ulong num = _Count * 184L;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosFT_MineradorNotaFiscal*)@new;
    }

    internal unsafe static VALTANODadosFT_MineradorNotaFiscalItemProduto* AllocateNotaFiscalItemArray(std.gx* p, ulong _Count)
    {
        if (_Count > 384307168202282325L)
        {
            Module1.fno();
        }
        ulong num = _Count * 48L;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosFT_MineradorNotaFiscalItemProduto*)@new;
    }

    /// <summary>
    /// Uses the same 72-byte element size and bound as AllocateOrdemProducaoApontamentoArray, so
    /// the fng path begins at 57 elements.
    /// </summary>
    internal unsafe static VALTANODadosCR_MineracaoFT_MargemVendasCardItem* AllocateMargemVendasCardItemArray(std.gy* p, ulong _Count)
    {
        if (_Count > 0x38E38E38E38E38EL)
        {
            Module1.fno();
        }
        ulong num = _Count * 72L;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosCR_MineracaoFT_MargemVendasCardItem*)@new;
    }

    internal unsafe static VALTANODadosCR_MineracaoFT_CotacaoFreteCardItem* AllocateCotacaoFreteCardItemArray(std.gz* p, ulong _Count)
    {
        if (_Count > 230584300921369395L)
        {
            Module1.fno();
        }
        ulong num = _Count * 80L;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosCR_MineracaoFT_CotacaoFreteCardItem*)@new;
    }

    /// <summary>
    /// Forwards p to kqd with no cast or null check.
    /// </summary>
    internal unsafe static void DisposeBaseParaDados(TWKBaseParaDados* p)
    {
        Module1.kqd((TWKBaseParaDados*)p);
    }

    /// <summary>
    /// kzy fills the memory at p, viewed as REG_WKDMA, from lpszData. The same pointer is returned
    /// re-typed as VALTANODma*, so the call can be used inline.
    /// </summary>
    internal unsafe static VALTANODma* InitializeDma(VALTANODma* p, sbyte* lpszData)
    {
        Module1.kzy((REG_WKDMA*)p, lpszData);
        return (VALTANODma*)p;
    }

    /// <summary>
    /// Placement form of delete with an empty body: nothing at pointer is freed or run.
    /// </summary>
    internal unsafe static void delete(void* pointer, void* place, e.__clr_placement_new_t placement)
    {
    }

    /// <summary>
    /// Elements are 8 bytes each, so the limits match AllocateULongArray: at most 2^61-1 elements,
    /// and the fng path from 512 elements.
    /// </summary>
    internal unsafe static REG_WKDMC* AllocateWkdmcArray(std.hu* p, ulong _Count)
    {
        if (_Count > 2305843009213693951L)
        {
            Module1.fno();
        }
        ulong num = _Count << 3;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (REG_WKDMC*)@new;
    }

    internal unsafe static void NoOpHw(NativeBlock24Bytes104* p)
    {
    }

    internal unsafe static void NoOpWkdmcRange(SizedBlock50* p, REG_WKDMC* _First, REG_WKDMC* _Last)
    {
    }

    internal unsafe static std.hu* ViewHvAsHu(SizedBlock50* p)
    {
        return (std.hu*)p;
    }

    internal unsafe static _REG_POSICAO_PRODUTOPS* AllocatePosicaoProdutoArray(std.hx* p, ulong _Count)
    {
        if (_Count > 1152921504606846975L)
        {
            Module1.fno();
        }
        ulong num = _Count << 4;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (_REG_POSICAO_PRODUTOPS*)@new;
    }

    internal unsafe static void NoOpHz(NativeBlock24Bytes105* p)
    {
    }

    internal unsafe static void NoOpPosicaoProdutoRange(SizedBlock51* p, _REG_POSICAO_PRODUTOPS* _First, _REG_POSICAO_PRODUTOPS* _Last)
    {
    }

    internal unsafe static std.hx* ViewHyAsHx(SizedBlock51* p)
    {
        return (std.hx*)p;
    }

    internal unsafe static CConverteDadosMineradorGD_Armazenamento* PassThroughArmazenamento(CConverteDadosMineradorGD_Armazenamento* p, CConverteDadosMineradorGD_Armazenamento* other)
    {
        return p;
    }

    internal unsafe static CConverteDadosMineradorGD_Armazenamento* PassThroughArmazenamentoCopy(CConverteDadosMineradorGD_Armazenamento* p, CConverteDadosMineradorGD_Armazenamento* other)
    {
        return p;
    }

    /// <summary>
    /// Re-types p as SizedBlock22* for fsx, the routine that DeallocateItBuffer calls with a stored
    /// address.
    /// </summary>
    internal unsafe static void ReleaseIgNode(ig* p)
    {
        Module1.fsx((SizedBlock22*)p);
    }

    internal unsafe static CConverteDadosMineradorGD_DocumentosDigitais* PassThroughDocumentosDigitais(CConverteDadosMineradorGD_DocumentosDigitais* p, CConverteDadosMineradorGD_DocumentosDigitais* other)
    {
        return p;
    }

    internal unsafe static CConverteDadosMineradorGD_DocumentosDigitais* PassThroughDocumentosDigitaisCopy(CConverteDadosMineradorGD_DocumentosDigitais* p, CConverteDadosMineradorGD_DocumentosDigitais* other)
    {
        return p;
    }

    internal unsafe static std.ip* ViewImAsIp(SizedBlock22* p)
    {
        return (std.ip*)p;
    }

    internal unsafe static VALTANODadosCR_MineracaoGD_DocumentosDigitais* AllocateDocumentosDigitaisArray(std.ip* p, ulong _Count)
    {
        if (_Count > 177372539170284150L)
        {
            Module1.fno();
        }
        ulong num = _Count * 104L;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosCR_MineracaoGD_DocumentosDigitais*)@new;
    }

    /// <summary>
    /// If the first 8 bytes of p are zero, fsx is not called; otherwise that stored value is
    /// released through fsx.
    /// </summary>
    internal unsafe static void DeallocateItBuffer(std.it* p)
    {
        ulong num = (ulong)(*(long*)p);
        if (num != 0L)
        {
            Module1.fsx(num);
        }
    }

    internal unsafe static CConverteDadosMineradorCM_Cotacoes* PassThroughCotacoes(CConverteDadosMineradorCM_Cotacoes* p, CConverteDadosMineradorCM_Cotacoes* other)
    {
        return p;
    }

    internal unsafe static CConverteDadosMineradorCM_Cotacoes* PassThroughCotacoesCopy(CConverteDadosMineradorCM_Cotacoes* p, CConverteDadosMineradorCM_Cotacoes* other)
    {
        return p;
    }

    internal unsafe static std.jj* ViewJbAsJj(std.jb* p)
    {
        return (std.jj*)p;
    }

    internal unsafe static std.jf* ViewJcAsJf(std.jc* p)
    {
        return (std.jf*)p;
    }

    internal unsafe static std.jh* ViewJdAsJh(std.jd* p)
    {
        return (std.jh*)p;
    }

    internal unsafe static std.ji* ViewJeAsJi(std.je* p)
    {
        return (std.ji*)p;
    }

    /// <summary>
    /// Elements are 40 bytes each. 102 elements (4080 bytes) stay under the limit; 103 elements
    /// (4120 bytes) use fng.
    /// </summary>
    internal unsafe static VALTANODadosCR_CardDF_ProdutoServicoFiltro* AllocateProdutoServicoFiltroArray(std.jf* p, ulong _Count)
    {
        if (_Count > 461168601842738790L)
        {
            Module1.fno();
        }
        ulong num = _Count * 40L;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosCR_CardDF_ProdutoServicoFiltro*)@new;
    }

    /// <summary>
    /// Uses the same 64-byte sizing and 2^58-1 bound as AllocateDadosResultantes, so 64 elements
    /// already reach 4096 bytes and use fng.
    /// </summary>
    internal unsafe static VALTANODadosCR_MineracaoCM_CotacaoItem* AllocateCotacaoItemArray(std.jh* p, ulong _Count)
    {
        if (_Count > 288230376151711743L)
        {
            Module1.fno();
        }
        ulong num = _Count << 6;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosCR_MineracaoCM_CotacaoItem*)@new;
    }

    /// <summary>
    /// Elements are 48 bytes each, so the fng path starts at 86 elements, as in
    /// AllocateNotaFiscalItemArray.
    /// </summary>
    internal unsafe static VALTANODadosCR_MineracaoCM_CotacaoItemRateio* AllocateCotacaoItemRateioArray(std.ji* p, ulong _Count)
    {
        if (_Count > 384307168202282325L)
        {
            Module1.fno();
        }
        ulong num = _Count * 48L;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosCR_MineracaoCM_CotacaoItemRateio*)@new;
    }

    internal unsafe static VALTANODadosCR_MineracaoCM_Cotacao* AllocateCotacaoArray(std.jj* p, ulong _Count)
    {
        if (_Count > 164703072086692425L)
        {
            Module1.fno();
        }
        ulong num = _Count * 112L;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosCR_MineracaoCM_Cotacao*)@new;
    }

    internal unsafe static CConverteDadosMineradorCM_SolicitacoesCompras* PassThroughSolicitacoesCompras(CConverteDadosMineradorCM_SolicitacoesCompras* p, CConverteDadosMineradorCM_SolicitacoesCompras* other)
    {
        return p;
    }

    internal unsafe static CConverteDadosMineradorCM_SolicitacoesCompras* PassThroughSolicitacoesComprasCopy(CConverteDadosMineradorCM_SolicitacoesCompras* p, CConverteDadosMineradorCM_SolicitacoesCompras* other)
    {
        return p;
    }

    internal unsafe static std.kc* ViewJxAsKc(std.jx* p)
    {
        return (std.kc*)p;
    }

    internal unsafe static std.ka* ViewJyAsKa(std.jy* p)
    {
        return (std.ka*)p;
    }

    internal unsafe static std.kb* ViewJzAsKb(std.jz* p)
    {
        return (std.kb*)p;
    }

    /// <summary>
    /// Elements are 64 bytes each (shift by 6), with the same limits as the other 64-byte
    /// allocators.
    /// </summary>
    internal unsafe static VALTANODadosCR_MineracaoCM_SolicitacaoCompraItem* AllocateSolicitacaoCompraItemArray(std.ka* p, ulong _Count)
    {
        if (_Count > 288230376151711743L)
        {
            Module1.fno();
        }
        ulong num = _Count << 6;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosCR_MineracaoCM_SolicitacaoCompraItem*)@new;
    }

    internal unsafe static VALTANODadosCR_MineracaoCM_SolicitacaoCompraItemRateio* AllocateSolicitacaoCompraItemRateioArray(std.kb* p, ulong _Count)
    {
        if (_Count > 384307168202282325L)
        {
            Module1.fno();
        }
        ulong num = _Count * 48L;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosCR_MineracaoCM_SolicitacaoCompraItemRateio*)@new;
    }

    /// <summary>
    /// Elements are 96 bytes each. As in AllocateOrdemProducaoProcessoArray, the fng path starts at
    /// 43 elements.
    /// </summary>
    internal unsafe static VALTANODadosCR_MineracaoCM_SolicitacaoCompra* AllocateSolicitacaoCompraArray(std.kc* p, ulong _Count)
    {
        if (_Count > 192153584101141162L)
        {
            Module1.fno();
        }
        ulong num = _Count * 96L;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosCR_MineracaoCM_SolicitacaoCompra*)@new;
    }

    /// <summary>
    /// Passes the block pointer itself to gau, whereas DeallocateMfBuffer passes the address read
    /// from its first 8 bytes.
    /// </summary>
    internal unsafe static void ReleaseLbNode(SizedBlock53* p)
    {
        Module1.gau(p);
    }

    internal unsafe static std.lo* ViewLcAsLo(SizedBlock46* p)
    {
        return (std.lo*)p;
    }

    /// <summary>
    /// Frees through gau only when the stored 8-byte value is non-zero, so an empty holder is a
    /// no-op.
    /// </summary>
    internal unsafe static void DeallocateMfBuffer(std.mf* p)
    {
        ulong num = (ulong)(*(long*)p);
        if (num != 0L)
        {
            Module1.gau(num);
        }
    }

    /// <summary>
    /// Elements are 32 bytes each, matching MaxNodeSize's Blob32 type. The byte count reaches 4096
    /// at 128 elements, which go to fng.
    /// </summary>
    internal unsafe static Blob32* AllocateNodeArray(std.ln* p, ulong _Count)
    {
        if (_Count > 576460752303423487L)
        {
            Module1.fno();
        }
        ulong num = _Count << 5;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (Blob32*)@new;
    }

    /// <summary>
    /// Elements are 72 bytes each, with the same bound and fng threshold at 57 elements as the
    /// other 72-byte allocators.
    /// </summary>
    internal unsafe static VALTANODadosDF_PortadorRetorno* AllocatePortadorRetornoArray(std.lo* p, ulong _Count)
    {
        if (_Count > 0x38E38E38E38E38EL)
        {
            Module1.fno();
        }
        ulong num = _Count * 72L;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosDF_PortadorRetorno*)@new;
    }

    /// <summary>
    /// Releases through gel only when the guard's first 8 bytes are non-zero; a zeroed guard
    /// releases nothing.
    /// </summary>
    internal unsafe static void DeallocateClearGuard(std.lp._Clear_guard* p)
    {
        ulong num = (ulong)(*(long*)p);
        if (num != 0L)
        {
            Module1.gel(num);
        }
    }

    /// <summary>
    /// Elements are 40 bytes each, sharing the bound 461168601842738790 with the other 40-byte
    /// allocators.
    /// </summary>
    internal unsafe static VALTANODadosCR_MineradorConfiguracaoPeriodicidade* AllocateConfiguracaoPeriodicidadeArray(std.ls* p, ulong _Count)
    {
        if (_Count > 461168601842738790L)
        {
            Module1.fno();
        }
        ulong num = _Count * 40L;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosCR_MineradorConfiguracaoPeriodicidade*)@new;
    }

    internal unsafe static void DeallocateNdBuffer(std.nd* p)
    {
        ulong num = (ulong)(*(long*)p);
        if (num != 0L)
        {
            Module1.ghs(num);
        }
    }

    internal unsafe static VALTANODadosCR_Card* AllocateCardArray(std.lx* p, ulong _Count)
    {
        if (_Count > 82351536043346212L)
        {
            Module1.fno();
        }
        ulong num = _Count * 224L;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosCR_Card*)@new;
    }

    internal unsafe static void DeallocateNeBuffer(std.ne* p)
    {
        ulong num = (ulong)(*(long*)p);
        if (num != 0L)
        {
            Module1.gjm(num);
        }
    }

    /// <summary>
    /// Elements are 32 bytes each (shift by 5); 128 elements reach exactly 4096 bytes and are sent
    /// to fng.
    /// </summary>
    internal unsafe static VALTANODadosCR_PermissaoCard* AllocatePermissaoCardArray(std.ly* p, ulong _Count)
    {
        if (_Count > 576460752303423487L)
        {
            Module1.fno();
        }
        ulong num = _Count << 5;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosCR_PermissaoCard*)@new;
    }

    internal unsafe static void DeallocateNfBuffer(std.nf* p)
    {
        ulong num = (ulong)(*(long*)p);
        if (num != 0L)
        {
            Module1.gjh(num);
        }
    }

    internal unsafe static VALTANODadosCR_MenuItemRelacionamento* AllocateMenuItemRelacionamentoArray(std.ma* p, ulong _Count)
    {
        if (_Count > 288230376151711743L)
        {
            Module1.fno();
        }
        ulong num = _Count << 6;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosCR_MenuItemRelacionamento*)@new;
    }

    internal unsafe static void DeallocateNgBuffer(std.ng* p)
    {
        ulong num = (ulong)(*(long*)p);
        if (num != 0L)
        {
            Module1.gka(num);
        }
    }

    internal unsafe static VALTANODadosCR_MenuPermissao* AllocateMenuPermissaoArray(std.lz* p, ulong _Count)
    {
        if (_Count > 461168601842738790L)
        {
            Module1.fno();
        }
        ulong num = _Count * 40L;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosCR_MenuPermissao*)@new;
    }

    internal unsafe static void DeallocateNhBuffer(std.nh* p)
    {
        ulong num = (ulong)(*(long*)p);
        if (num != 0L)
        {
            Module1.gjq(num);
        }
    }

    /// <summary>
    /// Elements are 80 bytes each. The same bound and fng threshold at 52 elements as
    /// AllocateCotacaoFreteCardItemArray apply.
    /// </summary>
    internal unsafe static std.me* AllocateMeArray(std.mc* p, ulong _Count)
    {
        if (_Count > 230584300921369395L)
        {
            Module1.fno();
        }
        ulong num = _Count * 80L;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (std.me*)@new;
    }

    internal unsafe static std.aj* AllocateAjArray(std.mb* p, ulong _Count)
    {
        if (_Count > 2305843009213693951L)
        {
            Module1.fno();
        }
        ulong num = _Count << 3;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (std.aj*)@new;
    }

    internal unsafe static void NoOpNj(NativeBlock16Bytes04* p)
    {
    }

    /// <summary>
    /// Writes the node address into the first 8 bytes of p and returns p, the same pattern as
    /// InitProgramacaoIterator.
    /// </summary>
    internal unsafe static std.mv* InitNodeIterator(std.mv* p, std.me* _Pnode, std.mt* _Plist)
    {
        *(long*)p = (long)_Pnode;
        return p;
    }

    internal unsafe static VALTANODadosCR_NotificacaoArea* AllocateNotificacaoAreaArray(std.lv* p, ulong _Count)
    {
        if (_Count > 109802048057794950L)
        {
            Module1.fno();
        }
        ulong num = _Count * 168L;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosCR_NotificacaoArea*)@new;
    }

    internal unsafe static void DeallocateNkBuffer(std.nk* p)
    {
        ulong num = (ulong)(*(long*)p);
        if (num != 0L)
        {
            Module1.gjc(num);
        }
    }

    internal unsafe static VALTANODadosCR_NotificacaoMovimento* AllocateNotificacaoMovimentoArray(std.lw* p, ulong _Count)
    {
        if (_Count > 153722867280912930L)
        {
            Module1.fno();
        }
        ulong num = _Count * 120L;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosCR_NotificacaoMovimento*)@new;
    }

    internal unsafe static void DeallocateNlBuffer(std.nl* p)
    {
        ulong num = (ulong)(*(long*)p);
        if (num != 0L)
        {
            Module1.gix(num);
        }
    }

    internal unsafe static std.ls* ViewLeAsLs(SizedBlock39* p)
    {
        return (std.ls*)p;
    }

    /// <summary>
    /// Hands the block pointer straight to ghs, while DeallocateNdBuffer calls ghs with the address
    /// stored in its first 8 bytes.
    /// </summary>
    internal unsafe static void DeallocateLaBuffer(la* p)
    {
        Module1.ghs((SizedBlock39*)p);
    }

    /// <summary>
    /// Elements are 64 bytes each (shift by 6), with the same 2^58-1 bound as the other 64-byte
    /// allocators.
    /// </summary>
    internal unsafe static VALTANODadosCR_ConfiguracaoConsultaTipo* AllocateConfiguracaoConsultaTipoArray(std.lt* p, ulong _Count)
    {
        if (_Count > 288230376151711743L)
        {
            Module1.fno();
        }
        ulong num = _Count << 6;
        void* @new = (num < 4096L ? num == 0L ? null : Module1.@new(num) : Module1.fng(num));
        return (VALTANODadosCR_ConfiguracaoConsultaTipo*)@new;
    }

    /// <summary>
    /// A zero first word skips gis; any other stored value is released through gis.
    /// </summary>
    internal unsafe static void DeallocateNmBuffer(std.nm* p)
    {
        ulong num = (ulong)(*(long*)p);
        if (num != 0L)
        {
            Module1.gis(num);
        }
    }
}
