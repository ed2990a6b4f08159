using System;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>
	/// A movement of an employee's bank of hours in an apuração: on Data, Horas come in (Credito),
	/// go out (Debito) or open or close the period; Saldo is the balance after it (negative: owed).
	/// </summary>
	public class MovimentoBancoDeHoras
	{
		public DateTime Data { get; set; }

		public TipoMovimentoBH Tipo { get; set; }

		public TimeSpan Horas { get; set; }

		public TimeSpan Saldo { get; set; }

		/// <summary>The balance after the movement, without its sign (TipoOperacaoSaldo tells it).</summary>
		public Hora SaldoCompensacao
		{
			get { return new Hora(Saldo.Duration()); }
		}

		/// <summary>Whether the balance after the movement is hours to the employee (Adicao) or owed by him (Subtracao).</summary>
		public TipoOperacao TipoOperacaoSaldo
		{
			get { return Saldo < TimeSpan.Zero ? TipoOperacao.Subtracao : TipoOperacao.Adicao; }
		}
	}
}
