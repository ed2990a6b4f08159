/*
 * Adds each Empresarial mapping profile to an AutoMapper configuration expression in a single
 * call. Register creates a fresh instance of every profile class. Each profile's constructor
 * declares its CreateMap rules, so those maps exist once the caller builds its mapper from this
 * expression. The profiles share no state with this class or with one another.
 */
using AutoMapper;
using Radar.API.Model.Empresarial.Profiles;

namespace Radar.API.Model.Empresarial.Profiles
{
    /// <summary>
    /// Static class with no fields, and Register is its only member, so a second call adds a second
    /// set of profile instances to the same expression.
    /// </summary>
    public static class EmpresarialProfiles
    {
        /// <summary>
        /// Every call uses the null-conditional operator, so a null mapperConfig makes Register
        /// return without adding anything and without throwing.
        /// </summary>
        public static void Register(IMapperConfigurationExpression mapperConfig)
        {
            // All 46 calls follow one pattern. A profile class takes effect only if it has a line
            // here, because its constructor, which declares the maps, runs only when the instance
            // is created and passed to AddProfile.
            mapperConfig?.AddProfile(new ProfileEstado());
            mapperConfig?.AddProfile(new ProfileMunicipio());
            mapperConfig?.AddProfile(new ProfileIndice());
            mapperConfig?.AddProfile(new ProfileComprador());
            mapperConfig?.AddProfile(new ProfilePortador());
            mapperConfig?.AddProfile(new ProfileVeiculo());
            mapperConfig?.AddProfile(new ProfileTipoVencimento());
            mapperConfig?.AddProfile(new ProfileGradeContabil());
            mapperConfig?.AddProfile(new ProfileDepartamento());
            mapperConfig?.AddProfile(new ProfileHistorico());
            mapperConfig?.AddProfile(new ProfileNaturezaOperacao());
            mapperConfig?.AddProfile(new ProfileDocumento());
            mapperConfig?.AddProfile(new ProfileCondicaoPagamento());
            mapperConfig?.AddProfile(new ProfileTipoPeriodo());
            mapperConfig?.AddProfile(new ProfileFilial());
            mapperConfig?.AddProfile(new ProfileCFRT());
            mapperConfig?.AddProfile(new ProfileCliente());
            mapperConfig?.AddProfile(new ProfileFornecedor());
            mapperConfig?.AddProfile(new ProfileRepresentante());
            mapperConfig?.AddProfile(new ProfileTransportadora());
            mapperConfig?.AddProfile(new ProfileMensagem());
            mapperConfig?.AddProfile(new ProfileItemGrade());
            mapperConfig?.AddProfile(new ProfileGrade());
            mapperConfig?.AddProfile(new ProfileUnidadeMedidaProduto());
            mapperConfig?.AddProfile(new ProfileUnidadeMedidaServico());
            mapperConfig?.AddProfile(new ProfileProduto());
            mapperConfig?.AddProfile(new ProfilePlanoContabil());
            mapperConfig?.AddProfile(new ProfilePlanoGerencial());
            mapperConfig?.AddProfile(new ProfileFormaPagamento());
            mapperConfig?.AddProfile(new ProfileTipoCobranca());
            mapperConfig?.AddProfile(new ProfileTipoRecurso());
            mapperConfig?.AddProfile(new ProfileRecurso());
            mapperConfig?.AddProfile(new ProfileGrupoRecurso());
            mapperConfig?.AddProfile(new ProfileNaturezaEFDReinf());
            mapperConfig?.AddProfile(new ProfileGrupoNaturezaEFDReinf());
            mapperConfig?.AddProfile(new ProfileCadastroInfoPlus());
            mapperConfig?.AddProfile(new ProfilePessoa());
            mapperConfig?.AddProfile(new ProfileTipoRecolhimento());
            mapperConfig?.AddProfile(new ProfileServico());
            mapperConfig?.AddProfile(new ProfileInformacaoComplementar());
            mapperConfig?.AddProfile(new ProfileVendedor());
            mapperConfig?.AddProfile(new ProfileUsuario());
            mapperConfig?.AddProfile(new ProfileTabelaPrecoVendaProduto());
            mapperConfig?.AddProfile(new ProfileTabelaPrecoVendaServico());
            mapperConfig?.AddProfile(new ProfileCategoriaProduto());
            mapperConfig?.AddProfile(new ProfileUnidadeLogistica());
        }
    }
}
