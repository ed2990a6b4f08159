using System;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Ponto.Biz
{
	/// <summary>What an integration gave: the payroll entries as read back, or the exception that stopped it.</summary>
	public class ResultadoIntegracaoFolha
	{
		public ResultadoIntegracaoFolha(Calculo calculo)
		{
			Calculo = calculo;
			Lancamentos = new EvtoProgramado[0];
		}

		public Calculo Calculo { get; private set; }

		/// <summary>The entries stored for the calculation's competência.</summary>
		public EvtoProgramado[] Lancamentos { get; set; }

		public Exception IntegracaoException { get; set; }

		public bool OcorreuErro
		{
			get { return IntegracaoException != null; }
		}
	}
}
