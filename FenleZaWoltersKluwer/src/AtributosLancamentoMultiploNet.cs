/*
 * One line of a multiple entry, with every field, the amount included, a string that starts empty.
 */
using System.Runtime.CompilerServices;

public class AtributosLancamentoMultiploNet
{
	public string indicadorLancamento = "";

	public string contaCodigoAcesso = "";

	public string contaTerceiro = "";

	public string contaCCusto = "";

	public string valorDoLancamento = "";

	public string historico = "";
}
