using System;
using ELDETEC.Radar.Integracao.Financeiro;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// The company's configuration of the integration with the finance system (lancamentosFN.xml):
	/// how the entries of a movement are posted (Contas a Pagar or Tesouraria).
	/// </summary>
	[Serializable]
	public class LancamentoFNConfig
	{
		public ushort Id { get; set; }

		public TipoMovimento TipoMovimento { get; set; }

		public TipoLancamento TipoLancamento { get; set; }
	}
}
