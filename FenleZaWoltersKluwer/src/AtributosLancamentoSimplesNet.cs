/*
 * A simple entry with debit and credit account fields, an amount and a history text, all strings
 * that start empty.
 */
using System.Runtime.CompilerServices;

public class AtributosLancamentoSimplesNet
{
	public string contaDebitoCodigoAcesso = "";

	public string contaDebitoTerceiro = "";

	public string contaDebitoCCusto = "";

	public string contaCreditoCodigoAcesso = "";

	public string contaCreditoTerceiro = "";

	public string contaCreditoCCusto = "";

	public string valorDoLancamento = "";

	public string historico = "";
}
