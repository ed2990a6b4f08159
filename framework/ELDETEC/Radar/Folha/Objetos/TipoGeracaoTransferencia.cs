using System.ComponentModel;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>How a transfer came to be: entered in FPTransf or read by its import.</summary>
	public enum TipoGeracaoTransferencia
	{
		[Description("Normal")]
		Normal = 0,
		[Description("Importada")]
		Importado = 1
	}
}
