internal partial class Module1
{
    /// <summary>
    /// Every helper in this class has the same shape. It reads the count once through _Count and
    /// passes that value, not the pointer, to its paired routine along with _Al. The count is a
    /// number of records, not bytes: *_Count == 3 asks for three VALTANODadosPP_TipoOPUsuarioRI records
    /// whatever their size. _Count must point to a readable ulong. A later write through _Count
    /// cannot change the size of a block that has already been requested. No helper checks for a
    /// zero count, a very large count or the returned pointer, so those cases behave however the
    /// paired routine handles them.
    /// </summary>
    internal unsafe static VALTANODadosPP_TipoOPUsuarioRI* AllocateTipoOPUsuarioRI(NativeLayouts.arm* _Al, ulong* _Count)
        => aykp(_Al, *_Count);
    /// <summary>
    /// Pairs the ard allocator with aykq. VALTANODadosPP_TipoOPUsuario and the RI kind above share
    /// a name stem but have separate allocators and pointer types, so neither helper can allocate
    /// for the other.
    /// </summary>
    internal unsafe static VALTANODadosPP_TipoOPUsuario* AllocateTipoOPUsuario(NativeLayouts.ard* _Al, ulong* _Count)
        => aykq(_Al, *_Count);
    /// <summary>
    /// With *_Count == 2, the returned pointer p addresses p[0] and p[1]. The step from p to p + 1
    /// is the size of one VALTANODadosPP_FluxoProcesso record, not one byte.
    /// </summary>
    internal unsafe static VALTANODadosPP_FluxoProcesso* AllocateFluxoProcesso(NativeLayouts.wt* _Al, ulong* _Count)
        => aykr(_Al, *_Count);
    /// <summary>
    /// FluxoPredecessor records come only through the xc allocator. A block for them must be
    /// requested here and not from AllocateFluxoProcesso, whose wt allocator and pointer type
    /// differ.
    /// </summary>
    internal unsafe static VALTANODadosPP_FluxoPredecessor* AllocateFluxoPredecessor(NativeLayouts.xc* _Al, ulong* _Count)
        => ayks(_Al, *_Count);
    /// <summary>
    /// The count is read before aykt is called. A null _Count therefore fails inside this helper,
    /// and aykt never runs.
    /// </summary>
    internal unsafe static VALTANODadosPP_ProcessoEmail* AllocateProcessoEmail(NativeLayouts.apq* _Al, ulong* _Count)
        => aykt(_Al, *_Count);
    /// <summary>
    /// Only the returned pointer type tells the caller what the block holds. No count comes back
    /// with it, so the caller must keep the value it passed in order to bound later indexing.
    /// </summary>
    internal unsafe static VALTANODadosPP_ProcessoRI* AllocateProcessoRI(NativeLayouts.aph* _Al, ulong* _Count)
        => ayku(_Al, *_Count);
    /// <summary>
    /// ProcessoEscala pairs aoy with aykv. As in every helper here, the allocator argument is
    /// passed through unchanged; this method neither reads nor checks it.
    /// </summary>
    internal unsafe static VALTANODadosPP_ProcessoEscala* AllocateProcessoEscala(NativeLayouts.aoy* _Al, ulong* _Count)
        => aykv(_Al, *_Count);
    /// <summary>
    /// ProcessoUsuarioEmail and ProcessoEmail have separate allocators, apz and apq. A block for
    /// one kind is typed for that kind only and needs a cast to be seen as the other.
    /// </summary>
    internal unsafe static VALTANODadosPP_ProcessoUsuarioEmail* AllocateProcessoUsuarioEmail(NativeLayouts.apz* _Al, ulong* _Count)
        => aykw(_Al, *_Count);
    /// <summary>
    /// SecaoEscala pairs eip with aykx. The count must be a ulong in memory. A caller holding an
    /// int length converts it first, and an unchecked cast of -1 becomes 18446744073709551615.
    /// </summary>
    internal unsafe static VALTANODadosPP_SecaoEscala* AllocateSecaoEscala(NativeLayouts.eip* _Al, ulong* _Count)
        => aykx(_Al, *_Count);
    /// <summary>
    /// SecaoCentroCustos pairs eiq with ayky. Because the argument is ulong*, a caller can pass the
    /// address of a local counter; only the value the counter holds at the moment of the call
    /// matters.
    /// </summary>
    internal unsafe static VALTANODadosPP_SecaoCentroCustos* AllocateSecaoCentroCustos(NativeLayouts.eiq* _Al, ulong* _Count)
        => ayky(_Al, *_Count);
    /// <summary>
    /// EscalaExcecao pairs vr with aykz. A count of 7 asks for seven exception records, whatever
    /// number of bytes that makes.
    /// </summary>
    internal unsafe static VALTANODadosPP_EscalaExcecao* AllocateEscalaExcecao(NativeLayouts.vr* _Al, ulong* _Count)
        => aykz(_Al, *_Count);
    /// <summary>
    /// EscalaSemana uses the vk allocator, separate from EscalaExcecao's vr. Week and exception
    /// blocks are therefore requested in two calls, one through each helper.
    /// </summary>
    internal unsafe static VALTANODadosPP_EscalaSemana* AllocateEscalaSemana(NativeLayouts.vk* _Al, ulong* _Count)
        => ayla(_Al, *_Count);
    /// <summary>
    /// HorarioEntradaSaida pairs yj with aylb. The returned pointer is the only handle to the block
    /// this helper gives back, so dropping it leaves the caller with nothing to reach the records
    /// by.
    /// </summary>
    internal unsafe static VALTANODadosPP_HorarioEntradaSaida* AllocateHorarioEntradaSaida(NativeLayouts.yj* _Al, ulong* _Count)
        => aylb(_Al, *_Count);
    /// <summary>
    /// ApontamentoPerda pairs jo with aylc. The value read through _Count is used as is; no
    /// clamping or rounding to another count takes place here.
    /// </summary>
    internal unsafe static VALTANODadosPP_ApontamentoPerda* AllocateApontamentoPerda(NativeLayouts.jo* _Al, ulong* _Count)
        => aylc(_Al, *_Count);
    /// <summary>
    /// TemposProducaoCentroCustos pairs eir with ayld. Its allocator is a different type from
    /// SecaoCentroCustos's eiq, so the two kinds cannot share one allocator instance without a
    /// cast.
    /// </summary>
    internal unsafe static VALTANODadosPP_TemposProducaoCentroCustos* AllocateTemposProducaoCentroCustos(NativeLayouts.eir* _Al, ulong* _Count)
        => ayld(_Al, *_Count);
    /// <summary>
    /// KeyProdutoServico pairs eis with ayle. With *_Count == 1, the block holds a single record at
    /// p[0], and p[1] is already outside it.
    /// </summary>
    internal unsafe static VALTANODadosPP_KeyProdutoServico* AllocateKeyProdutoServico(NativeLayouts.eis* _Al, ulong* _Count)
        => ayle(_Al, *_Count);
    /// <summary>
    /// The five ResumoProducao kinds use consecutive allocator types, eit through eix. Each needs
    /// its own call, so Resultado, Processo, Entrada, Insumo and BaixaInsumo blocks are separate.
    /// </summary>
    internal unsafe static VALTANODadosPP_ResumoProducaoResultado* AllocateResumoProducaoResultado(NativeLayouts.eit* _Al, ulong* _Count)
        => aylf(_Al, *_Count);
    /// <summary>
    /// ResumoProducaoProcesso pairs eiu with aylg. Its block is separate from the Resultado block
    /// requested through eit, even when both hold the same number of records.
    /// </summary>
    internal unsafe static VALTANODadosPP_ResumoProducaoProcesso* AllocateResumoProducaoProcesso(NativeLayouts.eiu* _Al, ulong* _Count)
        => aylg(_Al, *_Count);
    /// <summary>
    /// ResumoProducaoEntrada pairs eiv with aylh. The pointer is typed, so p + 3 lands on the
    /// fourth Entrada record, not three bytes in.
    /// </summary>
    internal unsafe static VALTANODadosPP_ResumoProducaoEntrada* AllocateResumoProducaoEntrada(NativeLayouts.eiv* _Al, ulong* _Count)
        => aylh(_Al, *_Count);
    /// <summary>
    /// ResumoProducaoInsumo pairs eiw with ayli. The Insumo and BaixaInsumo kinds have distinct
    /// allocators, eiw and eix, even though their names overlap.
    /// </summary>
    internal unsafe static VALTANODadosPP_ResumoProducaoInsumo* AllocateResumoProducaoInsumo(NativeLayouts.eiw* _Al, ulong* _Count)
        => ayli(_Al, *_Count);
    /// <summary>
    /// ResumoProducaoBaixaInsumo pairs eix with aylj. This closes the ResumoProducao group; the
    /// CustosOrdemProducao group that follows repeats the same five kinds with its own allocators.
    /// </summary>
    internal unsafe static VALTANODadosPP_ResumoProducaoBaixaInsumo* AllocateResumoProducaoBaixaInsumo(NativeLayouts.eix* _Al, ulong* _Count)
        => aylj(_Al, *_Count);
    /// <summary>
    /// The five CustosOrdemProducao kinds use eiy through ejc. They mirror the ResumoProducao
    /// names, but their record types differ, so a pointer from one group is not typed for the
    /// other.
    /// </summary>
    internal unsafe static VALTANODadosPP_CustosOrdemProducaoResultado* AllocateCustosOrdemProducaoResultado(NativeLayouts.eiy* _Al, ulong* _Count)
        => aylk(_Al, *_Count);
    /// <summary>
    /// CustosOrdemProducaoProcesso pairs eiz with ayll. Two calls with *_Count of 2 and then 3
    /// produce two separate blocks, not one block of 5.
    /// </summary>
    internal unsafe static VALTANODadosPP_CustosOrdemProducaoProcesso* AllocateCustosOrdemProducaoProcesso(NativeLayouts.eiz* _Al, ulong* _Count)
        => ayll(_Al, *_Count);
    /// <summary>
    /// CustosOrdemProducaoEntrada pairs eja with aylm. Because the count is dereferenced at entry,
    /// writing *_Count after the call leaves the returned block's record count unchanged.
    /// </summary>
    internal unsafe static VALTANODadosPP_CustosOrdemProducaoEntrada* AllocateCustosOrdemProducaoEntrada(NativeLayouts.eja* _Al, ulong* _Count)
        => aylm(_Al, *_Count);
    /// <summary>
    /// CustosOrdemProducaoInsumo pairs ejb with ayln. The value passed counts Insumo records, so a
    /// byte total must be divided by the record size before it is stored in the counter.
    /// </summary>
    internal unsafe static VALTANODadosPP_CustosOrdemProducaoInsumo* AllocateCustosOrdemProducaoInsumo(NativeLayouts.ejb* _Al, ulong* _Count)
        => ayln(_Al, *_Count);
    /// <summary>
    /// CustosOrdemProducaoBaixaInsumo pairs ejc with aylo and ends the CustosOrdemProducao group.
    /// </summary>
    internal unsafe static VALTANODadosPP_CustosOrdemProducaoBaixaInsumo* AllocateCustosOrdemProducaoBaixaInsumo(NativeLayouts.ejc* _Al, ulong* _Count)
        => aylo(_Al, *_Count);
    /// <summary>
    /// Returns a VALTANODadosDF record, not a PP one. IEVinculo pairs rs with aylp and is the first
    /// DF kind in this class.
    /// </summary>
    internal unsafe static VALTANODadosDF_IEVinculo* AllocateIEVinculo(NativeLayouts.rs* _Al, ulong* _Count)
        => aylp(_Al, *_Count);
    /// <summary>
    /// LiberacaoOperacao returns to the PP kinds and pairs rf with aylq. The allocator type alone
    /// decides which paired routine runs.
    /// </summary>
    internal unsafe static VALTANODadosPP_LiberacaoOperacao* AllocateLiberacaoOperacao(NativeLayouts.rf* _Al, ulong* _Count)
        => aylq(_Al, *_Count);
    /// <summary>
    /// MovimentoEstoqueDocumentoOrigem pairs nh with aylr. It is one of several MovimentoEstoque
    /// kinds, each with its own allocator, so every part of a movement that is held in blocks is
    /// requested separately.
    /// </summary>
    internal unsafe static VALTANODadosPP_MovimentoEstoqueDocumentoOrigem* AllocateMovimentoEstoqueDocumentoOrigem(NativeLayouts.nh* _Al, ulong* _Count)
        => aylr(_Al, *_Count);
    /// <summary>
    /// SaldoEstoqueProduto pairs my with ayls. A count of 10 asks for ten balance records, indexed
    /// p[0] through p[9].
    /// </summary>
    internal unsafe static VALTANODadosPP_SaldoEstoqueProduto* AllocateSaldoEstoqueProduto(NativeLayouts.my* _Al, ulong* _Count)
        => ayls(_Al, *_Count);
    /// <summary>
    /// MovimentoEstoqueFCI pairs ml with aylt. The returned pointer is typed for FCI records only.
    /// </summary>
    internal unsafe static VALTANODadosPP_MovimentoEstoqueFCI* AllocateMovimentoEstoqueFCI(NativeLayouts.ml* _Al, ulong* _Count)
        => aylt(_Al, *_Count);
    /// <summary>
    /// MovimentoEstoqueLote pairs ly with aylu. Lot records live in their own block, apart from the
    /// MovimentoEstoque records allocated through jx.
    /// </summary>
    internal unsafe static VALTANODadosPP_MovimentoEstoqueLote* AllocateMovimentoEstoqueLote(NativeLayouts.ly* _Al, ulong* _Count)
        => aylu(_Al, *_Count);
    /// <summary>
    /// MovimentoEstoqueValor pairs lm with aylv. The count is taken from _Count once, so the
    /// caller's counter and the block stay in step only for that single read.
    /// </summary>
    internal unsafe static VALTANODadosPP_MovimentoEstoqueValor* AllocateMovimentoEstoqueValor(NativeLayouts.lm* _Al, ulong* _Count)
        => aylv(_Al, *_Count);
    /// <summary>
    /// MovimentoEstoqueContabilizacao pairs kq with aylw. The Gerencial variant further down has a
    /// separate allocator, kz, and a separate pointer type.
    /// </summary>
    internal unsafe static VALTANODadosPP_MovimentoEstoqueContabilizacao* AllocateMovimentoEstoqueContabilizacao(NativeLayouts.kq* _Al, ulong* _Count)
        => aylw(_Al, *_Count);
    /// <summary>
    /// MovimentoEstoqueComposicao pairs ke with aylx. A count of 3 gives three composition records,
    /// whatever their byte size.
    /// </summary>
    internal unsafe static VALTANODadosPP_MovimentoEstoqueComposicao* AllocateMovimentoEstoqueComposicao(NativeLayouts.ke* _Al, ulong* _Count)
        => aylx(_Al, *_Count);
    /// <summary>
    /// The main MovimentoEstoque record pairs jx with ayly. Its sub-kinds (Lote, Valor, FCI,
    /// Composicao and others) are allocated through their own helpers, not through this one.
    /// </summary>
    internal unsafe static VALTANODadosPP_MovimentoEstoque* AllocateMovimentoEstoque(NativeLayouts.jx* _Al, ulong* _Count)
        => ayly(_Al, *_Count);
    /// <summary>
    /// MovimentoEstoqueContabilizacaoGerencial pairs kz with aylz. Its pointer is not
    /// interchangeable with one from AllocateMovimentoEstoqueContabilizacao without a cast.
    /// </summary>
    internal unsafe static VALTANODadosPP_MovimentoEstoqueContabilizacaoGerencial* AllocateMovimentoEstoqueContabilizacaoGerencial(NativeLayouts.kz* _Al, ulong* _Count)
        => aylz(_Al, *_Count);
    /// <summary>
    /// InfoSocioTitular pairs ejd with ayma. From here the allocator types again advance in step
    /// with the routine names, ejd through ejr.
    /// </summary>
    internal unsafe static VALTANODadosDF_InfoSocioTitular* AllocateInfoSocioTitular(NativeLayouts.ejd* _Al, ulong* _Count)
        => ayma(_Al, *_Count);
    /// <summary>
    /// Declaracao pairs eje with aymb. Its HistoricoDesativado kind uses ejf, so a declaration
    /// block and its history block are two requests.
    /// </summary>
    internal unsafe static VALTANODadosDF_Declaracao* AllocateDeclaracao(NativeLayouts.eje* _Al, ulong* _Count)
        => aymb(_Al, *_Count);
    /// <summary>
    /// DeclaracaoHistoricoDesativado pairs ejf with aymc.
    /// </summary>
    internal unsafe static VALTANODadosDF_DeclaracaoHistoricoDesativado* AllocateDeclaracaoHistoricoDesativado(NativeLayouts.ejf* _Al, ulong* _Count)
        => aymc(_Al, *_Count);
    /// <summary>
    /// TipoRecursoOperacao pairs ejg with aymd. Its Detalhe, Intervalo, Quantidade and Contador
    /// kinds follow with allocators ejh through ejk.
    /// </summary>
    internal unsafe static VALTANODadosDF_TipoRecursoOperacao* AllocateTipoRecursoOperacao(NativeLayouts.ejg* _Al, ulong* _Count)
        => aymd(_Al, *_Count);
    /// <summary>
    /// TipoRecursoOperacaoDetalhe pairs ejh with ayme. With *_Count == 4, the last valid record is
    /// p[3].
    /// </summary>
    internal unsafe static VALTANODadosDF_TipoRecursoOperacaoDetalhe* AllocateTipoRecursoOperacaoDetalhe(NativeLayouts.ejh* _Al, ulong* _Count)
        => ayme(_Al, *_Count);
    /// <summary>
    /// TipoRecursoOperacaoIntervalo pairs eji with aymf.
    /// </summary>
    internal unsafe static VALTANODadosDF_TipoRecursoOperacaoIntervalo* AllocateTipoRecursoOperacaoIntervalo(NativeLayouts.eji* _Al, ulong* _Count)
        => aymf(_Al, *_Count);
    /// <summary>
    /// TipoRecursoOperacaoQuantidade pairs ejj with aymg. The count is of Quantidade records and
    /// does not refer to the quantities they hold.
    /// </summary>
    internal unsafe static VALTANODadosDF_TipoRecursoOperacaoQuantidade* AllocateTipoRecursoOperacaoQuantidade(NativeLayouts.ejj* _Al, ulong* _Count)
        => aymg(_Al, *_Count);
    /// <summary>
    /// TipoRecursoOperacaoContador pairs ejk with aymh and ends the TipoRecursoOperacao group.
    /// </summary>
    internal unsafe static VALTANODadosDF_TipoRecursoOperacaoContador* AllocateTipoRecursoOperacaoContador(NativeLayouts.ejk* _Al, ulong* _Count)
        => aymh(_Al, *_Count);
    /// <summary>
    /// RecursoFerramentaMaquinaProduto pairs ejl with aymi. It is a different kind from both
    /// RecursoFerramentaProduto and RecursoFerramentaMaquina that follow, each with its own
    /// allocator.
    /// </summary>
    internal unsafe static VALTANODadosDF_RecursoFerramentaMaquinaProduto* AllocateRecursoFerramentaMaquinaProduto(NativeLayouts.ejl* _Al, ulong* _Count)
        => aymi(_Al, *_Count);
    /// <summary>
    /// RecursoFerramentaProduto pairs ejm with aymj.
    /// </summary>
    internal unsafe static VALTANODadosDF_RecursoFerramentaProduto* AllocateRecursoFerramentaProduto(NativeLayouts.ejm* _Al, ulong* _Count)
        => aymj(_Al, *_Count);
    /// <summary>
    /// RecursoFerramentaMaquina pairs ejn with aymk.
    /// </summary>
    internal unsafe static VALTANODadosDF_RecursoFerramentaMaquina* AllocateRecursoFerramentaMaquina(NativeLayouts.ejn* _Al, ulong* _Count)
        => aymk(_Al, *_Count);
    /// <summary>
    /// RecursoPlanoManutencao pairs ejo with ayml. The helper adds nothing between reading the
    /// count and returning the pointer.
    /// </summary>
    internal unsafe static VALTANODadosDF_RecursoPlanoManutencao* AllocateRecursoPlanoManutencao(NativeLayouts.ejo* _Al, ulong* _Count)
        => ayml(_Al, *_Count);
    /// <summary>
    /// RecursoGarantia pairs ejp with aymm.
    /// </summary>
    internal unsafe static VALTANODadosDF_RecursoGarantia* AllocateRecursoGarantia(NativeLayouts.ejp* _Al, ulong* _Count)
        => aymm(_Al, *_Count);
    /// <summary>
    /// RecursoAplicacao pairs ejq with aymn.
    /// </summary>
    internal unsafe static VALTANODadosDF_RecursoAplicacao* AllocateRecursoAplicacao(NativeLayouts.ejq* _Al, ulong* _Count)
        => aymn(_Al, *_Count);
    /// <summary>
    /// RecursoProcesso pairs ejr with aymo. Its Excecoes and Produto kinds, ejt and eju, come after
    /// the BDD helper below.
    /// </summary>
    internal unsafe static VALTANODadosDF_RecursoProcesso* AllocateRecursoProcesso(NativeLayouts.ejr* _Al, ulong* _Count)
        => aymo(_Al, *_Count);
    /// <summary>
    /// The VALTANODadosBDD record kinds follow the same rule as the others. The count is a number of
    /// records, and the allocator type fixes the kind.
    /// </summary>
    internal unsafe static VALTANODadosBDD_Registro* AllocateRegistro(NativeLayouts.ejs* _Al, ulong* _Count)
        => aymp(_Al, *_Count);
    /// <summary>
    /// RecursoProcessoExcecoes pairs ejt with aymq. Exception records are requested apart from the
    /// RecursoProcesso records themselves.
    /// </summary>
    internal unsafe static VALTANODadosDF_RecursoProcessoExcecoes* AllocateRecursoProcessoExcecoes(NativeLayouts.ejt* _Al, ulong* _Count)
        => aymq(_Al, *_Count);
    /// <summary>
    /// RecursoProcessoProduto pairs eju with aymr.
    /// </summary>
    internal unsafe static VALTANODadosDF_RecursoProcessoProduto* AllocateRecursoProcessoProduto(NativeLayouts.eju* _Al, ulong* _Count)
        => aymr(_Al, *_Count);
    /// <summary>
    /// PerfilFiltroItem pairs ejv with ayms. A count of 0 is passed on unchanged, so the result for
    /// an empty filter depends on ayms.
    /// </summary>
    internal unsafe static VALTANODadosDF_PerfilFiltroItem* AllocatePerfilFiltroItem(NativeLayouts.ejv* _Al, ulong* _Count)
        => ayms(_Al, *_Count);
    /// <summary>
    /// Campo is a BDD kind paired as ejw with aymt. It falls under the BDD note above.
    /// </summary>
    internal unsafe static VALTANODadosBDD_Campo* AllocateCampo(NativeLayouts.ejw* _Al, ulong* _Count)
        => aymt(_Al, *_Count);
    /// <summary>
    /// Propriedade is the next BDD kind, paired as ejx with aymu.
    /// </summary>
    internal unsafe static VALTANODadosBDD_Propriedade* AllocatePropriedade(NativeLayouts.ejx* _Al, ulong* _Count)
        => aymu(_Al, *_Count);
    /// <summary>
    /// CotacaoFrete pairs ejy with aymv.
    /// </summary>
    internal unsafe static VALTANODadosDF_CotacaoFrete* AllocateCotacaoFrete(NativeLayouts.ejy* _Al, ulong* _Count)
        => aymv(_Al, *_Count);
    /// <summary>
    /// Pix pairs ejz with aymw. A count of 2 asks for two Pix records, not two bytes.
    /// </summary>
    internal unsafe static VALTANODadosDF_Pix* AllocatePix(NativeLayouts.ejz* _Al, ulong* _Count)
        => aymw(_Al, *_Count);
    /// <summary>
    /// FormulaItemContabil pairs eka with aymx.
    /// </summary>
    internal unsafe static VALTANODadosDF_FormulaItemContabil* AllocateFormulaItemContabil(NativeLayouts.eka* _Al, ulong* _Count)
        => aymx(_Al, *_Count);
    /// <summary>
    /// CamposRelacionamento pairs ekb with aymy. CamposGerenciais, which follows, has its own
    /// allocator, ekc.
    /// </summary>
    internal unsafe static VALTANODadosDF_CamposRelacionamento* AllocateCamposRelacionamento(NativeLayouts.ekb* _Al, ulong* _Count)
        => aymy(_Al, *_Count);
    /// <summary>
    /// CamposGerenciais pairs ekc with aymz.
    /// </summary>
    internal unsafe static VALTANODadosDF_CamposGerenciais* AllocateCamposGerenciais(NativeLayouts.ekc* _Al, ulong* _Count)
        => aymz(_Al, *_Count);
    /// <summary>
    /// ArvoreComissaoCascata pairs ekd with ayna. A tree of n nodes held in one block would pass n
    /// here; the helper itself knows nothing of the tree's shape.
    /// </summary>
    internal unsafe static VALTANODadosDF_ArvoreComissaoCascata* AllocateArvoreComissaoCascata(NativeLayouts.ekd* _Al, ulong* _Count)
        => ayna(_Al, *_Count);
    /// <summary>
    /// ModuloInfo pairs eke with aynb.
    /// </summary>
    internal unsafe static VALTANODadosDF_ModuloInfo* AllocateModuloInfo(NativeLayouts.eke* _Al, ulong* _Count)
        => aynb(_Al, *_Count);
    /// <summary>
    /// This block is typed as NativeLayouts.hg rather than as a VALTANODados record. The count still
    /// counts hg elements, so it must not be computed from a byte length.
    /// </summary>
    internal unsafe static NativeLayouts.hg* AllocateUntypedBlock(NativeLayouts.ekf* _Al, ulong* _Count)
        => aync(_Al, *_Count);
    /// <summary>
    /// PinRecorrencia pairs ekg with aynd. The Anual, Mensal, Semanal and Diaria kinds use eki
    /// through ekl and are allocated separately.
    /// </summary>
    internal unsafe static VALTANODadosDF_PinRecorrencia* AllocatePinRecorrencia(NativeLayouts.ekg* _Al, ulong* _Count)
        => aynd(_Al, *_Count);
    /// <summary>
    /// OcorrenciaAlerta pairs ekh with ayne. It sits between the PinRecorrencia kinds but is a
    /// different record type.
    /// </summary>
    internal unsafe static VALTANODadosDF_OcorrenciaAlerta* AllocateOcorrenciaAlerta(NativeLayouts.ekh* _Al, ulong* _Count)
        => ayne(_Al, *_Count);
    /// <summary>
    /// PinRecorrenciaAnual pairs eki with aynf.
    /// </summary>
    internal unsafe static VALTANODadosDF_PinRecorrenciaAnual* AllocatePinRecorrenciaAnual(NativeLayouts.eki* _Al, ulong* _Count)
        => aynf(_Al, *_Count);
    /// <summary>
    /// PinRecorrenciaMensal pairs ekj with ayng. A count of 12 asks for twelve monthly records.
    /// </summary>
    internal unsafe static VALTANODadosDF_PinRecorrenciaMensal* AllocatePinRecorrenciaMensal(NativeLayouts.ekj* _Al, ulong* _Count)
        => ayng(_Al, *_Count);
    /// <summary>
    /// PinRecorrenciaSemanal pairs ekk with aynh.
    /// </summary>
    internal unsafe static VALTANODadosDF_PinRecorrenciaSemanal* AllocatePinRecorrenciaSemanal(NativeLayouts.ekk* _Al, ulong* _Count)
        => aynh(_Al, *_Count);
    /// <summary>
    /// PinRecorrenciaDiaria pairs ekl with ayni.
    /// </summary>
    internal unsafe static VALTANODadosDF_PinRecorrenciaDiaria* AllocatePinRecorrenciaDiaria(NativeLayouts.ekl* _Al, ulong* _Count)
        => ayni(_Al, *_Count);
    /// <summary>
    /// ValorIndice pairs ekm with aynj.
    /// </summary>
    internal unsafe static VALTANODadosDF_ValorIndice* AllocateValorIndice(NativeLayouts.ekm* _Al, ulong* _Count)
        => aynj(_Al, *_Count);
    /// <summary>
    /// CNAE pairs ekn with aynk. PonteiroCNAE and HistoricoCNAE are other kinds with their own
    /// allocators.
    /// </summary>
    internal unsafe static VALTANODadosDF_CNAE* AllocateCNAE(NativeLayouts.ekn* _Al, ulong* _Count)
        => aynk(_Al, *_Count);
    /// <summary>
    /// PonteiroCNAE pairs eko with aynl. Its block holds PonteiroCNAE records and is typed apart
    /// from the CNAE block, even when the counts match.
    /// </summary>
    internal unsafe static VALTANODadosDF_PonteiroCNAE* AllocatePonteiroCNAE(NativeLayouts.eko* _Al, ulong* _Count)
        => aynl(_Al, *_Count);
    /// <summary>
    /// DynCtrlItem pairs ekp with aynm.
    /// </summary>
    internal unsafe static VALTANODadosDF_DynCtrlItem* AllocateDynCtrlItem(NativeLayouts.ekp* _Al, ulong* _Count)
        => aynm(_Al, *_Count);
    /// <summary>
    /// SigepwebObjetoPostal pairs ekq with aynn and returns the record type named
    /// VALTANODadosDF_SIGEPWEB_Objeto_Postal.
    /// </summary>
    internal unsafe static VALTANODadosDF_SIGEPWEB_Objeto_Postal* AllocateSigepwebObjetoPostal(NativeLayouts.ekq* _Al, ulong* _Count)
        => aynn(_Al, *_Count);
    /// <summary>
    /// ConsultaUsuarios pairs ekr with ayno.
    /// </summary>
    internal unsafe static VALTANODadosDF_ConsultaUsuarios* AllocateConsultaUsuarios(NativeLayouts.ekr* _Al, ulong* _Count)
        => ayno(_Al, *_Count);
    /// <summary>
    /// EventoReinfOcorrencia pairs eks with aynp. EventoReinfStatus, which follows, uses its own
    /// allocator, ekt.
    /// </summary>
    internal unsafe static VALTANODadosDF_EventoReinfOcorrencia* AllocateEventoReinfOcorrencia(NativeLayouts.eks* _Al, ulong* _Count)
        => aynp(_Al, *_Count);
    /// <summary>
    /// EventoReinfStatus pairs ekt with aynq.
    /// </summary>
    internal unsafe static VALTANODadosDF_EventoReinfStatus* AllocateEventoReinfStatus(NativeLayouts.ekt* _Al, ulong* _Count)
        => aynq(_Al, *_Count);
    /// <summary>
    /// PromocaoCondicionadaItem pairs eku with aynr.
    /// </summary>
    internal unsafe static VALTANODadosDF_PromocaoCondicionadaItem* AllocatePromocaoCondicionadaItem(NativeLayouts.eku* _Al, ulong* _Count)
        => aynr(_Al, *_Count);
    /// <summary>
    /// PortadorRetorno pairs ekv with ayns. PortadorOcorrencia uses ekw, so return and occurrence
    /// records are held in separate blocks.
    /// </summary>
    internal unsafe static VALTANODadosDF_PortadorRetorno* AllocatePortadorRetorno(NativeLayouts.ekv* _Al, ulong* _Count)
        => ayns(_Al, *_Count);
    /// <summary>
    /// PortadorOcorrencia pairs ekw with aynt.
    /// </summary>
    internal unsafe static VALTANODadosDF_PortadorOcorrencia* AllocatePortadorOcorrencia(NativeLayouts.ekw* _Al, ulong* _Count)
        => aynt(_Al, *_Count);
    /// <summary>
    /// Returns VALTANODadosPersonalizacaoCores, which has no DF or PP part in its name. It still
    /// pairs one allocator, ekx, with one routine, aynu.
    /// </summary>
    internal unsafe static VALTANODadosPersonalizacaoCores* AllocatePersonalizacaoCores(NativeLayouts.ekx* _Al, ulong* _Count)
        => aynu(_Al, *_Count);
    /// <summary>
    /// ScriptErro pairs eky with aynv.
    /// </summary>
    internal unsafe static VALTANODadosDF_ScriptErro* AllocateScriptErro(NativeLayouts.eky* _Al, ulong* _Count)
        => aynv(_Al, *_Count);
    /// <summary>
    /// ScriptPrecoVendaIndice pairs ekz with aynw.
    /// </summary>
    internal unsafe static VALTANODadosDF_ScriptPrecoVendaIndice* AllocateScriptPrecoVendaIndice(NativeLayouts.ekz* _Al, ulong* _Count)
        => aynw(_Al, *_Count);
    /// <summary>
    /// GradeContabilContabilizacao pairs ela with aynx.
    /// </summary>
    internal unsafe static VALTANODadosDF_GradeContabilContabilizacao* AllocateGradeContabilContabilizacao(NativeLayouts.ela* _Al, ulong* _Count)
        => aynx(_Al, *_Count);
    /// <summary>
    /// ImportacaoLinhaFormatoV3 pairs elb with ayny. A file of 100 lines, each held as one record,
    /// would pass 100 here.
    /// </summary>
    internal unsafe static VALTANODadosDF_ImportacaoLinhaFormatoV3* AllocateImportacaoLinhaFormatoV3(NativeLayouts.elb* _Al, ulong* _Count)
        => ayny(_Al, *_Count);
    /// <summary>
    /// ImportacaoItemFormatoV3 pairs elc with aynz. Item records are a separate kind from line
    /// records and come from a separate block.
    /// </summary>
    internal unsafe static VALTANODadosDF_ImportacaoItemFormatoV3* AllocateImportacaoItemFormatoV3(NativeLayouts.elc* _Al, ulong* _Count)
        => aynz(_Al, *_Count);
    /// <summary>
    /// DalteRelrencial pairs eld with ayoa.
    /// </summary>
    internal unsafe static VALTANODadosDF_DalteRelrencial* AllocateDalteRelrencial(NativeLayouts.eld* _Al, ulong* _Count)
        => ayoa(_Al, *_Count);
    /// <summary>
    /// PlanoAlternativo pairs ele with ayob. Its Index and Dados kinds use elf and elh.
    /// </summary>
    internal unsafe static VALTANODadosDF_PlanoAlternativo* AllocatePlanoAlternativo(NativeLayouts.ele* _Al, ulong* _Count)
        => ayob(_Al, *_Count);
    /// <summary>
    /// PlanoAlternativoIndex pairs elf with ayoc.
    /// </summary>
    internal unsafe static VALTANODadosDF_PlanoAlternativoIndex* AllocatePlanoAlternativoIndex(NativeLayouts.elf* _Al, ulong* _Count)
        => ayoc(_Al, *_Count);
    /// <summary>
    /// Returns ATL.NativeHandle elements rather than a VALTANODados record. The count is a number
    /// of handles, so *_Count == 4 gives p[0] through p[3].
    /// </summary>
    internal unsafe static ATL.NativeHandle* AllocateAtlBlock(NativeLayouts.elg* _Al, ulong* _Count)
        => ayod(_Al, *_Count);
    /// <summary>
    /// DadosPlanoAlternativo pairs elh with ayoe.
    /// </summary>
    internal unsafe static VALTANODadosDF_DadosPlanoAlternativo* AllocateDadosPlanoAlternativo(NativeLayouts.elh* _Al, ulong* _Count)
        => ayoe(_Al, *_Count);
    /// <summary>
    /// Returns uint elements. A uint is 4 bytes, so *_Count == 3 covers 12 bytes. A byte length
    /// must therefore be divided by 4 before it is stored as the count.
    /// </summary>
    internal unsafe static uint* AllocateUnsignedIntBlock(NativeLayouts.eli* _Al, ulong* _Count)
        => ayof(_Al, *_Count);
    /// <summary>
    /// ConsultaContas pairs elj with ayog.
    /// </summary>
    internal unsafe static VALTANODadosDF_ConsultaContas* AllocateConsultaContas(NativeLayouts.elj* _Al, ulong* _Count)
        => ayog(_Al, *_Count);
    /// <summary>
    /// PlanoEmpresarial pairs elk with ayoh.
    /// </summary>
    internal unsafe static VALTANODadosDF_PlanoEmpresarial* AllocatePlanoEmpresarial(NativeLayouts.elk* _Al, ulong* _Count)
        => ayoh(_Al, *_Count);
    /// <summary>
    /// Returns int elements, 4 bytes each. *_Count == 5 covers 20 bytes, and p[4] is the last valid
    /// index.
    /// </summary>
    internal unsafe static int* AllocateIntBlock(NativeLayouts.ell* _Al, ulong* _Count)
        => ayoi(_Al, *_Count);
    /// <summary>
    /// Feriado pairs elo with ayoj. A count of 0 for a year with no holidays is passed to ayoj as
    /// is.
    /// </summary>
    internal unsafe static VALTANODadosDF_Feriado* AllocateFeriado(NativeLayouts.elo* _Al, ulong* _Count)
        => ayoj(_Al, *_Count);
    /// <summary>
    /// ConsultaFiliais pairs elp with ayok.
    /// </summary>
    internal unsafe static VALTANODadosDF_ConsultaFiliais* AllocateConsultaFiliais(NativeLayouts.elp* _Al, ulong* _Count)
        => ayok(_Al, *_Count);
    /// <summary>
    /// REG_WKDMA is not a VALTANODados type, but the count still means records of REG_WKDMA. The
    /// allocator type is what ties it to this routine.
    /// </summary>
    internal unsafe static REG_WKDMA* AllocateRegWkdma(NativeLayouts.elq* _Al, ulong* _Count)
        => ayol(_Al, *_Count);
    /// <summary>
    /// ImagemRadarWeb pairs elr with ayom. The count is a number of image records, not a number of
    /// image bytes.
    /// </summary>
    internal unsafe static VALTANODadosDF_ImagemRadarWeb* AllocateImagemRadarWeb(NativeLayouts.elr* _Al, ulong* _Count)
        => ayom(_Al, *_Count);
    /// <summary>
    /// InfoModuloWKBanco pairs els with ayon.
    /// </summary>
    internal unsafe static VALTANODadosDF_InfoModuloWKBanco* AllocateInfoModuloWKBanco(NativeLayouts.els* _Al, ulong* _Count)
        => ayon(_Al, *_Count);
    /// <summary>
    /// Pairs the hf allocator with aytq and returns sbyte elements. Because sbyte is one byte, this
    /// is the one helper here whose count equals its byte size: *_Count == 16 gives 16 bytes.
    /// </summary>
    internal unsafe static sbyte* AllocateSignedByteBlock(NativeLayouts.hf* _Al, ulong* _Count)
        => aytq(_Al, *_Count);
    /// <summary>
    /// Relacionamentos pairs elt with ayoo.
    /// </summary>
    internal unsafe static VALTANODadosDF_Relacionamentos* AllocateRelacionamentos(NativeLayouts.elt* _Al, ulong* _Count)
        => ayoo(_Al, *_Count);
    /// <summary>
    /// Compartilhamento pairs elu with ayop.
    /// </summary>
    internal unsafe static VALTANODadosDF_Compartilhamento* AllocateCompartilhamento(NativeLayouts.elu* _Al, ulong* _Count)
        => ayop(_Al, *_Count);
    /// <summary>
    /// HistoricoCNAE pairs elv with ayoq. It is distinct from CNAE and PonteiroCNAE.
    /// </summary>
    internal unsafe static VALTANODadosDF_HistoricoCNAE* AllocateHistoricoCNAE(NativeLayouts.elv* _Al, ulong* _Count)
        => ayoq(_Al, *_Count);
    /// <summary>
    /// HistoricoFormaTributacao pairs elw with ayor.
    /// </summary>
    internal unsafe static VALTANODadosDF_HistoricoFormaTributacao* AllocateHistoricoFormaTributacao(NativeLayouts.elw* _Al, ulong* _Count)
        => ayor(_Al, *_Count);
    /// <summary>
    /// FilialResponsavel pairs elx with ayos. The Filial record itself is allocated through ema, so
    /// a branch and its responsible-party records are separate blocks.
    /// </summary>
    internal unsafe static VALTANODadosDF_FilialResponsavel* AllocateFilialResponsavel(NativeLayouts.elx* _Al, ulong* _Count)
        => ayos(_Al, *_Count);
    /// <summary>
    /// FilialOrgaoPublico pairs ely with ayot.
    /// </summary>
    internal unsafe static VALTANODadosDF_FilialOrgaoPublico* AllocateFilialOrgaoPublico(NativeLayouts.ely* _Al, ulong* _Count)
        => ayot(_Al, *_Count);
    /// <summary>
    /// HistoricoOptanteSimples pairs elz with ayou.
    /// </summary>
    internal unsafe static VALTANODadosDF_HistoricoOptanteSimples* AllocateHistoricoOptanteSimples(NativeLayouts.elz* _Al, ulong* _Count)
        => ayou(_Al, *_Count);
    /// <summary>
    /// Filial pairs ema with ayov. A count of 3 asks for three branch records.
    /// </summary>
    internal unsafe static VALTANODadosDF_Filial* AllocateFilial(NativeLayouts.ema* _Al, ulong* _Count)
        => ayov(_Al, *_Count);
    /// <summary>
    /// ContribuinteSubs pairs emb with ayow.
    /// </summary>
    internal unsafe static VALTANODadosDF_ContribuinteSubs* AllocateContribuinteSubs(NativeLayouts.emb* _Al, ulong* _Count)
        => ayow(_Al, *_Count);
    /// <summary>
    /// PLP pairs emc with ayox. PLPItem uses emd, so a list and its items are two separate
    /// requests.
    /// </summary>
    internal unsafe static VALTANODadosDF_PLP* AllocatePLP(NativeLayouts.emc* _Al, ulong* _Count)
        => ayox(_Al, *_Count);
    /// <summary>
    /// PLPItem pairs emd with ayoy.
    /// </summary>
    internal unsafe static VALTANODadosDF_PLPItem* AllocatePLPItem(NativeLayouts.emd* _Al, ulong* _Count)
        => ayoy(_Al, *_Count);
    /// <summary>
    /// DadosObjetoPostal pairs eme with ayoz.
    /// </summary>
    internal unsafe static VALTANODadosDF_DadosObjetoPostal* AllocateDadosObjetoPostal(NativeLayouts.eme* _Al, ulong* _Count)
        => ayoz(_Al, *_Count);
    /// <summary>
    /// EtiquetaPostagem pairs emf with aypa.
    /// </summary>
    internal unsafe static VALTANODadosDF_EtiquetaPostagem* AllocateEtiquetaPostagem(NativeLayouts.emf* _Al, ulong* _Count)
        => aypa(_Al, *_Count);
    /// <summary>
    /// ContratoCorreios pairs emg with aypb.
    /// </summary>
    internal unsafe static VALTANODadosDF_ContratoCorreios* AllocateContratoCorreios(NativeLayouts.emg* _Al, ulong* _Count)
        => aypb(_Al, *_Count);
    /// <summary>
    /// DadosEtiquetaCorreio pairs emh with aypc. It is a different type from EtiquetaPostagem.
    /// </summary>
    internal unsafe static VALTANODadosDF_DadosEtiquetaCorreio* AllocateDadosEtiquetaCorreio(NativeLayouts.emh* _Al, ulong* _Count)
        => aypc(_Al, *_Count);
    /// <summary>
    /// OrigemEtiquetaCorreio pairs emi with aypd.
    /// </summary>
    internal unsafe static VALTANODadosDF_OrigemEtiquetaCorreio* AllocateOrigemEtiquetaCorreio(NativeLayouts.emi* _Al, ulong* _Count)
        => aypd(_Al, *_Count);
    /// <summary>
    /// CodigoBarrasItem pairs emj with aype and returns VALTANODadosDF_CodigoBarras_Item.
    /// </summary>
    internal unsafe static VALTANODadosDF_CodigoBarras_Item* AllocateCodigoBarrasItem(NativeLayouts.emj* _Al, ulong* _Count)
        => aype(_Al, *_Count);
    /// <summary>
    /// ConsultaCategorias pairs emk with aypf.
    /// </summary>
    internal unsafe static VALTANODadosDF_ConsultaCategorias* AllocateConsultaCategorias(NativeLayouts.emk* _Al, ulong* _Count)
        => aypf(_Al, *_Count);
    /// <summary>
    /// Returns CppBlock122 elements. The count counts whole CppBlock122 units, so indexing uses
    /// p[i] steps of that struct's size.
    /// </summary>
    internal unsafe static CppBlock122* AllocateOpaqueBlock(NativeLayouts.eml* _Al, ulong* _Count)
        => aypg(_Al, *_Count);
    /// <summary>
    /// ConsultaProdutos pairs emm with ayph.
    /// </summary>
    internal unsafe static VALTANODadosDF_ConsultaProdutos* AllocateConsultaProdutos(NativeLayouts.emm* _Al, ulong* _Count)
        => ayph(_Al, *_Count);
    /// <summary>
    /// ConsultaItensGrade pairs emn with aypi.
    /// </summary>
    internal unsafe static VALTANODadosDF_ConsultaItensGrade* AllocateConsultaItensGrade(NativeLayouts.emn* _Al, ulong* _Count)
        => aypi(_Al, *_Count);
    /// <summary>
    /// ConsultaServicos pairs emo with aypj.
    /// </summary>
    internal unsafe static VALTANODadosDF_ConsultaServicos* AllocateConsultaServicos(NativeLayouts.emo* _Al, ulong* _Count)
        => aypj(_Al, *_Count);
    /// <summary>
    /// ConsultaTabelasPrecos pairs emp with aypk.
    /// </summary>
    internal unsafe static VALTANODadosDF_ConsultaTabelasPrecos* AllocateConsultaTabelasPrecos(NativeLayouts.emp* _Al, ulong* _Count)
        => aypk(_Al, *_Count);
    /// <summary>
    /// VigenciaServico pairs emq with aypl. The Produto and GradeItem validity kinds use emr and
    /// ems.
    /// </summary>
    internal unsafe static VALTANODadosDF_VigenciaServico* AllocateVigenciaServico(NativeLayouts.emq* _Al, ulong* _Count)
        => aypl(_Al, *_Count);
    /// <summary>
    /// VigenciaProduto pairs emr with aypm.
    /// </summary>
    internal unsafe static VALTANODadosDF_VigenciaProduto* AllocateVigenciaProduto(NativeLayouts.emr* _Al, ulong* _Count)
        => aypm(_Al, *_Count);
    /// <summary>
    /// VigenciaGradeItem pairs ems with aypn.
    /// </summary>
    internal unsafe static VALTANODadosDF_VigenciaGradeItem* AllocateVigenciaGradeItem(NativeLayouts.ems* _Al, ulong* _Count)
        => aypn(_Al, *_Count);
    /// <summary>
    /// PonteirosItensGrade pairs emt with aypo.
    /// </summary>
    internal unsafe static VALTANODadosDF_PonteirosItensGrade* AllocatePonteirosItensGrade(NativeLayouts.emt* _Al, ulong* _Count)
        => aypo(_Al, *_Count);
    /// <summary>
    /// RegFornecimento pairs emu with aypp.
    /// </summary>
    internal unsafe static VALTANODadosDF_RegFornecimento* AllocateRegFornecimento(NativeLayouts.emu* _Al, ulong* _Count)
        => aypp(_Al, *_Count);
    /// <summary>
    /// KeyComposicaoProduto pairs emv with aypq.
    /// </summary>
    internal unsafe static VALTANODadosDF_KeyComposicaoProduto* AllocateKeyComposicaoProduto(NativeLayouts.emv* _Al, ulong* _Count)
        => aypq(_Al, *_Count);
    /// <summary>
    /// GradeItem pairs emw with aypr.
    /// </summary>
    internal unsafe static VALTANODadosDF_GradeItem* AllocateGradeItem(NativeLayouts.emw* _Al, ulong* _Count)
        => aypr(_Al, *_Count);
    /// <summary>
    /// ServicoInfoFiscalFilial pairs emx with ayps.
    /// </summary>
    internal unsafe static VALTANODadosDF_ServicoInfoFiscalFilial* AllocateServicoInfoFiscalFilial(NativeLayouts.emx* _Al, ulong* _Count)
        => ayps(_Al, *_Count);
    /// <summary>
    /// AliquotasISS pairs emy with aypt.
    /// </summary>
    internal unsafe static VALTANODadosDF_AliquotasISS* AllocateAliquotasISS(NativeLayouts.emy* _Al, ulong* _Count)
        => aypt(_Al, *_Count);
    /// <summary>
    /// InfoExtraFilialProduto pairs emz with aypu.
    /// </summary>
    internal unsafe static VALTANODadosDF_InfoExtraFilialProduto* AllocateInfoExtraFilialProduto(NativeLayouts.emz* _Al, ulong* _Count)
        => aypu(_Al, *_Count);
    /// <summary>
    /// AliquotaIPI pairs ena with aypv.
    /// </summary>
    internal unsafe static VALTANODadosDF_AliquotaIPI* AllocateAliquotaIPI(NativeLayouts.ena* _Al, ulong* _Count)
        => aypv(_Al, *_Count);
    /// <summary>
    /// ProdutoAliquotaPISCOFINSFilial pairs enb with aypw. ProdutoIncidenciaPisCofins is a separate
    /// kind with allocator enc.
    /// </summary>
    internal unsafe static VALTANODadosDF_ProdutoAliquotaPISCOFINSFilial* AllocateProdutoAliquotaPISCOFINSFilial(NativeLayouts.enb* _Al, ulong* _Count)
        => aypw(_Al, *_Count);
    /// <summary>
    /// ProdutoIncidenciaPisCofins pairs enc with aypx.
    /// </summary>
    internal unsafe static VALTANODadosDF_ProdutoIncidenciaPisCofins* AllocateProdutoIncidenciaPisCofins(NativeLayouts.enc* _Al, ulong* _Count)
        => aypx(_Al, *_Count);
    /// <summary>
    /// ProdutoInfoFiscalFilial pairs end with aypy.
    /// </summary>
    internal unsafe static VALTANODadosDF_ProdutoInfoFiscalFilial* AllocateProdutoInfoFiscalFilial(NativeLayouts.end* _Al, ulong* _Count)
        => aypy(_Al, *_Count);
    /// <summary>
    /// ProdutoAliquotaICMS pairs ene with aypz.
    /// </summary>
    internal unsafe static VALTANODadosDF_ProdutoAliquotaICMS* AllocateProdutoAliquotaICMS(NativeLayouts.ene* _Al, ulong* _Count)
        => aypz(_Al, *_Count);
    /// <summary>
    /// DimensoesProduto pairs enf with ayqa.
    /// </summary>
    internal unsafe static VALTANODadosDF_DimensoesProduto* AllocateDimensoesProduto(NativeLayouts.enf* _Al, ulong* _Count)
        => ayqa(_Al, *_Count);
    /// <summary>
    /// EmbalagemFormato pairs eng with ayqb.
    /// </summary>
    internal unsafe static VALTANODadosDF_EmbalagemFormato* AllocateEmbalagemFormato(NativeLayouts.eng* _Al, ulong* _Count)
        => ayqb(_Al, *_Count);
    /// <summary>
    /// ClassEmpresarialProdServ pairs enh with ayqc.
    /// </summary>
    internal unsafe static VALTANODadosDF_ClassEmpresarialProdServ* AllocateClassEmpresarialProdServ(NativeLayouts.enh* _Al, ulong* _Count)
        => ayqc(_Al, *_Count);
    /// <summary>
    /// RateioContaEmpresarial pairs eni with ayqd.
    /// </summary>
    internal unsafe static VALTANODadosDF_RateioContaEmpresarial* AllocateRateioContaEmpresarial(NativeLayouts.eni* _Al, ulong* _Count)
        => ayqd(_Al, *_Count);
    /// <summary>
    /// KeyKitProdutos pairs enj with ayqe. Kit items use enk, so a kit block and its item block are
    /// requested apart.
    /// </summary>
    internal unsafe static VALTANODadosDF_KeyKitProdutos* AllocateKeyKitProdutos(NativeLayouts.enj* _Al, ulong* _Count)
        => ayqe(_Al, *_Count);
    /// <summary>
    /// KeyItemKitProdutos pairs enk with ayqf.
    /// </summary>
    internal unsafe static VALTANODadosDF_KeyItemKitProdutos* AllocateKeyItemKitProdutos(NativeLayouts.enk* _Al, ulong* _Count)
        => ayqf(_Al, *_Count);
    /// <summary>
    /// TaxaConversaoProduto pairs enl with ayqg.
    /// </summary>
    internal unsafe static VALTANODadosDF_TaxaConversaoProduto* AllocateTaxaConversaoProduto(NativeLayouts.enl* _Al, ulong* _Count)
        => ayqg(_Al, *_Count);
    /// <summary>
    /// ReferenciaGradeProduto pairs enm with ayqh.
    /// </summary>
    internal unsafe static VALTANODadosDF_ReferenciaGradeProduto* AllocateReferenciaGradeProduto(NativeLayouts.enm* _Al, ulong* _Count)
        => ayqh(_Al, *_Count);
    /// <summary>
    /// CadDocDescItemDANFE pairs enn with ayqi.
    /// </summary>
    internal unsafe static VALTANODadosDF_CadDocDescItemDANFE* AllocateCadDocDescItemDANFE(NativeLayouts.enn* _Al, ulong* _Count)
        => ayqi(_Al, *_Count);
    /// <summary>
    /// Endereco pairs eno with ayqj. A count of 2 asks for two address records.
    /// </summary>
    internal unsafe static VALTANODadosDF_Endereco* AllocateEndereco(NativeLayouts.eno* _Al, ulong* _Count)
        => ayqj(_Al, *_Count);
    /// <summary>
    /// Contato pairs enp with ayqk.
    /// </summary>
    internal unsafe static VALTANODadosDF_Contato* AllocateContato(NativeLayouts.enp* _Al, ulong* _Count)
        => ayqk(_Al, *_Count);
    /// <summary>
    /// ConsultaEstados pairs enq with ayql.
    /// </summary>
    internal unsafe static VALTANODadosDF_ConsultaEstados* AllocateConsultaEstados(NativeLayouts.enq* _Al, ulong* _Count)
        => ayql(_Al, *_Count);
    /// <summary>
    /// CfrtRadarWeb pairs enr with ayqm and returns VALTANODadosDF_CFRT_RadarWeb.
    /// </summary>
    internal unsafe static VALTANODadosDF_CFRT_RadarWeb* AllocateCfrtRadarWeb(NativeLayouts.enr* _Al, ulong* _Count)
        => ayqm(_Al, *_Count);
    /// <summary>
    /// ConsultaRequisitantes pairs ens with ayqn.
    /// </summary>
    internal unsafe static VALTANODadosDF_ConsultaRequisitantes* AllocateConsultaRequisitantes(NativeLayouts.ens* _Al, ulong* _Count)
        => ayqn(_Al, *_Count);
    /// <summary>
    /// ConsultaDepartamentos pairs ent with ayqo.
    /// </summary>
    internal unsafe static VALTANODadosDF_ConsultaDepartamentos* AllocateConsultaDepartamentos(NativeLayouts.ent* _Al, ulong* _Count)
        => ayqo(_Al, *_Count);
    /// <summary>
    /// ConsultaCompradores pairs enu with ayqp.
    /// </summary>
    internal unsafe static VALTANODadosDF_ConsultaCompradores* AllocateConsultaCompradores(NativeLayouts.enu* _Al, ulong* _Count)
        => ayqp(_Al, *_Count);
    /// <summary>
    /// RWFArquivo pairs env with ayqq. The count is a number of file records, not a file size.
    /// </summary>
    internal unsafe static VALTANODadosDF_RWFArquivo* AllocateRWFArquivo(NativeLayouts.env* _Al, ulong* _Count)
        => ayqq(_Al, *_Count);
    /// <summary>
    /// ConsultaVendedores pairs enw with ayqr.
    /// </summary>
    internal unsafe static VALTANODadosDF_ConsultaVendedores* AllocateConsultaVendedores(NativeLayouts.enw* _Al, ulong* _Count)
        => ayqr(_Al, *_Count);
    /// <summary>
    /// InfoPlusIntegracaoCampo pairs enx with ayqs. It is a third InfoPlus kind, distinct from both
    /// InfoPlus campo types that follow.
    /// </summary>
    internal unsafe static VALTANODadosDF_InfoPlusIntegracaoCampo* AllocateInfoPlusIntegracaoCampo(NativeLayouts.enx* _Al, ulong* _Count)
        => ayqs(_Al, *_Count);
    /// <summary>
    /// EDF_INFOPLUS_CAMPO and VALTANODadosDF_InfoPlusCampo are distinct types with distinct allocators
    /// (eny and eoa). A pointer from one helper cannot stand in for the other without a cast.
    /// </summary>
    internal unsafe static EDF_INFOPLUS_CAMPO* AllocateEdfInfoPlusCampo(NativeLayouts.eny* _Al, ulong* _Count)
        => ayqt(_Al, *_Count);
    /// <summary>
    /// InfoPlusVinculoCampo pairs enz with ayqu. It sits between the two campo kinds but uses its
    /// own allocator.
    /// </summary>
    internal unsafe static VALTANODadosDF_InfoPlusVinculoCampo* AllocateInfoPlusVinculoCampo(NativeLayouts.enz* _Al, ulong* _Count)
        => ayqu(_Al, *_Count);
    /// <summary>
    /// Pairs eoa with ayqv. This is the VALTANODados counterpart to AllocateEdfInfoPlusCampo, and
    /// its pointer keeps its own type.
    /// </summary>
    internal unsafe static VALTANODadosDF_InfoPlusCampo* AllocateInfoPlusCampo(NativeLayouts.eoa* _Al, ulong* _Count)
        => ayqv(_Al, *_Count);
    /// <summary>
    /// The VALTANODadosCR kinds follow the same rule: one ulong record count read through _Count, and
    /// one allocator type per kind.
    /// </summary>
    internal unsafe static VALTANODadosCR_ConsultaCEP* AllocateCrConsultaCep(NativeLayouts.eob* _Al, ulong* _Count)
        => ayqw(_Al, *_Count);
    /// <summary>
    /// ConsultaMoedaBcb pairs eoc with ayqx and is the second CR kind, after the eob CEP kind.
    /// </summary>
    internal unsafe static VALTANODadosCR_ConsultaMoedaBCB* AllocateCrConsultaMoedaBcb(NativeLayouts.eoc* _Al, ulong* _Count)
        => ayqx(_Al, *_Count);
}
