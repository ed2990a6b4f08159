/*
 * Flags of the modules that use a payment condition.
 */
using System;

namespace Radar.API.Model.Empresarial.Dados.CondicaoPagamento;

[Flags]
public enum ModuloCondicaoPagamento : ushort
{
    /// <summary>
    /// Values are powers of two, so 3 means both modules.
    /// </summary>
    ComercialECF = 1,
    Compras = 2,
}
