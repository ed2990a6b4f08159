/*
 * Plain data holders with public string fields and no logic: the outer class pairs a branch code
 * with one nested settings object.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;
using ATL;
using CrtImplementationDetails;
using msclr;
using msclr.interop;
using std;

public class DadosJsonParametrosFilialMercos
{
	public string Company_Token;

	public string Codigo_Operacao_Comercial;

	public string TipoEstoque;

	public string Codigo_Local_Estocagem;

	public string Tabela_Precos;

	public string Condicoes_Pagamento;
}

public class DadosJsonParametrosMercos
{
	public string Codigo_Filial;

	/// <summary>
	/// This stays null unless a caller assigns it, because nothing here creates it.
	/// </summary>
	public DadosJsonParametrosFilialMercos Dados;
}
