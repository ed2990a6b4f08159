using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// O que uma verba de processo trabalhista é: um rendimento devido nos meses de referência (com a
	/// categoria do eSocial do reclamante) ou um pagamento feito ao reclamante numa data.
	/// </summary>
	public enum CaracteristicaVerbas
	{
		[Description("Rendimento")]
		Rendimento = 0,
		[Description("Pagamento")]
		Pagamento = 1
	}
}
