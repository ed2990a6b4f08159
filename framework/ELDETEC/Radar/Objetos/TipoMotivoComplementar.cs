using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Why a complementary pay sheet is calculated.</summary>
	public enum TipoMotivoComplementar
	{
		[Description("")]
		NaoInformado = 0,
		[Description("Dissídio")]
		Dissidio = 1,
		[Description("Diferenças salariais")]
		DiferencasSalariais = 2,
		/// <summary>A 13th salary of those admitted after the competência's 13th-salary calculation.</summary>
		[Description("Nova admissão")]
		NovaAdmissao = 3
	}
}
