namespace ELDETEC.Radar.Windows.ExportacaoAutomatica
{
	/// <summary>
	/// A report's window whose filter an automatic export keeps: the filter as the window shows it
	/// (GetFiltroRelatorio), shown again (SetFiltro), and the reason it may not be used (BuscaMensagemErro; empty: none).
	/// </summary>
	public interface ISelecaoLeiauteExportacaoAutomatica
	{
		object GetFiltroRelatorio();

		void SetFiltro(object filtro);

		string BuscaMensagemErro();
	}
}
