using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>How pay items are listed: by their number (code) or by their description.</summary>
	public enum TipoOrdenacaoEvento
	{
		[Description("Número")] Numero,
		[Description("Descrição")] Descricao
	}
}
