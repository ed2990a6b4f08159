using Radar.API.Model.Dados;
using Radar.API.Model.Dados.Token;

namespace Radar.API.Core.Services
{
    /// <summary>
    /// Token issuing is injected through this interface, while token reading stays on static
    /// TokenService members.
    /// </summary>
    public interface ITokenService
    {
        /// <summary>
        /// Gera um novo token com base nas credenciais e dados de integrador.
        /// </summary>
        /// <param name="credentials">Credenciais.</param>
        /// <returns>Token.</returns>
        WKToken GenerateToken(WKCredentials credentials);
    }
}
