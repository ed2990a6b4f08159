using System.Collections.Generic;

/// <summary>
/// Transportadora
/// </summary>
public class DadosTransportadoraMercosNet
{
    #region "Campos"

    /// <summary>
    /// Nome da transportadora
    /// </summary>
    public string nome;

    /// <summary>
    /// Cidade
    /// </summary>
    public string cidade;

    /// <summary>
    /// Estado
    /// </summary>
    public string estado;

    /// <summary>
    /// Lista de telefones da transportadora
    /// </summary>
    public List<DadosTransportadoraTelefoneMercosNet> telefones;

    #endregion
}
