using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Why a director (a leave of type Bilhete Pass) is away.</summary>
	public enum MotivoAfastamentoDiretor
	{
		[Description("")] Nenhum = 0,
		[Description("Mandato sindical")] MandatoSindical = 1,
		[Description("Mandato eletivo")] MandatoEletivo = 2,
		[Description("Outros")] Outros = 3
	}
}
