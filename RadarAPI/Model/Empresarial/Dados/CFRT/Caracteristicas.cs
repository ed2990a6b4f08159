using System;

namespace Radar.API.Model.Empresarial.Dados.CFRT;

/// <summary>
/// Each member is a single bit so several characteristics combine with bitwise OR; zero means none
/// set.
/// </summary>
[Flags]
public enum Caracteristicas : ulong
{
    CaracteristicaNula = 0,                             // Não possui característica
    /// <summary>
    /// Values double each step; a new member must take the next unused power of two (8388608),
    /// never a sum of existing ones.
    /// </summary>
    ICMS_STEstimativaDec392_11 = 1,                     // ICMS-ST Estimativa (Decreto 392/011)
    AliquotaDiferenciadaPIS_COFINS = 2,                 // Cliente possui alíquota diferenciada de PIS/COFINS
    DispensarValorMinPCC = 4,                           // Dispensar valor mínimo para retenção de PCC
    DispensarValorMinIRRF = 8,                          // Dispensar valor mínimo para retenção de IRRF
    ComercialExportada = 16,                            // Comercial Exportadora
    RamoAgropecuario = 32,                              // Cliente atua no ramo de agropecuária
    OrgaoFomentoDesenvolvimentoAgropecuario = 64,       // Órgão/Entidade Pública - Fomento ao Desenvolvimento Agropecuário
    EmpresaPublicaOrgaosAutarquiasFundacoes = 128,      // Órgão/Entidade Pública - Órgãos da Adm. Pública, Autarquias e Fundações
    EmpresaPublicaOutrasEntidades = 256,                // Órgão/Entidade Pública - Outras Entidades
    /// <summary>
    /// A customer with SimplesNacional and MEI set stores 1024 + 2048 = 3072.
    /// </summary>
    ClienteSubstituto = 512,                            // Cliente Substituto Tributário
    SimplesNacional = 1024,                             // Microempresa ou empresa de pequeno porte - Enquadrada no simples nacional
    MEI = 2048,                                         // Microempreendedor individual - MEI
    Grafica = 4096,                                     // Gráfica
    RetTributosFedProdutos = 8192,                      // Reter tributos federais em produtos
    BenefICMSDispensado = 16384,                        // Benef.ICMS dispensado DL 406/69, art.3, §7 e Dec.3175/03, art. 24, §5]
    EmpresaME_EPP = 32768,                              // Empresa Me ou EPP desobrigada de Abertura de Estabelecimento Industrial [conforme art. 6º § 1º Anexo VIII Dec nº 39.219/2006]
    TratDecreto10514ISS_RJ = 65536,                     // Tratamento Decreto 10.514/2011 - ISS - RJ; (conforme orientação da SEFEL/RJ em 06/06/2018
    AdministradoraCartaoTicket = 131072,                // Administradora de Cartão de Crédito - Ticket Restaurante [conforme Art. 52-A do RICMS/RJ]
    IPISuspenso = 262144,                               // IPI Suspenso
    IsentoRetencaoISS = 524288,                         // Entidade substituta tributária/tomador isento da retenção do ISS na fonte
    Autorizada = 1048576,                               // Empresa autorizada a concessionária ou posto transferir o ICMS no desconto do documento fiscal (CONFAZ Convênio ICMS 97/07)
    ContribuinteCPRB = 2097152,                         // A empresa é optante pelo CPRB
    ProdutorRuralCPsemFolha = 4194304,                  // Produtor Rural Pessoa Jurídica Sem Folha de Pagamento para cálculo da parcela substitutiva da CP
}
