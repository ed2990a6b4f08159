using System.Collections.Generic;

namespace ELDETEC.Radar.Integracao.Financeiro
{
	/// <summary>Um registro (uma linha) de um leiaute CNAB de pagamento e os seus campos.</summary>
	public class RegistroCNABPagamento
	{
		public TipoRegistroCNAB Tipo { get; set; }

		public List<CampoCNABPagamento> Campos { get; } = new List<CampoCNABPagamento>();
	}
}
