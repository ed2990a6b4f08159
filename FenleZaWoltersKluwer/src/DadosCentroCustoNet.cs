/// <summary>
/// Centro de custo
/// </summary>
public class DadosCentroCustoNet
{
    #region "Campos"

    /// <summary>
    /// Código do centro de custo
    /// </summary>
    public string codigo;

    /// <summary>
    /// Denominação do centro de custo
    /// </summary>
    public string denominacao;

    #endregion
}
