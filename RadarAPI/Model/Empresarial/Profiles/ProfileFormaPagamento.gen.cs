/*
 * Registers one-way maps for payment methods, turning the stored model into its read DTO and the
 * incoming filter DTO into its domain filter type.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.FormaPagamento;
using Radar.API.Model.Empresarial.Dtos.V1.FormaPagamento;

namespace Radar.API.Model.Empresarial.Profiles
{
    public class ProfileFormaPagamento : WKProfile
    {
        public ProfileFormaPagamento()
        {
            CreateMap<FormaPagamentoModel, ReadFormaPagamentoDto>();
            CreateMap<FormaPagamentoFiltroDto, FormaPagamentoFiltro>();
        }
    }
}
