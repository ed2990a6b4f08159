/*
 * Holds two strings, Username and Senha, which stay null until assigned.
 */
namespace CRClient.Models
{
    public class DadosAcessoRecente
    {
        public string Username { get; set; }
        public string Senha { get; set; }
    }
}
