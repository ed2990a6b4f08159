using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.TipoVencimento;

/// <summary>
/// Dados para filtro de tipo de vencimento, para listagem.
/// </summary>
public record VencimentoFiltroDto : FiltroDtoBase;
