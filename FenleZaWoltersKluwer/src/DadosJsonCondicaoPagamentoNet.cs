/// <summary>
/// Condição de pagamento
/// </summary>
public class DadosJsonCondicaoPagamentoNet
{
    #region "Campos"
    
    /// <summary>
    /// Nome da condição de pagamento
    /// </summary>
    public string nome;

    #endregion
}
