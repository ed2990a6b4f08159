/*
 * Maps supplier models, including their financial and second extra-information parts, to read
 * DTOs, and the supplier filter DTO to its filter. AutoMapper uses the part maps for members of
 * those model types.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.Fornecedor;
using Radar.API.Model.Empresarial.Dtos.V1.Fornecedor;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileFornecedor : WKProfile
    {
        public ProfileFornecedor()
        {
            CreateMap<FornecedorModel, ReadFornecedorDto>();
            CreateMap<FornecedorFiltroDto, FornecedorFiltro>();
            CreateMap<FornecedorInformacoesFinanceirasModel, ReadFornecedorInformacoesFinanceirasDto>();
            CreateMap<FornecedorInformacoesExtras2Model, ReadFornecedorInformacoesExtras2Dto>();
        }
    }
}
