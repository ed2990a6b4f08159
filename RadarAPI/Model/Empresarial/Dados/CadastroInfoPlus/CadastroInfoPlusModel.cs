/*
 * Data model for one InfoPlus registration: its process, its list of field models and an inactive
 * flag.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.InfoPlus;
using System.Collections.Generic;

namespace Radar.API.Model.Empresarial.Dados.CadastroInfoPlus;

public class CadastroInfoPlusModel : WKBaseParaDados
{
    public TipoProcesso Processo { get; set; }
    /// <summary>
    /// List of the registration's field models, each of type CampoCadastroInfoPlusModel.
    /// </summary>
    public List<CampoCadastroInfoPlusModel> Campos { get; set; }
    public bool Inativo { get; set; }
}
