/*
 * Turns the COM-marshalled client record into a plain class with settable properties, so callers
 * can fill it field by field or copy it from the struct in one step.
 */
namespace OBTANOR.Models
{
    /// <summary>
    /// Managed copy of the client credentials record, holding the same seven values as
    /// REG_OBTANOR_SIGEPWEB_DADOS_CLIENTE.
    /// </summary>
    public class DadosCliente
    {
        
        /// <summary>
        /// Leaves every string null and Homologacao false until set.
        /// </summary>
        public DadosCliente() {}
        /// <summary>
        /// Copies field by field; the struct's Filler alignment byte is dropped, since the class
        /// has nowhere to keep it.
        /// </summary>
        public DadosCliente(REG_OBTANOR_SIGEPWEB_DADOS_CLIENTE regDados)
        {
            this.CodAdministrativo = regDados.CodAdministrativo;
            this.CartaoPostagem = regDados.CartaoPostagem;
            this.Contrato = regDados.Contrato;
            this.CNPJ = regDados.CNPJ;
            this.Usuario = regDados.Usuario;
            this.Senha = regDados.Senha;
            this.Homologacao = regDados.Homologacao;
        }
        
        /// <summary>
        /// Campo obrigatorio.
        /// </summary>
        public string CodAdministrativo { get; set; }
        public string CartaoPostagem { get; set; }
        public string Contrato { get; set; }
        public string CNPJ { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
        public bool Homologacao { get; set; }
    }
}
