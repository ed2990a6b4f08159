/*
 * Holds a local copy of the CR service's three login-validation flags.
 */
using GalnoDor.CRService;

namespace GalnoDor
{
    public class DadosValidacaoLogin
    {
        public bool LoginValido { get; set; }
        public bool UsuarioIsAtivo { get; set; }
        public bool LoginDisponivel { get; set; }

		/// <summary>
		/// The parameter type is written in full because the bare name here means this class.
		/// </summary>
		public void SetDadosRetornoValidacaoLogin(CRClient.CRService.DadosValidacaoLogin resultado)
		{
            this.LoginValido = resultado.LoginValido;
            this.UsuarioIsAtivo = resultado.UsuarioIsAtivo;
            this.LoginDisponivel = resultado.LoginDisponivel;
        }
    }
}
