using ELDETEC.Radar.Folha.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>A failure of the integration of an entry, with the entry as its detail.</summary>
	public class OcorrenciaIntegracaoException : OcorrenciaException
	{
		public OcorrenciaIntegracaoException(Financeiro financeiro, string message)
			: this(financeiro, message, financeiro.ToString())
		{
		}

		public OcorrenciaIntegracaoException(Financeiro financeiro, string message, string detalheMessage)
			: base(message, detalheMessage)
		{
			Financeiro = financeiro;
		}

		public Financeiro Financeiro { get; private set; }
	}
}
