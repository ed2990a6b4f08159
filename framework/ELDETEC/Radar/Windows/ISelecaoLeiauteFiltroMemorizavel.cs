namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// A layout choice whose filter is remembered (FiltroMemorizavelBiz) when the company's HR
	/// properties say so (PropriedadesRH.MemorizarFiltros): SelecaoLeiauteForm shows it again when
	/// the window opens and keeps it when the user confirms.
	/// </summary>
	public interface ISelecaoLeiauteFiltroMemorizavel
	{
		/// <summary>The filter remembered for the window (null: none).</summary>
		object LeFiltro();

		void SetFiltro(object filtro);

		/// <summary>Remembers the window's current filter.</summary>
		void MemorizaFiltro();

		/// <summary>Empties the window's fields.</summary>
		void Limpa();

		void SetFocusNoPrimeiroControle();
	}
}
