/*
 * Maps messages to read DTOs, create and update DTOs to models, and the filter DTO to its filter.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Mensagem;
using Radar.API.Model.Empresarial.Dtos.V1.Mensagem;
using Radar.API.Model.Extensions;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileMensagem : WKProfile
    {
        public ProfileMensagem()
        {
            // Declared DTO-first, but ReverseMap makes the module type convert in both directions.
            CreateMap<ModuloMensagemDto, ModuloMensagem>().ReverseMap();
            CreateMap<MensagemModel, ReadMensagemDto>();
            CreateMap<CreateMensagemDto, MensagemModel>();
            CreateMap<UpdateMensagemDto, MensagemModel>().IgnoreNullsOnSource();
            CreateMap<MensagemFiltroDto, MensagemFiltro>();
        }
    }
}
