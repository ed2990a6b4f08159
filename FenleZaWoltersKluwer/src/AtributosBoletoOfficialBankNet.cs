/*
 * A field bag for a bank slip request in which every value is a string. pdf defaults to "true" and
 * most fields start empty, while observacoes2 to observacoes4 start null.
 */
using System.Runtime.CompilerServices;

public class AtributosBoletoOfficialBankNet
{
	public string pdf = "true";

	public string valor = "";

	public string vencimento = "";

	public string seuNumero = "";

	public string sacado = "";

	public string cpfcnpjSacado = "";

	public string observacoes = "";

	public string observacoes2;

	public string observacoes3;

	public string observacoes4;

	public string parcela = "";

	public string email = "";

	public string dataLimiteParaPagamento = "";
}
