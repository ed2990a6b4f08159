/*
 * A vale-transporte with one fixed quantity a month; its kind is Fixo and it clones itself by
 * copying.
 */
using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Um vale-transporte com uma quantidade fixa por mês.</summary>
	[Serializable]
	public class ValeTransporteFixo : ValeTransporte
	{
		public ValeTransporteFixo()
		{
		}

		public ValeTransporteFixo(ValeTransporteFixo outro)
			: base(outro)
		{
			QuantidadeFixo = outro.QuantidadeFixo;
		}

		public ushort QuantidadeFixo { get; set; }

		public override TipoLancamentoValeTransporte GetTipoLancamentoValeTransporte()
		{
			return TipoLancamentoValeTransporte.Fixo;
		}

		/// <summary>
		/// Clone goes through the copy constructor, so a field added to this class must be copied
		/// there too.
		/// </summary>
		protected override object CloneObject()
		{
			return new ValeTransporteFixo(this);
		}
	}
}
