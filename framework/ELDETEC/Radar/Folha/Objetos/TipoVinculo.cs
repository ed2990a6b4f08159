using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Whose links a MultiplosVinculos record holds: an employee's (the files name it Empregado,
	/// Funcionario or AbertoAno, his INSS taken by the brackets of the table) or an outside third
	/// party's (Terceiro or Autonomo, who contributes 11 %). The descriptions are the names stored.
	/// </summary>
	public enum TipoVinculo
	{
		[Description("Empregado")]
		Empregado = 0,
		Funcionario = 0,
		AbertoAno = 0,
		[Description("Terceiro")]
		Terceiro = 1,
		Autonomo = 1
	}
}
