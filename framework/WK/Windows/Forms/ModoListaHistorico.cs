using System;

namespace WK.Windows.Forms
{
	/// <summary>
	/// What a history list lets the user do; the flags combine.
	/// </summary>
	[Flags]
	public enum ModoListaHistorico
	{
		Consulta = 0,
		Incluir = 1,
		Modificar = 2,
		Excluir = 4,
		Salvar = 8,
		Imprimir = 16,
		Inclusao = 32,
		Alteracao = 64,
		Exclusao = 128
	}
}
