namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// O que EventoBiz.Busca devolve; sem critérios, todas as rubricas.
	/// </summary>
	public class EventoFiltro
	{
		/// <summary>Só a rubrica com este código (0 = todas).</summary>
		public ushort Codigo { get; set; }

		/// <summary>Também as rubricas da tabela do sistema.</summary>
		public bool IncluirEventosSistema { get; set; }
	}
}
