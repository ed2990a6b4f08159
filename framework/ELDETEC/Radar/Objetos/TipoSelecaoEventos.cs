using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The order of the pay items in a report of the table.</summary>
	public enum TipoSelecaoEventos
	{
		[EnumDescricao("Código")] CODIGO = 0,
		[EnumDescricao("Descrição")] DESCRICAO = 1
	}
}
