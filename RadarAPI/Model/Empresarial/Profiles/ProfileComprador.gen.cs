/*
 * Registers the buyer maps: the stored model becomes the read DTO, and the filter DTO becomes its
 * domain filter type.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Comprador;
using Radar.API.Model.Empresarial.Dtos.V1.Comprador;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileComprador : WKProfile
    {
        public ProfileComprador()
        {
            CreateMap<CompradorModel, ReadCompradorDto>();
            CreateMap<CompradorFiltroDto, CompradorFiltro>();
        }
    }
}
