using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// How a collective agreement computes the transport voucher: the percentage discounted, how,
	/// proportionally or not, the situations that count (none: all of them).
	/// </summary>
	[Serializable]
	public class ParametrosCalculoVT
	{
		public ParametrosCalculoVT()
		{
		}

		public ParametrosCalculoVT(ParametrosCalculoVT src)
		{
			PercentualVT = src.PercentualVT;
			TipoCalculoDescontoVT = src.TipoCalculoDescontoVT;
			ProporcionalizarVT = src.ProporcionalizarVT;
			Situacoes = new List<TipoSituacao>(src.Situacoes);
			DescontoVTEventoUnico = src.DescontoVTEventoUnico;
			DemonstrarValorTotalValeTransporte = src.DemonstrarValorTotalValeTransporte;
		}

		public decimal PercentualVT { get; set; }

		public TipoCalculoDescontoValeTransporte TipoCalculoDescontoVT { get; set; }

		public bool ProporcionalizarVT { get; set; }

		public List<TipoSituacao> Situacoes { get; set; } = new List<TipoSituacao>();

		public bool DescontoVTEventoUnico { get; set; }

		public bool DemonstrarValorTotalValeTransporte { get; set; }
	}
}
