using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>Which items of the pay item table a report lists (Evento.IdPadrao: 0 = the company's own).</summary>
	public enum TipoTabelaEventos
	{
		[EnumDescricao("Todas")] TODAS = 0,
		[EnumDescricao("Padrão")] Padrao = 1,
		[EnumDescricao("Da empresa")] Empresa = 2
	}
}
