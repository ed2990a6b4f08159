using Newtonsoft.Json;
using System.Collections.Generic;
using FenleZaWoltersKluwer;

/// <summary>
/// Entidade de retorno de pega plano contábil para cadastro de terceiro
/// </summary>
public class DadosJsonPlanoContabilNet : DadosWoltersKluwerBaseNet
{
    #region "Campos"
    
    /// <summary>
    /// Plano contábil
    /// </summary>
    public DadosPlanoContabilNet entity;
    
    #endregion
}

/// <summary>
/// Plano contábil
/// </summary>
public class DadosPlanoContabilNet
{
    #region "Campos"
    
    /// <summary>
    /// Código do plano 
    /// </summary>
    public string codigoPlano;

    /// <summary>
    /// Máscara do classificador
    /// </summary>
    public string mascaraDoClassificador;

    /// <summary>
    /// Código grupo do ativo
    /// </summary>
    public string codigoDoGrupoAtivo;

    /// <summary>
    /// Código do grupo do passivo
    /// </summary>
    public string codigoDoGrupoPassivo;

    /// <summary>
    /// Código do grupo das compensações
    /// </summary>
    public string codigoDoGrupoCompensacoes;

    /// <summary>
    /// Código do grupo do custo
    /// </summary>
    public string codigoDoGrupoCustos;

    /// <summary>
    /// Código do grupo das despesas
    /// </summary>
    public string codigoDoGrupoDespesas;

    /// <summary>
    /// Código do grupo das receitas
    /// </summary>
    public string codigoDoGrupoReceitas;

    /// <summary>
    /// Máscara do classificador da conta especial
    /// </summary>
    public string mascaraDoClassificadorEspecial;
    
    /// <summary>
    /// List de contas de plano contábil
    /// </summary>
    public List<DadosContaPlanoContabilNet> contas;
    
    #endregion
}

/// <summary>
/// Conta de plano contábil
/// </summary>
public class DadosContaPlanoContabilNet
{

    /// <summary>
    /// Código de acesso da conta
    /// </summary>
    public string codigoDeAcesso;

    /// <summary>
    /// Classificador
    /// </summary>
    public string classificador;

    /// <summary>
    /// Nome da conta
    /// </summary>
    public string nomeDaConta;

    /// <summary>
    /// S: sim, N: não
    /// </summary>
    public string permiteLancamentos;

    /// <summary>
    /// Código do centro de custo
    /// </summary>
    public string centroDeCusto;

    /// <summary>
    /// Indicador se conta é especial
    /// </summary>
    public string classificadorEspecial;

    /// <summary>
    /// Nome do especial
    /// </summary>
    public string nomeDoEspecial;
}
