/*
 * Reads the orders from pedidos.xml and filters them in memory. Unlike the invoices, no list is
 * kept, so each Read or Find parses the records again.
 */
using System.Xml;
using Radar.API.Model.Comercial;
using Radar.API.Model.Comercial.Dados.Pedido;
using Radar.API.Model.Core;

namespace Radar.API.Connection.Comercial
{
    /// <summary>
    /// Os pedidos da empresa (pedidos.xml).
    /// </summary>
    public class DomainPedido : WKDomainBase
    {
        protected override uint OnGetDomainType() => (uint)DomainType.Pedido;

        private IEnumerable<PedidoModel> Pedidos() => Registros("pedidos.xml").OfType<XmlElement>().Select(Ler<PedidoModel>);

        public override WKBaseParaDados Read(string id) => Pedidos().FirstOrDefault(p => p.Id == id);

        public override IEnumerable<WKBaseParaDados> Find(WKBaseFiltro filtro)
        {
            var f = (PedidoFiltro)filtro;
            return Pedidos().Where(p =>
                Igual(f.IdFilial, p.IdFilial) &&
                Igual(f.Codigo, p.Codigo) &&
                Igual(f.IdCliente, p.IdCliente) &&
                (f.Situacoes == 0 || (f.Situacoes & p.Situacao) != 0) &&
                (f.SituacoesProducao == 0 || (f.SituacoesProducao & p.SituacaoProducao) != 0)).ToList();
        }
    }
}
