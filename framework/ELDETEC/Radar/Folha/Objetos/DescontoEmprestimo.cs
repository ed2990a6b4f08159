using System;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>An installment of a loan discounted in a calculation.</summary>
	public class DescontoEmprestimo
	{
		public uint IdCalculo { get; set; }

		public Competencia Competencia { get; set; } = Competencia.MinValue;

		/// <summary>The calculation's payment day.</summary>
		public DateTime Pagamento { get; set; }

		public TipoFolha TipoFolha { get; set; }

		public decimal Valor { get; set; }
	}
}
