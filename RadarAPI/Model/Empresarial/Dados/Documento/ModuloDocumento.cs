using System;
using System.Text.Json.Serialization;

namespace Radar.API.Model.Empresarial.Dados.Documento;

/// <summary>
/// Flags of the document modules; bits combine.
/// </summary>
[Flags]
public enum ModuloDocumento : ushort
{
    /// <summary>
    /// With bits 1, 2 and 4, the value 7 marks all three modules.
    /// </summary>
    ComprasFiscal = 1,
    ComercialFiscal = 2,
    Outros = 4,
}
