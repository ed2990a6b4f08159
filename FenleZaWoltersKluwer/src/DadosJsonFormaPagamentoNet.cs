/// <summary>
/// Forma de pagamento
/// </summary>
public class DadosJsonFormaPagamentoNet
{
    #region "Campos"

    /// <summary>
    /// Nome da forma de pagamento
    /// </summary>
    public string nome;

    #endregion
}
