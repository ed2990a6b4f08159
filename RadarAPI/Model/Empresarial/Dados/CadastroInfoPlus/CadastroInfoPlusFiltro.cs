/*
 * Filter that adds a process selector to the inherited WKBaseFiltro fields.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.InfoPlus;

namespace Radar.API.Model.Empresarial.Dados.CadastroInfoPlus;

public class CadastroInfoPlusFiltro : WKBaseFiltro
{
    public TipoProcesso Processo { get; set; }
}
