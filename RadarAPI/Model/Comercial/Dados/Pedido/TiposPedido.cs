using System;

namespace Radar.API.Model.Comercial.Dados.Pedido
{
    /// <summary>Situações de um pedido; a filtros, a soma das procuradas.</summary>
    [Flags]
    public enum TipoSituacaoPedido { Aberto = 1, Liberado = 2, Faturado = 4, Cancelado = 8 }

    [Flags]
    public enum TipoSituacaoProducaoPedido { NaoProgramado = 1, EmProducao = 2, Produzido = 4 }
}
