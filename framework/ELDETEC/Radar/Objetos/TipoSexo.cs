/*
 * Fixes each sex value's number and display text.
 */
using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Sex of an employee.</summary>
	public enum TipoSexo
	{
		/// <summary>
		/// Zero, the enum default, is Masculino.
		/// </summary>
		[Description("Masculino")]
		Masculino = 0,
		[Description("Feminino")]
		Feminino = 1,
		[Description("Não informado")]
		NaoInformado = 2
	}
}
