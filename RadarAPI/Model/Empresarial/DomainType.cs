/*
 * Domain identifiers in an unsigned 32-bit range from 6000 to 6045, one per registered entity
 * kind.
 */
namespace Radar.API.Model.Empresarial;

public enum DomainType : uint
{
    /// <summary>
    /// The base value 6000 marks an invalid domain, so real domains start at 6001.
    /// </summary>
    Invalido = 6000,
    /// <summary>
    /// Each next domain adds one, with no gaps up to 6045.
    /// </summary>
    Estado = 6001,
    Municipio = 6002,
    Indice = 6003,
    Comprador = 6004,
    Portador = 6005,
    Veiculo = 6006,
    Vendedor = 6007,
    TipoVencimento = 6008,
    GradeContabil = 6009,
    Departamento = 6010,
    Historico = 6011,
    NaturezaOperacao = 6012,
    Documento = 6013,
    CondicaoPagamento = 6014,
    TipoPeriodo = 6015,
    Filial = 6016,
    Cliente = 6017,
    Fornecedor = 6018,
    Representante = 6019,
    Transportadora = 6020,
    Mensagem = 6021,
    Grade = 6022,
    ItemGrade = 6023,
    UnidadeMedidaProduto = 6024,
    UnidadeMedidaServico = 6025,
    Produto = 6026,
    PlanoContabil = 6027,
    PlanoGerencial = 6028,
    FormaPagamento = 6029,
    TipoCobranca = 6030,
    TipoRecurso = 6031,
    Recurso = 6032,
    GrupoRecurso = 6033,
    NaturezaEFDReinf = 6034,
    GrupoNaturezaEFDReinf = 6035,
    CadastroInfoPlus = 6036,
    Pessoa = 6037,
    TipoRecolhimento = 6038,
    Servico = 6039,
    InformacaoComplementar = 6040,
    Usuario = 6041,
    TabelaPrecoVendaProduto = 6042,
    TabelaPrecoVendaServico = 6043,
    CategoriaProduto = 6044,
    /// <summary>
    /// Highest code in use; a new domain would take 6046 to keep the run unbroken.
    /// </summary>
    UnidadeLogistica = 6045,
}
