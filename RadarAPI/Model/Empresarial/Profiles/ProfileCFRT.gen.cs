/*
 * Declares the mappings for the CFRT data. Nested models such as telephone, address, contact and
 * details go to read DTOs, while the DTO-side Tipo types and filters go to their domain types. All
 * maps are built once, in the constructor, when the profile is added to a mapper configuration.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.CFRT;
using Radar.API.Model.Empresarial.Dtos.V1.CFRT;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileCFRT : WKProfile
    {
        public ProfileCFRT()
        {
            CreateMap<TelefoneModel, ReadTelefoneDto>();
            CreateMap<EnderecoModel, ReadEnderecoDto>();
            CreateMap<InformacoesCadastraisModel, ReadInformacoesCadastraisDto>();
            CreateMap<InformacoesExtrasModel, ReadInformacoesExtrasDto>();
            CreateMap<InscricoesLegaisModel, ReadInscricoesLegaisDto>();
            // Caracteristicas is the one pair here registered through CreateFlagEnumMap instead of
            // CreateMap, in the DTO-to-domain direction.
            CreateFlagEnumMap<CaracteristicasDto, Caracteristicas>();
            // None of these DTO-to-domain maps chains ReverseMap, so this profile configures no
            // map for the domain-to-DTO direction.
            CreateMap<TipoCategoriaFiscalDto, TipoCategoriaFiscal>();
            CreateMap<TipoDescontoDto, TipoDesconto>();
            CreateMap<TipoEnderecoDto, TipoEndereco>();
            CreateMap<TipoEstadoCivilDto, TipoEstadoCivil>();
            CreateMap<TipoICMSDto, TipoICMS>();
            CreateMap<TipoNacionalidadeDto, TipoNacionalidade>();
            CreateMap<TipoPessoaDto, TipoPessoa>();
            CreateMap<TipoSexoDto, TipoSexo>();
            CreateMap<TipoPessoaFiltroDto, TipoPessoaFiltro>();
            CreateMap<InformacoesExtrasFiltroDto, InformacoesExtrasFiltro>();
            // The destination is qualified with Dados.CFRT, so the ReadContatoDto used here is the
            // one in that namespace.
            CreateMap<ContatoModel, Dados.CFRT.ReadContatoDto>();
            CreateMap<DetalhesModel, ReadDetalhesDto>();
        }
    }
}
