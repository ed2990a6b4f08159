using System;
using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A loan the company made to an employee (Movimentos > Cálculo > Empréstimos): the amount paid to him,
	/// the installments and the competências of the first and last discount, and the discounts made.
	/// </summary>
	public class Emprestimo
	{
		public uint Id { get; set; }

		public uint IdFuncionario { get; set; }

		/// <summary>The loan's number among the employee's loans of the competência.</summary>
		public ushort Sequencia { get; set; }

		/// <summary>The competência in which the loan was granted.</summary>
		public Competencia Competencia { get; set; } = Competencia.MinValue;

		/// <summary>The day the amount was paid to the employee.</summary>
		public DateTime Pagamento { get; set; }

		public decimal Valor { get; set; }

		public ushort Parcelas { get; set; }

		public Competencia InicioDesconto { get; set; } = Competencia.MinValue;

		public Competencia TerminoDesconto { get; set; } = Competencia.MinValue;

		public List<DescontoEmprestimo> Descontos { get; set; } = new List<DescontoEmprestimo>();

		public decimal ValorDescontado
		{
			get { return Descontos.Sum(d => d.Valor); }
		}

		public decimal Saldo
		{
			get { return Valor - ValorDescontado; }
		}
	}
}
