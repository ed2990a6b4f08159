using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The pay sheet of an employee in a calculation (by cost centre when IdCentroCusto is set).</summary>
	[Serializable]
	public class FolhaFuncionario
	{
		private List<EventoCalculado> eventosCalculados = new List<EventoCalculado>();
		private List<Totalizador> totalizadores = new List<Totalizador>();

		public uint Id { get; set; }

		public uint IdCalculo { get; set; }

		public uint IdFuncionario { get; set; }

		public ushort IdCentroCusto { get; set; }

		public decimal TotalProventos { get; set; }

		public decimal TotalDescontos { get; set; }

		public decimal Liquido
		{
			get { return TotalProventos - TotalDescontos; }
		}

		public EventoCalculado[] GetEventosCalculados()
		{
			return eventosCalculados.ToArray();
		}

		public void AdicionaEventoCalculado(EventoCalculado evento)
		{
			eventosCalculados.Add(evento);
		}

		public Totalizador[] GetTotalizadores()
		{
			return totalizadores.ToArray();
		}

		/// <summary>The accumulator of the kind, or null.</summary>
		public Totalizador GetTotalizador(TipoAcumulador tipo)
		{
			return totalizadores.FirstOrDefault(t => t.TipoAcumulador == tipo);
		}

		/// <summary>Puts the accumulator in place of the one of the same kind.</summary>
		public void AdicionaTotalizador(Totalizador totalizador)
		{
			totalizadores.RemoveAll(t => t.TipoAcumulador == totalizador.TipoAcumulador);
			totalizadores.Add(totalizador);
		}
	}
}
