using System;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>
	/// A union's collective agreement for web punches (Portaria 373) with a client's branch: the
	/// union's and the branch's CNPJ and the agreement's period.
	/// </summary>
	[Serializable]
	public class RegistroSindicato
	{
		public Guid Id { get; set; }

		/// <summary>The code of the client (office) that registered the agreement.</summary>
		public string CodigoCliente { get; set; }

		public string CNPJSindicato { get; set; }

		public string CNPJFilial { get; set; }

		public DateTime InicioPeriodo { get; set; }

		public DateTime FimPeriodo { get; set; }
	}
}
