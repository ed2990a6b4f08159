/// <summary>
/// Classe de tabela de preços
/// </summary>
public class DadosJsonTabelaPrecosNet
{
    #region "Campos"

    /// <summary>
    /// Nome da tabela de preços
    /// </summary>
    public string nome;

    /// <summary>
    /// V - Venda, C - Compra
    /// </summary>
    public string tipo;
    
    #endregion
}
