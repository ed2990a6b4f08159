/*
 * Maps client models, including their financial and second extra-information parts, to read DTOs,
 * and the client filter DTO to its filter. AutoMapper uses the part maps for any mapped member of
 * those model types.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Cliente;
using Radar.API.Model.Empresarial.Dtos.V1.Cliente;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileCliente : WKProfile
    {
        public ProfileCliente()
        {
            CreateMap<ClienteModel, ReadClienteDto>();
            CreateMap<ClienteFiltroDto, ClienteFiltro>();
            CreateMap<ClienteInformacoesFinanceirasModel, ReadClienteInformacoesFinanceirasDto>();
            CreateMap<ClienteInformacoesExtras2Model, ReadClienteInformacoesExtras2Dto>();
        }
    }
}
