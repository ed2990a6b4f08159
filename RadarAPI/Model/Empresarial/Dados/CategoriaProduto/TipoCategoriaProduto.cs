/*
 * Category kind; Grupo and Analitica take implicit values 1 and 2.
 */
namespace Radar.API.Model.Empresarial.Dados.CategoriaProduto;

public enum TipoCategoriaProduto : ushort
{
    /// <summary>
    /// Zero, the default, names an invalid kind.
    /// </summary>
    Invalido = 0,
    Grupo,
    Analitica,
}
