namespace Radar.API.Model.Dados.Token
{
    /// <summary>
    /// Token emitido: o JWT, sua validade (UTC) e o esquema do cabeçalho Authorization.
    /// </summary>
    public class WKToken
    {
        public string Token { get; set; }

        public DateTime Expiration { get; set; }

        public string Type { get; set; }
    }
}
