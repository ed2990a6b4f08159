/// <summary>
/// Classe de histórico
/// </summary>
public class DadosHistoricoNet
{
    #region "Campos"
    
    /// <summary>
    /// Código de classificação
    /// </summary>
    public string classificacao;

    /// <summary>
    /// Código do histórico
    /// </summary>
    public string codigo;

    /// <summary>
    /// Nome do histórico
    /// </summary>
    public string nome;
    
    #endregion
}
