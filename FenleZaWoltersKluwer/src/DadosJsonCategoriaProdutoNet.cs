/*
 * Holds only a category name, which is null until it is assigned.
 */
using System.Runtime.CompilerServices;

public class DadosJsonCategoriaProdutoNet
{
	public string nome;
}
