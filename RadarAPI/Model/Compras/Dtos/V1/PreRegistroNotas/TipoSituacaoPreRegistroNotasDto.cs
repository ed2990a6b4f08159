namespace Radar.API.Model.Compras.Dtos.V1.PreRegistroNotas
{
    public enum TipoSituacaoPreRegistroNotasDto : ushort
    {
        Todos = 0,
        Ativos = 1
    }
}
