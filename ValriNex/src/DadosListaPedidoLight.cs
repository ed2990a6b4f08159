/*
 * Carries an array of DadosPedidoLight; Lista stays null unless it is assigned.
 */
using System.Runtime.Serialization;

namespace ValriNex
{
    [DataContract]
    public class DadosListaPedidoLight
    {
        [DataMember] public DadosPedidoLight[] Lista { get; set; }
    }
}
