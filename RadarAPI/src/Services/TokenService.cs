/*
 * Issues and reads HMAC-SHA256 signed JWTs that hold four credential claims. GenerateToken signs
 * with a key built from _SecretKey, and GetCredentialsFromToken validates with
 * GetValidationParameters, which builds the same key, so _SecretKey must be set before either is
 * used. The HttpRequest overloads take the token from a Bearer Authorization header and return
 * null when there is none.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.Extensions.Hosting;
using Microsoft.IdentityModel.Tokens;
using Radar.API.Model.Dados;
using Radar.API.Model.Dados.Token;
using System.IdentityModel.Tokens.Jwt;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Text;

namespace Radar.API.Core.Services
{
    public class TokenService : ITokenService
    {
        private readonly IWebHostEnvironment _environment;

        public TokenService(IWebHostEnvironment environment) => _environment = environment;

        /// <inheritdoc/>
        public WKToken GenerateToken(WKCredentials credentials)
        {
            var tokenHandler = new JwtSecurityTokenHandler();
            // Lifetime is 30 minutes in Development and 15 elsewhere; validation adds
            // TokenValidationParameters' default five-minute clock skew, so a 15-minute token is
            // accepted for up to about 20 minutes.
            var tokenDescriptor = new SecurityTokenDescriptor
            {
                Subject = new ClaimsIdentity(new Claim[] {
                    new(CLAIM_EMPRESA, credentials.Empresa),
                    new(CLAIM_ID_USUARIO, credentials.IdUsuario.ToString()),
                    new(CLAIM_NUMERO_SESSAO, credentials.NumeroSessao.ToString()),
                    new(CLAIM_ID_INTEGRADOR, credentials.IdIntegrador.ToString())
                }),
                Expires = DateTime.UtcNow.AddMinutes(_environment.IsDevelopment() ? 30 : 15),
                SigningCredentials = new SigningCredentials(GetSecurityKey(), SecurityAlgorithms.HmacSha256)
            };
            var token = tokenHandler.CreateToken(tokenDescriptor);

            // Expiration is the token's exp value as read back by the handler, in UTC, and Type
            // names the scheme callers must send it under.
            return new WKToken
            {
                Token = tokenHandler.WriteToken(token),
                Expiration = token.ValidTo,
                Type = "Bearer"
            };
        }

        /// <summary>
        /// Extrai as informações de credenciais e integrador de um token.
        /// </summary>
        /// <param name="token">Token.</param>
        /// <returns>Credenciais, vazias se o token não for informado ou estiver expirado.</returns>
        public static WKCredentials GetCredentialsFromToken(string token)
        {
            // An empty WKCredentials, not null, is returned when the token is empty or expired, so
            // callers must check its fields.
            var credentials = new WKCredentials();
            var identity = GetClaimsIdentityFromToken(token);
            if (identity is not null)
            {
                var claims = identity.Claims;
                credentials.Empresa = claims.FirstOrDefault(c => c.Type == CLAIM_EMPRESA)?.Value;
                // Convert.ToUInt32 and Convert.ToUInt64 turn a missing claim (null) into 0 and
                // throw FormatException on non-numeric text.
                credentials.IdUsuario = Convert.ToUInt32(claims.FirstOrDefault(c => c.Type == CLAIM_ID_USUARIO)?.Value);
                credentials.NumeroSessao = Convert.ToUInt64(claims.FirstOrDefault(c => c.Type == CLAIM_NUMERO_SESSAO)?.Value);
                credentials.IdIntegrador = Convert.ToUInt64(claims.FirstOrDefault(c => c.Type == CLAIM_ID_INTEGRADOR)?.Value);
            }

            return credentials;
        }

        /// <summary>
        /// Extrai as informações de credenciais e integrador do token da requisição atual.
        /// </summary>
        /// <param name="request">Requisição.</param>
        /// <returns>Credenciais, ou <see langword="null"/>, se a requisição não possuir cabeçalho de autenticação do tipo Bearer.</returns>
        public static WKCredentials GetCredentialsFromToken(HttpRequest request)
        {
            // The scheme match is case-sensitive: "bearer", or a missing or unparsable header,
            // yields null, which differs from the empty result for an expired token.
            if (!AuthenticationHeaderValue.TryParse(request.Headers.Authorization, out var headerValue) || headerValue.Scheme != "Bearer")
                return null;

            return GetCredentialsFromToken(headerValue.Parameter);
        }

        /// <summary>
        /// Extrai a data de emissão do token da requisição atual.
        /// </summary>
        /// <param name="request">Requisição.</param>
        /// <returns>Data de emissão, ou <see langword="null"/>, se a requisição não possuir cabeçalho de autenticação do tipo Bearer.</returns>
        public static string GetIssuedAtToken(HttpRequest request)
        {
            if (!AuthenticationHeaderValue.TryParse(request.Headers.Authorization, out var headerValue) || headerValue.Scheme != "Bearer")
                return null;

            var tokenHandler = new JwtSecurityTokenHandler();
            // ReadJwtToken only decodes, so signature and expiry are not checked here, and a
            // malformed token throws. IssuedAt is DateTime.MinValue when there is no iat claim,
            // and ToString uses the current culture.
            var token = tokenHandler.ReadJwtToken(headerValue.Parameter);
            return token.IssuedAt.ToString();
        }

        private static ClaimsIdentity GetClaimsIdentityFromToken(string sToken)
        {
            if (string.IsNullOrEmpty(sToken))
                return null;

            try
            {
                var tokenHandler = new JwtSecurityTokenHandler();
                // Only expiry is caught; a bad signature, another key or a malformed token throws
                // out of the public GetCredentialsFromToken.
                return tokenHandler.ValidateToken(sToken, GetValidationParameters(), out var _).Identity as ClaimsIdentity;
            }
            catch (SecurityTokenExpiredException)
            {
                return null;
            }
        }

        /// <summary>
        /// Issuer and audience are not checked; a token passes when its HMAC matches _SecretKey and
        /// its lifetime, plus clock skew, has not run out.
        /// </summary>
        public static TokenValidationParameters GetValidationParameters() => new TokenValidationParameters
        {
            ValidateIssuerSigningKey = true,
            IssuerSigningKey = GetSecurityKey(),
            ValidateIssuer = false,
            ValidateAudience = false,
            ValidateLifetime = true
        };

        private static SymmetricSecurityKey GetSecurityKey()
        {
            // A new key is built from the current _SecretKey on each call; a null _SecretKey makes
            // Encoding.ASCII.GetBytes throw, and non-ASCII characters become '?'.
            return new SymmetricSecurityKey(Encoding.ASCII.GetBytes(_SecretKey));
        }

        internal static string _SecretKey; // the ChaveToken setting, set by Program at start
        /// <summary>
        /// Claim names shared by GenerateToken and GetCredentialsFromToken; both must use the same
        /// strings.
        /// </summary>
        private const string CLAIM_EMPRESA = "empresa";
        private const string CLAIM_ID_USUARIO = "id_usuario";
        private const string CLAIM_NUMERO_SESSAO = "numero_sessao";
        private const string CLAIM_ID_INTEGRADOR = "id_integrador";
    }
}
