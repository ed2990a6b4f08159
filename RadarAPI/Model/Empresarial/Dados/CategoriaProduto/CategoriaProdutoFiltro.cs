/*
 * Product category filter by group, code, description and active or inactive state.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.Filtro;

namespace Radar.API.Model.Empresarial.Dados.CategoriaProduto;

public class CategoriaProdutoFiltro : WKBaseFiltro
{
    public GrupoCategoriaProdutoFiltro Grupo { get; set; }
    public string Codigo { get; set; }
    public string Descricao { get; set; }
    public FiltroAtivoInativo Situacao { get; set; }
}
