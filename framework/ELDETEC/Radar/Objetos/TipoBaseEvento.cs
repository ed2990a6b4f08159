using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// O que compõe a base de cálculo de uma rubrica ou de um adicional.
	/// </summary>
	public enum TipoBaseEvento
	{
		[Description("(Nenhum)")]
		Nenhum = 0,
		[Description("Salário Base")]
		Salario_Base = 1,
		[Description("Rubrica")]
		Rubrica = 2,
		[Description("TRCT")]
		TRCT = 3,
		[Description("Férias")]
		Ferias = 4,
		[Description("13º Salário")]
		DecimoTerceiro = 5,
		/// <summary>Same as Rubrica: the base is a pay item.</summary>
		EVENTO = Rubrica,
		[Description("Dissídio isento")]
		Dissidio_Isento = 6,
		[Description("Dissídio desconto")]
		Dissidio_Desconto = 7
	}
}
