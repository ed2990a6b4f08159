/*
 * Builds a mask from a native string by turning each digit into # and keeping every other
 * character. It also declares a boleto request class whose fields are all strings.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;
using ATL;
using CrtImplementationDetails;
using msclr;
using msclr.interop;
using std;

internal partial class Module1
{
	/// <summary>
	/// The loop runs while indice is below the result of ehk, and each character comes from ext at
	/// that index; for example "1.02.003" gives "#.##.###".
	/// </summary>
	internal static unsafe string GeraMascaraClassificador(NativeHandle* sClassificacao)
	{
		string mascara = "";
		for (int indice = 0; indice < ehk((dx*)sClassificacao); indice++)
		{
			char caractere = (char)ext((dx*)sClassificacao, indice);
			if (char.IsDigit(caractere))
			{
				mascara = mascara + "#";
			}
			else
			{
				mascara = mascara + caractere;
			}
		}
		return mascara;
	}
}

/// <summary>
/// Pdf defaults to "true", CPFCNPJCedente and Cedente start null, and the other fields start empty.
/// </summary>
public class AtributosBoletoPagueVelozNet
{
	public string Pdf = "true";

	public string Valor = "";

	public string Vencimento = "";

	public string SeuNumero = "";

	public string Sacado = "";

	public string CPFCNPJSacado = "";

	public string Linha1 = "";

	public string Linha2 = "";

	public string CPFCNPJCedente;

	public string Cedente;
}
