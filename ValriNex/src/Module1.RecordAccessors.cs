internal partial class Module1
{
	/// <summary>
	/// CopyBaseData has no C# body. MethodImplOptions.Unmanaged marks its implementation as native
	/// code, and PreserveSig keeps the signature exactly as declared. SuppressUnmanagedCodeSecurity
	/// lets calls skip the runtime's unmanaged-code permission demand. Every Assign* method below
	/// routes its copy through this one entry point, so changing its signature affects all of them.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CopyBaseData(TWKBaseParaDados* p0, TWKBaseParaDados* p1);

	/// <summary>
	/// Returns the address 8 bytes past the start of the holder, where the
	/// REG_CE_TABELA_PRECO_SERVICO_ITEM record is read. For example, a holder at 0x1000 yields a
	/// record pointer of 0x1008. There is no null check: a null holder gives the pointer value 8,
	/// which faults when dereferenced.
	/// </summary>
	internal static unsafe REG_CE_TABELA_PRECO_SERVICO_ITEM* TabelaPrecoServicoItemPtr(TabelaPrecoServicoItemHolder* t)
	{
		// The pointer is widened to long for the addition and then cast back. This makes the
		// offset a count of bytes, not a multiple of the holder's size as t + 1 would be.
		return (REG_CE_TABELA_PRECO_SERVICO_ITEM*)((long)(nint)t + 8L);
	}

	/// <summary>
	/// Computes exactly the same address as TabelaPrecoServicoItemPtr, so either can be called. A
	/// change to the 8-byte offset must be made in both bodies to keep them in agreement.
	/// </summary>
	internal static unsafe REG_CE_TABELA_PRECO_SERVICO_ITEM* TabelaPrecoServicoItemPtrAlias(TabelaPrecoServicoItemHolder* t)
	{
		return (REG_CE_TABELA_PRECO_SERVICO_ITEM*)((long)(nint)t + 8L);
	}

	/// <summary>
	/// Copies src into t by handing both to CopyBaseData viewed as TWKBaseParaDados, so each holder
	/// type must begin with that layout. This method copies nothing after offset 8 itself, and it
	/// returns t so calls can be chained.
	/// </summary>
	internal static unsafe TabelaPrecoServicoItemHolder* AssignTabelaPrecoServicoItem(TabelaPrecoServicoItemHolder* t, TabelaPrecoServicoItemHolder* src)
	{
		// The argument order is destination first and source second, matching the (t, src) order
		// of the method.
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// The product price table item record sits at the same 8-byte offset inside its holder as the
	/// service item does.
	/// </summary>
	internal static unsafe REG_CE_TABELA_PRECO_PRODUTO_ITEM* TabelaPrecoProdutoItemPtr(TabelaPrecoProdutoItemHolder* t)
	{
		return (REG_CE_TABELA_PRECO_PRODUTO_ITEM*)((long)(nint)t + 8L);
	}

	/// <summary>
	/// Has the same body as TabelaPrecoProdutoItemPtr and returns the identical address.
	/// </summary>
	internal static unsafe REG_CE_TABELA_PRECO_PRODUTO_ITEM* TabelaPrecoProdutoItemPtrAlias(TabelaPrecoProdutoItemHolder* t)
	{
		return (REG_CE_TABELA_PRECO_PRODUTO_ITEM*)((long)(nint)t + 8L);
	}

	/// <summary>
	/// Both holders are reinterpreted as TWKBaseParaDados pointers, with no check here that either
	/// is non-null or that they differ.
	/// </summary>
	internal static unsafe TabelaPrecoProdutoItemHolder* AssignTabelaPrecoProdutoItem(TabelaPrecoProdutoItemHolder* t, TabelaPrecoProdutoItemHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// The first 8 bytes of AjusteEfdNaturezasHolder come before its record, so the record pointer
	/// is the holder address plus 8.
	/// </summary>
	internal static unsafe REG_CE_AJUSTE_EFD_NATUREZAS* AjusteEfdNaturezasPtr(AjusteEfdNaturezasHolder* t)
	{
		return (REG_CE_AJUSTE_EFD_NATUREZAS*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_AJUSTE_EFD_NATUREZAS* AjusteEfdNaturezasPtrAlias(AjusteEfdNaturezasHolder* t)
	{
		return (REG_CE_AJUSTE_EFD_NATUREZAS*)((long)(nint)t + 8L);
	}

	/// <summary>
	/// When t and src are the same pointer, the call still goes to CopyBaseData. Unlike the
	/// MoveAssign methods, nothing here returns early on self-assignment.
	/// </summary>
	internal static unsafe AjusteEfdNaturezasHolder* AssignAjusteEfdNaturezas(AjusteEfdNaturezasHolder* t, AjusteEfdNaturezasHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// The result points inside the holder rather than to a separate copy, so it stays valid only
	/// as long as the holder's memory does.
	/// </summary>
	internal static unsafe REG_CE_MENSAGEM* MensagemPtr(MensagemHolder* t)
	{
		return (REG_CE_MENSAGEM*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_MENSAGEM* MensagemPtrAlias(MensagemHolder* t)
	{
		return (REG_CE_MENSAGEM*)((long)(nint)t + 8L);
	}

	/// <summary>
	/// Returns t, not src, so a chained expression keeps operating on the destination holder.
	/// </summary>
	internal static unsafe MensagemHolder* AssignMensagem(MensagemHolder* t, MensagemHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	internal static unsafe REG_CE_NATUREZA_OPERACAO* NaturezaOperacaoPtr(NaturezaOperacaoHolder* t)
	{
		// The 8L literal keeps the sum in 64 bits, so on a 64-bit process the arithmetic does not
		// truncate the address.
		return (REG_CE_NATUREZA_OPERACAO*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_NATUREZA_OPERACAO* NaturezaOperacaoPtrAlias(NaturezaOperacaoHolder* t)
	{
		return (REG_CE_NATUREZA_OPERACAO*)((long)(nint)t + 8L);
	}

	/// <summary>
	/// Follows the same copy-through-base pattern; whatever CopyBaseData copies for
	/// TWKBaseParaDados is all that changes in t.
	/// </summary>
	internal static unsafe NaturezaOperacaoHolder* AssignNaturezaOperacao(NaturezaOperacaoHolder* t, NaturezaOperacaoHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// MunicipioHolder uses the common layout with its REG_CE_MUNICIPIO record starting at byte 8.
	/// </summary>
	internal static unsafe REG_CE_MUNICIPIO* MunicipioPtr(MunicipioHolder* t)
	{
		return (REG_CE_MUNICIPIO*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_MUNICIPIO* MunicipioPtrAlias(MunicipioHolder* t)
	{
		return (REG_CE_MUNICIPIO*)((long)(nint)t + 8L);
	}

	internal static unsafe MunicipioHolder* AssignMunicipio(MunicipioHolder* t, MunicipioHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// Only forwards t to euc. MoveAssignStdBufferA makes the same call on its destination before
	/// overwriting it, so release and move treat a buffer's old contents the same way.
	/// </summary>
	internal static unsafe void ReleaseStdBufferA(std.EstadoAliquotaVector* t)
	{
		euc(t);
	}

	/// <summary>
	/// Moves the three 32-bit words at offsets 0, 4 and 8 from _Right into t, then zeroes _Right,
	/// so only t holds them afterwards. For example, if t held {A,B,C} and _Right held {X,Y,Z}, the
	/// result is t = {X,Y,Z} and _Right = {0,0,0}.
	/// </summary>
	internal static unsafe std.EstadoAliquotaVector* MoveAssignStdBufferA(std.EstadoAliquotaVector* t, std.EstadoAliquotaVector* _Right)
	{
		// Addresses are compared as nint values. With t == _Right, calling euc first would act on
		// the very words about to be copied, and the zeroing below would then also clear t.
		if ((nint)t != (nint)_Right)
		{
			// euc runs on t's old contents before they are overwritten, so the previous words
			// reach that call rather than being silently replaced.
			euc(t);
			*(int*)t = *(int*)_Right;
			*(int*)((long)(nint)t + 4L) = *(int*)((long)(nint)_Right + 4L);
			*(int*)((long)(nint)t + 8L) = *(int*)((long)(nint)_Right + 8L);
			*(int*)_Right = 0;
			*(int*)((long)(nint)_Right + 4L) = 0;
			*(int*)((long)(nint)_Right + 8L) = 0;
		}
		// Returning t lets a caller use the assignment as an expression.
		return t;
	}

	/// <summary>
	/// Performs the same transfer as MoveAssignStdBufferA but with no identity check and no euc
	/// call on t, so t's old words are overwritten without being passed anywhere. Callers must pass
	/// distinct pointers: with t == _Right, the last three writes leave the buffer all zero.
	/// </summary>
	internal static unsafe std.EstadoAliquotaVector* MoveAssignStdBufferAUnchecked(std.EstadoAliquotaVector* t, std.EstadoAliquotaVector* _Right)
	{
		*(int*)t = *(int*)_Right;
		*(int*)((long)(nint)t + 4L) = *(int*)((long)(nint)_Right + 4L);
		*(int*)((long)(nint)t + 8L) = *(int*)((long)(nint)_Right + 8L);
		*(int*)_Right = 0;
		*(int*)((long)(nint)_Right + 4L) = 0;
		*(int*)((long)(nint)_Right + 8L) = 0;
		return t;
	}

	/// <summary>
	/// Treats the wrapper as a std.EstadoAliquotaVector at its own address, so BufferWrapperA must
	/// start with that vector. The requested size reaches dwh as a uint.
	/// </summary>
	internal static unsafe BufferWrapperA* ReserveBufferWrapperA(BufferWrapperA* t, long iInitialSize)
	{
		// In the default unchecked context, the (uint) cast keeps only the low 32 bits. So 10
		// stays 10, 4294967301 becomes 5, and -1 becomes 4294967295.
		dwh((std.EstadoAliquotaVector*)t, (uint)iInitialSize);
		return t;
	}

	/// <summary>
	/// EstadoHolder keeps its REG_CE_ESTADO record 8 bytes in, like every other holder in this
	/// class.
	/// </summary>
	internal static unsafe REG_CE_ESTADO* EstadoPtr(EstadoHolder* t)
	{
		return (REG_CE_ESTADO*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_ESTADO* EstadoPtrAlias(EstadoHolder* t)
	{
		return (REG_CE_ESTADO*)((long)(nint)t + 8L);
	}

	/// <summary>
	/// The state holder is copied through the shared base routine; there are no record-specific
	/// fields handled here.
	/// </summary>
	internal static unsafe EstadoHolder* AssignEstado(EstadoHolder* t, EstadoHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// The EstadoAliquota record pointer is the holder address plus 8.
	/// </summary>
	internal static unsafe REG_CE_ESTADO_ALIQUOTA* EstadoAliquotaPtr(EstadoAliquotaHolder* t)
	{
		return (REG_CE_ESTADO_ALIQUOTA*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_ESTADO_ALIQUOTA* EstadoAliquotaPtrAlias(EstadoAliquotaHolder* t)
	{
		return (REG_CE_ESTADO_ALIQUOTA*)((long)(nint)t + 8L);
	}

	/// <summary>
	/// Chaining example: AssignEstadoAliquota(a, b) returns a, so its result can be passed straight
	/// to EstadoAliquotaPtr.
	/// </summary>
	internal static unsafe EstadoAliquotaHolder* AssignEstadoAliquota(EstadoAliquotaHolder* t, EstadoAliquotaHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// POS ECF records follow the same 8-byte holder prefix.
	/// </summary>
	internal static unsafe REG_CE_POS_ECF* PosEcfPtr(PosEcfHolder* t)
	{
		return (REG_CE_POS_ECF*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_POS_ECF* PosEcfPtrAlias(PosEcfHolder* t)
	{
		return (REG_CE_POS_ECF*)((long)(nint)t + 8L);
	}

	/// <summary>
	/// Destination and source are both cast to TWKBaseParaDados*; no size or type information about
	/// PosEcfHolder reaches CopyBaseData.
	/// </summary>
	internal static unsafe PosEcfHolder* AssignPosEcf(PosEcfHolder* t, PosEcfHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// Forwards to euh, the same routine MoveAssignStdBufferB applies to its destination before
	/// taking over _Right's words.
	/// </summary>
	internal static unsafe void ReleaseStdBufferB(std.POSAcquirerBuffer* t)
	{
		euh(t);
	}

	/// <summary>
	/// Applies the move pattern to std.POSAcquirerBuffer: 12 bytes are copied as three ints, and
	/// then the source's three ints are set to 0.
	/// </summary>
	internal static unsafe std.POSAcquirerBuffer* MoveAssignStdBufferB(std.POSAcquirerBuffer* t, std.POSAcquirerBuffer* _Right)
	{
		// The guard compares raw addresses; two different buffers with identical contents still go
		// through the full move.
		if ((nint)t != (nint)_Right)
		{
			euh(t);
			*(int*)t = *(int*)_Right;
			*(int*)((long)(nint)t + 4L) = *(int*)((long)(nint)_Right + 4L);
			*(int*)((long)(nint)t + 8L) = *(int*)((long)(nint)_Right + 8L);
			*(int*)_Right = 0;
			*(int*)((long)(nint)_Right + 4L) = 0;
			*(int*)((long)(nint)_Right + 8L) = 0;
		}
		return t;
	}

	/// <summary>
	/// Skips both the self-check and the euh call, so the destination must not hold contents that
	/// still need that call. The source is cleared exactly as in the checked version.
	/// </summary>
	internal static unsafe std.POSAcquirerBuffer* MoveAssignStdBufferBUnchecked(std.POSAcquirerBuffer* t, std.POSAcquirerBuffer* _Right)
	{
		*(int*)t = *(int*)_Right;
		*(int*)((long)(nint)t + 4L) = *(int*)((long)(nint)_Right + 4L);
		*(int*)((long)(nint)t + 8L) = *(int*)((long)(nint)_Right + 8L);
		*(int*)_Right = 0;
		*(int*)((long)(nint)_Right + 4L) = 0;
		*(int*)((long)(nint)_Right + 8L) = 0;
		return t;
	}

	internal static unsafe BufferWrapperB* ReserveBufferWrapperB(BufferWrapperB* t, long iInitialSize)
	{
		// The wrapper is reinterpreted as the POS buffer type, and the long size is narrowed to
		// uint before dxy receives it.
		dxy((std.POSAcquirerBuffer*)t, (uint)iInitialSize);
		return t;
	}

	/// <summary>
	/// The branch record REG_CE_POS_FILIAL is reached at holder address + 8.
	/// </summary>
	internal static unsafe REG_CE_POS_FILIAL* PosFilialPtr(PosFilialHolder* t)
	{
		return (REG_CE_POS_FILIAL*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_POS_FILIAL* PosFilialPtrAlias(PosFilialHolder* t)
	{
		return (REG_CE_POS_FILIAL*)((long)(nint)t + 8L);
	}

	/// <summary>
	/// The copy is the base-level one shared by all Assign* methods.
	/// </summary>
	internal static unsafe PosFilialHolder* AssignPosFilial(PosFilialHolder* t, PosFilialHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// Same offset rule for the branch acquirer record.
	/// </summary>
	internal static unsafe REG_CE_POS_FILIAL_ADQUIRENTE* PosFilialAdquirentePtr(PosFilialAdquirenteHolder* t)
	{
		return (REG_CE_POS_FILIAL_ADQUIRENTE*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_POS_FILIAL_ADQUIRENTE* PosFilialAdquirentePtrAlias(PosFilialAdquirenteHolder* t)
	{
		return (REG_CE_POS_FILIAL_ADQUIRENTE*)((long)(nint)t + 8L);
	}

	/// <summary>
	/// Returns the destination holder after the base copy.
	/// </summary>
	internal static unsafe PosFilialAdquirenteHolder* AssignPosFilialAdquirente(PosFilialAdquirenteHolder* t, PosFilialAdquirenteHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// ClienteHolder places REG_CE_CLIENTE 8 bytes after its start; a holder at 0x2000 gives
	/// 0x2008.
	/// </summary>
	internal static unsafe REG_CE_CLIENTE* ClientePtr(ClienteHolder* t)
	{
		return (REG_CE_CLIENTE*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_CLIENTE* ClientePtrAlias(ClienteHolder* t)
	{
		return (REG_CE_CLIENTE*)((long)(nint)t + 8L);
	}

	/// <summary>
	/// Customer holders are assigned only through CopyBaseData.
	/// </summary>
	internal static unsafe ClienteHolder* AssignCliente(ClienteHolder* t, ClienteHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// Delivery address records use the same 8-byte holder prefix.
	/// </summary>
	internal static unsafe REG_CE_CLIENTE_ENDERECO_ENTREGA* ClienteEnderecoEntregaPtr(ClienteEnderecoEntregaHolder* t)
	{
		return (REG_CE_CLIENTE_ENDERECO_ENTREGA*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_CLIENTE_ENDERECO_ENTREGA* ClienteEnderecoEntregaPtrAlias(ClienteEnderecoEntregaHolder* t)
	{
		return (REG_CE_CLIENTE_ENDERECO_ENTREGA*)((long)(nint)t + 8L);
	}

	internal static unsafe ClienteEnderecoEntregaHolder* AssignClienteEnderecoEntrega(ClienteEnderecoEntregaHolder* t, ClienteEnderecoEntregaHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// Forwards the service tax buffer to eum without touching its words first.
	/// </summary>
	internal static unsafe void ReleaseStdBufferC(std.ServiceTaxInfoBuffer* t)
	{
		eum(t);
	}

	/// <summary>
	/// BufferWrapperC must begin with a std.ServiceTaxInfoBuffer for this cast to address the right
	/// memory; eup receives the size truncated to 32 bits.
	/// </summary>
	internal static unsafe BufferWrapperC* ReserveBufferWrapperC(BufferWrapperC* t, long iInitialSize)
	{
		eup((std.ServiceTaxInfoBuffer*)t, (uint)iInitialSize);
		return t;
	}

	/// <summary>
	/// Forwards to euq unchanged.
	/// </summary>
	internal static unsafe void ReleaseStdBufferD(std.ServiceIssBuffer* t)
	{
		euq(t);
	}

	/// <summary>
	/// A size of 0 reaches eut as 0, and negative sizes wrap to large unsigned values through the
	/// cast.
	/// </summary>
	internal static unsafe BufferWrapperD* ReserveBufferWrapperD(BufferWrapperD* t, long iInitialSize)
	{
		eut((std.ServiceIssBuffer*)t, (uint)iInitialSize);
		return t;
	}

	/// <summary>
	/// Service record pointer: the holder address plus 8 bytes.
	/// </summary>
	internal static unsafe REG_CE_SERVICO* ServicoPtr(ServicoHolder* t)
	{
		return (REG_CE_SERVICO*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_SERVICO* ServicoPtrAlias(ServicoHolder* t)
	{
		return (REG_CE_SERVICO*)((long)(nint)t + 8L);
	}

	/// <summary>
	/// No null or alias check is made before the base copy.
	/// </summary>
	internal static unsafe ServicoHolder* AssignServico(ServicoHolder* t, ServicoHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// The ISS rate record follows the same 8-byte layout.
	/// </summary>
	internal static unsafe REG_CE_SERVICO_ALIQUOTA_ISS* ServicoAliquotaIssPtr(ServicoAliquotaIssHolder* t)
	{
		return (REG_CE_SERVICO_ALIQUOTA_ISS*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_SERVICO_ALIQUOTA_ISS* ServicoAliquotaIssPtrAlias(ServicoAliquotaIssHolder* t)
	{
		return (REG_CE_SERVICO_ALIQUOTA_ISS*)((long)(nint)t + 8L);
	}

	internal static unsafe ServicoAliquotaIssHolder* AssignServicoAliquotaIss(ServicoAliquotaIssHolder* t, ServicoAliquotaIssHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// Product class buffers are released by passing them straight to euu.
	/// </summary>
	internal static unsafe void ReleaseStdBufferE(std.ProductClassBuffer* t)
	{
		euu(t);
	}

	/// <summary>
	/// The reserve helper returns the wrapper, not the inner buffer, so callers keep the wrapper
	/// type.
	/// </summary>
	internal static unsafe BufferWrapperE* ReserveBufferWrapperE(BufferWrapperE* t, long iInitialSize)
	{
		eux((std.ProductClassBuffer*)t, (uint)iInitialSize);
		return t;
	}

	/// <summary>
	/// Forwards to euy.
	/// </summary>
	internal static unsafe void ReleaseStdBufferF(std.ProductKitBuffer* t)
	{
		euy(t);
	}

	/// <summary>
	/// The kit buffer wrapper is cast to std.ProductKitBuffer, so the wrapper's first field must be
	/// that buffer.
	/// </summary>
	internal static unsafe BufferWrapperF* ReserveBufferWrapperF(BufferWrapperF* t, long iInitialSize)
	{
		evb((std.ProductKitBuffer*)t, (uint)iInitialSize);
		return t;
	}

	/// <summary>
	/// Forwards the PIS/COFINS branch buffer to evc.
	/// </summary>
	internal static unsafe void ReleaseStdBufferG(std.PisCofinsBranchBuffer* t)
	{
		evc(t);
	}

	/// <summary>
	/// The long to uint narrowing applies here as in every Reserve* method, so 4294967296 arrives
	/// as 0.
	/// </summary>
	internal static unsafe BufferWrapperG* ReserveBufferWrapperG(BufferWrapperG* t, long iInitialSize)
	{
		evf((std.PisCofinsBranchBuffer*)t, (uint)iInitialSize);
		return t;
	}

	/// <summary>
	/// Forwards to evg.
	/// </summary>
	internal static unsafe void ReleaseStdBufferH(std.PisCofinsBuffer* t)
	{
		evg(t);
	}

	internal static unsafe BufferWrapperH* ReserveBufferWrapperH(BufferWrapperH* t, long iInitialSize)
	{
		evj((std.PisCofinsBuffer*)t, (uint)iInitialSize);
		return t;
	}

	/// <summary>
	/// Forwards the rate array to evk.
	/// </summary>
	internal static unsafe void ReleaseStdBufferI(std.AliquotaDataArray* t)
	{
		evk(t);
	}

	/// <summary>
	/// The wrapper and std.AliquotaDataArray share a starting address for this cast to work.
	/// </summary>
	internal static unsafe BufferWrapperI* ReserveBufferWrapperI(BufferWrapperI* t, long iInitialSize)
	{
		evn((std.AliquotaDataArray*)t, (uint)iInitialSize);
		return t;
	}

	/// <summary>
	/// Forwards to evo.
	/// </summary>
	internal static unsafe void ReleaseStdBufferJ(std.ProductIcmsBuffer* t)
	{
		evo(t);
	}

	internal static unsafe BufferWrapperJ* ReserveBufferWrapperJ(BufferWrapperJ* t, long iInitialSize)
	{
		evr((std.ProductIcmsBuffer*)t, (uint)iInitialSize);
		return t;
	}

	/// <summary>
	/// Forwards to evs.
	/// </summary>
	internal static unsafe void ReleaseStdBufferK(std.ProductTaxInfoBuffer* t)
	{
		evs(t);
	}

	internal static unsafe BufferWrapperK* ReserveBufferWrapperK(BufferWrapperK* t, long iInitialSize)
	{
		evv((std.ProductTaxInfoBuffer*)t, (uint)iInitialSize);
		return t;
	}

	/// <summary>
	/// evw is also the call MoveAssignStdBufferL makes on its destination, so both paths handle a
	/// document item vector's old words the same way.
	/// </summary>
	internal static unsafe void ReleaseStdBufferL(std.DocumentItemVector* t)
	{
		evw(t);
	}

	/// <summary>
	/// The document item vector move copies the three ints at offsets 0, 4 and 8 and leaves the
	/// source zeroed. It is a no-op when both pointers are equal.
	/// </summary>
	internal static unsafe std.DocumentItemVector* MoveAssignStdBufferL(std.DocumentItemVector* t, std.DocumentItemVector* _Right)
	{
		if ((nint)t != (nint)_Right)
		{
			evw(t);
			*(int*)t = *(int*)_Right;
			*(int*)((long)(nint)t + 4L) = *(int*)((long)(nint)_Right + 4L);
			*(int*)((long)(nint)t + 8L) = *(int*)((long)(nint)_Right + 8L);
			*(int*)_Right = 0;
			*(int*)((long)(nint)_Right + 4L) = 0;
			*(int*)((long)(nint)_Right + 8L) = 0;
		}
		return t;
	}

	/// <summary>
	/// The unchecked variant assumes t is already empty or disposable, because its previous words
	/// are replaced without an evw call.
	/// </summary>
	internal static unsafe std.DocumentItemVector* MoveAssignStdBufferLUnchecked(std.DocumentItemVector* t, std.DocumentItemVector* _Right)
	{
		*(int*)t = *(int*)_Right;
		*(int*)((long)(nint)t + 4L) = *(int*)((long)(nint)_Right + 4L);
		*(int*)((long)(nint)t + 8L) = *(int*)((long)(nint)_Right + 8L);
		*(int*)_Right = 0;
		*(int*)((long)(nint)_Right + 4L) = 0;
		*(int*)((long)(nint)_Right + 8L) = 0;
		return t;
	}

	/// <summary>
	/// ecd receives the vector at the wrapper's address and the size cast to uint.
	/// </summary>
	internal static unsafe BufferWrapperL* ReserveBufferWrapperL(BufferWrapperL* t, long iInitialSize)
	{
		ecd((std.DocumentItemVector*)t, (uint)iInitialSize);
		return t;
	}

	/// <summary>
	/// Forwards the conversion rate vector to ewb.
	/// </summary>
	internal static unsafe void ReleaseStdBufferM(std.ConversionRateVector* t)
	{
		ewb(t);
	}

	internal static unsafe BufferWrapperM* ReserveBufferWrapperM(BufferWrapperM* t, long iInitialSize)
	{
		ewe((std.ConversionRateVector*)t, (uint)iInitialSize);
		return t;
	}

	/// <summary>
	/// Forwards to ewf.
	/// </summary>
	internal static unsafe void ReleaseStdBufferN(std.ProductReferenceVector* t)
	{
		ewf(t);
	}

	internal static unsafe BufferWrapperN* ReserveBufferWrapperN(BufferWrapperN* t, long iInitialSize)
	{
		ewi((std.ProductReferenceVector*)t, (uint)iInitialSize);
		return t;
	}

	/// <summary>
	/// The product record is read 8 bytes into ProdutoHolder.
	/// </summary>
	internal static unsafe REG_CE_PRODUTO* ProdutoPtr(ProdutoHolder* t)
	{
		return (REG_CE_PRODUTO*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_PRODUTO* ProdutoPtrAlias(ProdutoHolder* t)
	{
		return (REG_CE_PRODUTO*)((long)(nint)t + 8L);
	}

	/// <summary>
	/// Product holders are copied only at the TWKBaseParaDados level.
	/// </summary>
	internal static unsafe ProdutoHolder* AssignProduto(ProdutoHolder* t, ProdutoHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// ewj is shared by this release helper and by MoveAssignStdBufferO's destination step.
	/// </summary>
	internal static unsafe void ReleaseStdBufferO(std.ServiceAllocationVector* t)
	{
		ewj(t);
	}

	/// <summary>
	/// Moves the service allocation vector's three words; afterwards _Right reads {0,0,0}, so a
	/// later ewj on it acts on an empty triple.
	/// </summary>
	internal static unsafe std.ServiceAllocationVector* MoveAssignStdBufferO(std.ServiceAllocationVector* t, std.ServiceAllocationVector* _Right)
	{
		if ((nint)t != (nint)_Right)
		{
			ewj(t);
			*(int*)t = *(int*)_Right;
			*(int*)((long)(nint)t + 4L) = *(int*)((long)(nint)_Right + 4L);
			*(int*)((long)(nint)t + 8L) = *(int*)((long)(nint)_Right + 8L);
			*(int*)_Right = 0;
			*(int*)((long)(nint)_Right + 4L) = 0;
			*(int*)((long)(nint)_Right + 8L) = 0;
		}
		return t;
	}

	/// <summary>
	/// With no guard, calling this with t == _Right zeroes the vector; with distinct pointers, t's
	/// former words are dropped without an ewj call.
	/// </summary>
	internal static unsafe std.ServiceAllocationVector* MoveAssignStdBufferOUnchecked(std.ServiceAllocationVector* t, std.ServiceAllocationVector* _Right)
	{
		*(int*)t = *(int*)_Right;
		*(int*)((long)(nint)t + 4L) = *(int*)((long)(nint)_Right + 4L);
		*(int*)((long)(nint)t + 8L) = *(int*)((long)(nint)_Right + 8L);
		*(int*)_Right = 0;
		*(int*)((long)(nint)_Right + 4L) = 0;
		*(int*)((long)(nint)_Right + 8L) = 0;
		return t;
	}

	/// <summary>
	/// Reserves through eda, using the wrapper's own address as the vector.
	/// </summary>
	internal static unsafe BufferWrapperO* ReserveBufferWrapperO(BufferWrapperO* t, long iInitialSize)
	{
		eda((std.ServiceAllocationVector*)t, (uint)iInitialSize);
		return t;
	}

	/// <summary>
	/// The classification record starts at holder + 8.
	/// </summary>
	internal static unsafe REG_CE_PRODUTO_SERVICO_CLASSIFICACAO* ProdutoServicoClassificacaoPtr(ProdutoServicoClassificacaoHolder* t)
	{
		return (REG_CE_PRODUTO_SERVICO_CLASSIFICACAO*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_PRODUTO_SERVICO_CLASSIFICACAO* ProdutoServicoClassificacaoPtrAlias(ProdutoServicoClassificacaoHolder* t)
	{
		return (REG_CE_PRODUTO_SERVICO_CLASSIFICACAO*)((long)(nint)t + 8L);
	}

	internal static unsafe ProdutoServicoClassificacaoHolder* AssignProdutoServicoClassificacao(ProdutoServicoClassificacaoHolder* t, ProdutoServicoClassificacaoHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// Forwards the managerial allocation vector to ewo.
	/// </summary>
	internal static unsafe void ReleaseStdBufferP(std.ManagerialAllocationVector* t)
	{
		ewo(t);
	}

	/// <summary>
	/// Same guarded move: ewo on t, a copy of three ints, then a clear of the source.
	/// </summary>
	internal static unsafe std.ManagerialAllocationVector* MoveAssignStdBufferP(std.ManagerialAllocationVector* t, std.ManagerialAllocationVector* _Right)
	{
		if ((nint)t != (nint)_Right)
		{
			ewo(t);
			*(int*)t = *(int*)_Right;
			*(int*)((long)(nint)t + 4L) = *(int*)((long)(nint)_Right + 4L);
			*(int*)((long)(nint)t + 8L) = *(int*)((long)(nint)_Right + 8L);
			*(int*)_Right = 0;
			*(int*)((long)(nint)_Right + 4L) = 0;
			*(int*)((long)(nint)_Right + 8L) = 0;
		}
		return t;
	}

	/// <summary>
	/// The unguarded move for managerial allocations requires distinct pointers and an empty
	/// destination.
	/// </summary>
	internal static unsafe std.ManagerialAllocationVector* MoveAssignStdBufferPUnchecked(std.ManagerialAllocationVector* t, std.ManagerialAllocationVector* _Right)
	{
		*(int*)t = *(int*)_Right;
		*(int*)((long)(nint)t + 4L) = *(int*)((long)(nint)_Right + 4L);
		*(int*)((long)(nint)t + 8L) = *(int*)((long)(nint)_Right + 8L);
		*(int*)_Right = 0;
		*(int*)((long)(nint)_Right + 4L) = 0;
		*(int*)((long)(nint)_Right + 8L) = 0;
		return t;
	}

	/// <summary>
	/// Reserves through edr with the size truncated to 32 bits.
	/// </summary>
	internal static unsafe BufferWrapperP* ReserveBufferWrapperP(BufferWrapperP* t, long iInitialSize)
	{
		edr((std.ManagerialAllocationVector*)t, (uint)iInitialSize);
		return t;
	}

	/// <summary>
	/// The allocation record is found 8 bytes into its holder.
	/// </summary>
	internal static unsafe REG_CE_PRODUTO_SERVICO_CLASSIFICACAO_RATEIO* ProdutoServicoClassificacaoRateioPtr(ProdutoServicoClassificacaoRateioHolder* t)
	{
		return (REG_CE_PRODUTO_SERVICO_CLASSIFICACAO_RATEIO*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_PRODUTO_SERVICO_CLASSIFICACAO_RATEIO* ProdutoServicoClassificacaoRateioPtrAlias(ProdutoServicoClassificacaoRateioHolder* t)
	{
		return (REG_CE_PRODUTO_SERVICO_CLASSIFICACAO_RATEIO*)((long)(nint)t + 8L);
	}

	internal static unsafe ProdutoServicoClassificacaoRateioHolder* AssignProdutoServicoClassificacaoRateio(ProdutoServicoClassificacaoRateioHolder* t, ProdutoServicoClassificacaoRateioHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// The managerial allocation record uses the same offset.
	/// </summary>
	internal static unsafe REG_CE_PRODUTO_SERVICO_CLASSIFICACAO_RATEIO_GERENCIAL* ProdutoServicoClassificacaoRateioGerencialPtr(ProdutoServicoClassificacaoRateioGerencialHolder* t)
	{
		return (REG_CE_PRODUTO_SERVICO_CLASSIFICACAO_RATEIO_GERENCIAL*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_PRODUTO_SERVICO_CLASSIFICACAO_RATEIO_GERENCIAL* ProdutoServicoClassificacaoRateioGerencialPtrAlias(ProdutoServicoClassificacaoRateioGerencialHolder* t)
	{
		return (REG_CE_PRODUTO_SERVICO_CLASSIFICACAO_RATEIO_GERENCIAL*)((long)(nint)t + 8L);
	}

	internal static unsafe ProdutoServicoClassificacaoRateioGerencialHolder* AssignProdutoServicoClassificacaoRateioGerencial(ProdutoServicoClassificacaoRateioGerencialHolder* t, ProdutoServicoClassificacaoRateioGerencialHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// Forwards the kit item vector to ewt.
	/// </summary>
	internal static unsafe void ReleaseStdBufferQ(std.KitItemVector* t)
	{
		ewt(t);
	}

	/// <summary>
	/// The kit item move makes no call on _Right itself; it only overwrites the source with zeros
	/// once t has taken its words.
	/// </summary>
	internal static unsafe std.KitItemVector* MoveAssignStdBufferQ(std.KitItemVector* t, std.KitItemVector* _Right)
	{
		if ((nint)t != (nint)_Right)
		{
			ewt(t);
			*(int*)t = *(int*)_Right;
			*(int*)((long)(nint)t + 4L) = *(int*)((long)(nint)_Right + 4L);
			*(int*)((long)(nint)t + 8L) = *(int*)((long)(nint)_Right + 8L);
			*(int*)_Right = 0;
			*(int*)((long)(nint)_Right + 4L) = 0;
			*(int*)((long)(nint)_Right + 8L) = 0;
		}
		return t;
	}

	/// <summary>
	/// Unchecked kit item move: copy three ints, then zero the source, with no prior ewt on t.
	/// </summary>
	internal static unsafe std.KitItemVector* MoveAssignStdBufferQUnchecked(std.KitItemVector* t, std.KitItemVector* _Right)
	{
		*(int*)t = *(int*)_Right;
		*(int*)((long)(nint)t + 4L) = *(int*)((long)(nint)_Right + 4L);
		*(int*)((long)(nint)t + 8L) = *(int*)((long)(nint)_Right + 8L);
		*(int*)_Right = 0;
		*(int*)((long)(nint)_Right + 4L) = 0;
		*(int*)((long)(nint)_Right + 8L) = 0;
		return t;
	}

	/// <summary>
	/// eev is given the wrapper reinterpreted as std.KitItemVector.
	/// </summary>
	internal static unsafe BufferWrapperQ* ReserveBufferWrapperQ(BufferWrapperQ* t, long iInitialSize)
	{
		eev((std.KitItemVector*)t, (uint)iInitialSize);
		return t;
	}

	/// <summary>
	/// Kit records sit at offset 8 in ProdutoKitHolder.
	/// </summary>
	internal static unsafe REG_CE_PRODUTO_KIT* ProdutoKitPtr(ProdutoKitHolder* t)
	{
		return (REG_CE_PRODUTO_KIT*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_PRODUTO_KIT* ProdutoKitPtrAlias(ProdutoKitHolder* t)
	{
		return (REG_CE_PRODUTO_KIT*)((long)(nint)t + 8L);
	}

	internal static unsafe ProdutoKitHolder* AssignProdutoKit(ProdutoKitHolder* t, ProdutoKitHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// Kit item records follow the same holder prefix.
	/// </summary>
	internal static unsafe REG_CE_PRODUTO_KIT_ITEM* ProdutoKitItemPtr(ProdutoKitItemHolder* t)
	{
		return (REG_CE_PRODUTO_KIT_ITEM*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_PRODUTO_KIT_ITEM* ProdutoKitItemPtrAlias(ProdutoKitItemHolder* t)
	{
		return (REG_CE_PRODUTO_KIT_ITEM*)((long)(nint)t + 8L);
	}

	internal static unsafe ProdutoKitItemHolder* AssignProdutoKitItem(ProdutoKitItemHolder* t, ProdutoKitItemHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// The PIS/COFINS record pointer is the holder address + 8.
	/// </summary>
	internal static unsafe REG_CE_PRODUTO_SERVICO_PIS_COFINS* ProdutoServicoPisCofinsPtr(ProdutoServicoPisCofinsHolder* t)
	{
		return (REG_CE_PRODUTO_SERVICO_PIS_COFINS*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_PRODUTO_SERVICO_PIS_COFINS* ProdutoServicoPisCofinsPtrAlias(ProdutoServicoPisCofinsHolder* t)
	{
		return (REG_CE_PRODUTO_SERVICO_PIS_COFINS*)((long)(nint)t + 8L);
	}

	internal static unsafe ProdutoServicoPisCofinsHolder* AssignProdutoServicoPisCofins(ProdutoServicoPisCofinsHolder* t, ProdutoServicoPisCofinsHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	internal static unsafe REG_CE_PRODUTO_SERVICO_PIS_COFINS_FILIAL* ProdutoServicoPisCofinsFilialPtr(ProdutoServicoPisCofinsFilialHolder* t)
	{
		return (REG_CE_PRODUTO_SERVICO_PIS_COFINS_FILIAL*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_PRODUTO_SERVICO_PIS_COFINS_FILIAL* ProdutoServicoPisCofinsFilialPtrAlias(ProdutoServicoPisCofinsFilialHolder* t)
	{
		return (REG_CE_PRODUTO_SERVICO_PIS_COFINS_FILIAL*)((long)(nint)t + 8L);
	}

	internal static unsafe ProdutoServicoPisCofinsFilialHolder* AssignProdutoServicoPisCofinsFilial(ProdutoServicoPisCofinsFilialHolder* t, ProdutoServicoPisCofinsFilialHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// The service fiscal info record at branch level is also reached at + 8.
	/// </summary>
	internal static unsafe REG_CE_SERVICO_INFO_FISCAL_FILIAL* ServicoInfoFiscalFilialPtr(ServicoInfoFiscalFilialHolder* t)
	{
		return (REG_CE_SERVICO_INFO_FISCAL_FILIAL*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_SERVICO_INFO_FISCAL_FILIAL* ServicoInfoFiscalFilialPtrAlias(ServicoInfoFiscalFilialHolder* t)
	{
		return (REG_CE_SERVICO_INFO_FISCAL_FILIAL*)((long)(nint)t + 8L);
	}

	internal static unsafe ServicoInfoFiscalFilialHolder* AssignServicoInfoFiscalFilial(ServicoInfoFiscalFilialHolder* t, ServicoInfoFiscalFilialHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	internal static unsafe REG_CE_PRODUTO_INFO_FISCAL_FILIAL* ProdutoInfoFiscalFilialPtr(ProdutoInfoFiscalFilialHolder* t)
	{
		return (REG_CE_PRODUTO_INFO_FISCAL_FILIAL*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_PRODUTO_INFO_FISCAL_FILIAL* ProdutoInfoFiscalFilialPtrAlias(ProdutoInfoFiscalFilialHolder* t)
	{
		return (REG_CE_PRODUTO_INFO_FISCAL_FILIAL*)((long)(nint)t + 8L);
	}

	internal static unsafe ProdutoInfoFiscalFilialHolder* AssignProdutoInfoFiscalFilial(ProdutoInfoFiscalFilialHolder* t, ProdutoInfoFiscalFilialHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// The IPI rate record sits at offset 8.
	/// </summary>
	internal static unsafe REG_CE_PRODUTO_ALIQUOTA_IPI* ProdutoAliquotaIpiPtr(ProdutoAliquotaIpiHolder* t)
	{
		return (REG_CE_PRODUTO_ALIQUOTA_IPI*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_PRODUTO_ALIQUOTA_IPI* ProdutoAliquotaIpiPtrAlias(ProdutoAliquotaIpiHolder* t)
	{
		return (REG_CE_PRODUTO_ALIQUOTA_IPI*)((long)(nint)t + 8L);
	}

	internal static unsafe ProdutoAliquotaIpiHolder* AssignProdutoAliquotaIpi(ProdutoAliquotaIpiHolder* t, ProdutoAliquotaIpiHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// The ICMS rate record sits at offset 8.
	/// </summary>
	internal static unsafe REG_CE_PRODUTO_ALIQUOTA_ICMS* ProdutoAliquotaIcmsPtr(ProdutoAliquotaIcmsHolder* t)
	{
		return (REG_CE_PRODUTO_ALIQUOTA_ICMS*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_PRODUTO_ALIQUOTA_ICMS* ProdutoAliquotaIcmsPtrAlias(ProdutoAliquotaIcmsHolder* t)
	{
		return (REG_CE_PRODUTO_ALIQUOTA_ICMS*)((long)(nint)t + 8L);
	}

	internal static unsafe ProdutoAliquotaIcmsHolder* AssignProdutoAliquotaIcms(ProdutoAliquotaIcmsHolder* t, ProdutoAliquotaIcmsHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// The document item record sits 8 bytes into DocumentoItemHolder.
	/// </summary>
	internal static unsafe REG_CE_DOCUMENTO_ITEM* DocumentoItemPtr(DocumentoItemHolder* t)
	{
		return (REG_CE_DOCUMENTO_ITEM*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_DOCUMENTO_ITEM* DocumentoItemPtrAlias(DocumentoItemHolder* t)
	{
		return (REG_CE_DOCUMENTO_ITEM*)((long)(nint)t + 8L);
	}

	internal static unsafe DocumentoItemHolder* AssignDocumentoItem(DocumentoItemHolder* t, DocumentoItemHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// The master product record uses the same offset.
	/// </summary>
	internal static unsafe REG_CE_PRODUTO_MESTRE* ProdutoMestrePtr(ProdutoMestreHolder* t)
	{
		return (REG_CE_PRODUTO_MESTRE*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_PRODUTO_MESTRE* ProdutoMestrePtrAlias(ProdutoMestreHolder* t)
	{
		return (REG_CE_PRODUTO_MESTRE*)((long)(nint)t + 8L);
	}

	internal static unsafe ProdutoMestreHolder* AssignProdutoMestre(ProdutoMestreHolder* t, ProdutoMestreHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// The conversion rate record uses the same offset.
	/// </summary>
	internal static unsafe REG_CE_PRODUTO_TAXA_CONVERSAO* ProdutoTaxaConversaoPtr(ProdutoTaxaConversaoHolder* t)
	{
		return (REG_CE_PRODUTO_TAXA_CONVERSAO*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_PRODUTO_TAXA_CONVERSAO* ProdutoTaxaConversaoPtrAlias(ProdutoTaxaConversaoHolder* t)
	{
		return (REG_CE_PRODUTO_TAXA_CONVERSAO*)((long)(nint)t + 8L);
	}

	internal static unsafe ProdutoTaxaConversaoHolder* AssignProdutoTaxaConversao(ProdutoTaxaConversaoHolder* t, ProdutoTaxaConversaoHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	internal static unsafe REG_CE_PRODUTO_REFERENCIA* ProdutoReferenciaPtr(ProdutoReferenciaHolder* t)
	{
		return (REG_CE_PRODUTO_REFERENCIA*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_PRODUTO_REFERENCIA* ProdutoReferenciaPtrAlias(ProdutoReferenciaHolder* t)
	{
		return (REG_CE_PRODUTO_REFERENCIA*)((long)(nint)t + 8L);
	}

	internal static unsafe ProdutoReferenciaHolder* AssignProdutoReferencia(ProdutoReferenciaHolder* t, ProdutoReferenciaHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// The user permission record uses the same offset.
	/// </summary>
	internal static unsafe REG_CE_USUARIO_PERMISSAO* UsuarioPermissaoPtr(UsuarioPermissaoHolder* t)
	{
		return (REG_CE_USUARIO_PERMISSAO*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_USUARIO_PERMISSAO* UsuarioPermissaoPtrAlias(UsuarioPermissaoHolder* t)
	{
		return (REG_CE_USUARIO_PERMISSAO*)((long)(nint)t + 8L);
	}

	internal static unsafe UsuarioPermissaoHolder* AssignUsuarioPermissao(UsuarioPermissaoHolder* t, UsuarioPermissaoHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	internal static unsafe REG_CE_USUARIO* UsuarioPtr(UsuarioHolder* t)
	{
		return (REG_CE_USUARIO*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_USUARIO* UsuarioPtrAlias(UsuarioHolder* t)
	{
		return (REG_CE_USUARIO*)((long)(nint)t + 8L);
	}

	internal static unsafe UsuarioHolder* AssignUsuario(UsuarioHolder* t, UsuarioHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// The branch record REG_CE_FILIAL is at holder + 8.
	/// </summary>
	internal static unsafe REG_CE_FILIAL* FilialPtr(FilialHolder* t)
	{
		return (REG_CE_FILIAL*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_FILIAL* FilialPtrAlias(FilialHolder* t)
	{
		return (REG_CE_FILIAL*)((long)(nint)t + 8L);
	}

	internal static unsafe FilialHolder* AssignFilial(FilialHolder* t, FilialHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// ewy is shared with MoveAssignStdBufferR's destination step.
	/// </summary>
	internal static unsafe void ReleaseStdBufferR(std.InstallmentVector* t)
	{
		ewy(t);
	}

	/// <summary>
	/// The installment vector move transfers 12 bytes and clears the source; if t equals _Right,
	/// nothing is touched.
	/// </summary>
	internal static unsafe std.InstallmentVector* MoveAssignStdBufferR(std.InstallmentVector* t, std.InstallmentVector* _Right)
	{
		if ((nint)t != (nint)_Right)
		{
			ewy(t);
			*(int*)t = *(int*)_Right;
			*(int*)((long)(nint)t + 4L) = *(int*)((long)(nint)_Right + 4L);
			*(int*)((long)(nint)t + 8L) = *(int*)((long)(nint)_Right + 8L);
			*(int*)_Right = 0;
			*(int*)((long)(nint)_Right + 4L) = 0;
			*(int*)((long)(nint)_Right + 8L) = 0;
		}
		return t;
	}

	/// <summary>
	/// The unguarded installment move has the same precondition as the other Unchecked variants:
	/// distinct pointers and an empty destination.
	/// </summary>
	internal static unsafe std.InstallmentVector* MoveAssignStdBufferRUnchecked(std.InstallmentVector* t, std.InstallmentVector* _Right)
	{
		*(int*)t = *(int*)_Right;
		*(int*)((long)(nint)t + 4L) = *(int*)((long)(nint)_Right + 4L);
		*(int*)((long)(nint)t + 8L) = *(int*)((long)(nint)_Right + 8L);
		*(int*)_Right = 0;
		*(int*)((long)(nint)_Right + 4L) = 0;
		*(int*)((long)(nint)_Right + 8L) = 0;
		return t;
	}

	/// <summary>
	/// emm receives the installment vector at the wrapper's address.
	/// </summary>
	internal static unsafe BufferWrapperR* ReserveBufferWrapperR(BufferWrapperR* t, long iInitialSize)
	{
		emm((std.InstallmentVector*)t, (uint)iInitialSize);
		return t;
	}

	/// <summary>
	/// The payment condition record is at offset 8.
	/// </summary>
	internal static unsafe REG_CE_CONDICAO_PAGAMENTO* CondicaoPagamentoPtr(CondicaoPagamentoHolder* t)
	{
		return (REG_CE_CONDICAO_PAGAMENTO*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_CONDICAO_PAGAMENTO* CondicaoPagamentoPtrAlias(CondicaoPagamentoHolder* t)
	{
		return (REG_CE_CONDICAO_PAGAMENTO*)((long)(nint)t + 8L);
	}

	internal static unsafe CondicaoPagamentoHolder* AssignCondicaoPagamento(CondicaoPagamentoHolder* t, CondicaoPagamentoHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// The installment record of a payment condition is at offset 8.
	/// </summary>
	internal static unsafe REG_CE_CONDICAO_PAGAMENTO_PARCELA* CondicaoPagamentoParcelaPtr(CondicaoPagamentoParcelaHolder* t)
	{
		return (REG_CE_CONDICAO_PAGAMENTO_PARCELA*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_CONDICAO_PAGAMENTO_PARCELA* CondicaoPagamentoParcelaPtrAlias(CondicaoPagamentoParcelaHolder* t)
	{
		return (REG_CE_CONDICAO_PAGAMENTO_PARCELA*)((long)(nint)t + 8L);
	}

	internal static unsafe CondicaoPagamentoParcelaHolder* AssignCondicaoPagamentoParcela(CondicaoPagamentoParcelaHolder* t, CondicaoPagamentoParcelaHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// The payment method record is at offset 8.
	/// </summary>
	internal static unsafe REG_CE_FORMA_PAGAMENTO* FormaPagamentoPtr(FormaPagamentoHolder* t)
	{
		return (REG_CE_FORMA_PAGAMENTO*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_FORMA_PAGAMENTO* FormaPagamentoPtrAlias(FormaPagamentoHolder* t)
	{
		return (REG_CE_FORMA_PAGAMENTO*)((long)(nint)t + 8L);
	}

	internal static unsafe FormaPagamentoHolder* AssignFormaPagamento(FormaPagamentoHolder* t, FormaPagamentoHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}

	/// <summary>
	/// Forwards the cash box entry vector to exd.
	/// </summary>
	internal static unsafe void ReleaseStdBufferS(std.CashBoxEntryVector* t)
	{
		exd(t);
	}

	/// <summary>
	/// Unlike the other Reserve* helpers, this one takes an AlphaSequence*, yet it still casts to
	/// std.CashBoxEntryVector*, so AlphaSequence must start with that vector. The size is narrowed
	/// to uint as before.
	/// </summary>
	internal static unsafe AlphaSequence* ReserveBufferWrapperS(AlphaSequence* t, long iInitialSize)
	{
		exg((std.CashBoxEntryVector*)t, (uint)iInitialSize);
		return t;
	}

	/// <summary>
	/// The cash box record REG_CE_CAIXA is at holder address + 8.
	/// </summary>
	internal static unsafe REG_CE_CAIXA* CaixaPtr(CaixaHolder* t)
	{
		return (REG_CE_CAIXA*)((long)(nint)t + 8L);
	}

	internal static unsafe REG_CE_CAIXA* CaixaPtrAlias(CaixaHolder* t)
	{
		return (REG_CE_CAIXA*)((long)(nint)t + 8L);
	}

	/// <summary>
	/// Like every Assign* method here, this one copies through CopyBaseData and returns the
	/// destination for chaining.
	/// </summary>
	internal static unsafe CaixaHolder* AssignCaixa(CaixaHolder* t, CaixaHolder* src)
	{
		CopyBaseData((TWKBaseParaDados*)t, (TWKBaseParaDados*)src);
		return t;
	}
}
