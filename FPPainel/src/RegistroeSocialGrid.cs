using WK;
using WK.Windows.Forms;

namespace FPPainel
{
	/// <summary>The panel's list of eSocial records, one row each, of the environment the user works in.</summary>
	public class RegistroeSocialGrid : WKGrid
	{
		public RegistroeSocialGrid()
		{
			MultipleSelection = false;
		}

		/// <summary>The eSocial environment whose records the list shows.</summary>
		public TipoIdentificacaoAmbiente Ambiente { get; private set; } = TipoIdentificacaoAmbiente.Producao;

		public void SetAmbienteeSocial(TipoIdentificacaoAmbiente ambiente)
		{
			Ambiente = ambiente;
		}
	}
}
