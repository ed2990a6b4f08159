namespace Radar.API.Model.Dados
{
    /// <summary>
    /// Credenciais levadas no token: empresa, usuário, sessão e integrador.
    /// </summary>
    public class WKCredentials
    {
        public string Empresa { get; set; }

        public uint IdUsuario { get; set; }

        public ulong NumeroSessao { get; set; }

        public ulong IdIntegrador { get; set; }
    }
}
