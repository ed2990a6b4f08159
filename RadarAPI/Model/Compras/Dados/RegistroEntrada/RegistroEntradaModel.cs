/*
 * Holds one entry record as a plain, mutable set of properties with no logic of its own: header
 * values, nullable child objects for totals, transport, payment and municipalities, and nullable
 * lists of items and referenced documents, on top of whatever WKBaseParaDadosInfoPlus supplies.
 */
using AutoMapper;
using Radar.API.Model.Core;
using Radar.API.Model.Core.Dados.HistoricoMovimento;

namespace Radar.API.Model.Compras.Dados.RegistroEntrada;

public class RegistroEntradaModel : WKBaseParaDadosInfoPlus
{
    public string? Chave { get; set; }
    public string? IdFilial { get; set; }
    public bool Propria { get; set; }
    /// <summary>
    /// These enum properties are not nullable, so an unset value reads as the enum's zero value
    /// rather than as absent.
    /// </summary>
    public TipoSituacao Situacao { get; set; }
    public TipoIndicadorNF IndicadorNf { get; set; }
    public TipoFinalidade Finalidade { get; set; }
    public string? ChaveAcesso { get; set; }
    public string? NumeroDocumento { get; set; }
    public string? IdDocumento { get; set; }
    public string? IdNaturezaOperacaoProduto { get; set; }
    public string? IdNaturezaOperacaoServico { get; set; }
    /// <summary>
    /// DateOnly is a value type here, so an unassigned date reads as DateOnly.MinValue, 0001-01-01,
    /// not null.
    /// </summary>
    public DateOnly DataEntrada { get; set; }
    public DateOnly DataEmissao { get; set; }
    public DateOnly DataEscrituracaoExtemporanea { get; set; }
    public string? IdFornecedorCliente { get; set; }
    public string? IdPreRegistro { get; set; }
    public string? CodigoNfse { get; set; }
    public string? IdContrato { get; set; }
    public string? IdRecebimentoProdutos { get; set; }

    #region Dados do Financeiro

    public string? IdClassificacao { get; set; }
    public string? IdGerencial { get; set; }

    #endregion Dados do Financeiro

    public HistoricoMovimentoModel? Historico { get; set; }
    public int NumeroDocumentoContabil { get; set; }
    public string? IdLocalEstocagem { get; set; }
    public string? IdPossuidorProprietario { get; set; }
    public string? IdRequisitante { get; set; }
    public string? IdDepartamento { get; set; }
    public string? IdComprador { get; set; }
    public double ConsumoFaturado { get; set; }

    /// <summary>
    /// Both lists start as null, not empty, so code that iterates them must check for null first.
    /// </summary>
    public List<RegistroEntradaDocumentoReferenciado>? DocumentosReferenciados { get; set; }
    public List<RegistroEntradaItem>? Itens { get; set; }
    public RegistroEntradaEnergia? Energia { get; set; }
    public RegistroEntradaComunicacao? Comunicacao { get; set; }
    public RegistroEntradaTotal? Total { get; set; }
    public RegistroEntradaTransporte? Transporte { get; set; }
    public RegistroEntradaComplemento? Complemento { get; set; }
    public RegistroEntradaCondicaoPagamento? CondicaoPagamento { get; set; }
    /// <summary>
    /// Origem and Destino are separate properties of the same type, so each one is set on its own.
    /// </summary>
    public RegistroEntradaMunicipio? Origem { get; set; }
    public RegistroEntradaMunicipio? Destino { get; set; }
    
    #region Dados do Integrado

    /// <summary>
    /// Like Situacao, Integrado reads as its enum's zero value when it is not set.
    /// </summary>
    public TipoIntegrado Integrado { get; set; }

    #endregion Dados do Integrado
}
