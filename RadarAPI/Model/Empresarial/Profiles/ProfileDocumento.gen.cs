/*
 * Maps documents to read DTOs, and the filter and module DTOs to domain types.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Documento;
using Radar.API.Model.Empresarial.Dtos.V1.Documento;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileDocumento : WKProfile
    {
        public ProfileDocumento()
        {
            CreateFlagEnumMap<ModuloDocumentoDto, ModuloDocumento>();
            // ReverseMap also adds the DTO-to-domain direction, so the situation type converts
            // both ways, unlike every other pair in this profile.
            CreateMap<TipoSituacaoDocumento, TipoSituacaoDocumentoDto>().ReverseMap();
            CreateMap<DocumentoModel, ReadDocumentoDto>();
            CreateMap<DocumentoFiltroDto, DocumentoFiltro>();
        }
    }
}
