using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Comercial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Comercial;
using Radar.API.Model.Comercial.Dados.Pedido;
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;
using Radar.API.Model.Core;

namespace Radar.API.Controllers.Comercial.V1
{
    /// <summary>
    /// Controlador que disponibiliza ações referentes a pedido.
    /// </summary>
    [Authorize]
    [ApiVersion("1")]
    public class PedidoController : WKControllerBase<PedidoModel, DomainPedido>
    {
        /// <summary>
        /// DomainType.Pedido must stay paired with DomainPedido in the generic arguments, since the
        /// base asks the factory for the domain by this value.
        /// </summary>
        public PedidoController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(mapper, DomainType.Pedido, domainFactory)
        {
        }

        /// <summary>
        /// Retorna um pedido por meio da chave única informada.
        /// </summary>
        [PermissionAuthorization(PermissionTypeEnumeration.Pedido)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(ReadPedidoDto), 200)]
        public IActionResult ReadPedido(string id)
        {
            // The result is mapped to ReadPedidoDto, the shape declared for the 200 response.
            return Read<ReadPedidoDto>(id);
        }

        /// <summary>
        /// Retorna um conjunto de pedidos de acordo com as informações do filtro de busca.
        /// </summary>
        [PermissionAuthorization(PermissionTypeEnumeration.Pedido)]
        [HttpGet]
        [ProducesResponseType(typeof(ReadPedidoDto[]), 200)]
        public IActionResult ReadPedidos([FromQuery] PedidoFiltroDto filtroDto)
        {
            // Query parameters bind to PedidoFiltroDto and are mapped to PedidoFiltro, so each
            // filter field needs a mapping to reach the search.
            return Find<PedidoFiltro, PedidoFiltroDto, ReadPedidoDto>(filtroDto);
        }
    }
}
