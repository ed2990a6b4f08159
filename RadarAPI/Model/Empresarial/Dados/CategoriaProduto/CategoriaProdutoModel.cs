/*
 * Product category record with a kind that is either a group or an analytic entry.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.CategoriaProduto;

public class CategoriaProdutoModel : WKBaseParaDados
{
    public string Codigo { get; set; }
    public TipoCategoriaProduto Tipo { get; set; }
    /// <summary>
    /// Separate from Codigo and kept as its own field.
    /// </summary>
    public string CodigoProprio { get; set; }
    public string Descricao { get; set; }
    public bool Inativo { get; set; }
}
