/*
 * Group levels for filtering, with implicit values 0 to 3.
 */
namespace Radar.API.Model.Empresarial.Dados.CategoriaProduto;

public enum GrupoCategoriaProdutoFiltro : ushort
{
    Todos = 0,
    Grupo1,
    Grupo2,
    Grupo3,
}
