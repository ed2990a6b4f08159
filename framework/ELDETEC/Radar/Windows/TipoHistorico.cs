namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The kind of record whose history a ListaHistoricoBaseForm shows.
	/// </summary>
	public enum TipoHistorico
	{
		Cargo,
		MEDIA,
		Evento
	}
}
