/*
 * Declares a record that adds nothing to FiltroDtoBase and keeps its filter members.
 */
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.Historico;

/// <summary>
/// Record equality also compares runtime type, so equal base values differ.
/// </summary>
public record HistoricoFiltroDto : FiltroDtoBase;
