using System;

namespace ELDETEC.Radar
{
	/// <summary>
	/// One permission: a module and one of that module's permission types.
	/// </summary>
	public class PermissaoAcesso
	{
		public PermissaoAcesso(Modulo modulo, Enum tipo)
		{
			Modulo = modulo;
			Tipo = tipo;
		}

		public Modulo Modulo { get; private set; }

		public Enum Tipo { get; private set; }
	}
}
