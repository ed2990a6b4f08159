using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>A day of an employee's apuração: the hours it gave to each situation.</summary>
	public class DiaApurado
	{
		public DiaApurado()
		{
			SituacoesApuradas = new List<SituacaoApurada>();
		}

		public DateTime Data { get; set; }

		public List<SituacaoApurada> SituacoesApuradas { get; private set; }
	}
}
