using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>
	/// Which stored apurações ApuracaoBiz.Busca gives: those of the calculations (all when empty)
	/// whose time-keeping period meets InicioPeriodoPonto..FimPeriodoPonto (any when not given), with
	/// the employees listed (all when empty).
	/// </summary>
	public class ApuracaoFiltro
	{
		public ApuracaoFiltro()
		{
			Calculos = new List<uint>();
			Funcionarios = new List<uint>();
		}

		public List<uint> Calculos { get; private set; }

		public List<uint> Funcionarios { get; private set; }

		public DateTime InicioPeriodoPonto { get; set; }

		public DateTime FimPeriodoPonto { get; set; }
	}
}
