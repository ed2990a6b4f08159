/*
 * Bank account kinds, stored as the given ints, with their display text in Description.
 */
using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The kind of an employee's bank account.</summary>
	public enum TipoContaBancaria
	{
		[Description("(Nenhuma)")] Nenhuma = 0,
		/// <summary>
		/// Indefinido has the same value as Nenhuma, so the two names compare equal.
		/// </summary>
		Indefinido = Nenhuma,
		[Description("Conta corrente")] ContaCorrente = 1,
		[Description("Conta poupança")] ContaPoupanca = 2,
		[Description("Conta corrente simples")] CorrenteSimples = 3
	}
}
