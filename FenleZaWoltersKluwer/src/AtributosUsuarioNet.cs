/*
 * A user record with contact data, administrator and deleted flags, and a last-change time.
 */
using System;
using System.Runtime.CompilerServices;

public class AtributosUsuarioNet
{
	public int id;

	public string nome;

	public string email;

	public string telefone;

	public bool administrador;

	public bool excluido;

	public DateTime ultima_alteracao;
}
