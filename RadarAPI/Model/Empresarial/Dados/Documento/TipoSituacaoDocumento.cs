using System.Text.Json.Serialization;

namespace Radar.API.Model.Empresarial.Dados.Documento;

public enum TipoSituacaoDocumento : ushort
{
    Todos = 0,
    Ativos = 1,
}
