using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Radar.API.Connection;
using Radar.API.Core.Services;
using Radar.API.Model.Core;

namespace Radar.API.Controllers.Core
{
    /// <summary>
    /// Base dos controladores de leitura: pede à fábrica o domínio do tipo informado, na empresa,
    /// usuário e sessão do token, e mapeia o que ele lê para o DTO da versão.
    /// </summary>
    public abstract class WKControllerBase<TModel, TDomain> : ControllerBase
        where TModel : WKBaseParaDados
        where TDomain : WKDomainBase
    {
        private readonly IMapper mapper;
        private readonly Enum domainType;
        private readonly IDomainFactory<WKBaseParaDados> domainFactory;

        protected WKControllerBase(IMapper mapper, Enum domainType, IDomainFactory<WKBaseParaDados> domainFactory)
        {
            this.mapper = mapper;
            this.domainType = domainType;
            this.domainFactory = domainFactory;
        }

        /// <summary>200 com o registro da chave, 404 quando não há.</summary>
        protected IActionResult Read<TDto>(string id)
        {
            using var domain = CreateDomain();
            var data = (TModel)domain.Read(id);
            return data is null ? NotFound() : Ok(mapper.Map<TDto>(data));
        }

        /// <summary>200 com os registros do filtro, mapeado do DTO de filtro.</summary>
        protected IActionResult Find<TFiltro, TFiltroDto, TDto>(TFiltroDto filtroDto) where TFiltro : WKBaseFiltro
        {
            using var domain = CreateDomain();
            return Ok(domain.Find(mapper.Map<TFiltro>(filtroDto)).Select(data => mapper.Map<TDto>((TModel)data)).ToArray());
        }

        private TDomain CreateDomain() => (TDomain)domainFactory.Create(domainType, TokenService.GetCredentialsFromToken(Request));
    }
}
