using Asp.Versioning;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection.Comercial;
using Radar.API.Controllers.Core;
using Radar.API.Model.Comercial;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;
using Radar.API.Model.Core;

namespace Radar.API.Controllers.Comercial.V1
{
    /// <summary>
    /// Controlador que disponibiliza ações referentes a nota fiscal.
    /// </summary>
    [Authorize]
    [ApiVersion("1")]
    public class NotaFiscalController : WKControllerBase<NotaFiscalModel, DomainNotaFiscal>
    {
        /// <summary>
        /// The DomainType passed to the base selects which domain the factory builds, so it must
        /// match DomainNotaFiscal; a wrong value would hand this controller another entity's
        /// domain.
        /// </summary>
        public NotaFiscalController(IMapper mapper, IDomainFactory<WKBaseParaDados> domainFactory) : base(mapper, DomainType.NotaFiscal, domainFactory)
        {
        }

        /// <summary>
        /// Retorna uma nota fiscal por meio da chave única informada.
        /// </summary>
        [PermissionAuthorization(PermissionTypeEnumeration.NotaFiscal)]
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(ReadNotaFiscalDto), 200)]
        public IActionResult ReadNotaFiscal(string id)
        {
            // The key stays a string here and is handed unchanged to the base Read, which maps the
            // result to the version 1 DTO.
            return Read<ReadNotaFiscalDto>(id);
        }

        /// <summary>
        /// Retorna um conjunto de notas fiscais de acordo com as informações do filtro de busca.
        /// </summary>
        [PermissionAuthorization(PermissionTypeEnumeration.NotaFiscal)]
        [HttpGet]
        [ProducesResponseType(typeof(ReadNotaFiscalDto[]), 200)]
        public IActionResult ReadNotasFiscais([FromQuery] NotaFiscalFiltroDto filtroDto)
        {
            // The filter DTO is bound from the query string and mapped to NotaFiscalFiltro before
            // the search; an empty query still reaches Find with default filter values.
            return Find<NotaFiscalFiltro, NotaFiscalFiltroDto, ReadNotaFiscalDto>(filtroDto);
        }
    }
}
