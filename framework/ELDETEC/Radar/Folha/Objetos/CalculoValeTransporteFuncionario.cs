/*
 * Holds one employee's lines of a transport voucher calculation and sums their totals. Adding a
 * line stamps it with this employee's id, and the copy constructor clones every line into a new
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The result of a transport voucher calculation for one employee: his lines calculated.</summary>
	[Serializable]
	public class CalculoValeTransporteFuncionario : WKObject
	{
		private List<LinhaTransporteCalculada> linhas = new List<LinhaTransporteCalculada>();

		public CalculoValeTransporteFuncionario()
		{
		}

		public CalculoValeTransporteFuncionario(CalculoValeTransporteFuncionario outro)
		{
			Id = outro.Id;
			IdCalculoValeTransporte = outro.IdCalculoValeTransporte;
			IdFuncionario = outro.IdFuncionario;
			linhas = outro.linhas.Select(l => (LinhaTransporteCalculada)l.Clone()).ToList();
		}

		/// <summary>0 until the result is saved.</summary>
		public uint Id { get; set; }

		public uint IdCalculoValeTransporte { get; set; }

		public uint IdFuncionario { get; set; }

		public LinhaTransporteCalculada[] GetLinhasCalculadas()
		{
			return linhas.ToArray();
		}

		public void AdicionaLinhaCalculada(LinhaTransporteCalculada linha)
		{
			// Overwrites the line's own IdFuncionario, so IdFuncionario must be set before lines
			// are added; lines added earlier keep the old id.
			linha.IdFuncionario = IdFuncionario;
			linhas.Add(linha);
		}

		public decimal ValorTotal
		{
			// Summed again on each read; with no lines it is 0.
			get { return linhas.Sum(l => l.ValorTotal); }
		}

		protected override object CloneObject()
		{
			return new CalculoValeTransporteFuncionario(this);
		}
	}
}
