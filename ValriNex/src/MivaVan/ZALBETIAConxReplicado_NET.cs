/*
 * Declares a flat set of request classes that inherit LoginRWMember and add only public fields.
 * Those fields carry the arguments of one call: a filter object, a data object, pointer numbers, a
 * module number or flags. No class has a constructor or method, so every field starts at null or
 * zero until the caller sets it. Any default or check must therefore come from the code that
 * builds or reads these objects. Several classes share one filter type, so changing that type
 * affects each request holding it.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Channels;
using ValriNex;

namespace MivaVan
{
	namespace Json
	{
		public class AtualizaDados : LoginRWMember
		{
			/// <summary>
			/// ulFlagAtualizacao is a uint here and in ExisteLocal, while ulFlagLeitura in the
			/// LeituraSimples classes is a ulong; keep these widths in mind when copying a flag
			/// from one to the other.
			/// </summary>
			public uint ulFlagAtualizacao;
		}

		public class AtualizaDataSincronizacao : LoginRWMember
		{
			public DadosInfoSincronizacao dados;
		}

		public class BuscaListaDetalhesLocais : LoginRWMember
		{
			public DadosEFiltroBuscaDetalhes dadosFiltro;
		}

		public class BuscaListaMovimentoCaixa : LoginRWMember
		{
			public DadosCaixaMovimentoFiltro dadosFiltro;
		}

		public class BuscaListaNFCe : LoginRWMember
		{
			public DadosFiltroBuscaPonteirosNFCe dadosFiltro;
		}

		public class BuscaListaNomeArquivos : LoginRWMember
		{
			/// <summary>
			/// usModulo is a ushort in every class that carries it, so module values above 65535
			/// cannot be stored; ulTipoExtensao beside it is a full ulong.
			/// </summary>
			public ushort usModulo;
			public ulong ulTipoExtensao;
		}

		public class BuscaListaPix : LoginRWMember
		{
			public DadosDFFiltroPix dadosFiltro;
		}

		public class BuscaListaSaldoEstoque : LoginRWMember
		{
			public DadosESFiltroSaldosEstoque dadosFiltro;
		}

		public class BuscaListaSaldoProduto : LoginRWMember
		{
			public DadosESFiltroSaldo dadosFiltro;
		}

		public class BuscaListaValorFormaPagamento : LoginRWMember
		{
			public DadosValorFormaPagamentoFiltro dadosFiltro;
		}

		public class BuscaPonteirosFechamentoCaixa : LoginRWMember
		{
			public DadosCaixaFechamentoFiltro dadosFiltro;
		}

		public class BuscaPonteirosNFe : LoginRWMember
		{
			public DadosFiltroNFe dadosFiltro;
		}

		public class BuscaPonteirosPedidos : LoginRWMember
		{
			public DadosPedidoFiltro dadosFiltro;
		}

		public class BuscaPonteirosUsuarios : LoginRWMember
		{
			public DadosUsuarioFiltro dadosFiltro;
		}

		public class ExisteArquivo : LoginRWMember
		{
			public ushort usModulo;
			public string sNomeArquivo;
		}

		public class ExisteLocal : LoginRWMember
		{
			public uint ulFlagAtualizacao;
			public string sCodigoLocal;
			/// <summary>
			/// usFilial is limited to 0 through 65535 and cTipo, a single byte, to 0 through 255.
			/// </summary>
			public ushort usFilial;
			public byte cTipo;
		}

		public class GeraArquivosPAFNFCe : LoginRWMember
		{
			public DadosParametrosGeraArquivoPAF dadosParametros;
		}

		public class GravaBaixaPedido : LoginRWMember
		{
			/// <summary>
			/// GravaBaixaPedido holds both a filter object and a list object; each stays null
			/// unless assigned.
			/// </summary>
			public DadosInfoBaixaPedido dadosFiltro;
			public DadosListaBaixaPedido dadosLista;
		}

		public class GravaCaixaControle : LoginRWMember
		{
			public uint ulPonteiro;
			public DadosCaixaControle dados;
		}

		public class GravaFechamentoCaixa : LoginRWMember
		{
			public DadosFechamentoCaixa dados;
		}

		public class GravaListaMovimentoCaixaReplicado : LoginRWMember
		{
			public DadosListaCaixaMovimento dadosLista;
		}

		public class GravaListaNFeReplicado : LoginRWMember
		{
			public DadosListaNF_NFe dadosLista;
		}

		public class GravaPix : LoginRWMember
		{
			public DadosDFPix dados;
		}

		public class GravaUltimaNumeracaoNF : LoginRWMember
		{
			public ushort usModulo;
			public uint ulPonteiroNF;
			public uint ulUltimaNumeracaoNF;
		}

		public class LeAssociacaoCaixa : LoginRWMember
		{
			/// <summary>
			/// LeAssociacaoCaixa and RemoveAssociacaoCaixa use the same AssociacaoCaixaFiltro type,
			/// so one filter instance can be built once and passed in either request.
			/// </summary>
			public AssociacaoCaixaFiltro dadosFiltro;
		}

		public class LeEnderecoWebService : LoginRWMember
		{
			public DadosGetEnderecoWebService dadosFiltro;
		}

		public class LeInformacaoBase : LoginRWMember
		{
			public string sEmpresa;
		}

		public class LeLiberacaoSugestaoEstoque : LoginRWMember
		{
			public DadosEFiltroBuscaDetalhes dadosFiltro;
			public DadosESListaDetalhesLocais dadosDetalhesNaoUsar;
			/// <summary>
			/// sQtdRestante holds a quantity as text rather than a number, so its format is decided
			/// by whatever code writes and parses it.
			/// </summary>
			public string sQtdRestante;
		}

		public class LePix : LoginRWMember
		{
			public DadosDFFiltroPix dadosFiltro;
		}

		public class LePosicaoFinanceira : LoginRWMember
		{
			public DadosPosicaoFinanceira dadosFiltro;
		}

		public class LeSaldoLote : LoginRWMember
		{
			public DadosESKeySaldosProdutos dadosFiltro;
		}

		public class LeituraSimples : LoginRWMember
		{
			public ulong ulFlagLeitura;
		}

		public class LeituraSimplesListaPonteiros : LoginRWMember
		{
			/// <summary>
			/// aPonteiros is null until assigned, and a null array and an empty array remain
			/// different values for any reader.
			/// </summary>
			public uint[] aPonteiros;
			public ulong ulFlagLeitura;
		}

		public class LeituraSimplesPonteiro : LoginRWMember
		{
			public uint ulPonteiro;
			public ulong ulFlagLeitura;
		}

		public class MarcaCaixaEmProcessodeAbertura : LoginRWMember
		{
			public uint ulPonteiro;
		}

		public class NFeEmissao_MontaDocumento : LoginRWMember
		{
			public DadosMontaDocumentoNFeFiltro dadosFiltro;
		}

		public class RemoveAssociacaoCaixa : LoginRWMember
		{
			public AssociacaoCaixaFiltro dadosFiltro;
		}

		public class TransfereArquivoParaEstacao : LoginRWMember
		{
			public ushort usModulo;
			public string sNomeArquivoOrigem;
		}
	}
}
