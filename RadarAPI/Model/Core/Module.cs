namespace Radar.API.Model.Core
{
    /// <summary>
    /// Módulos da API; o número é o milhar dos DomainType do módulo (Custos 5000, NFCe 15000, ...).
    /// </summary>
    public enum Module : uint
    {
        Geral = 0,
        Comercial = 1,
        Compras = 2,
        Conciliacao = 3,
        Contabil = 4,
        Custos = 5,
        Empresarial = 6,
        Estoque = 7,
        Executivo = 8,
        Financeiro = 9,
        Folha = 10,
        GED = 11,
        Gerenciador = 12,
        IRPJ = 13,
        Manutencao = 14,
        NFCe = 15,
        Orcamento = 16,
        Ponto = 17,
        Producao = 18,
        Qualidade = 19
    }
}
